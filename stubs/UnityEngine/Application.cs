// Stand-in for the Unity engine: the application, input, time and log calls of the scripts. A scene
// request only prints itself and is kept in Player.SceneAsked; the host starts the next scene's script.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Application
	{
		public static void LoadLevel (int index) => Player.Ask (index.ToString ());
		public static void LoadLevel (string name) => Player.Ask (name);

		public static void OpenURL (string url)
		{
			Console.WriteLine ("URL opened: " + url);
			Player.UrlOpened = url;
		}
	}

	public enum KeyCode
	{
		Escape
	}

	public static class Input
	{
		internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode> ();

		/// <summary>Where the pointer is, in screen units; the host sets it for a drag.</summary>
		public static Vector3 mousePosition { get; set; }

		public static bool GetKeyDown (KeyCode key) => keysDown.Contains (key);
	}

	public static class Time
	{
		public static float deltaTime => Player.Frame;
	}

	public static class Debug
	{
		public static void Log (object message) => Console.WriteLine (message);
	}
}
