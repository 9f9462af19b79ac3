/*
 * Runs a three-step capping sequence driven by one UI button. Start shows a banner, plays intro
 * effects and slides the first bottle into place. Each press of on_Button is counted in
 * counterpress, locks the button and starts the Press coroutine, which picks its branch by that
 * count. The first two branches cap the current bottle, move it aside, bring the next bottle in
 * and unlock the button after about ten seconds. The third caps the last bottle, moves the box,
 * the animated object and the button, enables the bottles' colliders and leaves the button locked;
 * Next_Button then leaves through the loading scene with scene number 10.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using TeldetixAdvertisement;

public class Scene_9 : MonoBehaviour {

	public GameObject box;

	/// <summary>
	/// Number of presses of on_Button so far; Press reads it as 1, 2 or 3 to choose which bottle to
	/// cap. Presses arrive one at a time because the button stays disabled until the previous
	/// sequence ends.
	/// </summary>
	int counterpress;
	// Use this for initialization
	void Start () {
		TeldetixAdvertisement.DorbeVan.ShowAddBanner(TeldetixAdvertisement.DorbeVan.TeldetixAdPostion.BOTTON_CENTER);
		GameObject.Find ("particle1 (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem> ().Play ();
		// Slides bottle to local x -0.68 over 3 s; each later step moves the capped bottle off
		// this spot and brings the next bottle onto it.
		iTween.MoveTo (GameObject.Find ("bottle"), iTween.Hash ("Position", new Vector3 (-0.68f, -0.8352826f, 0f), "time", 3.0f, "islocal", true));
	

		GameObject.Find ("Vector-Smart-Object-3 (1)").GetComponent<SpriteRenderer> ().enabled = true;
	}
	
	// Update is called once per frame
	void Update () {
			
	}
	public void On_Button1(){
		GameObject.Find ("Hit_03").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("Vector-Smart-Object-3 (1)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("click4 (1)").GetComponent<AudioSource> ().Play ();
		counterpress++;

		// Disabling the button before the coroutine starts keeps a second press from raising
		// counterpress while a sequence is still running.
		GameObject.Find ("on_Button").GetComponent<Button> ().enabled = false;
		GameObject.Find ("2").GetComponent<Animator> ().enabled = true;

		StartCoroutine ("Press");
	}
	/// <summary>
	/// Timing for the first two branches: wait 0.3 s, show the cap, wait 2 s, start a 3 s move,
	/// wait 3 s for it to finish, move the next bottle in, wait 5 s, then re-enable the button,
	/// 10.3 s in all. For example, press 1 sends bottle to x 0.69 and brings bottle (1) to x -0.68.
	/// </summary>
	IEnumerator Press(){
		if (counterpress == 1) {
			
			yield return new WaitForSeconds (0.3f);
			GameObject.Find ("2").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("cap").GetComponent<SpriteRenderer> ().enabled = true;
			yield return new WaitForSeconds(2.0f);
			iTween.MoveTo (GameObject.Find ("bottle"), iTween.Hash ("Position", new Vector3 (0.69f, -0.8352826f, 0f), "time", 3.0f, "islocal", true));
			yield return new WaitForSeconds (3f);
			iTween.MoveTo (GameObject.Find ("bottle (1)"), iTween.Hash ("Position", new Vector3 (-0.68f, -0.8352826f, 0f), "time", 3.0f, "islocal", true));
			yield return new WaitForSeconds (5f);
			GameObject.Find ("on_Button").GetComponent<Button> ().enabled = true;


		}
		if (counterpress == 2) {
			
			yield return new WaitForSeconds (0.3f);
			GameObject.Find ("2").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("cap1").GetComponent<SpriteRenderer> ().enabled = true;
			yield return new WaitForSeconds(2.0f);
			iTween.MoveTo (GameObject.Find ("bottle (1)"), iTween.Hash ("Position", new Vector3 (-0.04f, -0.8352826f, 0f), "time", 3.0f, "islocal", true));
			yield return new WaitForSeconds (3f);
			iTween.MoveTo (GameObject.Find ("bottle (2)"), iTween.Hash ("Position", new Vector3 (-0.68f, -0.8352826f, 0f), "time", 3.0f, "islocal", true));
			yield return new WaitForSeconds (5f);
			GameObject.Find ("on_Button").GetComponent<Button> ().enabled = true;
		}
		// On the last press the button is moved off and left disabled, so no fourth branch is
		// needed; the bottle colliders are enabled only here in this class.
		if (counterpress == 3) {
			yield return new WaitForSeconds (0.3f);
			GameObject.Find ("2").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("cap2").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("2").GetComponent<Animator> ().enabled = false;
			yield return new WaitForSeconds(2.0f);
			iTween.MoveTo (GameObject.Find ("bottle (2)"), iTween.Hash ("Position", new Vector3 (-0.79f, -0.8352826f, 0f), "time", 3.0f, "islocal", true));
			iTween.MoveTo (GameObject.Find ("box"), iTween.Hash ("Position", new Vector3 (2.57f, -1.85f, 0f), "time", 3.0f, "islocal", true));
			GameObject.Find ("bottle").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("bottle (1)").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("bottle (2)").GetComponent<BoxCollider> ().enabled = true;
			iTween.MoveTo (GameObject.Find ("2"), iTween.Hash ("Position", new Vector3 (-6.6f, 0.11f, 0f), "time", 3.0f, "islocal", true));
			iTween.MoveTo (GameObject.Find ("on_Button"), iTween.Hash ("Position", new Vector3 (-4.37f, 0.65f, 0f), "time", 3.0f, "islocal", true));
			GameObject.Find ("Vector-Smart-Object-3").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("on_Button").GetComponent<Button> ().enabled = false;

		}
	}
	public void Next_Button(){
		GameObject.Find ("click4 (1)").GetComponent<AudioSource> ().Play ();

		// The target number is stored in the static field before the loading scene is requested.
		LoadingScene.SceneNumber = 10;
		Application.LoadLevel ("LoadingScene");
	}
}
