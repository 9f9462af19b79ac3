/*
 * Handles objects entering this object's trigger collider. Any entry first stops the animators on
 * "quail", "Dear_Stick", "Camel_" and "Seagulls_". If the entering object is tagged Quail,
 * Dear_Stick, Camel or Seagulls, it plays the slide sound, removes that object's Drag component
 * and places the piece. It then hides "ind", scrolls "bg" and then "back", and three seconds later
 * calls indi to show "indi". Update loads the scene at build index 1 when Escape is pressed.
 */
using UnityEngine;

public class Quail_Collider : MonoBehaviour {


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// Escape goes back to build index 1 through the legacy Application.LoadLevel call, from
		// whichever state the scene is in.
		if (Input.GetKeyDown (KeyCode.Escape)) {
			Application.LoadLevel (1);
		}	
		
	}

	/// <summary>
	/// Reached only by name through Invoke("indi", 3), so renaming this method silently stops the
	/// indicator from appearing.
	/// </summary>
	void indi(){
		GameObject.Find("indi").GetComponent<SpriteRenderer>().enabled=true;
	}

	void OnTriggerEnter(Collider other){

		// These four animators are stopped on every trigger entry, before any tag is checked, so
		// even an untagged collider freezes them.
		GameObject.Find("quail").GetComponent<Animator>().enabled=false; 
		GameObject.Find("Dear_Stick").GetComponent<Animator>().enabled=false;
		GameObject.Find("Camel_").GetComponent<Animator>().enabled=false;
		GameObject.Find("Seagulls_").GetComponent<Animator>().enabled=false;



		// The four tag tests are separate ifs, but a GameObject carries one tag, so at most one
		// branch runs per entry.
		if(other.gameObject.tag =="Quail"){
			
			GameObject.Find("slide (1)").GetComponent<AudioSource>().Play();

			Destroy(other.gameObject.GetComponent<Drag>());

			// The quail is snapped instantly to a fixed world position, while the other three
			// pieces are tweened in local space over half a second.
			other.gameObject.transform.position=new Vector3(4.23f,-0.35f,0f);
			GameObject.Find("ind").GetComponent<SpriteRenderer>().enabled=false;

			// "bg" moves over 2 seconds, and the 2-second delay on "back" makes it start once "bg"
			// has finished.
			iTween.MoveTo(GameObject.Find("bg"),iTween.Hash("position",new Vector3(-2f,0,0),"time",2f,"easetype",iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("back"),iTween.Hash("position",new Vector3(-2.05f,-2.48f,0),"delay",2f,"islocal",true,"time",1f,"speed",7f, "easetype",iTween.EaseType.linear));
			// The 3-second delay puts "indi" on screen after the background move and the start of
			// the "back" move.
			Invoke("indi",3);
		}


		if(other.gameObject.tag =="Dear_Stick"){
			
			GameObject.Find("slide (1)").GetComponent<AudioSource>().Play();

			Destroy(other.gameObject.GetComponent<Drag>());
			// This tweens the object found by the name "Dear_Stick", not other itself, so both
			// must be the same object for the placement to land on the dragged piece.
			iTween.MoveTo(GameObject.Find("Dear_Stick"),iTween.Hash("position",new Vector3(-0.12f,0.26f,0f),"time",.5f,"easetype",iTween.EaseType.linear,"islocal",true));

			GameObject.Find("ind").GetComponent<SpriteRenderer>().enabled=false;
			iTween.MoveTo(GameObject.Find("bg"),iTween.Hash("position",new Vector3(-2f,0,0),"time",2f,"easetype",iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("back"),iTween.Hash("position",new Vector3(-2.05f,-2.48f,0),"delay",2f,"islocal",true,"time",1f,"speed",7f, "easetype",iTween.EaseType.linear));
			Invoke("indi",3);

		}

		if(other.gameObject.tag =="Camel"){
			
			GameObject.Find("slide (1)").GetComponent<AudioSource>().Play();

			Destroy(other.gameObject.GetComponent<Drag>());
			iTween.MoveTo(GameObject.Find("Camel_"),iTween.Hash("position",new Vector3(0.25f,0.19f,0f),"time",.5f,"easetype",iTween.EaseType.linear,"islocal",true));

			GameObject.Find("ind").GetComponent<SpriteRenderer>().enabled=false;
			iTween.MoveTo(GameObject.Find("bg"),iTween.Hash("position",new Vector3(-2f,0,0),"time",2f,"easetype",iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("back"),iTween.Hash("position",new Vector3(-2.05f,-2.48f,0),"delay",2f,"islocal",true,"time",1f,"speed",7f, "easetype",iTween.EaseType.linear));
			Invoke("indi",3);

		}


		if(other.gameObject.tag =="Seagulls"){
			
			GameObject.Find("slide (1)").GetComponent<AudioSource>().Play();

			Destroy(other.gameObject.GetComponent<Drag>());
			iTween.MoveTo(GameObject.Find("Seagulls_"),iTween.Hash("position",new Vector3(-0.16f,-0.05f,0f),"time",.5f,"easetype",iTween.EaseType.linear,"islocal",true));

			GameObject.Find("ind").GetComponent<SpriteRenderer>().enabled=false;
			iTween.MoveTo(GameObject.Find("bg"),iTween.Hash("position",new Vector3(-2f,0,0),"time",2f,"easetype",iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("back"),iTween.Hash("position",new Vector3(-2.05f,-2.48f,0),"delay",2f,"islocal",true,"time",1f,"speed",7f, "easetype",iTween.EaseType.linear));
			Invoke("indi",3);

		}

	}

}
