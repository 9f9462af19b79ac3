/*
 * Runs a staged tap sequence in one scene, with the variant chosen by
 * GameManager.Instance.counter_Selction (0 to 3). On start it shows a banner, locks the cutting
 * button and calls selections(), which arms either the skin-removal button (variants 0 and 3) or
 * the machine button (variants 1 and 2). Each public handler raises its own press counter, locks
 * its button and starts a coroutine. The coroutine uses that counter as the step number to tween,
 * show and hide named scene objects on fixed waits, then re-enables the button or unlocks the next
 * stage. The flow runs machine (variants 1 and 2 only), then skin removal three times, then
 * cutting six or four times, then next, which loads the loading scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

/// <summary>
/// The step logic assumes the press counters start at 0. Because they are public ints, they start
/// from whatever the Inspector holds. Every scene object is looked up by name through
/// GameObject.Find, which only sees active objects, so a renamed or inactive object makes the
/// following GetComponent call throw.
/// </summary>
public class Piece_Animals : MonoBehaviour 
{

	/// <summary>
	/// Number of Remove_Skin presses. Remove_Skin_p treats 1, 2 and 3 as steps, and any other value
	/// matches no branch, so the coroutine ends without doing anything.
	/// </summary>
	public int counter;
	/// <summary>
	/// Number of Cuttin_Button presses. It selects the cutting step: 1 to 6 for variants 0 and 3, 1
	/// to 4 for variants 1 and 2.
	/// </summary>
	public int counter1;
	/// <summary>
	/// Raised on each machine press. Machine3_Button_P branches only on the variant, not on this
	/// count, so every press replays the same move.
	/// </summary>
	public int counter2;
	/// <summary>
	/// Assigned in the Inspector and activated by selections for variants 1 and 2. Machine3_Button
	/// locks a tk2dButton that it finds by the name "machine_Button", which is a separate lookup
	/// from this reference.
	/// </summary>
	public GameObject machine_Button;

	// Use this for initialization
	void Start()
	{
		DorbeVan.ShowAddBanner (DorbeVan.TeldetixAdPostion.BottomCenter);
		// Cutting stays locked until the third skin-removal step in Remove_Skin_p enables this
		// button again.
		GameObject.Find("Cuttin_Button").GetComponent<tk2dButton>().enabled = false;
		selections ();
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Escape goes back to build index 1 through the legacy Application.LoadLevel. next_Button
		// instead loads by scene name through SceneManager.
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			Application.LoadLevel(1);
		}
	}

	/// <summary>
	/// Sets up the first stage for the current variant. The four checks are separate ifs on exact
	/// values, so a value outside 0 to 3 arms no button and the scene cannot advance.
	/// </summary>
	public void selections()
	{
		if(GameManager.Instance.counter_Selction == 0)
		{
			GameObject.Find("ind").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("remove_skin_button").GetComponent<tk2dButton>().enabled = true;
			// Slides the "skin" object to (0.57, -0.91) at constant speed over 1 second while the
			// remove-skin tool becomes visible.
			iTween.MoveTo(GameObject.Find("skin"), iTween.Hash("position",new Vector3(0.57f, -0.91f,0.0f), "time", 1f, "easetype", iTween.EaseType.linear));
			GameObject.Find("remove-skin").GetComponent<SpriteRenderer>().enabled = true;
		}

		if(GameManager.Instance.counter_Selction == 1)
		{
			GameObject.Find("indi").GetComponent<SpriteRenderer>().enabled = true;
			// Variants 1 and 2 are armed the same way here. They differ only later, in which body
			// object Machine3_Button_P moves.
			machine_Button.gameObject.SetActive(true);
		}

		if(GameManager.Instance.counter_Selction == 2)
		{
			GameObject.Find("indi").GetComponent<SpriteRenderer>().enabled = true;
			machine_Button.gameObject.SetActive(true);
		}
		
		if(GameManager.Instance.counter_Selction == 3)
		{
			GameObject.Find("ind").GetComponent<SpriteRenderer>().enabled = true;		
			GameObject.Find("remove_skin_button").GetComponent<tk2dButton>().enabled = true;
			// Variant 3 repeats variant 0's setup, but it moves "sbody (2)" to x 0.02 instead of
			// moving "skin".
			iTween.MoveTo(GameObject.Find("sbody (2)"), iTween.Hash("position",new Vector3(0.020f, -0.91f,0.0f), "time", 1f, "easetype", iTween.EaseType.linear));
			GameObject.Find("remove-skin").GetComponent<SpriteRenderer>().enabled = true;
		}
	}

	public void Remove_Skin()
	{
		// The counter is raised before the coroutine starts, so Remove_Skin_p reads the step this
		// press stands for.
		counter++;			
		GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
		GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
		// The button is locked for the whole coroutine so that a second tap cannot start a
		// parallel run with a skipped step. Steps 1 and 2 unlock it again when they finish; step 3
		// does not.
		GameObject.Find("remove_skin_button").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ind").GetComponent<SpriteRenderer>().enabled = false;
		// Stops the bolt animations on the first skin or machine action. The same seven objects
		// are stopped in Machine3_Button.
		GameObject.Find("bolt").GetComponent<Animator>().enabled = false;
		GameObject.Find("bolt (1)").GetComponent<Animator>().enabled = false;
		GameObject.Find("bolt (2)").GetComponent<Animator>().enabled = false;
		GameObject.Find("bolt (3)").GetComponent<Animator>().enabled = false;
		GameObject.Find("bolt (4)").GetComponent<Animator>().enabled = false;
		GameObject.Find("bolt (5)").GetComponent<Animator>().enabled = false;
		GameObject.Find("bolt (6)").GetComponent<Animator>().enabled = false;
		StartCoroutine (Remove_Skin_p());
	}

	/// <summary>
	/// Plays one skin-removal step chosen by variant, then by counter. For variant 0, step 1 runs
	/// like this: wait 1 second, then tween the tool over 2 seconds. At t=2, midway through the
	/// tween, the cut sound plays and "skin-cut" appears. At t=5 the button unlocks. Variant 0 is
	/// checked first, then 3, then 1 or 2, as an else-if chain.
	/// </summary>
	IEnumerator Remove_Skin_p()
	{
		if(GameManager.Instance.counter_Selction == 0)
		{	
			if(counter == 1)
			{
				yield return new WaitForSeconds (1f);
				iTween.MoveTo(GameObject.Find("remove-skin"),iTween.Hash("position", new Vector3(-2.23f, -0.95f, 0.0f),"time",2f,"easetype", iTween.EaseType.linear));
				yield return new WaitForSeconds (1f);
				GameObject.Find("paper-cutter_GkoOUGEu (1)").GetComponent<AudioSource>().Play();
				GameObject.Find("skin-cut").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("ind").GetComponent<SpriteRenderer>().enabled = true;
				yield return new WaitForSeconds(3f);
				GameObject.Find("remove_skin_button").GetComponent<tk2dButton>().enabled = true;
			}
			// Step 2 sends the tool back the other way, to x 0.8, and reveals "cut". The timing
			// matches step 1.
			if(counter == 2)
			{	
				yield return new WaitForSeconds (1f);
				iTween.MoveTo(GameObject.Find("remove-skin"),iTween.Hash("position", new Vector3(0.8f, -0.95f, 0.0f),"time",2f,"easetype", iTween.EaseType.linear));
				yield return new WaitForSeconds (1f);
				GameObject.Find("paper-cutter_GkoOUGEu (1)").GetComponent<AudioSource>().Play();
				GameObject.Find("cut").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("ind").GetComponent<SpriteRenderer>().enabled = true;
				yield return new WaitForSeconds(3f);
				GameObject.Find("remove_skin_button").GetComponent<tk2dButton>().enabled = true;
			}
			// This is the final skin step. Its timeline is: tool tween at t=1; "body" replaces the
			// cut skin sprites at t=3; tool hidden and "ind (1)" shown at t=4; "2" moved in at
			// t=6; cutting unlocked with particles at t=10.
			if(counter == 3)
			{	
				yield return new WaitForSeconds (1f);
				iTween.MoveTo(GameObject.Find("remove-skin"),iTween.Hash("position", new Vector3(-2.23f, -0.95f, 0.0f),"time",2f,"easetype", iTween.EaseType.linear));
				yield return new WaitForSeconds (2f);
				GameObject.Find("body").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("paper-cutter_GkoOUGEu (1)").GetComponent<AudioSource>().Play();
				GameObject.Find("skin-cut").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("cut").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("skin").GetComponent<SpriteRenderer>().enabled = false;
				yield return new WaitForSeconds (1f);
				GameObject.Find("remove-skin").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("ind (1)").GetComponent<SpriteRenderer>().enabled = true;
				yield return new WaitForSeconds(2f);
				iTween.MoveTo(GameObject.Find("2"),iTween.Hash("position", new Vector3(1.83f, -0.8f, 0.0f),"time",2f,"easetype", iTween.EaseType.linear));
				yield return new WaitForSeconds (4f);
				GameObject.Find("Cuttin_Button").GetComponent<tk2dButton>().enabled = true;
				GameObject.Find("particle1 (1)").GetComponent<AudioSource>().Play();			
				GameObject.Find("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem>().Play();
				iTween.MoveTo(GameObject.Find("2"),iTween.Hash("position", new Vector3(1.83f, -0.8f, 0.0f),"time",1f,"easetype", iTween.EaseType.linear));
			}
		}

		else if(GameManager.Instance.counter_Selction == 3)
		{	
			// Variant 3 mirrors variant 0 step by step, using "body-piece1", "bdy" and "sbody (2)"
			// in place of "skin-cut", "body" and "skin".
			if(counter == 1)
			{
				yield return new WaitForSeconds (1f);
				iTween.MoveTo(GameObject.Find("remove-skin"),iTween.Hash("position", new Vector3(-2.23f, -0.95f, 0.0f),"time",2f,"easetype", iTween.EaseType.linear));
				yield return new WaitForSeconds (1f);
				GameObject.Find("paper-cutter_GkoOUGEu (1)").GetComponent<AudioSource>().Play();
				GameObject.Find("body-piece1").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("ind").GetComponent<SpriteRenderer>().enabled = true;
				yield return new WaitForSeconds(3f);
				GameObject.Find("remove_skin_button").GetComponent<tk2dButton>().enabled = true;
			}
			if(counter == 2)
			{	
				yield return new WaitForSeconds (1f);
				iTween.MoveTo(GameObject.Find("remove-skin"),iTween.Hash("position", new Vector3(0.8f, -0.95f, 0.0f),"time",2f,"easetype", iTween.EaseType.linear));
				yield return new WaitForSeconds (1f);
				GameObject.Find("paper-cutter_GkoOUGEu (1)").GetComponent<AudioSource>().Play();
				GameObject.Find("cut").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("ind").GetComponent<SpriteRenderer>().enabled = true;
				yield return new WaitForSeconds(3f);
				GameObject.Find("remove_skin_button").GetComponent<tk2dButton>().enabled = true;
			}
			// Variant 3's final step swaps in "bdy". Cuttin_Button_P later hides that same name in
			// its sixth step for this variant.
			if(counter == 3)
			{	
				yield return new WaitForSeconds (1f);
				iTween.MoveTo(GameObject.Find("remove-skin"),iTween.Hash("position", new Vector3(-2.23f, -0.95f, 0.0f),"time",2f,"easetype", iTween.EaseType.linear));
				yield return new WaitForSeconds (2f);
				GameObject.Find("paper-cutter_GkoOUGEu (1)").GetComponent<AudioSource>().Play();			
				GameObject.Find("bdy").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("body-piece1").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("cut").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("sbody (2)").GetComponent<SpriteRenderer>().enabled = false;
				yield return new WaitForSeconds (1f);
				GameObject.Find("remove-skin").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("ind (1)").GetComponent<SpriteRenderer>().enabled = true;
				yield return new WaitForSeconds(2f);
				iTween.MoveTo(GameObject.Find("2"),iTween.Hash("position", new Vector3(1.83f, -0.8f, 0.0f),"time",2f,"easetype", iTween.EaseType.linear));
				yield return new WaitForSeconds (4f);
				GameObject.Find("Cuttin_Button").GetComponent<tk2dButton>().enabled = true;
				GameObject.Find("particle1 (1)").GetComponent<AudioSource>().Play();			
				GameObject.Find("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem>().Play();
				iTween.MoveTo(GameObject.Find("2"),iTween.Hash("position", new Vector3(1.83f, -0.8f, 0.0f),"time",1f,"easetype", iTween.EaseType.linear));
			}
		}
		
		else if(GameManager.Instance.counter_Selction == 1 || GameManager.Instance.counter_Selction == 2)
		{	
			// Variants 1 and 2 use a second tool, "remove-skin (1)". Step 1 makes it visible
			// first, because selections never showed it for these variants.
			if(counter == 1)
			{
				GameObject.Find("remove-skin (1)").GetComponent<SpriteRenderer>().enabled = true;
				yield return new WaitForSeconds (1f);
				iTween.MoveTo(GameObject.Find("remove-skin (1)"),iTween.Hash("position", new Vector3(1.52f, -1.43f, 0.0f),"time",2f,"easetype", iTween.EaseType.linear));
				yield return new WaitForSeconds (1f);
				GameObject.Find("paper-cutter_GkoOUGEu (1)").GetComponent<AudioSource>().Play();
				GameObject.Find("cut1").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("ind").GetComponent<SpriteRenderer>().enabled = true;
				yield return new WaitForSeconds(3f);
				GameObject.Find("remove_skin_button").GetComponent<tk2dButton>().enabled = true;
			}
			// The tool moves vertically here, from y -1.43 to y -0.33, and reveals "piecen".
			if(counter == 2)
			{	
				yield return new WaitForSeconds (1f);
				iTween.MoveTo(GameObject.Find("remove-skin (1)"),iTween.Hash("position", new Vector3(1.52f, -0.33f, 0.0f),"time",2f,"easetype", iTween.EaseType.linear));
				yield return new WaitForSeconds (1f);
				GameObject.Find("paper-cutter_GkoOUGEu (1)").GetComponent<AudioSource>().Play();
				GameObject.Find("piecen").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("ind").GetComponent<SpriteRenderer>().enabled = true;
				yield return new WaitForSeconds(3f);
				GameObject.Find("remove_skin_button").GetComponent<tk2dButton>().enabled = true;
			}
			// In this final step the particles and the move of "2" happen before the last 4-second
			// wait. Cutting unlocks only at the end, about 10 seconds after the press.
			if(counter == 3)
			{	
				yield return new WaitForSeconds (1f);
				iTween.MoveTo(GameObject.Find("remove-skin (1)"),iTween.Hash("position", new Vector3(1.52f, -1.45f, 0.0f),"time",2f,"easetype", iTween.EaseType.linear));
				yield return new WaitForSeconds (2f);
				GameObject.Find("paper-cutter_GkoOUGEu (1)").GetComponent<AudioSource>().Play();
				GameObject.Find("body (2)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("body (1)").GetComponent<SpriteRenderer>().enabled = false;
				// Hides both possible body objects, "body (1)" and "camel_body", whichever variant
				// moved one earlier, and leaves "body (2)" shown for cutting.
				GameObject.Find("camel_body").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("cut1").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("piecen").GetComponent<SpriteRenderer>().enabled = false;
				yield return new WaitForSeconds (1f);
				GameObject.Find("remove-skin (1)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("ind (1)").GetComponent<SpriteRenderer>().enabled = true;
				yield return new WaitForSeconds(2f);
				GameObject.Find("particle1 (1)").GetComponent<AudioSource>().Play();			
				GameObject.Find("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem>().Play();
				iTween.MoveTo(GameObject.Find("2"),iTween.Hash("position", new Vector3(1.83f, -0.8f, 0.0f),"time",2f,"easetype", iTween.EaseType.linear));
				yield return new WaitForSeconds (4f);
				GameObject.Find("Cuttin_Button").GetComponent<tk2dButton>().enabled = true;
			}
		}
	}

	/// <summary>
	/// Same pattern as Remove_Skin: raise counter1, lock the button and hide the "ind (1)" hint,
	/// then run the step coroutine.
	/// </summary>
	public void Cuttin_Button()
	{	
		counter1++;
		GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
		GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find("ind (1)").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("Cuttin_Button").GetComponent<tk2dButton>().enabled = false;
		StartCoroutine (Cuttin_Button_p());
	}

	/// <summary>
	/// The two variant blocks are separate ifs, but their conditions never overlap, so at most one
	/// runs. Each step plays animator "1" for 1 second, reveals the next piece sprite, then unlocks
	/// the button 3 seconds later. Example: press 3 in variant 0 reveals "3" at t=1 and unlocks at
	/// t=4.
	/// </summary>
	IEnumerator Cuttin_Button_p()
	{
		if(GameManager.Instance.counter_Selction == 0 || GameManager.Instance.counter_Selction == 3)
		{
			if(counter1 == 1)
			{
				// The animator is enabled only for the 1-second cut and disabled right after, so
				// it does not keep running between presses.
				GameObject.Find("1").GetComponent<Animator>().enabled = true;
				yield return new WaitForSeconds (1f);
				GameObject.Find("p1").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("1").GetComponent<Animator>().enabled = false;
				GameObject.Find("ind (1)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("paper-cutter_GkoOUGEu (1)").GetComponent<AudioSource>().Play();
				yield return new WaitForSeconds(3f);
				GameObject.Find("ind (1)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("Cuttin_Button").GetComponent<tk2dButton>().enabled = true;
			}
			if(counter1 == 2)
			{	
				GameObject.Find("1").GetComponent<Animator>().enabled = true;
				yield return new WaitForSeconds (1f);
				GameObject.Find("2 (1)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("1").GetComponent<Animator>().enabled = false;
				GameObject.Find("ind (1)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("paper-cutter_GkoOUGEu (1)").GetComponent<AudioSource>().Play();
				yield return new WaitForSeconds(3f);
				GameObject.Find("ind (1)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("Cuttin_Button").GetComponent<tk2dButton>().enabled = true;
			}
			if(counter1 == 3)
			{	
				GameObject.Find("1").GetComponent<Animator>().enabled = true;
				yield return new WaitForSeconds (1f);
				GameObject.Find("3").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("1").GetComponent<Animator>().enabled = false;
				GameObject.Find("ind (1)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("paper-cutter_GkoOUGEu (1)").GetComponent<AudioSource>().Play();
				yield return new WaitForSeconds(3f);
				GameObject.Find("ind (1)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("Cuttin_Button").GetComponent<tk2dButton>().enabled = true;
			}
			if(counter1 == 4)
			{	
				GameObject.Find("1").GetComponent<Animator>().enabled = true;
				yield return new WaitForSeconds (1f);
				GameObject.Find("4").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("1").GetComponent<Animator>().enabled = false;
				GameObject.Find("ind (1)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("paper-cutter_GkoOUGEu (1)").GetComponent<AudioSource>().Play();
				yield return new WaitForSeconds(3f);
				GameObject.Find("ind (1)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("Cuttin_Button").GetComponent<tk2dButton>().enabled = true;
			}
			if(counter1 == 5)
			{	
				GameObject.Find("1").GetComponent<Animator>().enabled = true;
				yield return new WaitForSeconds (1f);
				GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("1").GetComponent<Animator>().enabled = false;
				GameObject.Find("ind (1)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("paper-cutter_GkoOUGEu (1)").GetComponent<AudioSource>().Play();
				yield return new WaitForSeconds(3f);
				GameObject.Find("ind (1)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("Cuttin_Button").GetComponent<tk2dButton>().enabled = true;
			}
			// The final step for variants 0 and 3 never unlocks the button, so counter1 stops at 6
			// and the only way forward is "next".
			if(counter1 == 6)
			{	
				GameObject.Find("1").GetComponent<Animator>().enabled = true;
				yield return new WaitForSeconds (1f);
				GameObject.Find("paper-cutter_GkoOUGEu (1)").GetComponent<AudioSource>().Play();
				GameObject.Find("6").GetComponent<SpriteRenderer>().enabled = true;
				// The body sprite to hide depends on the variant: variant 3 showed "bdy" and
				// variant 0 showed "body" in Remove_Skin_p.
				GameObject.Find(GameManager.Instance.counter_Selction == 3 ? "bdy" : "body").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("1").GetComponent<Animator>().enabled = false;
				GameObject.Find("particle1 (1)").GetComponent<AudioSource>().Play();			
				GameObject.Find("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem>().Play();
				yield return new WaitForSeconds (1f);
				// "2" slides off to x 8.67 over 2 seconds. The 2-second delay on the "next" tween
				// lets it move in, in local coordinates, after "2" has left.
				iTween.MoveTo(GameObject.Find("2"),iTween.Hash("position", new Vector3(8.67f, -0.8f, 0.0f),"time",2f,"easetype", iTween.EaseType.linear));
				iTween.MoveTo(GameObject.Find("next"),iTween.Hash("position", new Vector3(4.26f, 0.57f, 0.0f),"delay",2f,"islocal",true,"time",1f,"speed",3f,"easetype", iTween.EaseType.linear));
			}
		}
		
		// Variants 1 and 2 finish in four cuts and reveal "1n", "2 (3)", "3 (2)" and "4 (1)" in
		// turn.
		if(GameManager.Instance.counter_Selction == 1 || GameManager.Instance.counter_Selction == 2)
		{	
			if(counter1 == 1)
			{
				GameObject.Find("1").GetComponent<Animator>().enabled = true;
				yield return new WaitForSeconds (1f);
				GameObject.Find("1n").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("1").GetComponent<Animator>().enabled = false;
				GameObject.Find("ind (1)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("paper-cutter_GkoOUGEu (1)").GetComponent<AudioSource>().Play();
				yield return new WaitForSeconds(3f);
				GameObject.Find("ind (1)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("Cuttin_Button").GetComponent<tk2dButton>().enabled = true;
			}
			if(counter1 == 2)
			{	
				GameObject.Find("1").GetComponent<Animator>().enabled = true;
				yield return new WaitForSeconds (1f);
				GameObject.Find("2 (3)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("1").GetComponent<Animator>().enabled = false;
				GameObject.Find("ind (1)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("paper-cutter_GkoOUGEu (1)").GetComponent<AudioSource>().Play();
				yield return new WaitForSeconds(3f);
				GameObject.Find("ind (1)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("Cuttin_Button").GetComponent<tk2dButton>().enabled = true;
			}
			if(counter1 == 3)
			{	
				GameObject.Find("1").GetComponent<Animator>().enabled = true;
				yield return new WaitForSeconds (1f);
				GameObject.Find("3 (2)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("1").GetComponent<Animator>().enabled = false;
				GameObject.Find("ind (1)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("paper-cutter_GkoOUGEu (1)").GetComponent<AudioSource>().Play();
				yield return new WaitForSeconds(3f);
				GameObject.Find("ind (1)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("Cuttin_Button").GetComponent<tk2dButton>().enabled = true;
			}
			// The final step for variants 1 and 2 hides "body (2)", the sprite that Remove_Skin_p
			// showed in its last step.
			if(counter1 == 4)
			{	
				GameObject.Find("1").GetComponent<Animator>().enabled = true;
				yield return new WaitForSeconds (1f);
				GameObject.Find("paper-cutter_GkoOUGEu (1)").GetComponent<AudioSource>().Play();
				GameObject.Find("4 (1)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("1").GetComponent<Animator>().enabled = false;
				GameObject.Find("body (2)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("ind (1)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("particle1 (1)").GetComponent<AudioSource>().Play();			
				GameObject.Find("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem>().Play();
				yield return new WaitForSeconds(3f);
				// Unlike the final step for variants 0 and 3, this one hides the hint again before
				// moving "2" away and bringing in "next".
				GameObject.Find("ind (1)").GetComponent<SpriteRenderer>().enabled = false;
				iTween.MoveTo(GameObject.Find("2"),iTween.Hash("position", new Vector3(8.67f, -0.8f, 0.0f),"time",2f,"easetype", iTween.EaseType.linear));
				iTween.MoveTo(GameObject.Find("next"),iTween.Hash("position", new Vector3(4.26f, 0.57f, 0.0f),"delay",2f,"islocal",true,"time",1f,"speed",3f,"easetype", iTween.EaseType.linear));
			}
		}
	}

	/// <summary>
	/// Machine stage for variants 1 and 2. The button and hint are locked here and are not unlocked
	/// again; Machine3_Button_P hands the player on to skin removal instead.
	/// </summary>
	public void Machine3_Button()
	{	
		counter2++;
		GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
		GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find("indi").GetComponent<SpriteRenderer>().enabled = false;
		// Locks the tk2dButton on the object named "machine_Button", found by name. The object
		// itself stays active.
		GameObject.Find("machine_Button").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("bolt").GetComponent<Animator>().enabled = false;
		GameObject.Find("bolt (1)").GetComponent<Animator>().enabled = false;
		GameObject.Find("bolt (2)").GetComponent<Animator>().enabled = false;
		GameObject.Find("bolt (3)").GetComponent<Animator>().enabled = false;
		GameObject.Find("bolt (4)").GetComponent<Animator>().enabled = false;
		GameObject.Find("bolt (5)").GetComponent<Animator>().enabled = false;
		GameObject.Find("bolt (6)").GetComponent<Animator>().enabled = false;
		StartCoroutine (Machine3_Button_P());
	}
	
	/// <summary>
	/// Runs one second after the press. Variants other than 1 and 2 match neither block, which
	/// leaves skin removal locked.
	/// </summary>
	IEnumerator Machine3_Button_P()
	{		
        if(GameManager.Instance.counter_Selction == 1)
		{	
			yield return new WaitForSeconds (1f);
			// "islocal" makes these targets positions relative to each object's parent. The two
			// cutters and the body move together over 2 seconds.
			iTween.MoveTo(GameObject.Find("dear_rem_cutter"),iTween.Hash("position", new Vector3(0.040f, 2.289578f, 0.0f),"time",2f,"easetype", iTween.EaseType.linear, "islocal", true));
			iTween.MoveTo(GameObject.Find("dear_rem_cutter2"),iTween.Hash("position",  new Vector3(1.844614f, -1.369578f, 0.0f),"time",2f,"easetype", iTween.EaseType.linear, "islocal", true));			
			iTween.MoveTo(GameObject.Find("body (1)"),iTween.Hash("position", new Vector3(1.34f, -0.33f, 0.0f),"time",2f,"easetype", iTween.EaseType.linear, "islocal", true));
			GameObject.Find("particle1 (1)").GetComponent<AudioSource>().Play();			
			GameObject.Find("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem>().Play();
			// Unlocks skin removal and shows its hint, so Remove_Skin can only start after the
			// machine step in these variants.
			GameObject.Find("remove_skin_button").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("ind").GetComponent<SpriteRenderer>().enabled = true;
		}
		
		if(GameManager.Instance.counter_Selction == 2)
		{	
			yield return new WaitForSeconds (1f);
			iTween.MoveTo(GameObject.Find("dear_rem_cutter"),iTween.Hash("position", new Vector3(0.040f, 2.289578f, 0.0f),"time",2f,"easetype", iTween.EaseType.linear, "islocal", true));
			iTween.MoveTo(GameObject.Find("dear_rem_cutter2"),iTween.Hash("position",  new Vector3(1.844614f, -1.369578f, 0.0f),"time",2f,"easetype", iTween.EaseType.linear, "islocal", true));
			// Variant 2 moves "camel_body" to x 1.5, where variant 1 moves "body (1)" to x 1.34.
			// The cutter moves are the same.
			iTween.MoveTo(GameObject.Find("camel_body"),iTween.Hash("position", new Vector3(1.5f, -0.33f, 0.0f),"time",2f,"easetype", iTween.EaseType.linear, "islocal", true));
			GameObject.Find("particle1 (1)").GetComponent<AudioSource>().Play();			
			GameObject.Find("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem>().Play();
			GameObject.Find("remove_skin_button").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("ind").GetComponent<SpriteRenderer>().enabled = true;
		}
	}

	public void next_Button()
	{			
		GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
		// The static value is set before the scene load starts, so it is already in place when
		// "LoadingScene" runs.
		LoadingScene.SceneNumber = 6;
		SceneManager.LoadScene("LoadingScene");
	}

}
