/*
 * Checks the title screens, LoadingScene, the Escape key and the banner each scene asks for. Each
 * test plays a script and then reads sprites, particles, the scene asked for, the URL opened or
 * the printed output.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The title screens, LoadingScene, Escape and the ads.</summary>
public class TitleTests : SceneTest
{
	[Fact]
	public void Menu_Manger_moves_the_title_and_starts_play ()
	{
		Play ("Menu_Manger", "wait:3.1");
		AssertAt (0.19f, 0.82f, LocalAt ("TITLE"));
		Assert.True (Emitting ("shower_particl"));
		AssertOpenTwoPages ("Rate_us", "More_Games");
		Play ("Play_Button");
		AssertNextScene (1);
	}

	[Fact]
	public void MainMenu_shows_its_sprites_one_second_apart_and_plays_after_a_second ()
	{
		Play ("MainMenu");
		Assert.True (Shown ("1"));
		Assert.False (Shown ("2"));
		// Sprites show one per second: 2 appears after 1.05 seconds and 4 after about three.
		Play ("wait:1.05");
		Assert.True (Shown ("2"));
		Assert.False (Shown ("3"));
		Play ("wait:2");
		Assert.True (Shown ("4"));
		// The press disables Play_Button and asks for no scene until a second has passed.
		Play ("PlayButton");
		Assert.False (On<Button> ("Play_Button"));
		Assert.Null (Player.SceneAsked);
		Play ("wait:1.05");
		AssertNextScene (1);
		AssertOpenTwoPages ("rateus", "moregames");
	}

	[Fact]
	public void LoadingScene_loads_the_scene_of_SceneNumber ()
	{
		// Set before the script runs; the scene asked for is this number as text.
		LoadingScene.SceneNumber = 6;
		Play ("LoadingScene");
		Assert.Equal ("6", Player.SceneAsked);
	}

	[Theory]
	[InlineData ("Scen_1")]
	[InlineData ("Tika_Botti")]
	[InlineData ("Quail_Collider")]
	[InlineData ("Truck_move")]
	[InlineData ("Cuttin_In_Machine")]
	[InlineData ("Piece_Animals")]
	[InlineData ("Wash_Scene")]
	[InlineData ("Fry_Scene6")]
	[InlineData ("Last_Scene")]
	public void Escape_loads_build_index_1 (string script)
	{
		Play (script);
		// Starting the script alone asks for no scene, so the "1" asked for after escape comes
		// from the key.
		Assert.Null (Player.SceneAsked);
		Play ("escape");
		Assert.Equal ("1", Player.SceneAsked);
	}

	[Theory]
	[InlineData ("Menu_Manger", "BottomLeft")]
	[InlineData ("MainMenu", "BottomCenter")]
	[InlineData ("Scen_1", "BOTTOM")]
	[InlineData ("Tika_Botti", "BOTTON_LEFT")]
	[InlineData ("Truck_move", "BOTTON_CENTER")]
	[InlineData ("Cuttin_In_Machine", "BottomCenter")]
	[InlineData ("Piece_Animals", "BottomCenter")]
	[InlineData ("Wash_Scene", "BOTTON_RIGHT")]
	[InlineData ("Fry_Scene6", "BannerBottom")]
	[InlineData ("Last_Scene", "TopCenter")]
	[InlineData ("Scene_2", "TOP")]
	[InlineData ("Scene_9", "BOTTON_CENTER")]
	[InlineData ("Scene_10", "TOP")]
	public void Each_scene_asks_for_its_banner (string script, string position)
	{
		// Carriage returns are stripped so the "\n" match holds whichever newline the console
		// writes. Each position is kept as its script spells it.
		Assert.Contains ("banner at " + position + "\n", Printed (script).Replace ("\r", ""));
	}
}
