/*
 * Sets up another title screen with a banner, a title slide and a particle shower. Play_Button
 * plays feedback effects and then loads LoadingScene at once with SceneNumber 1, while two other
 * buttons open store pages.
 */
using UnityEngine;
using System.Linq;
using UnityEngine.SceneManagement;


public class Menu_Manger : MonoBehaviour
{

    void Start()
    {
        DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.BottomLeft);
        iTween.MoveTo(GameObject.Find("TITLE"), iTween.Hash("Position", new Vector3(0.19f, 0.82f, 0f), "time", 3f, "islocal", true));
        iTween.RotateTo(GameObject.Find("TITLE"), iTween.Hash("Rotation", new Vector3(10f, 10, -9000), "time", 3f, "islocal", true));
        GameObject.Find("shower_particl").GetComponent<ParticleSystem>().Play();
    }

    void Update()
    {
        
    }

    public void Play_Button()
    {

        GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        // Unlike MainMenu, there is no delay here: the load is requested in the same call, so the
        // sound and particles play only until the scene is replaced.
        LoadingScene.SceneNumber = 1;
        SceneManager.LoadScene("LoadingScene", LoadSceneMode.Single);
    }

    public void Rate_us()
    {
        Application.OpenURL("http://itunes.com/apps/norvevo");

    }

    public void More_Games()
    {
        Application.OpenURL("http://itunes.com/apps/norvevo/meat.factory.food.shop");
    }




}
