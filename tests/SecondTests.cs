/*
 * Follows Scene_1, Scene_2, Scene_9 and Scene_10 step by step, playing a script, then presses and
 * waits, and checking what is shown, enabled and where between the timed steps. Scene_2, Scene_9
 * and Scene_10 end on AssertNextScene, which checks the SceneNumber each one sets.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The second play-through's scenes.</summary>
public class SecondTests : SceneTest
{
	[Fact]
	public void Scene_1_digs_the_hole_then_the_mud_each_move_starting_the_next ()
	{
		Play ("Scene_1", "Play_Start", "wait:1.1");
		Assert.True (Shown ("hole1"));
		AssertAt (172, -187, At ("diging-tooll"));
		Assert.False (Shown ("mud (1)"));
		// The tool moves on only after the hole. mud (1) appears with its second move, and mud (2)
		// appears with the third, 3.3 seconds later.
		Play ("wait:36.5");
		Assert.True (Shown ("mud (1)"));
		AssertAt (1.1f, -187, At ("diging-tooll"));
		Assert.False (Shown ("mud (2)"));
		Play ("wait:3.3");
		Assert.True (Shown ("mud (2)"));
		AssertAt (-4.66f, -187, At ("diging-tooll"));
	}

	[Fact]
	public void Scene_2_drives_the_truck_then_shows_next_scene ()
	{
		Play ("Scene_2", "wait:3.1");
		AssertAt (-356, -239, LocalAt ("Next_Button (1)"));
		Play ("Truck_Move_Button");
		Assert.True (On<Animator> ("tyre (1)"));
		// The press hides Next_Button (1) at once, and the tyre animator runs until bg reaches -7.
		Assert.False (Named ("Next_Button (1)").activeSelf);
		Play ("wait:4.9");
		Assert.True (On<Animator> ("tyre"));
		Play ("wait:0.2");
		AssertAt (-7, 0.93f, At ("bg"));
		Assert.False (On<Animator> ("tyre"));
		Play ("wait:3");
		AssertAt (311, -259, LocalAt ("next scene"));
		Play ("Next_Button_Scene3");
		AssertNextScene (3);
	}

	[Fact]
	public void Scene_9_caps_a_bottle_a_press_then_brings_the_box ()
	{
		Play ("Scene_9", "wait:3.1");
		AssertAt (-0.68f, -0.8352826f, LocalAt ("bottle"));
		// Each of the first two presses disables on_Button until its cap shows 10.4 seconds later;
		// the third press below leaves the button off.
		foreach (string cap in new[] { "cap", "cap1" }) {
			Play ("On_Button1");
			Assert.False (On<Button> ("on_Button"));
			Play ("wait:10.4");
			Assert.True (Shown (cap));
			Assert.True (On<Button> ("on_Button"));
		}
		AssertAt (-0.04f, -0.8352826f, LocalAt ("bottle (1)"));
		Play ("On_Button1", "wait:5.5");
		Assert.True (Shown ("cap2"));
		AssertAt (2.57f, -1.85f, LocalAt ("box"));
		Assert.True (On<BoxCollider> ("bottle (2)"));
		Assert.False (On<Button> ("on_Button"));
		Play ("Next_Button");
		AssertNextScene (10);
	}

	[Fact]
	public void Scene_10_pours_the_ketchup_then_shows_next ()
	{
		Play ("Scene_10");
		// The cap is shown by hand here, so the later hidden-cap check proves the script hides it.
		Named ("cap").GetComponent<SpriteRenderer> ().enabled = true;
		Play ("Ketchup_Button");
		Assert.False (On<Button> ("Button"));
		Assert.True (On<Animator> ("cap"));
		Play ("wait:1.1");
		Assert.False (On<Animator> ("cap"));
		Play ("wait:2.5");
		Assert.True (Shown ("layer"));
		Assert.True (Shown ("layer-2"));
		Play ("wait:7");
		Assert.False (Shown ("layer"));
		Assert.False (Shown ("cap"));
		Assert.False (Named ("button_on").activeSelf);
		Play ("wait:2.1");
		AssertAt (2.55f, 0, At ("next_Button"));
		// Printed catches console output: the press must print the ad line and still ask for scene
		// 11.
		Assert.Contains ("Ad service: video ad", Printed ("Next_Button"));
		AssertNextScene (11);
	}
}
