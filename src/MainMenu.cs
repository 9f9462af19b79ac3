/*
 * Drives a title scene. Start runs as a coroutine that plays effects, animates tittle and reveals
 * sprites 1 to 4 one second apart. The play button disables itself and, after a one-second delay,
 * sends the game to the loading scene with SceneNumber 1; two other buttons open store pages.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class MainMenu : MonoBehaviour
{

    // Use this for initialization
    IEnumerator Start()
    {
        DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.BottomCenter);
       GameObject.Find("particle1 (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(GameObject.Find("tittle"), iTween.Hash("Position", new Vector3(-189f, 185, -9000), "time", 3f, "islocal", true));
        iTween.RotateTo(GameObject.Find("tittle"), iTween.Hash("Rotation", new Vector3(10f, 10, -9000), "time", 3f, "islocal", true));
        // Because Start returns IEnumerator, Unity runs it as a coroutine: sprite 1 appears at 0
        // s, 2 at 1 s, 3 at 2 s and 4 at 3 s.
        GameObject.Find("1").GetComponent<SpriteRenderer>().enabled = true;
        yield return new WaitForSeconds(1);
        GameObject.Find("2").GetComponent<SpriteRenderer>().enabled = true;
        yield return new WaitForSeconds(1);
        GameObject.Find("3").GetComponent<SpriteRenderer>().enabled = true;
        yield return new WaitForSeconds(1);
        GameObject.Find("4").GetComponent<SpriteRenderer>().enabled = true;
    }

    void Update()
    {
    }

    public void PlayButton()
    {
        GameObject.Find("Play_Button").GetComponent<Button>().enabled = false;
        GameObject.Find("tickS").GetComponent<AudioSource>().Play();
        GameObject.Find("Hit_03").GetComponent<ParticleSystem>().Play();
        // Invoke looks up moves by its name string after one second, so renaming moves stops the
        // scene change. The delay lets the click sound and particles play first.
        Invoke("moves", 1f);

    }
    void moves()
    {
        LoadingScene.SceneNumber = 1;
        Application.LoadLevel("LoadingScene");
    }

    public void rateus()
    {
        Application.OpenURL("http://itunes.com/apps/selnoria/kitchen.ketchup.factory");

    }

    public void moregames()
    {
        Application.OpenURL("http://itunes.com/apps/selnoria");
    }
   
}
