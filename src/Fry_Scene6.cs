/*
 * Runs one step-by-step cooking scene as a chain of tap handlers. Each handler plays the shared
 * click sound and "Gud" particle burst, then mostly starts a coroutine that moves props with
 * iTween, shows or hides sprites, and enables the trigger for the next step at its end. The player
 * can only follow the set order, because each later trigger is enabled only at the end of the
 * coroutine before it. Ingredients are re-parented under material_bowl, fry_ban or plate so they
 * travel with those containers. The counters knife_Presses, oil_Presses and spoon_Presses let one
 * handler serve several steps, and GameManager.Instance.counter_Selction chooses which cooked dish
 * appears.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Fry_Scene6 : MonoBehaviour {
	/// <summary>
	/// Counts knife taps for the whole scene. knif_Cutting_p reads 1 as the onion, 2 as the chilli
	/// and 3 as the tomato. Nothing here resets it, and any other value runs no branch, so the
	/// knife stays disabled.
	/// </summary>
	int knife_Presses=0;
	/// <summary>
	/// Counts oil-bottle taps. A value of 1 selects the pour into material_bowl and 2 selects the
	/// pour into the pan after mixing. No other value has a branch.
	/// </summary>
	int oil_Presses=0;
	int counter2=0;
	/// <summary>
	/// Both objects are switched on or off through these references, and GameObject.Find only
	/// returns active objects.
	/// </summary>
	public GameObject light_Press,spoon_pick_;
	/// <summary>
	/// Counts taps on spoon_Pick_B. Values 1 to 3 each carry one meat piece from material_bowl into
	/// fry_ban, and the third press also moves the scene on to the stove.
	/// </summary>
	int spoon_Presses=0;

	// Use this for initialization
	void Start () {

		// Shows a bottom banner through DorbeVan when the scene starts. No scene state is set
		// here, so the three counters begin at their field default of zero.
		DorbeVan.ShowAddBanner (DorbeVan.TeldetixAdPostion.BannerBottom);
		
	}
	
	// Update is called once per frame
	void Update () {

		// Escape, which Unity also reports for the Android back key, leaves for build index 1 from
		// any step. Unloading the scene drops every coroutine that is still running.
		if (Input.GetKeyDown (KeyCode.Escape)) {
			Application.LoadLevel (1);
		}

	}

	/// <summary>
	/// First step of the chain. It turns the light on, starts the fan, slides vagitable_bowl into
	/// view and shows the hand hint after a short delay.
	/// </summary>
	public void light_Button()
	{
		// The "button (1)" click sound and the "Gud" particle burst are the feedback every handler
		// in this class plays on a tap.
		GameObject.Find ("button (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
		// ind and light-off (1) are hidden by disabling only their renderers, so the objects stay
		// active and GameObject.Find can still return them.
		GameObject.Find ("ind").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("light-off (1)").GetComponent<SpriteRenderer> ().enabled = false;
		// light_Press is reached through its field and deactivated, which removes the light button
		// so this handler cannot run a second time.
		light_Press.SetActive (false);
		// The fan's Animator is enabled rather than sent a trigger, so its default state starts
		// playing from this point.
		GameObject.Find ("fan").GetComponent<Animator> ().enabled = true;
		// Invoke calls indi_anion by its string name after 1 s, the same length as the bowl slide
		// below. The hint therefore appears as the bowl arrives. Renaming indi_anion without
		// updating this string makes the call do nothing.
		Invoke ("indi_anion", 1f);
		GameObject.Find ("slide (1)").GetComponent<AudioSource> ().Play ();
		// World coordinates, with no islocal. An x of -3 is the on-screen slot that vagitable_bowl
		// and material_bowl slide into, and x = -13, used later, is the off-screen slot they leave
		// to.
		iTween.MoveTo (GameObject.Find ("vagitable_bowl"), iTween.Hash ("position", new Vector3 (-3f, -1.321515f, 0), "time", 1f, "easetype", iTween.EaseType.linear));

	}

	/// <summary>
	/// Reached only through the Invoke string in light_Button. It shows the indication-hand sprite,
	/// which anion_Make hides again on the onion tap.
	/// </summary>
	void indi_anion()
	{
		GameObject.Find ("indication-hand").GetComponent<SpriteRenderer> ().enabled = true;
	}

	/// <summary>
	/// Handler for the onion1 button. The button is disabled first, so more taps cannot start
	/// overlapping lift coroutines.
	/// </summary>
	public void anion_Make()
	{
		GameObject.Find ("onion1").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("button (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("indication-hand").GetComponent<SpriteRenderer> ().enabled = false;
		StartCoroutine (anion_Make_p());
	}

	/// <summary>
	/// Lifts onion-cut in local space over 0.5 s and waits 1.5 s so the lift is finished. It then
	/// moves the onion and the knife together, the onion to world (1.41, -2.19), which is the
	/// cutting spot the knife strikes in knif_Cutting, and the knife beside it at (3.37, -0.59).
	/// </summary>
	IEnumerator anion_Make_p()
	{
		iTween.MoveTo (GameObject.Find ("onion-cut"), iTween.Hash ("position", new Vector3 (0.4992754f, 0.8f, 0), "time", 0.5f, "easetype", iTween.EaseType.linear, "islocal", true));
		yield return new WaitForSeconds (1.5f);
		iTween.MoveTo (GameObject.Find ("onion-cut"), iTween.Hash ("position", new Vector3 (1.41f, -2.19f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
		iTween.MoveTo (GameObject.Find ("knife"), iTween.Hash ("position", new Vector3 (3.37f, -0.59f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
		// The 2 s wait after 1 s tweens leaves a margin, so the knife never becomes tappable while
		// it is still sliding in.
		yield return new WaitForSeconds (2f);
		GameObject.Find ("indication-hand (1)").GetComponent<SpriteRenderer> ().enabled = true;
		// Enables the knife for its first press. knif_Cutting raises knife_Presses to 1, which
		// selects the onion branch.
		GameObject.Find ("knife").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// knife_Presses is raised before the coroutine starts because the coroutine reads it to choose the
	/// cut. The knife button stays disabled until the next ingredient has been placed.
	/// </summary>
	public void knif_Cutting()
	{
		knife_Presses ++;
		GameObject.Find ("button (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("indication-hand (1)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("knife").GetComponent<tk2dButton> ().enabled = false;
		// Each press first drives the knife to the cutting spot (1.41, -2.19). Every branch begins
		// with a 2 s wait so this 1 s move has ended before the chop.
		iTween.MoveTo (GameObject.Find ("knife"), iTween.Hash ("position", new Vector3 (1.41f, -2.19f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
		StartCoroutine (knif_Cutting_p());

	}
	/// <summary>
	/// Each branch runs the same chop. The knife goes to x 2.1 and the first cut sprite appears,
	/// then it returns to 1.41 and the second cut sprite replaces the whole ingredient. After that
	/// the knife parks at (3.37, -0.09), the ingredient's bowl slides off to x -13 and
	/// material_bowl slides in to x -3. The branches differ in sprite names, the bowl that leaves,
	/// the final wait and the button they enable.
	/// </summary>
	IEnumerator knif_Cutting_p()
	{
		// Onion cut. It ends by enabling cut-onion, which Anion_In_Bowl handles.
		if (knife_Presses == 1) {
			yield return new WaitForSeconds (2f);
			iTween.MoveTo (GameObject.Find ("knife"), iTween.Hash ("position", new Vector3 (2.1f, -2.19f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
			yield return new WaitForSeconds (1f);
			GameObject.Find ("cut-onion").GetComponent<SpriteRenderer> ().enabled = true;
			yield return new WaitForSeconds (1f);
			iTween.MoveTo (GameObject.Find ("knife"), iTween.Hash ("position", new Vector3 (1.41f, -2.19f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
			yield return new WaitForSeconds (1f);
			// The chop sound plays in the same frame that cut-onion1 appears and the whole onion
			// is hidden, so sound and image change together.
			GameObject.Find ("paper-cutter_GkoOUGEu (1)").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("cut-onion1").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("onion-cut").GetComponent<SpriteRenderer> ().enabled = false;
			yield return new WaitForSeconds (1f);
			iTween.MoveTo (GameObject.Find ("knife"), iTween.Hash ("position", new Vector3 (3.37f, -0.09f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
			yield return new WaitForSeconds (1f);
			// vagitable_bowl leaves before material_bowl arrives at x -3. The 1 s gap lets the
			// first slide finish before the second bowl enters the same slot.
			iTween.MoveTo (GameObject.Find ("vagitable_bowl"), iTween.Hash ("position", new Vector3 (-13f, -1.321515f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
			GameObject.Find ("slide (1)").GetComponent<AudioSource> ().Play ();
			yield return new WaitForSeconds (1f);
			iTween.MoveTo (GameObject.Find ("material_bowl"), iTween.Hash ("position", new Vector3 (-3f, -1.321515f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
			GameObject.Find ("slide (1)").GetComponent<AudioSource> ().Play ();
			yield return new WaitForSeconds (1f);
			// cut-onion becomes the next tappable object, and the indi hint marks it until
			// Anion_In_Bowl hides it.
			GameObject.Find ("cut-onion").GetComponent<tk2dButton> ().enabled = true;
			GameObject.Find ("indi").GetComponent<SpriteRenderer> ().enabled = true;
 
		} 
		else if (knife_Presses == 2) {
			// Chilli cut. Pieces 1c, 2c and 3c appear and chill_cut is hidden. The chilli bowl is
			// looked up as "vagitable_bowl _chilli", space included, so the scene object must
			// carry exactly that name.
			yield return new WaitForSeconds (2f);
			iTween.MoveTo (GameObject.Find ("knife"), iTween.Hash ("position", new Vector3 (2.1f, -2.19f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
			yield return new WaitForSeconds (1f);
			GameObject.Find ("1c").GetComponent<SpriteRenderer> ().enabled = true;
			yield return new WaitForSeconds (1f);
			iTween.MoveTo (GameObject.Find ("knife"), iTween.Hash ("position", new Vector3 (1.41f, -2.19f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
			yield return new WaitForSeconds (1f);
			GameObject.Find ("paper-cutter_GkoOUGEu (1)").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("2c").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("3c").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("chill_cut").GetComponent<SpriteRenderer> ().enabled = false;
			yield return new WaitForSeconds (1f);
			iTween.MoveTo (GameObject.Find ("knife"), iTween.Hash ("position", new Vector3 (3.37f, -0.09f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
			yield return new WaitForSeconds (1f);
			iTween.MoveTo (GameObject.Find ("vagitable_bowl _chilli"), iTween.Hash ("position", new Vector3 (-13f, -1.321515f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
			GameObject.Find ("slide (1)").GetComponent<AudioSource> ().Play ();
			yield return new WaitForSeconds (1f);
			iTween.MoveTo (GameObject.Find ("material_bowl"), iTween.Hash ("position", new Vector3 (-3f, -1.321515f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
			GameObject.Find ("slide (1)").GetComponent<AudioSource> ().Play ();
			// This branch waits 3 s rather than 1 s before enabling the next step. Only 2c gets a
			// live button, and chilli_piece_Button then moves all three pieces.
			yield return new WaitForSeconds (3f);
			GameObject.Find ("2c").GetComponent<tk2dButton> ().enabled = true;
			GameObject.Find ("indi").GetComponent<SpriteRenderer> ().enabled = true;
 
		}
		else if (knife_Presses == 3) {
			// Tomato cut. tomato_p and tomato_p (1) replace cleaning-tmato (1) and tamto_bowl
			// slides off. After a 2 s wait, tomato_p (1) is enabled for Tamto_piece_Button.
			yield return new WaitForSeconds (2f);
			iTween.MoveTo (GameObject.Find ("knife"), iTween.Hash ("position", new Vector3 (2.1f, -2.19f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
			yield return new WaitForSeconds (1f);
			GameObject.Find ("tomato_p").GetComponent<SpriteRenderer> ().enabled = true;
			yield return new WaitForSeconds (1f);
			iTween.MoveTo (GameObject.Find ("knife"), iTween.Hash ("position", new Vector3 (1.41f, -2.19f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
			yield return new WaitForSeconds (1f);
			GameObject.Find ("paper-cutter_GkoOUGEu (1)").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("tomato_p (1)").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("cleaning-tmato (1)").GetComponent<SpriteRenderer> ().enabled = false;
			yield return new WaitForSeconds (1f);
			iTween.MoveTo (GameObject.Find ("knife"), iTween.Hash ("position", new Vector3 (3.37f, -0.09f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
			yield return new WaitForSeconds (1f);
			iTween.MoveTo (GameObject.Find ("tamto_bowl"), iTween.Hash ("position", new Vector3 (-13f, -1.321515f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
			GameObject.Find ("slide (1)").GetComponent<AudioSource> ().Play ();
			yield return new WaitForSeconds (1f);
			iTween.MoveTo (GameObject.Find ("material_bowl"), iTween.Hash ("position", new Vector3 (-3f, -1.321515f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
			GameObject.Find ("slide (1)").GetComponent<AudioSource> ().Play ();
			yield return new WaitForSeconds (2f);
			GameObject.Find ("tomato_p (1)").GetComponent<tk2dButton> ().enabled = true;
			GameObject.Find ("indi").GetComponent<SpriteRenderer> ().enabled = true;

		}
	}

	/// <summary>
	/// Handler for cut-onion, which the first knife branch enabled. It hides the indi hint and
	/// disables its own button before the coroutine starts.
	/// </summary>
	public void Anion_In_Bowl()
	{
		GameObject.Find ("button (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("indi").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("cut-onion").GetComponent<tk2dButton> ().enabled = false;
		StartCoroutine (Anion_In_Bowl_P());
	}

	/// <summary>
	/// Moves cut-onion in local space and hides cut-onion1, so only the cut-onion sprite goes on
	/// into the bowl. A second move then drops it at world (-3, -1.66), inside material_bowl.
	/// </summary>
	IEnumerator Anion_In_Bowl_P()
	{
		iTween.MoveTo (GameObject.Find ("cut-onion"), iTween.Hash ("position", new Vector3 (-2.41f, -0.9f, 0), "time", 0.5f, "easetype", iTween.EaseType.linear, "islocal", true));
		GameObject.Find ("cut-onion1").GetComponent<SpriteRenderer> ().enabled = false;
		yield return new WaitForSeconds (1f);
		iTween.MoveTo (GameObject.Find ("cut-onion"), iTween.Hash ("position", new Vector3 (-3f, -1.66f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
		GameObject.Find ("coin-dime-dropping-on-wood-table_M1NcOqN_ (1)").GetComponent<AudioSource> ().Play ();
		// Assigning transform.parent keeps the onion's world position. From here it moves with
		// material_bowl, which slides off to x -13 two seconds later and carries the onion out of
		// view.
		GameObject.Find ("cut-onion").transform.parent = GameObject.Find ("material_bowl").transform;
		yield return new WaitForSeconds (2f);
		iTween.MoveTo (GameObject.Find ("material_bowl"), iTween.Hash ("position", new Vector3 (-13f, -1.321515f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
		GameObject.Find ("slide (1)").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (1f);
		// The chilli bowl's target is in local space at x -2.58, unlike the world x -3 used for
		// the main bowls. Where it ends up on screen depends on its parent.
		iTween.MoveTo (GameObject.Find ("vagitable_bowl _chilli"), iTween.Hash ("position", new Vector3 (-2.58f, -1.321515f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
		GameObject.Find ("slide (1)").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (1f);
		// The hand hint now leads the player to chill_cut, which Chilli_Button handles.
		GameObject.Find ("indication-hand").GetComponent<SpriteRenderer> ().enabled = true;
	
	}

	/// <summary>
	/// Handler for chill_cut. It is disabled at once, so the chilli can be picked up only once.
	/// </summary>
	public void Chilli_Button()
	{
		GameObject.Find ("chill_cut").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("button (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("indication-hand").GetComponent<SpriteRenderer> ().enabled = false;
		StartCoroutine (Chilli_Button_P());
	}

	/// <summary>
	/// Mirrors the onion pick-up. The knife is enabled last, and the next knife press raises
	/// knife_Presses to 2.
	/// </summary>
	IEnumerator Chilli_Button_P()
	{
		// Uses the same local lift as the onion, (0.499, 0.8) over 0.5 s. The chilli then lands in
		// local space at (3.9, -0.72), where the onion went to a world position.
		iTween.MoveTo (GameObject.Find ("chill_cut"), iTween.Hash ("position", new Vector3 (0.4992754f, 0.8f, 0), "time", 0.5f, "easetype", iTween.EaseType.linear, "islocal", true));
		yield return new WaitForSeconds (1.5f);
		iTween.MoveTo (GameObject.Find ("chill_cut"), iTween.Hash ("position", new Vector3 (3.90001f, -0.72f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
		yield return new WaitForSeconds (1f);
		// The knife does not move in this coroutine. It is still parked at (3.37, -0.09) from the
		// end of the onion branch.
		GameObject.Find ("indication-hand (1)").GetComponent<SpriteRenderer> ().enabled = true;
		yield return new WaitForSeconds (2f);
		GameObject.Find ("knife").GetComponent<tk2dButton> ().enabled = true;

}

	/// <summary>
	/// Handler for 2c. It starts all three chilli pieces toward local (-2.54, -0.66) over 0.5 s,
	/// and the coroutine drops them into the bowl after that.
	/// </summary>
	public void chilli_piece_Button()
	{
		GameObject.Find ("2c").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("indi").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("button (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
		iTween.MoveTo (GameObject.Find ("1c"), iTween.Hash ("position", new Vector3 (-2.54f, -0.66f, 0), "time", 0.5f, "easetype", iTween.EaseType.linear, "islocal", true));
		iTween.MoveTo (GameObject.Find ("2c"), iTween.Hash ("position", new Vector3 (-2.54f, -0.66f, 0), "time", 0.5f, "easetype", iTween.EaseType.linear, "islocal", true));
		iTween.MoveTo (GameObject.Find ("3c"), iTween.Hash ("position", new Vector3 (-2.54f, -0.66f, 0), "time", 0.5f, "easetype", iTween.EaseType.linear, "islocal", true));
		StartCoroutine (chilli_piece_Button_p());

	}

	/// <summary>
	/// After a 1 s wait that covers the 0.5 s lift, the pieces are tweened to local (-0.03, -0.21)
	/// and re-parented to material_bowl in the same frame. The bowl then slides off and tamto_bowl
	/// comes in.
	/// </summary>
	IEnumerator chilli_piece_Button_p()
	{
		yield return new WaitForSeconds (1f);
		iTween.MoveTo (GameObject.Find ("1c"), iTween.Hash ("position", new Vector3 (-0.03f, -0.21f, 0), "time", 0.5f, "easetype", iTween.EaseType.linear, "islocal", true));
		iTween.MoveTo (GameObject.Find ("2c"), iTween.Hash ("position", new Vector3 (-0.03f, -0.21f, 0), "time", 0.5f, "easetype", iTween.EaseType.linear, "islocal", true));
		iTween.MoveTo (GameObject.Find ("3c"), iTween.Hash ("position", new Vector3 (-0.03f, -0.21f, 0), "time", 0.5f, "easetype", iTween.EaseType.linear, "islocal", true));
		GameObject.Find ("coin-dime-dropping-on-wood-table_M1NcOqN_ (1)").GetComponent<AudioSource> ().Play ();
		// Each piece keeps its world position when it is re-parented and from then on follows
		// material_bowl, so all three leave with the bowl at the 2 s mark.
		GameObject.Find ("1c").transform.parent = GameObject.Find ("material_bowl").transform;
		GameObject.Find ("2c").transform.parent = GameObject.Find ("material_bowl").transform;
		GameObject.Find ("3c").transform.parent = GameObject.Find ("material_bowl").transform;
		yield return new WaitForSeconds (2f);
		iTween.MoveTo (GameObject.Find ("material_bowl"), iTween.Hash ("position", new Vector3 (-13f, -1.321515f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
		GameObject.Find ("slide (1)").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (2f);
		// tamto_bowl arrives at local (-2.58, -1.96). Tamto_piece_Button_p later sends it to
		// (-12.58, -1.96), 10 units further left.
		iTween.MoveTo (GameObject.Find ("tamto_bowl"), iTween.Hash ("position", new Vector3 (-2.58f, -1.96f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
		GameObject.Find ("slide (1)").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (1f);
		// This hint leads to cleaning-tmato (1), which Tamto_Button handles.
		GameObject.Find ("indication-hand").GetComponent<SpriteRenderer> ().enabled = true;

	}

	/// <summary>
	/// Handler for the whole tomato. It mirrors Chilli_Button, and the knife press it enables
	/// raises knife_Presses to 3.
	/// </summary>
	public void Tamto_Button()
	{
		GameObject.Find ("button (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("indication-hand").GetComponent<SpriteRenderer> ().enabled = false;
		// Disabling the whole tomato's button here stops a second tap from restarting the lift
		// while it is still moving.
		GameObject.Find ("cleaning-tmato (1)").GetComponent<tk2dButton> ().enabled = false;
		StartCoroutine (Tamto_Button_p());
	}

	/// <summary>
	/// Same timing as the chilli pick-up: a 0.5 s lift, a 1.5 s wait, then a 1 s move to local
	/// (3.9, -0.24). The hand hint shows next, and the knife is enabled 2 s later.
	/// </summary>
	IEnumerator Tamto_Button_p()
	{
		iTween.MoveTo (GameObject.Find ("cleaning-tmato (1)"), iTween.Hash ("position", new Vector3 (0.4992754f, 0.8f, 0), "time", 0.5f, "easetype", iTween.EaseType.linear, "islocal", true));
		yield return new WaitForSeconds (1.5f);
		iTween.MoveTo (GameObject.Find ("cleaning-tmato (1)"), iTween.Hash ("position", new Vector3 (3.90001f, -0.24f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
		yield return new WaitForSeconds (1f);
		GameObject.Find ("indication-hand (1)").GetComponent<SpriteRenderer> ().enabled = true;
		yield return new WaitForSeconds (2f);
		GameObject.Find ("knife").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Handler for tomato_p (1), which the third knife branch enabled. It disables its button and
	/// hides the indi hint first.
	/// </summary>
	public void Tamto_piece_Button()
	{
		GameObject.Find ("tomato_p (1)").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("button (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("indi").GetComponent<SpriteRenderer> ().enabled = false;
		StartCoroutine (Tamto_piece_Button_p());

	}

	/// <summary>
	/// Carries both tomato halves into material_bowl and sends tamto_bowl off. It then moves
	/// material_bowl and the knife to new places and brings in baking_powder, the first of the
	/// pouring steps.
	/// </summary>
	IEnumerator Tamto_piece_Button_p()
	{
		iTween.MoveTo (GameObject.Find ("tomato_p"), iTween.Hash ("position", new Vector3 (-2.54f, -0.66f, 0), "time", 0.5f, "easetype", iTween.EaseType.linear, "islocal", true));
		iTween.MoveTo (GameObject.Find ("tomato_p (1)"), iTween.Hash ("position", new Vector3 (-2.54f, -0.66f, 0), "time", 0.5f, "easetype", iTween.EaseType.linear, "islocal", true));
		yield return new WaitForSeconds (1f);
		iTween.MoveTo (GameObject.Find ("tomato_p"), iTween.Hash ("position", new Vector3 (-0.035f, -0.21f, 0), "time", 0.5f, "easetype", iTween.EaseType.linear, "islocal", true));
		iTween.MoveTo (GameObject.Find ("tomato_p (1)"), iTween.Hash ("position", new Vector3 (-0.035f, -0.21f, 0), "time", 0.5f, "easetype", iTween.EaseType.linear, "islocal", true));
		GameObject.Find ("coin-dime-dropping-on-wood-table_M1NcOqN_ (1)").GetComponent<AudioSource> ().Play ();
		// The halves are parented to material_bowl in the same frame their local tween starts, and
		// they travel with the bowl for the rest of the scene.
		GameObject.Find ("tomato_p").transform.parent = GameObject.Find ("material_bowl").transform;
		GameObject.Find ("tomato_p (1)").transform.parent = GameObject.Find ("material_bowl").transform;
		iTween.MoveTo (GameObject.Find ("material_bowl"), iTween.Hash ("position", new Vector3 (-3f, -1.321515f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
		GameObject.Find ("slide (1)").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (2f);
		iTween.MoveTo (GameObject.Find ("tamto_bowl"), iTween.Hash ("position", new Vector3 (-12.58f, -1.96f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
		GameObject.Find ("slide (1)").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (1f);
		// material_bowl goes to world (1.81, -1.35), the spot used for the pours. The knife leaves
		// to x 13.37, 10 units right of its earlier (3.37, -0.59).
		iTween.MoveTo (GameObject.Find ("material_bowl"), iTween.Hash ("position", new Vector3 (1.81f, -1.35f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
		iTween.MoveTo (GameObject.Find ("knife"), iTween.Hash ("position", new Vector3 (13.37f, -0.59f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
		GameObject.Find ("slide (1)").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (1f);
		// baking_powder slides in to (2.88, 0.3), and its button is enabled only 2 s later, after
		// its 1 s move is over.
		iTween.MoveTo (GameObject.Find ("baking_powder"), iTween.Hash ("position", new Vector3 (2.88f, 0.3f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (2f);
		GameObject.Find ("baking_powder").GetComponent<tk2dButton> ().enabled = true;

	}

	/// <summary>
	/// Tilts the container to a z angle of 60 degrees over 1 s, and the coroutine starts the pour
	/// after the same 1 s.
	/// </summary>
	public void baking_powder_button()
	{
		GameObject.Find ("button (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("baking_powder").GetComponent<tk2dButton> ().enabled = false;
		iTween.RotateTo (GameObject.Find ("baking_powder"), iTween.Hash ("z",60,"time", 1f, "easetype", iTween.EaseType.linear));
		StartCoroutine (baking_powder_button_p());

	}

	/// <summary>
	/// Pours baking powder. It starts the shared Particle System and the pouring sound, fills
	/// baking-powder_fil, replaces the fill with the baking-powder sprite inside material_bowl,
	/// tilts the container back and sends it away, then brings in the salt.
	/// </summary>
	IEnumerator baking_powder_button_p()
	{
		yield return new WaitForSeconds (1f);
		GameObject.Find ("Particle System").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("jg-032316-sfx-dropping-change (1)").GetComponent<AudioSource> ().Play ();

		yield return new WaitForSeconds (1f);
		float fill_amount=0.01f;
		// fillAmount starts at 0.01 and rises by 0.05 every 0.05 s. Image clamps it to 0..1, so
		// step 20 sets 1.01 and the fill is full after about 1 s. The 101 iterations, i = 0 to
		// 100, keep the coroutine in this loop for about 5 s.
		for (int i = 0; i <= 100; i++) {
			GameObject.Find ("baking-powder_fil").GetComponent<Image> ().fillAmount = fill_amount;
			fill_amount += 0.05f;
			yield return new WaitForSeconds (0.05f);
	
		}
		yield return new WaitForSeconds (1f);
		// The static baking-powder sprite takes over from the fill, which is reset to 0. The
		// sprite is parented under material_bowl so it moves with the bowl.
		GameObject.Find ("baking-powder").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("baking-powder_fil").GetComponent<Image> ().fillAmount = 0f;
		GameObject.Find ("baking-powder").transform.parent = GameObject.Find ("material_bowl").transform;
		// The pouring sound is stopped here because the same AudioSource is played again by the
		// salt, ketchup and oil pours.
		GameObject.Find ("jg-032316-sfx-dropping-change (1)").GetComponent<AudioSource> ().Stop ();
		yield return new WaitForSeconds (2f);

		// The container tilts back over 0.5 s and the shared Particle System stops. salt_Button_p
		// starts that same particle object again.
		iTween.RotateTo (GameObject.Find ("baking_powder"), iTween.Hash ("z",0f,"time", 0.5f, "easetype", iTween.EaseType.linear));
		GameObject.Find ("Particle System").GetComponent<ParticleSystem> ().Stop ();
		yield return new WaitForSeconds (1f);
		iTween.MoveTo (GameObject.Find ("baking_powder"), iTween.Hash ("position", new Vector3 (12.88f, 0.3f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		// salt_button comes in to (2.46, 0.38) and becomes tappable 2 s later.
		iTween.MoveTo (GameObject.Find ("salt_button"), iTween.Hash ("position", new Vector3 (2.46f, 0.38f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (2f);
		GameObject.Find ("salt_button").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Tilts the salt to z = 135 degrees, steeper than the 60 degrees used for the baking powder.
	/// </summary>
	public void salt_Button()
	{
		GameObject.Find ("button (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("salt_button").GetComponent<tk2dButton> ().enabled = false;
		iTween.RotateTo (GameObject.Find ("salt_button"), iTween.Hash ("z",135,"time", 1f, "easetype", iTween.EaseType.linear));
		StartCoroutine (salt_Button_p());

	}

	/// <summary>
	/// Follows the baking-powder pour, but it fills salt-powder_fil and shows salt_111. The salt
	/// fill keeps its final value here, and Spoon_Button_p hides it later.
	/// </summary>
	IEnumerator salt_Button_p()
	{
		yield return new WaitForSeconds (1f);
		GameObject.Find ("Particle System").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("jg-032316-sfx-dropping-change (1)").GetComponent<AudioSource> ().Play ();

		yield return new WaitForSeconds (1f);
		float fill_amount=0.01f;
		// Same ramp as the baking powder: full after 20 steps of 0.05, about 1 s, while the loop
		// as a whole runs about 5 s.
		for (int i = 0; i <= 100; i++) {
			GameObject.Find ("salt-powder_fil").GetComponent<Image> ().fillAmount = fill_amount;
			fill_amount += 0.05f;
			yield return new WaitForSeconds (0.05f);

		}
		yield return new WaitForSeconds (1f);
		// salt_111 keeps its place in the hierarchy. Spoon_Button_p hides it when the combined mix
		// appears.
		GameObject.Find ("salt_111").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("jg-032316-sfx-dropping-change (1)").GetComponent<AudioSource> ().Stop ();
		yield return new WaitForSeconds (2f);

		iTween.RotateTo (GameObject.Find ("salt_button"), iTween.Hash ("z",0,"time", 0.5f, "easetype", iTween.EaseType.linear));
		GameObject.Find ("Particle System").GetComponent<ParticleSystem> ().Stop ();
		yield return new WaitForSeconds (1f);
		iTween.MoveTo (GameObject.Find ("salt_button"), iTween.Hash ("position", new Vector3 (12.88f, 0.3f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		// bottle_button comes in to (3.42, 0.8) and is enabled 1 s later, just as its move ends.
		iTween.MoveTo (GameObject.Find ("bottle_button"), iTween.Hash ("position", new Vector3 (3.42f, 0.8f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		GameObject.Find ("bottle_button").GetComponent<tk2dButton> ().enabled = true;
		
	}

	public void ketchup_Button()
	{
		GameObject.Find ("button (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("bottle_button").GetComponent<tk2dButton> ().enabled = false;
		// Tilts the bottle to z = 109.1 degrees over 1 s, and the coroutine starts the pour after
		// the same 1 s.
		iTween.RotateTo (GameObject.Find ("bottle_button"), iTween.Hash ("z",109.1,"time", 1f, "easetype", iTween.EaseType.linear));
		StartCoroutine (ketchup_Button_p());

	}

	/// <summary>
	/// Fills two Images together: katchup-layer_filling, the stream, and katchup-powder_fil2, the
	/// layer in the bowl. A 1e-33 s wait resumes on the next frame, so the ramp moves one step per
	/// frame and is full after 20 frames. The loop still runs 101 frames.
	/// </summary>
	IEnumerator ketchup_Button_p()
	{
		yield return new WaitForSeconds (1f);
		GameObject.Find ("jg-032316-sfx-dropping-change (1)").GetComponent<AudioSource> ().Play ();
		float fill_amount=0.01f;
		for (int i = 0; i <= 100; i++) {
			GameObject.Find ("katchup-layer_filling").GetComponent<Image> ().fillAmount = fill_amount;
			GameObject.Find ("katchup-powder_fil2").GetComponent<Image> ().fillAmount = fill_amount;
			fill_amount += 0.05f;
			yield return new WaitForSeconds (1e-33f);

		}
		// katchup-lyer is shown and parented under material_bowl so it travels with the other
		// ingredients.
		GameObject.Find ("katchup-lyer").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("katchup-lyer").transform.parent = GameObject.Find ("material_bowl").transform;
		yield return new WaitForSeconds (2f);
		GameObject.Find ("jg-032316-sfx-dropping-change (1)").GetComponent<AudioSource> ().Stop ();

		iTween.RotateTo (GameObject.Find ("bottle_button"), iTween.Hash ("z",0,"time", 1f, "easetype", iTween.EaseType.linear));
		// Only the stream Image is disabled. katchup-powder_fil2 stays visible in the bowl until
		// Spoon_Button_p hides it.
		GameObject.Find ("katchup-layer_filling").GetComponent<Image> ().enabled = false;
		yield return new WaitForSeconds (2f);
		iTween.MoveTo (GameObject.Find ("bottle_button"), iTween.Hash ("position", new Vector3 (12.88f, 0.04f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (2f);
		// oil_button arrives at (3.71, 0.65) in world space here. Spoon_Button_p brings it back to
		// the same numbers in local space for the second pour.
		iTween.MoveTo (GameObject.Find ("oil_button"), iTween.Hash ("position", new Vector3 (3.71f, 0.65f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (2f);
		GameObject.Find ("oil_button").GetComponent<tk2dButton> ().enabled = true;

	}

	/// <summary>
	/// Shared by both oil pours. oil_Presses is raised here before the coroutine starts, and the
	/// coroutine chooses the bowl pour or the pan pour from it.
	/// </summary>
	public void oil_Button()
	{
		GameObject.Find ("button (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("oil_button").GetComponent<tk2dButton> ().enabled = false;
		oil_Presses++;

		// Both pours tilt the bottle to z = 90, and each branch of the coroutine tilts it back to
		// 0.
		iTween.RotateTo (GameObject.Find ("oil_button"), iTween.Hash ("z",90,"time", 1f, "easetype", iTween.EaseType.linear));
		StartCoroutine (oil_Button_p());
	}

	IEnumerator oil_Button_p()
	{
		// First pour, into material_bowl. It fills the stream and bowl-layer Images one step per
		// frame, shows olive-oil_layer in the bowl, sends the bottle off and brings Meat_Bowl in.
		if (oil_Presses == 1) {
			yield return new WaitForSeconds (1f);
			GameObject.Find ("jg-032316-sfx-dropping-change (1)").GetComponent<AudioSource> ().Play ();
			float fill_amount = 0.01f;
			for (int i = 0; i <= 100; i++) {
				GameObject.Find ("oil-layer_filling").GetComponent<Image> ().fillAmount = fill_amount;
				GameObject.Find ("oil-powder_fil2").GetComponent<Image> ().fillAmount = fill_amount;
				fill_amount += 0.05f;
				yield return new WaitForSeconds (1e-33f);

			}
			// olive-oil_layer is parented under material_bowl so it moves with the rest of the
			// mix.
			GameObject.Find ("olive-oil_layer").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("olive-oil_layer").transform.parent = GameObject.Find ("material_bowl").transform;
			yield return new WaitForSeconds (2f);
			GameObject.Find ("jg-032316-sfx-dropping-change (1)").GetComponent<AudioSource> ().Stop ();

			iTween.RotateTo (GameObject.Find ("oil_button"), iTween.Hash ("z", 0, "time", 1f, "easetype", iTween.EaseType.linear));
			// The stream Image is disabled here, which is why the second pour sets it enabled
			// inside its loop before filling.
			GameObject.Find ("oil-layer_filling").GetComponent<Image> ().enabled = false;
			yield return new WaitForSeconds (2f);
			iTween.MoveTo (GameObject.Find ("oil_button"), iTween.Hash ("position", new Vector3 (12.88f, 0.04f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
			yield return new WaitForSeconds (2f);
			// Meat_Bowl comes in at local (-2.62, -1.36). meat_Button_p later sends it to (-12.62,
			// -1.36), 10 units to the left.
			iTween.MoveTo (GameObject.Find ("Meat_Bowl"), iTween.Hash ("position", new Vector3 (-2.62f, -1.36f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
			GameObject.Find ("slide (1)").GetComponent<AudioSource> ().Play ();
			yield return new WaitForSeconds (1f);
			GameObject.Find ("indication-hand").GetComponent<SpriteRenderer> ().enabled = true;
			yield return new WaitForSeconds (2f);
			// Only deer (1) has its button enabled, although meat_Button then moves all three deer
			// pieces.
			GameObject.Find ("deer (1)").GetComponent<tk2dButton> ().enabled = true;
		}

		else if (oil_Presses == 2) {
			// Second pour, into the pan. Only oil-layer_filling is filled. The oil sprite is shown
			// and parented to fry_ban, so it leaves with the pan in Tikka_Ready_p.
			yield return new WaitForSeconds (1f);
			GameObject.Find ("jg-032316-sfx-dropping-change (1)").GetComponent<AudioSource> ().Play ();
			float fill_amount = 0.01f;
			for (int i = 0; i <= 100; i++) {
				GameObject.Find ("oil-layer_filling").GetComponent<Image> ().enabled = true;
				GameObject.Find ("oil-layer_filling").GetComponent<Image> ().fillAmount = fill_amount;
				fill_amount += 0.05f;
				yield return new WaitForSeconds (1e-33f);

			}
			GameObject.Find ("oil").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("oil").transform.parent = GameObject.Find ("fry_ban").transform;
			yield return new WaitForSeconds (3f);
			GameObject.Find ("jg-032316-sfx-dropping-change (1)").GetComponent<AudioSource> ().Stop ();

			// The tilt back and the exit move here use islocal true, matching the local return
			// position Spoon_Button_p gave the bottle.
			iTween.RotateTo (GameObject.Find ("oil_button"), iTween.Hash ("z", 0, "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
			GameObject.Find ("oil-layer_filling").GetComponent<Image> ().enabled = false;
			yield return new WaitForSeconds (2f);
			iTween.MoveTo (GameObject.Find ("oil_button"), iTween.Hash ("position", new Vector3 (12.88f, 0.04f, 0), "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
			yield return new WaitForSeconds (2f);
			// spoon_pick_ is switched on through its field, since GameObject.Find cannot locate an
			// inactive object. spoon_Pick_B must be active by the lookup 2 s later, or Find
			// returns null.
			spoon_pick_.gameObject.SetActive (true);
			yield return new WaitForSeconds (2f);
			GameObject.Find ("spoon_Pick_B").GetComponent<tk2dButton> ().enabled = true;

		}
	}

	/// <summary>
	/// Handler for deer (1). It hides the hand hint and disables the button before the coroutine's
	/// 1 s delay.
	/// </summary>
	public void meat_Button()
	{
		GameObject.Find ("button (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("indication-hand").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("deer (1)").GetComponent<tk2dButton> ().enabled = false;
		StartCoroutine (meat_Button_p());
	}

	/// <summary>
	/// Lifts the three deer pieces to the same local point, then spreads them to local x -0.78,
	/// 0.04 and 0.96 at y -0.14. They are re-parented to material_bowl before Meat_Bowl slides off
	/// and the mixing spoon arrives.
	/// </summary>
	IEnumerator meat_Button_p()
	{
		yield return new WaitForSeconds (1f);
		iTween.MoveTo (GameObject.Find ("deer"), iTween.Hash ("position", new Vector3 (0.0292754f, 0.8f, 0), "time", 0.5f, "easetype", iTween.EaseType.linear, "islocal", true));
		iTween.MoveTo (GameObject.Find ("deer (1)"), iTween.Hash ("position", new Vector3 (0.0292754f, 0.8f, 0), "time", 0.5f, "easetype", iTween.EaseType.linear, "islocal", true));
		iTween.MoveTo (GameObject.Find ("deer (2)"), iTween.Hash ("position", new Vector3 (0.0292754f, 0.8f, 0), "time", 0.5f, "easetype", iTween.EaseType.linear, "islocal", true));
		yield return new WaitForSeconds (1f);
		iTween.MoveTo (GameObject.Find ("deer (2)"), iTween.Hash ("position", new Vector3 (0.96f, -0.14f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
		iTween.MoveTo (GameObject.Find ("deer"), iTween.Hash ("position", new Vector3 (-0.78f, -0.14f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
		iTween.MoveTo (GameObject.Find ("deer (1)"), iTween.Hash ("position", new Vector3 (0.04f, -0.14f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
		GameObject.Find ("coin-dime-dropping-on-wood-table_M1NcOqN_ (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("deer").transform.parent = GameObject.Find ("material_bowl").transform;
		GameObject.Find ("deer (1)").transform.parent = GameObject.Find ("material_bowl").transform;
		GameObject.Find ("deer (2)").transform.parent = GameObject.Find ("material_bowl").transform;
		yield return new WaitForSeconds (2f);
		iTween.MoveTo (GameObject.Find ("Meat_Bowl"), iTween.Hash ("position", new Vector3 (-12.62f, -1.36f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
		GameObject.Find ("slide (1)").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (2f);
		// The spoon arrives at world (3.77, 1.27) while a voice clip plays, and it becomes
		// tappable 1 s later for Spoon_Button.
		iTween.MoveTo (GameObject.Find ("spoon"), iTween.Hash ("position", new Vector3 (3.77f, 1.27f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
		GameObject.Find ("Mix and marinate the meat (1)").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (1f);
		GameObject.Find ("spoon").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Handler for the mixing spoon. It is disabled first, so the stirring coroutine runs once.
	/// </summary>
	public void Spoon_Button()
	{
		GameObject.Find ("spoon").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("button (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
		StartCoroutine (Spoon_Button_p());
	}

	/// <summary>
	/// Stirs the mix and swaps the separate ingredient sprites for the combined material and meat
	/// sprites. It then clears the board and brings in the stove, the pan and the oil bottle for
	/// the frying half of the scene.
	/// </summary>
	IEnumerator Spoon_Button_p()
	{
		iTween.MoveTo (GameObject.Find ("spoon"), iTween.Hash ("position", new Vector3 (1.77f, -0.3f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (2f);
		// A ShakeRotation with a pingPong loop keeps the spoon wobbling by up to 20 degrees on z
		// until iTween.Stop below, 6 s later.
		iTween.ShakeRotation (GameObject.Find ("spoon"), iTween.Hash ("z",20, "time", 1f, "easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
		GameObject.Find ("jg-032316-sfx-juicer-juicing-vegetables (1)").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (2f);
		GameObject.Find ("layer_m").GetComponent<SpriteRenderer> ().enabled = true;
		yield return new WaitForSeconds (2f);
		// All four fill Images and every single-ingredient sprite are hidden in the same frame, so
		// the switch to the mixed look happens all at once.
		GameObject.Find ("oil-powder_fil2").GetComponent<Image> ().enabled = false;
		GameObject.Find ("salt-powder_fil").GetComponent<Image> ().enabled = false;
		GameObject.Find ("baking-powder_fil").GetComponent<Image> ().enabled = false;
		GameObject.Find ("katchup-powder_fil2").GetComponent<Image> ().enabled = false;

		GameObject.Find ("salt_111").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("cut-onion").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("1c").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("2c").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("3c").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("tomato_p").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("tomato_p (1)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("baking-powder").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("katchup-lyer").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("olive-oil_layer").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("deer").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("deer (1)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("deer (2)").GetComponent<SpriteRenderer> ().enabled = false;
		// material and the three meat sprites become visible. With layer_m, they are parented to
		// material_bowl, and the meat pieces are what spoon_pick_B_p later carries to the pan.
		GameObject.Find ("material").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("meat").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("meat (1)").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("meat (2)").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("meat").transform.parent = GameObject.Find ("material_bowl").transform;
		GameObject.Find ("meat (1)").transform.parent = GameObject.Find ("material_bowl").transform;
		GameObject.Find ("meat (2)").transform.parent = GameObject.Find ("material_bowl").transform;
		GameObject.Find ("material").transform.parent = GameObject.Find ("material_bowl").transform;
		GameObject.Find ("layer_m").transform.parent = GameObject.Find ("material_bowl").transform;
		yield return new WaitForSeconds (2f);
		// iTween.Stop ends the looping shake, and the stirring sound stops with it.
		iTween.Stop (GameObject.Find ("spoon"));
		GameObject.Find ("jg-032316-sfx-juicer-juicing-vegetables (1)").GetComponent<AudioSource> ().Stop ();
		iTween.ShakeRotation (GameObject.Find ("spoon"), iTween.Hash ("z",0, "time", 1f, "easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
		yield return new WaitForSeconds (1f);
		// spoon and blender are hidden by their renderers only, so the objects stay active and
		// findable by name.
		GameObject.Find ("spoon").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("blender").GetComponent<SpriteRenderer> ().enabled = false;
		yield return new WaitForSeconds (1f);
		// material_bowl returns to world (-3, -1.321515) from the pouring spot at (1.81, -1.35),
		// carrying every ingredient parented to it.
		iTween.MoveTo (GameObject.Find ("material_bowl"), iTween.Hash ("position", new Vector3 (-3f, -1.321515f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
		GameObject.Find ("slide (1)").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (1f);
		GameObject.Find ("cutter-board").GetComponent<SpriteRenderer> ().enabled = false;
		yield return new WaitForSeconds (1f);
		// stove, stove (1) and fry_ban slide in one after another at 1 s gaps, all in local space.
		iTween.MoveTo (GameObject.Find ("stove"), iTween.Hash ("position", new Vector3 (2.2f, -1.86f, 0), "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
		yield return new WaitForSeconds (1f);
		iTween.MoveTo (GameObject.Find ("stove (1)"), iTween.Hash ("position", new Vector3 (1.2f, -1.53f, 0), "time", 1f,"easetype", iTween.EaseType.linear,"islocal",true));
		GameObject.Find ("slide (1)").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (1f);
		iTween.MoveTo (GameObject.Find ("fry_ban"), iTween.Hash ("position", new Vector3 (1.64f, -0.33f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
		GameObject.Find ("slide (1)").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (1f);
		iTween.MoveTo (GameObject.Find ("oil_button"), iTween.Hash ("position", new Vector3 (3.71f, 0.65f, 0), "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
		yield return new WaitForSeconds (1f);
		// The re-enabled oil button takes oil_Presses to 2, which selects the pan pour.
		GameObject.Find ("oil_button").GetComponent<tk2dButton> ().enabled=true;
	}

	/// <summary>
	/// Each press moves one meat piece, in the order set by spoon_Presses. The button stays disabled until
	/// the move ends.
	/// </summary>
	public void spoon_pick_B()
	{
		GameObject.Find ("spoon_Pick_B").GetComponent<tk2dButton> ().enabled = false;
		spoon_Presses++;
		Debug.Log (spoon_Presses);
		GameObject.Find ("button (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
		// big-spoon is shown on every press. The third branch hides it again once the last piece
		// is in the pan.
		GameObject.Find ("big-spoon").GetComponent<SpriteRenderer> ().enabled = true;
		StartCoroutine (spoon_pick_B_p());

	}

	/// <summary>
	/// Three separate ifs rather than else-if. Only one matches, because spoon_Presses changes only in
	/// spoon_pick_B.
	/// </summary>
	IEnumerator spoon_pick_B_p()
	{
		// First piece. After the scoop tilt, meat is parented to big-spoon so it rides along to
		// local (2.1, 0.31). It is then sent to local (-0.72, -0.31) and re-parented to fry_ban.
		if (spoon_Presses == 1) {
			yield return new WaitForSeconds (1f);
			iTween.RotateTo (GameObject.Find ("big-spoon"), iTween.Hash ("z", 20, "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
			yield return new WaitForSeconds (1f);
			GameObject.Find ("meat").transform.parent = GameObject.Find ("big-spoon").transform;
			iTween.RotateTo (GameObject.Find ("big-spoon"), iTween.Hash ("z", 0, "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
			yield return new WaitForSeconds (1f);
			iTween.MoveTo (GameObject.Find ("big-spoon"), iTween.Hash ("position", new Vector3 (2.1f, 0.31f, 0), "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
			GameObject.Find ("slide (1)").GetComponent<AudioSource> ().Play ();
			yield return new WaitForSeconds (1f);
			iTween.RotateTo (GameObject.Find ("big-spoon"), iTween.Hash ("z", 20, "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
			iTween.MoveTo (GameObject.Find ("big-spoon"), iTween.Hash ("position", new Vector3 (2.1f, 0.31f, 0), "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
			GameObject.Find ("slide (1)").GetComponent<AudioSource> ().Play ();
			yield return new WaitForSeconds (1f);
			iTween.MoveTo (GameObject.Find ("meat"), iTween.Hash ("position", new Vector3 (-0.72f, -0.31f, 0), "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
			// From here meat belongs to fry_ban, and fire_on_Button_p hides it when the cooked
			// sprites appear.
			GameObject.Find ("meat").transform.parent = GameObject.Find ("fry_ban").transform;
			yield return new WaitForSeconds (1f);
			iTween.RotateTo (GameObject.Find ("big-spoon"), iTween.Hash ("z", 0, "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
			yield return new WaitForSeconds (1f);
			// The spoon goes back to local (-1.91, -0.87), and its button is enabled 1 s later for
			// the next piece.
			iTween.MoveTo (GameObject.Find ("big-spoon"), iTween.Hash ("position", new Vector3 (-1.91f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
			yield return new WaitForSeconds (1f);
			GameObject.Find ("spoon_Pick_B").GetComponent<tk2dButton> ().enabled = true;
		}
		// Second piece. Unlike the first, meat (1) is first moved to local (-0.96, -0.35) to meet
		// the spoon before it is parented. It lands at local (-0.12, -0.31).
		if (spoon_Presses == 2) {
			yield return new WaitForSeconds (1f);
			iTween.RotateTo (GameObject.Find ("big-spoon"), iTween.Hash ("z", 20, "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
			yield return new WaitForSeconds (1f);
			iTween.MoveTo (GameObject.Find ("meat (1)"), iTween.Hash ("position", new Vector3 (-0.96f, -0.35f, 0), "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
			yield return new WaitForSeconds (1f);
			GameObject.Find ("meat (1)").transform.parent = GameObject.Find ("big-spoon").transform;
			iTween.RotateTo (GameObject.Find ("big-spoon"), iTween.Hash ("z", 0, "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
			yield return new WaitForSeconds (1f);
			iTween.MoveTo (GameObject.Find ("big-spoon"), iTween.Hash ("position", new Vector3 (2.1f, 0.31f, 0), "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
			GameObject.Find ("slide (1)").GetComponent<AudioSource> ().Play ();
			yield return new WaitForSeconds (1f);
			iTween.RotateTo (GameObject.Find ("big-spoon"), iTween.Hash ("z", 20, "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
			iTween.MoveTo (GameObject.Find ("big-spoon"), iTween.Hash ("position", new Vector3 (2.1f, 0.31f, 0), "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
			GameObject.Find ("slide (1)").GetComponent<AudioSource> ().Play ();
			yield return new WaitForSeconds (1f);
			iTween.MoveTo (GameObject.Find ("meat (1)"), iTween.Hash ("position", new Vector3 (-0.12f, -0.31f, 0), "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
			GameObject.Find ("meat (1)").transform.parent = GameObject.Find ("fry_ban").transform;
			yield return new WaitForSeconds (1f);
			iTween.RotateTo (GameObject.Find ("big-spoon"), iTween.Hash ("z", 0, "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
			yield return new WaitForSeconds (1f);
			iTween.MoveTo (GameObject.Find ("big-spoon"), iTween.Hash ("position", new Vector3 (-1.91f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
			yield return new WaitForSeconds (1f);
			GameObject.Find ("spoon_Pick_B").GetComponent<tk2dButton> ().enabled = true;
		}
		// Third piece. It lands at local (-0.38, -0.48). This branch then hides big-spoon, sends
		// material_bowl off to x -13, switches spoon_pick_ off and enables the stove's on button
		// instead of the spoon button.
		if (spoon_Presses == 3) {
			yield return new WaitForSeconds (1f);
			iTween.RotateTo (GameObject.Find ("big-spoon"), iTween.Hash ("z", 20, "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
			yield return new WaitForSeconds (1f);
			iTween.MoveTo (GameObject.Find ("meat (2)"), iTween.Hash ("position", new Vector3 (-0.96f, -0.35f, 0), "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
			yield return new WaitForSeconds (1f);
			GameObject.Find ("meat (2)").transform.parent = GameObject.Find ("big-spoon").transform;
			iTween.RotateTo (GameObject.Find ("big-spoon"), iTween.Hash ("z", 0, "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
			yield return new WaitForSeconds (1f);
			iTween.MoveTo (GameObject.Find ("big-spoon"), iTween.Hash ("position", new Vector3 (2.1f, 0.31f, 0), "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
			GameObject.Find ("slide (1)").GetComponent<AudioSource> ().Play ();
			yield return new WaitForSeconds (1f);
			iTween.RotateTo (GameObject.Find ("big-spoon"), iTween.Hash ("z", 20, "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
			iTween.MoveTo (GameObject.Find ("big-spoon"), iTween.Hash ("position", new Vector3 (2.1f, 0.31f, 0), "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
			GameObject.Find ("slide (1)").GetComponent<AudioSource> ().Play ();
			yield return new WaitForSeconds (1f);
			iTween.MoveTo (GameObject.Find ("meat (2)"), iTween.Hash ("position", new Vector3 (-0.38f, -0.48f, 0), "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
			GameObject.Find ("meat (2)").transform.parent = GameObject.Find ("fry_ban").transform;
			yield return new WaitForSeconds (1f);
			iTween.RotateTo (GameObject.Find ("big-spoon"), iTween.Hash ("z", 0, "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
			yield return new WaitForSeconds (1f);
			GameObject.Find ("big-spoon").GetComponent<SpriteRenderer> ().enabled=false;
			yield return new WaitForSeconds (1f);
			iTween.MoveTo (GameObject.Find ("material_bowl"), iTween.Hash ("position", new Vector3 (-13f, -1.321515f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
			GameObject.Find ("slide (1)").GetComponent<AudioSource> ().Play ();
			// Deactivated through the field. Once inactive, the object can no longer be found by
			// name.
			spoon_pick_.gameObject.SetActive (false);
		    GameObject.Find ("indication_Stove").GetComponent<SpriteRenderer> ().enabled = true;
			yield return new WaitForSeconds (1f);
			GameObject.Find ("Fry meat in a container (1)").GetComponent<AudioSource> ().Play ();
			yield return new WaitForSeconds (1f);
			// on is enabled 1 s after the voice clip starts, and fire_on_Button handles it.
			GameObject.Find ("on").GetComponent<tk2dButton> ().enabled = true;
		}
	
	
	}

	/// <summary>
	/// Handler for the stove's on button. It hides indication_Stove and disables on, so the cooking
	/// coroutine starts once.
	/// </summary>
	public void fire_on_Button()
	{
		GameObject.Find ("button (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("indication_Stove").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("on").GetComponent<tk2dButton> ().enabled = false;
		StartCoroutine (fire_on_Button_p());
	}

	/// <summary>
	/// After 2 s the heater sound starts. GameManager.Instance.counter_Selction then decides which
	/// cooked sprites replace the three raw meat pieces: 0 gives tika, 1 fry-sticks, 2 roasted-leg
	/// and 3 gulls-grill.
	/// </summary>
	IEnumerator fire_on_Button_p()
	{
		yield return new WaitForSeconds (2f);
		GameObject.Find ("heater (1)").GetComponent<AudioSource> ().Play ();
		// Any other value matches no branch. The heater then plays, but no fire shows and off is
		// never enabled.
		if (GameManager.Instance.counter_Selction == 0) {
			GameObject.Find ("fire").GetComponent<Animator> ().enabled = true;
			GameObject.Find ("fire").GetComponent<SpriteRenderer> ().enabled = true;
			// The fire animation runs for 5 s before the raw meat is swapped out. The four
			// branches differ only in the names of the cooked sprites.
			yield return new WaitForSeconds (5f);
			GameObject.Find ("meat").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("meat (1)").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("meat (2)").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("tika").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("tika (1)").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("tika (2)").GetComponent<SpriteRenderer> ().enabled = true;
			yield return new WaitForSeconds (1f);
			GameObject.Find ("indication_Stove2").GetComponent<SpriteRenderer> ().enabled = true;
			yield return new WaitForSeconds (2f);
			GameObject.Find ("off").GetComponent<tk2dButton> ().enabled = true;
		} else if (GameManager.Instance.counter_Selction == 1) {
			GameObject.Find ("fire").GetComponent<Animator> ().enabled = true;
			GameObject.Find ("fire").GetComponent<SpriteRenderer> ().enabled = true;
			yield return new WaitForSeconds (5f);
			GameObject.Find ("meat").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("meat (1)").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("meat (2)").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("fry-sticks").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("fry-sticks (1)").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("fry-sticks (2)").GetComponent<SpriteRenderer> ().enabled = true;
			yield return new WaitForSeconds (1f);
			GameObject.Find ("indication_Stove2").GetComponent<SpriteRenderer> ().enabled = true;
			yield return new WaitForSeconds (2f);
			GameObject.Find ("off").GetComponent<tk2dButton> ().enabled = true;
		} else if (GameManager.Instance.counter_Selction == 2) {
			GameObject.Find ("fire").GetComponent<Animator> ().enabled = true;
			GameObject.Find ("fire").GetComponent<SpriteRenderer> ().enabled = true;
			yield return new WaitForSeconds (5f);
			GameObject.Find ("meat").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("meat (1)").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("meat (2)").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("roasted-leg").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("roasted-leg (1)").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("roasted-leg (2)").GetComponent<SpriteRenderer> ().enabled = true;
			yield return new WaitForSeconds (1f);
			GameObject.Find ("indication_Stove2").GetComponent<SpriteRenderer> ().enabled = true;
			yield return new WaitForSeconds (2f);
			GameObject.Find ("off").GetComponent<tk2dButton> ().enabled = true;
		} else if (GameManager.Instance.counter_Selction == 3) {
			GameObject.Find ("fire").GetComponent<Animator> ().enabled = true;
			GameObject.Find ("fire").GetComponent<SpriteRenderer> ().enabled = true;
			yield return new WaitForSeconds (5f);
			GameObject.Find ("meat").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("meat (1)").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("meat (2)").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("gulls-grill").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("gulls-grill (1)").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("gulls-grill (2)").GetComponent<SpriteRenderer> ().enabled = true;
			yield return new WaitForSeconds (1f);
			GameObject.Find ("indication_Stove2").GetComponent<SpriteRenderer> ().enabled = true;
			yield return new WaitForSeconds (2f);
			GameObject.Find ("off").GetComponent<tk2dButton> ().enabled = true;
		}
	}

	/// <summary>
	/// Stops the heater sound and the fire animation and moves the plate to world (-2.59, -2.18).
	/// It then enables Eat_Button, a UnityEngine.UI.Button rather than a tk2dButton.
	/// </summary>
	public void fire_off_Button()
	{
		GameObject.Find ("off").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("heater (1)").GetComponent<AudioSource> ().Stop ();
		GameObject.Find ("button (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("indication_Stove2").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("fire").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("fire").GetComponent<SpriteRenderer> ().enabled = false;
		iTween.MoveTo (GameObject.Find ("plate"), iTween.Hash ("position", new Vector3 (-2.59f, -2.18f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
		GameObject.Find ("indication_3").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("Eat_Button").GetComponent<UnityEngine.UI.Button>().enabled=true;

	}

	/// <summary>
	/// Handler for Eat_Button. Plating reads the same counter_Selction as fire_on_Button_p, so it
	/// moves the same cooked sprites that were shown.
	/// </summary>
	public void Tikka_Ready()
	{
		GameObject.Find ("Eat_Button").GetComponent<UnityEngine.UI.Button> ().enabled = false;
		GameObject.Find ("button (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("indication_3").GetComponent<SpriteRenderer> ().enabled = false;
		StartCoroutine (Tikka_Ready_p());
	}
	/// <summary>
	/// Each branch moves the three cooked pieces to world (-2.1, -2.33), (-2.97, -2.26) and (-2.24,
	/// -1.88) and parents them to the plate. It then sends fry_ban, stove (1) and stove to local
	/// (11.64, -0.33) one per second and brings next in at local (3.9, 0.89).
	/// </summary>
	IEnumerator Tikka_Ready_p()
	{
		// A counter_Selction outside 0 to 3 runs no branch, so nothing is plated and next never
		// arrives.
		if (GameManager.Instance.counter_Selction == 0) {
			yield return new WaitForSeconds (1f);
			iTween.MoveTo (GameObject.Find ("tika"), iTween.Hash ("position", new Vector3 (-2.1f, -2.33f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
			iTween.MoveTo (GameObject.Find ("tika (1)"), iTween.Hash ("position", new Vector3 (-2.97f, -2.26f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
			iTween.MoveTo (GameObject.Find ("tika (2)"), iTween.Hash ("position", new Vector3 (-2.24f, -1.88f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
			GameObject.Find ("tika").transform.parent = GameObject.Find ("plate").transform;
			GameObject.Find ("tika (1)").transform.parent = GameObject.Find ("plate").transform;
			GameObject.Find ("tika (2)").transform.parent = GameObject.Find ("plate").transform;
			yield return new WaitForSeconds (1f);
			// The pan leaves after the food has moved off it. The pieces were re-parented from the
			// pan to the plate, so they stay on the plate.
			iTween.MoveTo (GameObject.Find ("fry_ban"), iTween.Hash ("position", new Vector3 (11.64f, -0.33f, 0), "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
			yield return new WaitForSeconds (1f);
			iTween.MoveTo (GameObject.Find ("stove (1)"), iTween.Hash ("position", new Vector3 (11.64f, -0.33f, 0), "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
			yield return new WaitForSeconds (1f);
			iTween.MoveTo (GameObject.Find ("stove"), iTween.Hash ("position", new Vector3 (11.64f, -0.33f, 0), "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
			yield return new WaitForSeconds (1f);
			iTween.MoveTo (GameObject.Find ("next"), iTween.Hash ("position", new Vector3 (3.9f, 0.89f, 0), "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
		} 
		else if (GameManager.Instance.counter_Selction == 1) {
			yield return new WaitForSeconds (1f);
			iTween.MoveTo (GameObject.Find ("fry-sticks"), iTween.Hash ("position", new Vector3 (-2.1f, -2.33f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
			iTween.MoveTo (GameObject.Find ("fry-sticks (1)"), iTween.Hash ("position", new Vector3 (-2.97f, -2.26f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
			iTween.MoveTo (GameObject.Find ("fry-sticks (2)"), iTween.Hash ("position", new Vector3 (-2.24f, -1.88f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
			GameObject.Find ("fry-sticks").transform.parent = GameObject.Find ("plate").transform;
			GameObject.Find ("fry-sticks (1)").transform.parent = GameObject.Find ("plate").transform;
			GameObject.Find ("fry-sticks (2)").transform.parent = GameObject.Find ("plate").transform;
			yield return new WaitForSeconds (1f);
			iTween.MoveTo (GameObject.Find ("fry_ban"), iTween.Hash ("position", new Vector3 (11.64f, -0.33f, 0), "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
			// The slide sounds differ by branch. 0 plays none, 1 plays one per exit plus one as
			// next arrives, and 2 and 3 play one just before next arrives.
			GameObject.Find ("slide (1)").GetComponent<AudioSource> ().Play ();
			yield return new WaitForSeconds (1f);
			iTween.MoveTo (GameObject.Find ("stove (1)"), iTween.Hash ("position", new Vector3 (11.64f, -0.33f, 0), "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
			GameObject.Find ("slide (1)").GetComponent<AudioSource> ().Play ();
			yield return new WaitForSeconds (1f);
			iTween.MoveTo (GameObject.Find ("stove"), iTween.Hash ("position", new Vector3 (11.64f, -0.33f, 0), "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
			GameObject.Find ("slide (1)").GetComponent<AudioSource> ().Play ();
			yield return new WaitForSeconds (1f);
			GameObject.Find ("slide (1)").GetComponent<AudioSource> ().Play ();
			iTween.MoveTo (GameObject.Find ("next"), iTween.Hash ("position", new Vector3 (3.9f, 0.89f, 0), "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
		}
		else if (GameManager.Instance.counter_Selction == 2) {
			yield return new WaitForSeconds (1f);
			iTween.MoveTo (GameObject.Find ("roasted-leg"), iTween.Hash ("position", new Vector3 (-2.1f, -2.33f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
			iTween.MoveTo (GameObject.Find ("roasted-leg (1)"), iTween.Hash ("position", new Vector3 (-2.97f, -2.26f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
			iTween.MoveTo (GameObject.Find ("roasted-leg (2)"), iTween.Hash ("position", new Vector3 (-2.24f, -1.88f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
			GameObject.Find ("roasted-leg").transform.parent = GameObject.Find ("plate").transform;
			GameObject.Find ("roasted-leg (1)").transform.parent = GameObject.Find ("plate").transform;
			GameObject.Find ("roasted-leg (2)").transform.parent = GameObject.Find ("plate").transform;
			yield return new WaitForSeconds (1f);
			iTween.MoveTo (GameObject.Find ("fry_ban"), iTween.Hash ("position", new Vector3 (11.64f, -0.33f, 0), "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
			yield return new WaitForSeconds (1f);
			iTween.MoveTo (GameObject.Find ("stove (1)"), iTween.Hash ("position", new Vector3 (11.64f, -0.33f, 0), "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
			yield return new WaitForSeconds (1f);
			iTween.MoveTo (GameObject.Find ("stove"), iTween.Hash ("position", new Vector3 (11.64f, -0.33f, 0), "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
			yield return new WaitForSeconds (1f);
			GameObject.Find ("slide (1)").GetComponent<AudioSource> ().Play ();
			iTween.MoveTo (GameObject.Find ("next"), iTween.Hash ("position", new Vector3 (3.9f, 0.89f, 0), "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
		}
		else if (GameManager.Instance.counter_Selction == 3) {
			yield return new WaitForSeconds (1f);
			iTween.MoveTo (GameObject.Find ("gulls-grill"), iTween.Hash ("position", new Vector3 (-2.1f, -2.33f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
			iTween.MoveTo (GameObject.Find ("gulls-grill (1)"), iTween.Hash ("position", new Vector3 (-2.97f, -2.26f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
			iTween.MoveTo (GameObject.Find ("gulls-grill (2)"), iTween.Hash ("position", new Vector3 (-2.24f, -1.88f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
			GameObject.Find ("gulls-grill").transform.parent = GameObject.Find ("plate").transform;
			GameObject.Find ("gulls-grill (1)").transform.parent = GameObject.Find ("plate").transform;
			GameObject.Find ("gulls-grill (2)").transform.parent = GameObject.Find ("plate").transform;
			yield return new WaitForSeconds (1f);
			iTween.MoveTo (GameObject.Find ("fry_ban"), iTween.Hash ("position", new Vector3 (11.64f, -0.33f, 0), "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
			yield return new WaitForSeconds (1f);
			iTween.MoveTo (GameObject.Find ("stove (1)"), iTween.Hash ("position", new Vector3 (11.64f, -0.33f, 0), "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
			yield return new WaitForSeconds (1f);
			iTween.MoveTo (GameObject.Find ("stove"), iTween.Hash ("position", new Vector3 (11.64f, -0.33f, 0), "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
			yield return new WaitForSeconds (1f);
			GameObject.Find ("slide (1)").GetComponent<AudioSource> ().Play ();
			iTween.MoveTo (GameObject.Find ("next"), iTween.Hash ("position", new Vector3 (3.9f, 0.89f, 0), "time", 1f, "easetype", iTween.EaseType.linear,"islocal",true));
		}
	
	
	}

	public void Next_Button()
	{
		GameObject.Find ("button (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
		// The static LoadingScene.SceneNumber is set to 8 before the call, so the value is already
		// stored when the scene named "LoadingScene" loads. Loading by name requires that scene in
		// the build settings.
		LoadingScene.SceneNumber = 8;
		SceneManager.LoadScene ("LoadingScene");
	}
}
