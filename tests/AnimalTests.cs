/*
 * Tests that play each scene script of the animal play-through in turn, from paging the huts to
 * eating the dish. Each test starts one scene by its script, then feeds taps, drags and waits as
 * words. It checks positions, whether components are on, shown or playing, and which build index
 * the scene asks for next. The chosen animal lives in the static GameManager.Instance, which keeps
 * its value from one test to the next. So the tests that depend on the choice set it before
 * starting their scene.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The animal play-through, from the huts to the meal.</summary>
public class AnimalTests : SceneTest
{
	/// <summary>
	/// Read straight from the shared static instance, so it shows what the last script or test
	/// wrote.
	/// </summary>
	static int Choice => GameManager.Instance.counter_Selction;

	[Fact]
	public void Scen_1_pages_the_huts_and_keeps_the_choice ()
	{
		Play ("Scen_1");
		// On the first hut there is nothing to page back to.
		Assert.False (On<Button> ("Left_Button"));
		Play ("Next_Button", "wait:3.1");
		// Each hut paged in stops at the same local spot, (-0.62, -0.31), once its move has had
		// 3.1 seconds.
		AssertAt (-0.62f, -0.31f, LocalAt ("hut (1)"));
		Assert.Equal (1, Choice);
		Assert.True (On<Button> ("right_Button"));
		// Two more pages reach the last hut, index 3. That switches the right button off and the
		// left one on, and moves the indicator to "ind (1)".
		Play ("Next_Button", "wait:3.1", "Next_Button", "wait:3.1");
		AssertAt (-0.62f, -0.31f, LocalAt ("hut (3)"));
		Assert.Equal (3, Choice);
		Assert.False (On<Button> ("right_Button"));
		Assert.True (On<Button> ("Left_Button"));
		Assert.False (Shown ("ind"));
		Assert.True (Shown ("ind (1)"));
		Play ("Back_Button", "wait:3.1");
		AssertAt (-0.62f, -0.31f, LocalAt ("hut (2)"));
		Assert.Equal (2, Choice);
		Assert.True (On<Button> ("Left_Button"));
		Play ("Back_Button", "wait:3.1", "Back_Button", "wait:3.1");
		AssertAt (-0.62f, -0.31f, LocalAt ("hut"));
		Assert.Equal (0, Choice);
		Assert.True (On<Button> ("right_Button"));
		Assert.False (On<Button> ("Left_Button"));
		Assert.True (Shown ("ind"));
		// Back at the first hut, forward paging starts again from the second.
		Play ("Next_Button", "wait:3.1");
		AssertAt (-0.62f, -0.31f, LocalAt ("hut (1)"));
		// Tapping selection here asks for build index 2.
		Play ("selection");
		AssertNextScene (2);
	}

	[Fact]
	public void Tika_Botti_shows_the_choice_and_brings_in_next ()
	{
		// Set before the scene starts, so its Start shows Camel_, which is choice 2, and hides the
		// others.
		GameManager.Instance.counter_Selction = 2;
		Play ("Tika_Botti");
		Assert.True (Shown ("Camel_"));
		// A component a script never touched would read as off, so "on" here means the script
		// enabled it.
		Assert.True (On<BoxCollider> ("Camel_"));
		Assert.False (Shown ("quail"));
		Play ("back_fun", "wait:1.1");
		Assert.False (On<tk2dButton> ("back"));
		Assert.True (On<tk2dButton> ("next"));
		Assert.Equal (-0.67f, LocalAt ("back").y, 3);
		AssertAt (0, 0, LocalAt ("next"));
		// "next" waits at the origin for a while after back_fun, then has reached (4.26, 1.73) by
		// 3.6 seconds.
		Play ("wait:2.5");
		AssertAt (4.26f, 1.73f, LocalAt ("next"));
		Play ("Next_Scene");
		AssertNextScene (3);
	}

	[Fact]
	public void A_dragged_quail_follows_the_pointer_and_lands_in_the_truck ()
	{
		// The plus sign adds Quail_Collider to the Tika_Botti scene without clearing it, so both
		// scripts get the trigger.
		Play ("Tika_Botti", "+Quail_Collider");
		foreach (string animal in new[] { "quail", "Dear_Stick", "Camel_", "Seagulls_" })
			Named (animal).GetComponent<Animator> ().enabled = true;
		// Drag keeps the z, and the stub camera maps screen points unchanged. So pointer (1, 2)
		// gives (1, 2, 5).
		Named ("quail").transform.position = new Vector3 (0, 0, 5);
		Play ("drag:quail:1,2");
		Assert.Equal (new Vector3 (1, 2, 5), At ("quail"));
		// Tags the quail "Quail" and sends OnTriggerEnter to the script holders; the quail snaps
		// to (4.23, -0.35).
		Play ("enter:quail:Quail");
		AssertAt (4.23f, -0.35f, At ("quail"));
		foreach (string animal in new[] { "quail", "Dear_Stick", "Camel_", "Seagulls_" })
			Assert.False (On<Animator> (animal));
		// The host adds Drag to an object only once, so a drag after landing leaves the quail
		// where it landed.
		Play ("drag:quail:7,7", "wait:1.9");
		AssertAt (4.23f, -0.35f, At ("quail"));
		AssertAt (0, 0, LocalAt ("back"));
		Assert.False (Shown ("indi"));
		// By 3.1 seconds after landing, bg has slid to (-2, 0) and back has moved in, with the
		// hint shown.
		Play ("wait:1.2");
		AssertAt (-2, 0, At ("bg"));
		AssertAt (-2.05f, -2.48f, LocalAt ("back"));
		Assert.True (Shown ("indi"));
	}

	[Fact]
	public void Truck_move_drives_while_pressed_and_shows_next_on_arrival ()
	{
		GameManager.Instance.counter_Selction = 1;
		Play ("Truck_move");
		Assert.True (Shown ("Dear_Stick"));
		Assert.Same (Named ("bus").transform, Named ("Dear_Stick").transform.parent);
		// Down starts the drive and up stops it. bg reads (-2, 0) after both waits, so nothing
		// moves once released.
		Play ("truck_move_down", "wait:1");
		AssertAt (-2, 0, At ("bg"));
		Assert.True (On<Animator> ("tyre"));
		Play ("truck_move_up", "wait:1");
		AssertAt (-2, 0, At ("bg"));
		Assert.False (On<Animator> ("tyre"));
		Assert.True (Shown ("indi"));
		// Held long enough, the truck reaches the end at bg x -14.35, and the move button is taken
		// away.
		Play ("truck_move_down", "wait:6.5");
		AssertAt (-14.35f, 0, At ("bg"));
		Assert.False (Named ("Move_Button").activeSelf);
		Assert.False (Shown ("indi"));
		Assert.True (Shown ("indi (1)"));
		Play ("wait:1");
		AssertAt (4, -1.58f, LocalAt ("next"));
		Play ("Next_Button");
		AssertNextScene (4);
	}

	[Fact]
	public void Cuttin_In_Machine_runs_the_machine_and_brings_out_the_cut ()
	{
		Play ("Cuttin_In_Machine");
		Assert.True (Shown ("quail"));
		Assert.False (On<tk2dButton> ("off"));
		// The off button turns on between 4.9 and 5.1 seconds after the tap. The two waits split
		// that moment.
		Play ("On_Button", "wait:4.9");
		Assert.False (On<tk2dButton> ("on"));
		Assert.True (On<Animator> ("wheel"));
		AssertAt (-0.68f, -1.02f, At ("quail"));
		Assert.False (On<tk2dButton> ("off"));
		Play ("wait:0.2");
		Assert.True (On<tk2dButton> ("off"));
		// Switching off stops the wheel and brings in the cut quail, which then slides to (3.67,
		// -1.3216).
		Play ("OOF_Button", "wait:2.1");
		Assert.False (On<tk2dButton> ("off"));
		Assert.False (On<Animator> ("wheel"));
		Assert.True (Shown ("quail_Cutting"));
		Play ("wait:4");
		AssertAt (3.67f, -1.3216f, At ("quail_Cutting"));
		AssertAt (4.29f, 1.18f, At ("next"));
		Assert.True (Shown ("indi"));
		Play ("next_Button");
		AssertNextScene (5);
	}

	[Fact]
	public void Piece_Animals_skins_the_quail_in_three_and_cuts_it_in_six ()
	{
		Play ("Piece_Animals");
		Assert.True (On<tk2dButton> ("remove_skin_button"));
		Assert.False (On<tk2dButton> ("Cuttin_Button"));
		Play ("Remove_Skin");
		Assert.False (On<tk2dButton> ("remove_skin_button"));
		Play ("wait:5.1");
		Assert.True (Shown ("skin-cut"));
		Assert.True (On<tk2dButton> ("remove_skin_button"));
		// After the third skin removal, the cutting button comes on between 9.9 and 10.1 seconds.
		Play ("Remove_Skin", "wait:5.1", "Remove_Skin", "wait:9.9");
		Assert.False (On<tk2dButton> ("Cuttin_Button"));
		Play ("wait:0.2");
		Assert.True (On<tk2dButton> ("Cuttin_Button"));
		Assert.True (Shown ("body"));
		// The first five cuts each reveal one piece and free the button again within 4.1 seconds.
		foreach (string piece in new[] { "p1", "2 (1)", "3", "4", "5" }) {
			Play ("Cuttin_Button");
			Assert.False (On<tk2dButton> ("Cuttin_Button"));
			Play ("wait:4.1");
			Assert.True (Shown (piece));
			Assert.True (On<tk2dButton> ("Cuttin_Button"));
		}
		// The sixth cut differs: it takes longer, hides the body, and leaves the button off.
		Play ("Cuttin_Button", "wait:5.5");
		Assert.True (Shown ("6"));
		Assert.False (Shown ("body"));
		Assert.False (On<tk2dButton> ("Cuttin_Button"));
		AssertAt (8.67f, -0.8f, At ("2"));
		AssertAt (4.26f, 0.57f, LocalAt ("next"));
		Play ("next_Button");
		AssertNextScene (6);
	}

	[Fact]
	public void Wash_Scene_runs_the_water_then_brings_in_next ()
	{
		Play ("Wash_Scene");
		foreach (string piece in new[] { "p1", "2 (1)", "3", "4", "5", "6" })
			Assert.True (Shown (piece));
		Play ("Water_on_B");
		Assert.False (On<tk2dButton> ("on"));
		// The tap starts both the sound and the particles; turning off must stop both.
		Assert.True (Playing ("water flow (1)"));
		Assert.True (Emitting ("shower_particl"));
		Play ("wait:3.9");
		Assert.False (On<tk2dButton> ("off"));
		Play ("wait:0.2");
		Assert.True (Shown ("indi (1)"));
		Assert.True (On<tk2dButton> ("off"));
		Play ("Water_off_B", "wait:1.1");
		Assert.False (Playing ("water flow (1)"));
		Assert.False (Emitting ("shower_particl"));
		Assert.False (On<tk2dButton> ("off"));
		AssertAt (4, 0.72f, LocalAt ("next"));
		Play ("next_Button");
		AssertNextScene (7);
	}

	[Fact]
	public void Fry_Scene6_cooks_step_by_step_each_step_enabling_the_next ()
	{
		Play ("Fry_Scene6", "light_Button", "wait:1.1");
		Assert.False (Named ("light_Press").activeSelf);
		Assert.True (On<Animator> ("fan"));
		Assert.True (Shown ("indication-hand"));
		var steps = new (string tap, string wait, string next)[] {
			("anion_Make", "wait:3.6", "knife"),
			("knif_Cutting", "wait:9.1", "cut-onion"),
			("Anion_In_Bowl", "wait:5.1", "indication-hand"),
			("Chilli_Button", "wait:4.6", "knife"),
			("knif_Cutting", "wait:11.1", "2c"),
			("chilli_piece_Button", "wait:6.1", "indication-hand"),
			("Tamto_Button", "wait:4.6", "knife"),
			("knif_Cutting", "wait:10.1", "tomato_p (1)"),
			("Tamto_piece_Button", "wait:7.1", "baking_powder"),
			("baking_powder_button", "wait:14.2", "salt_button"),
			("salt_Button", "wait:13.2", "bottle_button"),
			("ketchup_Button", "wait:10.8", "oil_button"),
			("oil_Button", "wait:11.8", "deer (1)"),
			("meat_Button", "wait:7.1", "spoon"),
			("Spoon_Button", "wait:16.1", "oil_button"),
			("oil_Button", "wait:11.8", "spoon_Pick_B"),
			("spoon_pick_B", "wait:8.1", "spoon_Pick_B"),
			("spoon_pick_B", "wait:9.1", "spoon_Pick_B"),
			("spoon_pick_B", "wait:11.1", "on"),
			("fire_on_Button", "wait:10.1", "off"),
		};
		// Two steps end on the hand hint rather than on a button.
		bool Ready (string next) => next == "indication-hand" ? Shown (next) : On<tk2dButton> (next);
		// The tap's name goes with each assertion, so a failure names the step where the chain
		// broke.
		foreach (var (tap, wait, next) in steps) {
			Play (tap);
			Assert.False (Ready (next), tap);
			Play (wait);
			Assert.True (Ready (next), tap);
		}
		Assert.False (Shown ("meat (2)"));
		Assert.True (Shown ("tika (2)"));
		// The salt fill ends full. Image keeps fillAmount within 0 to 1, so 1 is the top.
		Assert.Equal (1f, Named ("salt-powder_fil").GetComponent<Image> ().fillAmount);
		Play ("fire_off_Button");
		Assert.True (On<Button> ("Eat_Button"));
		// In the scene the cooked pieces sit in the pan, as its children.
		Named ("tika").transform.parent = Named ("fry_ban").transform;
		Play ("Tikka_Ready", "wait:6.1");
		Assert.False (On<Button> ("Eat_Button"));
		AssertAt (-2.1f, -2.33f, At ("tika"));
		// The pan and the stove end at the same local point, (11.64, -0.33).
		AssertAt (11.64f, -0.33f, LocalAt ("fry_ban"));
		AssertAt (11.64f, -0.33f, LocalAt ("stove"));
		AssertAt (3.9f, 0.89f, LocalAt ("next"));
		Play ("Next_Button");
		AssertNextScene (8);
	}

	[Fact]
	public void Last_Scene_eats_the_dish_along_path_1 ()
	{
		// Choice 2 serves the roasted legs, which the test checks are all shown.
		GameManager.Instance.counter_Selction = 2;
		Play ("Last_Scene");
		foreach (string piece in new[] { "roasted-leg", "roasted-leg (1)", "roasted-leg (2)" })
			Assert.True (Shown (piece));
		// The scene's path is made here. GetPath finds an iTweenPath as soon as it is added, so
		// each leg follows (1, 1) then (2, 3) and stops at the last node.
		iTweenPath path = Named ("path").AddComponent<iTweenPath> ();
		path.pathName = "path_1";
		path.nodes.Add (new Vector3 (1, 1, 0));
		path.nodes.Add (new Vector3 (2, 3, 0));
		Play ("Eat_Button");
		Assert.False (On<Button> ("Eat_Button"));
		Play ("wait:2.1");
		Assert.False (Shown ("roasted-leg"));
		AssertAt (2, 3, LocalAt ("roasted-leg"));
		Assert.True (Shown ("roasted-leg (1)"));
		// The arm is turned while eating and back at 0 once the last leg is gone.
		Assert.NotEqual (0f, Named ("arm_hand (1)").transform.eulerAngles.z);
		Play ("wait:6");
		Assert.False (Shown ("roasted-leg (2)"));
		AssertAt (2, 3, LocalAt ("roasted-leg (2)"));
		Assert.Equal (0f, Named ("arm_hand (1)").transform.eulerAngles.z);
		AssertAt (3.9f, 1.15f, LocalAt ("next"));
		Play ("Next_Button");
		// After the meal the play-through asks for build index 0 again.
		AssertNextScene (0);
	}
}
