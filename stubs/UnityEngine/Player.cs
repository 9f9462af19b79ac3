// Stand-in for the Unity engine: the player loop, the one entry through which the host example and the
// tests run the scripts. It plays fixed frames: each starts the scripts not yet started, calls Update on
// the enabled scripts of active objects, then the Invokes and coroutines that are due.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Player
	{
		public const float Frame = 1f / 60f;
		const BindingFlags AnyMethod = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		internal static readonly List<GameObject> objects = new List<GameObject> ();
		static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour> ();
		static readonly List<Pending> pending = new List<Pending> ();
		static long frame;

		/// <summary>A coroutine waiting to resume, or an Invoke waiting to be called.</summary>
		class Pending
		{
			public long frame;
			public double due;
			public MonoBehaviour owner;
			public IEnumerator routine;
			public string method;
		}

		/// <summary>Every object of the scene, the inactive ones too.</summary>
		public static IReadOnlyList<GameObject> Objects => objects;

		/// <summary>The last scene this scene asked for, by name or build index.</summary>
		public static string SceneAsked { get; private set; }

		public static string UrlOpened { get; internal set; }

		static double Now => frame / 60.0;

		/// <summary>Plays that many seconds; Run (0) only starts the scripts not yet started.</summary>
		public static void Run (float seconds)
		{
			StartScripts ();
			for (long n = (long)Math.Round (seconds / Frame); n > 0; n--)
				Step ();
		}

		/// <summary>Holds the key down for one frame.</summary>
		public static void Press (KeyCode key)
		{
			Input.keysDown.Add (key);
			Step ();
			Input.keysDown.Remove (key);
		}

		/// <summary>Empties the scene, as a scene load does; static fields stay.</summary>
		public static void Clear ()
		{
			objects.Clear ();
			started.Clear ();
			pending.Clear ();
			SceneAsked = null;
			UrlOpened = null;
		}

		internal static void Ask (string scene)
		{
			Console.WriteLine ("Scene asked for: " + scene);
			SceneAsked = scene;
		}

		/// <summary>Calls the method of that name on the script, if it has one, with the value if it takes one.</summary>
		internal static object Call (MonoBehaviour script, string name, object value = null)
		{
			MethodInfo method = script.GetType ().GetMethod (name, AnyMethod);
			if (method == null)
				return null;
			object[] arguments = method.GetParameters ().Length == 0 ? null : new[] { value };
			return method.Invoke (script, BindingFlags.DoNotWrapExceptions, null, arguments, null);
		}

		internal static void Resume (MonoBehaviour owner, IEnumerator routine)
		{
			if (routine.MoveNext ())
				pending.Add (new Pending { frame = frame, due = Now + ((routine.Current as WaitForSeconds)?.seconds ?? 0), owner = owner, routine = routine });
		}

		internal static void Invoke (MonoBehaviour owner, string method, float time)
		{
			pending.Add (new Pending { frame = frame, due = Now + time, owner = owner, method = method });
		}

		static List<MonoBehaviour> Running ()
		{
			return objects.Where (o => o.activeInHierarchy).SelectMany (o => o.GetComponents<MonoBehaviour> ()).Where (s => s.enabled).ToList ();
		}

		static void StartScripts ()
		{
			foreach (MonoBehaviour script in Running ())
				if (started.Add (script) && Call (script, "Start") is IEnumerator routine)
					script.StartCoroutine (routine);
		}

		static void Step ()
		{
			frame++;
			StartScripts ();
			foreach (MonoBehaviour script in Running ())
				if (script.enabled && script.gameObject.components.Contains (script))
					Call (script, "Update");
			// Only what was waiting before this frame, and never in the frame it began.
			foreach (Pending due in pending.Where (p => p.frame < frame && Now >= p.due - 1e-5).ToList ()) {
				pending.Remove (due);
				if (due.routine != null)
					Resume (due.owner, due.routine);
				else
					Call (due.owner, due.method);
			}
		}
	}
}
