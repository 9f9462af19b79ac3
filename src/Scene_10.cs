/*
 * Plays a timed ketchup sequence. Start shows the top banner and effects and reveals
 * "Vector-Smart-Object-3". Ketchup_Button plays effects, starts the cap animator, hides that
 * sprite and disables the "Button" button. It then runs Ketchup, a 10.5-second chain of waits that
 * animates the cap, "Button" and "layer", reveals "layer-2", then hides them, deactivates
 * button_on and slides "next_Button" in. Next_Button shows a Unity ad and loads scene 11 through
 * the loading scene.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Scene_10 : MonoBehaviour {
	
	public	GameObject button_on;
	// Use this for initialization
	void Start () {
		DorbeVan.ShowAddBanner (DorbeVan.TeldetixAdPostion.TOP);
		GameObject.Find("particle1 (1)").GetComponent<AudioSource>().Play();
		GameObject.Find("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem>().Play();

		GameObject.Find ("Vector-Smart-Object-3").GetComponent<SpriteRenderer> ().enabled = true;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void Ketchup_Button(){
		
		GameObject.Find("particle1 (1)").GetComponent<AudioSource>().Play();
		GameObject.Find("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem>().Play();
		GameObject.Find("Hit_03").GetComponent<ParticleSystem>().Play();
		GameObject.Find("click4 (1)").GetComponent<AudioSource>().Play();
		GameObject.Find ("cap").GetComponent<Animator> ().enabled = true;

		GameObject.Find ("Vector-Smart-Object-3").GetComponent<SpriteRenderer> ().enabled = false;

		// With its Button component disabled, "Button" ignores further taps, so a second Ketchup
		// run cannot overlap the first.
		GameObject.Find ("Button").GetComponent<UnityEngine.UI.Button>().enabled = false;


		// Started by name, so it can be stopped with StopCoroutine("Ketchup").
		StartCoroutine ("Ketchup");
     }
	IEnumerator Ketchup(){

		Debug.Log ("But");
		yield return new WaitForSeconds (1f);
		GameObject.Find ("cap").GetComponent<Animator> ().enabled = false;
		yield return new WaitForSeconds (1f);
		GameObject.Find ("Button").GetComponent<Animator> ().enabled = true;

		yield return new WaitForSeconds (1f);
		GameObject.Find ("layer").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("Button").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("layer").GetComponent<Animator> ().enabled = true;

		yield return new WaitForSeconds (0.5f);

		GameObject.Find ("layer-2").GetComponent<SpriteRenderer> ().enabled = true;

		// The 7-second hold keeps "layer" and "layer-2" on screen before the cleanup below.
		yield return new WaitForSeconds (7f);

		GameObject.Find ("layer").GetComponent<SpriteRenderer> ().enabled = false;

		GameObject.Find ("cap").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("layer").GetComponent<Animator> ().enabled = false;
		// button_on is the Inspector reference, and deactivating it hides the whole object, not
		// just one component.
		button_on.gameObject.SetActive (false);

		GameObject.Find("particle1 (1)").GetComponent<AudioSource>().Play();

	
		GameObject.Find("particle1 (1)").GetComponent<AudioSource>().Play();
		GameObject.Find("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem>().Play();

		// Moved in world space over 2 seconds, since islocal is not set.
		iTween.MoveTo(GameObject.Find("next_Button"),iTween.Hash("Position",new Vector3(2.55f,0,0),"time",2f,"easetype",iTween.EaseType.linear));

	}
	public	void Next_Button( ){
		DorbeVan.ShowUnityAd ();
		LoadingScene.SceneNumber = 11;
		Application.LoadLevel ("LoadingScene");
	}
}
