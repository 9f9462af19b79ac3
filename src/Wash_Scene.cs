/*
 * Runs a two-button washing step for the item picked earlier. Start shows a banner and calls
 * selection, which turns on a different set of sprites for each counter_Selction value from 0 to
 * 3. Water_on_B locks the on button and starts Water_on_B_p, which runs the shower for 4 s before
 * showing indi (1) and enabling off. Water_off_B stops the shower, locks off and slides next in.
 * next_Button loads the loading scene with scene number 7.
 */
using UnityEngine;
using System.Collections;
using TeldetixAdvertisement;

public class Wash_Scene : MonoBehaviour {

	// Use this for initialization
	void Start () {
		TeldetixAdvertisement.DorbeVan.ShowAddBanner(TeldetixAdvertisement.DorbeVan.TeldetixAdPostion.BOTTON_RIGHT);
		selection ();
	}
	
	// Update is called once per frame
	void Update () {
		// Escape returns to build index 1.
		if (Input.GetKeyDown (KeyCode.Escape)) {
			Application.LoadLevel (1);
		}
	}

	public void Water_on_B(){
		// The on button is disabled at once so the shower coroutine cannot be started twice.
		GameObject.Find ("on").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("button (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("indi").GetComponent<SpriteRenderer> ().enabled = false;
		StartCoroutine (Water_on_B_p ());

	} 
	IEnumerator Water_on_B_p(){
		GameObject.Find ("water flow (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("shower_particl").GetComponent<ParticleSystem> ().Play ();
		// In this class the off button is enabled only after this 4 s wait, so the shower runs at
		// least that long before it can be stopped.
		yield return new WaitForSeconds (4f);
		GameObject.Find ("indi (1)").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("off").GetComponent<tk2dButton> ().enabled = true;
	}
	public void Water_off_B(){
		GameObject.Find ("water flow (1)").GetComponent<AudioSource> ().Stop ();

		GameObject.Find ("button (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("indi (1)").GetComponent<SpriteRenderer> ().enabled = false;
		// Disabling off makes the on/off pair one-way, since neither button is enabled again
		// afterwards in this class.
		GameObject.Find ("off").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("shower_particl").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem> ().Play ();
		// next slides to local (4, 0.72) over 1 s, and next_Button is then the way out.
		iTween.MoveTo (GameObject.Find ("next"), iTween.Hash  ("position",new Vector3(4f,0.72f,0),"time",1f,"easetype",iTween.EaseType.linear,"islocal",true));

	}
	void selection(){
		// Case 0 shows six sprites, case 1 five, case 2 six and case 3 five; any other value shows
		// none. Cases 0 and 1 both look up 3 and 4, so they reveal the same scene objects for
		// those names.
		if (GameManager.Instance.counter_Selction == 0) {
			GameObject.Find ("p1").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("2 (1)").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("3").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("4").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("5").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("6").GetComponent<SpriteRenderer> ().enabled = true;
		}
		else if (GameManager.Instance.counter_Selction == 1) {
			GameObject.Find ("dear").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("1n").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("2 (3)").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("3").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("4").GetComponent<SpriteRenderer> ().enabled = true;
		}
		else if (GameManager.Instance.counter_Selction == 2) {
			GameObject.Find ("camel").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("piece").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("piece (1)").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("legs").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("leg2").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("leg3").GetComponent<SpriteRenderer> ().enabled = true;
		}

		else if (GameManager.Instance.counter_Selction == 3) {
			GameObject.Find ("3n").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("4n").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("5n").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("5n (1)").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("6n").GetComponent<SpriteRenderer> ().enabled = true;
		}

	}
	public void next_Button(){
		GameObject.Find ("button (1)").GetComponent<AudioSource> ().Play ();
		// The scene number is stored before the load request.
		LoadingScene.SceneNumber = 7;
		UnityEngine.SceneManagement.SceneManager.LoadScene ("LoadingScene");
	}


}
