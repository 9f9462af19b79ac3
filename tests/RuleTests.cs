/*
 * Drives the scene scripts with Play words and checks three kinds of rule: the branch each
 * counter_Selction value takes, where a dragged animal settles for each tag, and that presses
 * after a sequence's last stage change nothing. Every test starts from choice 0 and SceneNumber 0,
 * which the SceneTest constructor sets.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The rules and branches the scenes rest on: the per-animal branches, presses past the last stage.</summary>
public class RuleTests : SceneTest
{
	/// <summary>
	/// Each row gives the choice, a sprite that must end up shown for it, and the words that reach
	/// that point. For example, the dear_Cutting row plays Cuttin_In_Machine, presses On_Button,
	/// then presses OOF_Button.
	/// </summary>
	[Theory]
	[InlineData (0, "quail", "Tika_Botti")]
	[InlineData (3, "Seagulls_", "Tika_Botti")]
	[InlineData (2, "Camel_", "Truck_move")]
	[InlineData (1, "dear_Cutting", "Cuttin_In_Machine", "On_Button", "wait:5.1", "OOF_Button", "wait:2.1")]
	[InlineData (3, "seagulls_cutting", "Cuttin_In_Machine", "On_Button", "wait:5.1", "OOF_Button", "wait:2.1")]
	[InlineData (1, "1n", "Wash_Scene")]
	[InlineData (2, "leg3", "Wash_Scene")]
	[InlineData (3, "6n", "Wash_Scene")]
	[InlineData (3, "bdy", "Piece_Animals", "Remove_Skin", "wait:5.1", "Remove_Skin", "wait:5.1", "Remove_Skin", "wait:3.1")]
	[InlineData (1, "fry-sticks (2)", "Fry_Scene6", "fire_on_Button", "wait:8.1")]
	[InlineData (3, "gulls-grill (1)", "Last_Scene")]
	public void Each_animal_shows_its_own_sprites (int choice, string sprite, params string[] words)
	{
		// Set before Play so the script starts on this animal's branch.
		GameManager.Instance.counter_Selction = choice;
		Play (words);
		Assert.True (Shown (sprite));
	}

	[Theory]
	[InlineData ("Dear_Stick", "Dear_Stick", -0.12f, 0.26f)]
	[InlineData ("Camel_", "Camel", 0.25f, 0.19f)]
	[InlineData ("Seagulls_", "Seagulls", -0.16f, -0.05f)]
	public void Each_animal_tag_lands_in_its_own_spot_and_stays (string animal, string tag, float x, float y)
	{
		// The drag to 9,9 is away from the spot, so the position checked next comes from entering
		// with the tag.
		Play ("Tika_Botti", "+Quail_Collider", "drag:" + animal + ":9,9", "enter:" + animal + ":" + tag, "wait:0.6");
		AssertAt (x, y, LocalAt (animal));
		// A drag after landing must not move the animal, even three seconds later.
		Play ("drag:" + animal + ":1,1", "wait:3");
		AssertAt (x, y, LocalAt (animal));
		AssertAt (-2, 0, At ("bg"));
		Assert.True (Shown ("indi"));
	}

	[Fact]
	public void Another_tag_only_stops_the_animators ()
	{
		Play ("Tika_Botti", "+Quail_Collider");
		Named ("Camel_").GetComponent<Animator> ().enabled = true;
		// Untagged matches no animal: quail still follows the late drag to 3,4 and bg stays at the
		// origin. The only effect is that Camel_'s Animator, turned on above, ends up off.
		Play ("drag:quail:1,2", "enter:quail:Untagged", "wait:3.5", "drag:quail:3,4");
		Assert.False (On<Animator> ("Camel_"));
		AssertAt (3, 4, At ("quail"));
		AssertAt (0, 0, At ("bg"));
		Assert.False (Shown ("indi"));
	}

	[Theory]
	[InlineData (1, "body (1)", 1.34f)]
	[InlineData (2, "camel_body", 1.5f)]
	public void Piece_Animals_runs_the_machine_first_for_the_deer_and_the_camel (int choice, string body, float x)
	{
		GameManager.Instance.counter_Selction = choice;
		Play ("Piece_Animals");
		Assert.True (Shown ("indi"));
		Assert.False (On<tk2dButton> ("remove_skin_button"));
		// Deer and camel need this machine press before remove_skin_button turns on; the body then
		// sits at the row's x.
		Play ("Machine3_Button", "wait:3.1");
		Assert.False (On<tk2dButton> ("machine_Button"));
		AssertAt (x, -0.33f, LocalAt (body));
		Assert.True (On<tk2dButton> ("remove_skin_button"));
		Play ("Remove_Skin", "wait:5.1", "Remove_Skin", "wait:5.1", "Remove_Skin", "wait:10.1");
		Assert.True (Shown ("body (2)"));
		Assert.True (On<tk2dButton> ("Cuttin_Button"));
		foreach (string piece in new[] { "1n", "2 (3)", "3 (2)" }) {
			Play ("Cuttin_Button", "wait:4.1");
			Assert.True (Shown (piece));
		}
		// The fourth cut needs a longer wait and finishes the cutting: it hides body (2) and moves
		// next.
		Play ("Cuttin_Button", "wait:7.5");
		Assert.True (Shown ("4 (1)"));
		Assert.False (Shown ("body (2)"));
		AssertAt (4.26f, 0.57f, LocalAt ("next"));
	}

	[Fact]
	public void Piece_Animals_does_nothing_for_a_skin_press_past_the_third ()
	{
		// The choice stays 0 from the constructor. After three skin presses, a fourth leaves both
		// skin sprites hidden and the button off.
		Play ("Piece_Animals", "Remove_Skin", "wait:5.1", "Remove_Skin", "wait:5.1", "Remove_Skin", "wait:10.1");
		Play ("Remove_Skin", "wait:10.1");
		Assert.False (Shown ("skin-cut"));
		Assert.False (Shown ("remove-skin"));
		Assert.False (On<tk2dButton> ("remove_skin_button"));
	}

	[Fact]
	public void Scene_9_caps_nothing_on_a_fourth_press ()
	{
		Play ("Scene_9", "On_Button1", "wait:10.4", "On_Button1", "wait:10.4", "On_Button1", "wait:5.5");
		// A fourth press after all three caps leaves bottle (2) where the third press left it, and
		// on_Button stays off.
		Play ("On_Button1", "wait:10.4");
		AssertAt (-0.79f, -0.8352826f, LocalAt ("bottle (2)"));
		Assert.False (On<UnityEngine.UI.Button> ("on_Button"));
	}

	[Fact]
	public void Cuttin_In_Machine_runs_nothing_for_a_choice_outside_0_to_3 ()
	{
		// 4 matches no branch, so neither press starts the wheel or adds an iTween to any object.
		GameManager.Instance.counter_Selction = 4;
		Play ("Cuttin_In_Machine", "On_Button", "wait:6", "OOF_Button", "wait:6");
		Assert.False (On<tk2dButton> ("off"));
		Assert.False (On<Animator> ("wheel"));
		Assert.DoesNotContain (Player.Objects, o => o.GetComponents<iTween> ().Any ());
	}
}
