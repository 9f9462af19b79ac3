using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The scripts share static state: the stand-in scene, GameManager's choice and LoadingScene.SceneNumber.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>Runs the scripts as the host does, from a fresh choice and SceneNumber.</summary>
public abstract class SceneTest
{
	protected SceneTest ()
	{
		GameManager.Instance.counter_Selction = 0;
		LoadingScene.SceneNumber = 0;
	}

	protected static void Play (params string[] words)
	{
		foreach (string word in words)
			Assert.True (Host.Do (word), word);
	}

	/// <summary>What the words print.</summary>
	protected static string Printed (params string[] words)
	{
		TextWriter console = Console.Out;
		StringWriter printed = new StringWriter ();
		Console.SetOut (printed);
		try {
			Play (words);
		} finally {
			Console.SetOut (console);
		}
		return printed.ToString ();
	}

	/// <summary>The object of that name, inactive ones too; a blank one where the scene has none.</summary>
	protected static GameObject Named (string name) => Player.Objects.FirstOrDefault (o => o.name == name) ?? GameObject.Find (name);
	protected static bool Shown (string name) => On<SpriteRenderer> (name);
	protected static bool On<T> (string name) where T : Behaviour => Named (name).GetComponent<T> ().enabled;
	protected static bool Playing (string name) => Named (name).GetComponent<AudioSource> ().isPlaying;
	protected static bool Emitting (string name) => Named (name).GetComponent<ParticleSystem> ().isPlaying;
	protected static Vector3 At (string name) => Named (name).transform.position;
	protected static Vector3 LocalAt (string name) => Named (name).transform.localPosition;

	protected static void AssertAt (float x, float y, Vector3 actual)
	{
		Assert.Equal (x, actual.x, 3);
		Assert.Equal (y, actual.y, 3);
	}

	/// <summary>The two handlers open store pages, each its own.</summary>
	protected static void AssertOpenTwoPages (string first, string second)
	{
		Play (first);
		string page = Player.UrlOpened;
		Play (second);
		Assert.NotNull (page);
		Assert.NotEqual (page, Player.UrlOpened);
	}

	/// <summary>"Next scene": SceneNumber set and the scene "LoadingScene" asked for.</summary>
	protected static void AssertNextScene (int number)
	{
		Assert.Equal (number, LoadingScene.SceneNumber);
		Assert.Equal ("LoadingScene", Player.SceneAsked);
	}
}
