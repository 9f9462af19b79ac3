// The host example: does the engine's and the player's part for the scene scripts, on the stand-ins in
// stubs/. Each word is a script class (a new scene with it), +Script (added to the scene), a handler's
// name (a tap), wait:S, escape, drag:OBJECT:X,Y or enter:OBJECT:TAG.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Host
{
	/// <summary>The objects that hold the scene's scripts: taps and triggers go to them.</summary>
	static readonly List<GameObject> scripts = new List<GameObject> ();
	/// <summary>The objects given Drag, as the truck scene's animals carry it, once each.</summary>
	static readonly HashSet<GameObject> draggable = new HashSet<GameObject> ();

	public static int Main (string[] words)
	{
		foreach (string word in words)
			if (!Do (word)) {
				Console.WriteLine ("No such script or method: " + word);
				return 1;
			}
		foreach (GameObject o in Player.Objects)
			Console.WriteLine (o.name + (o.activeSelf ? " active " : " inactive ") + o.transform.position + ": "
				+ string.Join (", ", o.GetComponents<Component> ().Select (State)));
		Console.WriteLine ("counter_Selction: " + GameManager.Instance.counter_Selction);
		Console.WriteLine ("SceneNumber: " + LoadingScene.SceneNumber);
		return 0;
	}

	/// <summary>Carries out one word; false where it names no script or method.</summary>
	public static bool Do (string word)
	{
		string[] parts = word.Split (':');
		switch (parts [0]) {
		case "wait":
			Player.Run (Number (parts [1]));
			return true;
		case "escape":
			Player.Press (KeyCode.Escape);
			return true;
		case "drag":
			GameObject animal = GameObject.Find (parts [1]);
			if (draggable.Add (animal))
				animal.AddComponent<Drag> ();
			string[] xy = parts [2].Split (',');
			Input.mousePosition = new Vector3 (Number (xy [0]), Number (xy [1]), 0);
			animal.SendMessage ("OnMouseDrag");
			return true;
		case "enter":
			GameObject other = GameObject.Find (parts [1]);
			other.tag = parts [2];
			foreach (GameObject o in scripts)
				o.SendMessage ("OnTriggerEnter", other.GetComponent<BoxCollider> ());
			return true;
		}
		Type script = typeof (GameManager).Assembly.GetType (word.TrimStart ('+'));
		if (script != null && script.IsSubclassOf (typeof (MonoBehaviour))) {
			if (word [0] != '+') {
				Player.Clear ();
				scripts.Clear ();
			}
			Add (script);
			return true;
		}
		const BindingFlags AnyMethod = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		if (!scripts.Any (o => o.GetComponents<MonoBehaviour> ().Any (s => s.GetType ().GetMethod (word, AnyMethod) != null)))
			return false;
		foreach (GameObject o in scripts.ToList ())
			o.SendMessage (word);
		return true;
	}

	/// <summary>The script on an object of its own name, each unset public GameObject field given the
	/// object of the field's name, as the scene's references; then its Start runs.</summary>
	static void Add (Type script)
	{
		GameObject holder = new GameObject (script.Name);
		Component added = holder.AddComponent (script);
		foreach (FieldInfo field in script.GetFields ())
			if (field.FieldType == typeof (GameObject) && field.GetValue (added) == null)
				field.SetValue (added, GameObject.Find (field.Name));
		scripts.Add (holder);
		Player.Run (0);
	}

	static float Number (string text) => float.Parse (text, CultureInfo.InvariantCulture);

	static string State (Component c)
	{
		string state = c is AudioSource sound ? (sound.isPlaying ? "playing" : "stopped")
			: c is ParticleSystem particles ? (particles.isPlaying ? "playing" : "stopped")
			: c is Behaviour behaviour ? (behaviour.enabled ? "on" : "off") : "";
		return c.GetType ().Name + " " + state;
	}
}
