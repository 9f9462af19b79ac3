/*
 * Reveals the item picked earlier and handles this scene's back and next buttons. Start shows a
 * banner and calls selection, which reads GameManager.Instance.counter_Selction and turns on the
 * sprite and collider of one of four objects. back_fun plays feedback, retires the back button and
 * brings in next. Next_Scene then loads the loading scene with scene number 3.
 */
using UnityEngine;
using TeldetixAdvertisement;

public class Tika_Botti : MonoBehaviour {


	// Use this for initialization
	void Start () {
		TeldetixAdvertisement.DorbeVan.ShowAddBanner(TeldetixAdvertisement.DorbeVan.TeldetixAdPostion.BOTTON_LEFT);
		selection ();

	}
	
	// Update is called once per frame
	void Update () {
		// Escape returns to build index 1 from any frame.
		if (Input.GetKeyDown (KeyCode.Escape)) {
			Application.LoadLevel (1);
		}
	}
	public void Next_Button(){
		// Only logs; the scene change goes through Next_Scene.
		Debug.Log ("load_Quail_Button");
	}
	/// <summary>
	/// Values 0 to 3 each map to one object; any other value leaves all four as they were. The
	/// collider is enabled together with the sprite so the shown object can also receive hits.
	/// </summary>
	void selection(){
		if (GameManager.Instance.counter_Selction == 0) {
			GameObject.Find ("quail").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("quail").GetComponent<SpriteRenderer> ().enabled = true;
		}
		else if (GameManager.Instance.counter_Selction == 1) {
			GameObject.Find ("Dear_Stick").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("Dear_Stick").GetComponent<SpriteRenderer> ().enabled = true;
		}
		else if (GameManager.Instance.counter_Selction == 2) {
			GameObject.Find ("Camel_").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("Camel_").GetComponent<SpriteRenderer> ().enabled = true;
		}

		else if (GameManager.Instance.counter_Selction == 3) {
			GameObject.Find ("Seagulls_").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("Seagulls_").GetComponent<SpriteRenderer> ().enabled = true;
		}
	}

	void back_fun(){
		// The back button is disabled first so that repeat presses cannot replay this sequence.
		GameObject.Find ("back").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("button (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("particle1 (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("Gud (1)").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("indi").GetComponent<SpriteRenderer> ().enabled = false;

		iTween.MoveTo (GameObject.Find ("back"), iTween.Hash ("y", -0.67f, "islocal", true, "easetype", iTween.EaseType.linear, "time", 1f));
		GameObject.Find ("tool-drawer-close_MyymP6Nd (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem> ().Play ();
		// next starts moving only after a 2 s delay, but its button is enabled right after this
		// call, before it arrives.
		iTween.MoveTo (GameObject.Find ("next"), iTween.Hash ("position", new Vector3 (4.26f, 1.73f, 0), "delay", 2f, "islocal", true, "time", 1f, "speed", 3.0f, "easetype", iTween.EaseType.linear));


		GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = true;

	}
	public void Next_Scene(){
		GameObject.Find ("button (1)").GetComponent<AudioSource> ().Play ();
		LoadingScene.SceneNumber = 3;
		UnityEngine.SceneManagement.SceneManager.LoadScene ("LoadingScene");
	}
}
