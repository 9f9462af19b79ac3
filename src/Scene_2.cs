/*
 * Runs the truck scene. Start shows the banner and effects and slides "Next_Button (1)" into view.
 * Truck_Move_Button plays the hit effect and engine sound and runs Move_Truck. Move_Truck spins
 * both tyres while scrolling "bg" for 5 seconds, then stops them and slides "next scene" in.
 * Next_Button_Scene3 hands scene 3 to the loading scene.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class Scene_2 : MonoBehaviour {
	public GameObject truck_Start_Button;
	// Use this for initialization
	void Start () {
		DorbeVan.ShowAddBanner (DorbeVan.TeldetixAdPostion.TOP);
		GameObject.Find("particle1 (1)").GetComponent<AudioSource>().Play();
		GameObject.Find("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem>().Play();
		// Uses local position over 3 seconds, as the coordinates are in the parent's space.
		iTween.MoveTo(GameObject.Find("Next_Button (1)"),iTween.Hash("Position",new Vector3(-356f,-239f,0),"time",3f,"islocal",true));
	}
	
	// Update is called once per frame
	void Update () {
	
	}


	public void Truck_Move_Button(){
		GameObject.Find("Hit_03").GetComponent<ParticleSystem>().Play();
		GameObject.Find("jg-032316-sfx-semi-truck-pulling-out-of-parking-lot (1)").GetComponent<AudioSource>().Play();
		StartCoroutine (Move_Truck ());
	}
	IEnumerator Move_Truck(){
		GameObject.Find ("tyre").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("tyre (1)").GetComponent<Animator> ().enabled = true;
		iTween.MoveTo(GameObject.Find("bg"),iTween.Hash("Position",new Vector3(-7.00f,.93f,0),"time",5f,"easetype",iTween.EaseType.linear));
		// Hidden as soon as the truck starts, so the scene cannot be skipped mid drive. A later tap
		// finds it already hidden.
		GameObject.Find ("Next_Button (1)")?.SetActive (false);
		// The 5-second wait matches the 5-second "bg" tween, so the tyre animators stop when the
		// background does.
		yield return new WaitForSeconds (5f);

		GameObject.Find ("tyre").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("tyre (1)").GetComponent<Animator> ().enabled = false;
		GameObject.Find("particle1 (1)").GetComponent<AudioSource>().Play();
		GameObject.Find("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem>().Play();
		// Revealing "next scene" only after the drive makes it the way forward once the truck has
		// arrived.
		iTween.MoveTo(GameObject.Find("next scene"),iTween.Hash("Position",new Vector3(311f,-259f,0),"time",3f,"islocal",true));
		

	}
	public void Next_Button_Scene3(){
		LoadingScene.SceneNumber = 3;
		Application.LoadLevel ("LoadingScene");
	}

}
