/*
 * Drives the truck scene, in which the selected object is carried on the bus while the background
 * scrolls. Start shows a banner, parents the selected object under bus through selection, and
 * turns off the four objects' Animators. truck_move_down starts the bg scroll with the tyres
 * animating, and truck_move_up halts it. When a scroll reaches its end, iTween calls Enable_Next,
 * which hides Move_Button and brings in next. Next_Button loads the loading scene with scene
 * number 4.
 */
using UnityEngine;
using TeldetixAdvertisement;

public class Truck_move : MonoBehaviour {
	/// <summary>
	/// Hidden by Enable_Next once the background has reached its end, so the move control goes away
	/// after arrival.
	/// </summary>
	public GameObject  Move_Button;

	// Use this for initialization
	void Start () {
		TeldetixAdvertisement.DorbeVan.ShowAddBanner(TeldetixAdvertisement.DorbeVan.TeldetixAdPostion.BOTTON_CENTER);
		selection ();


		// All four Animators are turned off, including those of the objects that selection left
		// hidden.
		GameObject.Find ("quail").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("Dear_Stick").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("Camel_").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("Seagulls_").GetComponent<Animator> ().enabled = false;


	}
	public void truck_move_down(){


		GameObject.Find("button (1)").GetComponent<AudioSource>().Play ();
	GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("indi").GetComponent<SpriteRenderer> ().enabled = false;
		// Resume clears any paused tween on bg before the new MoveTo is added.
		iTween.Resume (GameObject.Find ("bg"));
		GameObject.Find ("jg-032316-sfx-semi-truck-pulling-out-of-parking-lot (1)").GetComponent<AudioSource> ().Play ();
		// With speed instead of time, iTween derives the duration from the distance: from x 0 to
		// -14.35 at 2 units/s takes about 7.2 s. Because truck_move_up stops the tween rather than
		// pausing it, each call here starts a fresh tween from bg's current position, and only a
		// tween that runs to completion calls Enable_Next on this object.
		iTween.MoveTo (GameObject.Find ("bg"), iTween.Hash ("position", new Vector3 (-14.35f, 0.0f, 0), "speed", 2.0f, "easetype", iTween.EaseType.linear, "onComplete", "Enable_Next", "onCompleteTarget", gameObject));
		GameObject.Find ("tyre").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("tyre (1)").GetComponent<Animator> ().enabled = true;
	}
	public void truck_move_up(){
		// Stop removes the tween, so Enable_Next does not fire for a run that is cut short.
		iTween.Stop (GameObject.Find ("bg"));
		GameObject.Find ("jg-032316-sfx-semi-truck-pulling-out-of-parking-lot (1)").GetComponent<AudioSource> ().Stop ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("indi").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("tyre").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("tyre (1)").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem> ().Stop ();
	}
	/// <summary>
	/// Called by name from the bg tween's onComplete. It ends with indi hidden and indi (1) shown
	/// as the cue for next.
	/// </summary>
	void Enable_Next(){
		Move_Button.gameObject.SetActive (false);
		GameObject.Find ("jg-032316-sfx-semi-truck-pulling-out-of-parking-lot (1)").GetComponent<AudioSource> ().Stop ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("indi").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("tyre").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("tyre (1)").GetComponent<Animator> ().enabled = false;

		GameObject.Find ("particle1 (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("indi").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("indi (1)").GetComponent<SpriteRenderer> ().enabled = true;
		iTween.MoveTo (GameObject.Find ("next"), iTween.Hash ("position", new Vector3 (4.0f, -1.58f, 0), "time", 1.0f, "easetype", iTween.EaseType.linear, "islocal", true));

	}

	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown (KeyCode.Escape)) {
			Application.LoadLevel (1);
		}
	}
	/// <summary>
	/// Reparenting under bus makes the shown object follow the bus transform as it moves; values
	/// outside 0 to 3 change nothing.
	/// </summary>
	void selection(){
		if (GameManager.Instance.counter_Selction == 0) {
			GameObject.Find ("quail").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("quail").transform.parent = GameObject.Find ("bus").transform;
		}
		else if (GameManager.Instance.counter_Selction == 1) {
			GameObject.Find ("Dear_Stick").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("Dear_Stick").transform.parent = GameObject.Find ("bus").transform;
		}
		else if (GameManager.Instance.counter_Selction == 2) {
			GameObject.Find ("Camel_").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("Camel_").transform.parent = GameObject.Find ("bus").transform;
		}

		else if (GameManager.Instance.counter_Selction == 3) {
			GameObject.Find ("Seagulls_").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("Seagulls_").transform.parent = GameObject.Find ("bus").transform;
		}
	}
	public void Next_Button(){
		GameObject.Find ("button (1)").GetComponent<AudioSource> ().Play ();
		// The indicator is hidden before the scene number is stored and the loading scene is
		// requested.
		GameObject.Find ("indi (1)").GetComponent<SpriteRenderer> ().enabled = false;

		LoadingScene.SceneNumber = 4;
		UnityEngine.SceneManagement.SceneManager.LoadScene ("LoadingScene");
	}
}
