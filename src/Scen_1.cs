/*
 * Drives a three-step carousel of hut objects with two UI buttons. Next_Button and Back_Button
 * each play a click and hide the hand hint. They adjust GameManager.Instance.counter_Selction,
 * advance their own step counter (count or counter), disable their own button and start a
 * coroutine. That coroutine tweens one hut away and the next to local x -0.62, then shows the hint
 * and re-enables the button. At the end of a three-step walk the opposite button is enabled and
 * the opposite counter reset, so forward and backward walks alternate. selection hands scene 2 to
 * the loading scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class Scen_1 : MonoBehaviour {

	/// <summary>
	/// Next presses since the last reset in B_Button; values 1 to 3 each select one forward hut
	/// transition.
	/// </summary>
	public int count;

	// Use this for initialization
	void Start () {
		DorbeVan.ShowAddBanner (DorbeVan.TeldetixAdPostion.BOTTOM);
		// Only forward movement is possible at first; Left_Button is enabled at the end of the
		// third forward step.
		GameObject.Find ("Left_Button").GetComponent<UnityEngine.UI.Button> ().enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
	
		if (Input.GetKeyDown (KeyCode.Escape)) {
			Application.LoadLevel (1);
		}	
	}

	/// <summary>
	/// Back presses since the last reset in N_Button; values 1 to 3 each select one backward
	/// transition.
	/// </summary>
	public	 int counter;
	/// <summary>
	/// Starting from 1 and only ever decremented, c stays below 4, so the guard in N_Button passes
	/// on every call unless the Inspector sets 4 or more.
	/// </summary>
	public int c=1;
	public void Next_Button(){
		GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
		GameObject.Find("indication-hand").GetComponent<SpriteRenderer>().enabled=false;

	
		// Shared through the GameManager singleton; Next adds one and Back subtracts one, so it
		// holds the net count of forward steps.
		GameManager.Instance.counter_Selction++;
		count++;
		GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
		// Disabled until the coroutine finishes, so a press during the 3-second transition cannot
		// advance count twice.
		GameObject.Find ("right_Button").GetComponent<UnityEngine.UI.Button> ().enabled = false;
		StartCoroutine (N_Button ());
	}
	IEnumerator N_Button(){
		if(c<4){
			c--;
		// Example: first press gives count 1, "hut" slides out to local x 11.25 and "hut (1)" in
		// to -0.62; the hint returns after 1 s and the button after 3 s.
		if (count == 1) {
			
			iTween.MoveTo(GameObject.Find("hut"),iTween.Hash("Position",new Vector3(11.25f,-0.31f,0f),"time",1f,"speed",10f,"islocal",true));
			iTween.MoveTo(GameObject.Find("hut (1)"),iTween.Hash("Position",new Vector3(-0.62f,-0.31f,0f),"time",1f,"speed",10f,"islocal",true));
			yield return new WaitForSeconds (1f);
			GameObject.Find ("indication-hand").GetComponent<SpriteRenderer> ().enabled = true;
			yield return new WaitForSeconds (2f);

			GameObject.Find ("right_Button").GetComponent<UnityEngine.UI.Button> ().enabled = true;


		} else if (count == 2) {

			iTween.MoveTo(GameObject.Find("hut (1)"),iTween.Hash("Position",new Vector3(15.62f,-0.31f,0f),"time",1f,"speed",10f,"islocal",true));
			iTween.MoveTo(GameObject.Find("hut (2)"),iTween.Hash("Position",new Vector3(-0.62f,-0.31f,0f),"time",1f,"speed",10f,"islocal",true));
			yield return new WaitForSeconds (1f);
			GameObject.Find ("indication-hand").GetComponent<SpriteRenderer> ().enabled = true;
			yield return new WaitForSeconds (2f);

			GameObject.Find ("right_Button").GetComponent<UnityEngine.UI.Button> ().enabled = true;

		} else if (count == 3) {

			// On the third step the right button stays disabled, "ind" is swapped for "ind (1)",
			// Left is enabled and counter is reset so Back can walk steps 1 to 3.
			iTween.MoveTo(GameObject.Find("hut (2)"),iTween.Hash("Position",new Vector3(20,-0.31f,0f),"time",1f,"speed",10f,"islocal",true));
			iTween.MoveTo(GameObject.Find("hut (3)"),iTween.Hash("Position",new Vector3(-0.62f,-0.31f,0f),"time",1f,"speed",10f,"islocal",true));
			yield return new WaitForSeconds (1f);
			GameObject.Find ("indication-hand").GetComponent<SpriteRenderer> ().enabled = true;
			yield return new WaitForSeconds (2f);
			GameObject.Find ("right_Button").GetComponent<UnityEngine.UI.Button> ().enabled = false;
			GameObject.Find ("ind").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("ind (1)").GetComponent<SpriteRenderer> ().enabled = true;

				GameObject.Find ("Left_Button").GetComponent<UnityEngine.UI.Button> ().enabled = true;
				counter = 0;

		}
		}
	
	}
	public void Back_Button(){
		GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
		GameObject.Find("indication-hand").GetComponent<SpriteRenderer>().enabled=false;
	
		GameObject.Find("Gud1").GetComponent<ParticleSystem>().Play();
		GameManager.Instance.counter_Selction--;
		counter++;
		GameObject.Find ("Left_Button").GetComponent<UnityEngine.UI.Button> ().enabled = false;
		StartCoroutine (B_Button ());

	}
	IEnumerator B_Button(){

		// Mirror of N_Button: counter 1 brings "hut (2)" back in, 2 brings "hut (1)", 3 brings
		// "hut".
		if(counter==1){

			iTween.MoveTo(GameObject.Find("hut (3)"),iTween.Hash("Position",new Vector3(-24.05f,-0.31f,0f),"time",1f,"speed",10f,"islocal",true));
			iTween.MoveTo(GameObject.Find("hut (2)"),iTween.Hash("Position",new Vector3(-0.62f,-0.31f,0f),"time",1f,"speed",10f,"islocal",true));
			yield return new WaitForSeconds (1f);
			GameObject.Find ("indication-hand").GetComponent<SpriteRenderer> ().enabled = true;
			yield return new WaitForSeconds (2f);

			GameObject.Find ("Left_Button").GetComponent<UnityEngine.UI.Button> ().enabled = true;


		} else if (counter == 2) {

			iTween.MoveTo(GameObject.Find("hut (2)"),iTween.Hash("Position",new Vector3(-15.62f,-0.31f,0f),"time",1f,"speed",10f,"islocal",true));
			iTween.MoveTo(GameObject.Find("hut (1)"),iTween.Hash("Position",new Vector3(-0.62f,-0.31f,0f),"time",1f,"speed",10f,"islocal",true));
			yield return new WaitForSeconds (1f);
			GameObject.Find ("indication-hand").GetComponent<SpriteRenderer> ().enabled = true;
			yield return new WaitForSeconds (2f);

			GameObject.Find ("Left_Button").GetComponent<UnityEngine.UI.Button> ().enabled = true;


		} else if (counter ==3 ) {

			iTween.MoveTo(GameObject.Find("hut (1)"),iTween.Hash("Position",new Vector3(-20,-0.31f,0f),"time",1f,"speed",10f,"islocal",true));
			iTween.MoveTo(GameObject.Find("hut"),iTween.Hash("Position",new Vector3(-0.62f,-0.31f,0f),"time",1f,"speed",10f,"islocal",true));
			yield return new WaitForSeconds (1f);
			GameObject.Find ("indication-hand").GetComponent<SpriteRenderer> ().enabled = true;
			// On the last backward step Left is disabled before the 2-second wait, and right is
			// re-enabled with count reset after it, restoring the opening state.
			GameObject.Find ("Left_Button").GetComponent<UnityEngine.UI.Button> ().enabled = false;
			GameObject.Find ("ind").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("ind (1)").GetComponent<SpriteRenderer> ().enabled = false;
			yield return new WaitForSeconds (2f);
			GameObject.Find ("right_Button").GetComponent<UnityEngine.UI.Button> ().enabled = true;
			count = 0;
		
		}
	
	}

	public void selection(){
		GameObject.Find ("button (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem>().Play();

		// The target scene index travels through the static LoadingScene.SceneNumber, set before
		// the "LoadingScene" scene is loaded.
		LoadingScene.SceneNumber = 2;
		SceneManager.LoadScene ("LoadingScene");
	}
}
