// Stand-in for iTween, the tweening library the scripts call. Written from the scripts' calls, it runs on
// the engine stand-in: each call puts a tween on the object, which plays it frame by frame (linear
// easing) and leaves the object exactly at its target.
using System;
using System.Collections;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType
	{
		linear
	}

	public enum LoopType
	{
		none,
		pingPong
	}

	static readonly System.Random noise = new System.Random ();

	string kind;
	Hashtable args;
	float delay, elapsed, duration;
	/// <summary>The tween's way, from where it began to its target; a path adds its nodes between.</summary>
	Vector3[] way;
	Vector3 shake;

	/// <summary>The arguments: keys match whatever their case.</summary>
	public static Hashtable Hash (params object[] args)
	{
		Hashtable table = new Hashtable (StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i + 1 < args.Length; i += 2)
			table [args [i]] = args [i + 1];
		return table;
	}

	public static void MoveTo (GameObject target, Hashtable args) => Begin (target, "move", args);
	public static void RotateTo (GameObject target, Hashtable args) => Begin (target, "rotate", args);
	public static void ScaleTo (GameObject target, Hashtable args) => Begin (target, "scale", args);
	public static void ShakeRotation (GameObject target, Hashtable args) => Begin (target, "shake", args);

	public static void Stop (GameObject target)
	{
		foreach (iTween tween in target.GetComponents<iTween> ())
			Destroy (tween);
	}

	/// <summary>Resumes the object's paused tweens.</summary>
	public static void Resume (GameObject target)
	{
		foreach (iTween tween in target.GetComponents<iTween> ())
			tween.enabled = true;
	}

	/// <summary>A new tween replaces the running one of the same kind on that object.</summary>
	static void Begin (GameObject target, string kind, Hashtable args)
	{
		foreach (iTween running in target.GetComponents<iTween> ().Where (t => t.kind == kind))
			Destroy (running);
		iTween tween = target.AddComponent<iTween> ();
		tween.kind = kind;
		tween.args = args;
		tween.delay = tween.Number ("delay", 0);
	}

	float Number (string key, float otherwise) => args.ContainsKey (key) ? Convert.ToSingle (args [key]) : otherwise;

	/// <summary>The whole vector under that key, then any of "x", "y", "z" given alone.</summary>
	Vector3 Target (string key, Vector3 otherwise)
	{
		Vector3 whole = args [key] is Vector3 given ? given : otherwise;
		return new Vector3 (Number ("x", whole.x), Number ("y", whole.y), Number ("z", whole.z));
	}

	bool Local => kind == "move" && args ["islocal"] is true;

	Vector3 Value {
		get {
			if (kind == "scale")
				return transform.localScale;
			if (kind != "move")
				return transform.eulerAngles;
			return Local ? transform.localPosition : transform.position;
		}
		set {
			if (kind == "scale")
				transform.localScale = value;
			else if (kind != "move")
				transform.eulerAngles = value;
			else if (Local)
				transform.localPosition = value;
			else
				transform.position = value;
		}
	}

	/// <summary>Reads where the object stands once the delay is over; "speed" sets the time from the distance.</summary>
	void Setup ()
	{
		Vector3 from = Value;
		if (kind == "shake") {
			shake = Target ("amount", new Vector3 (0, 0, 0));
			way = new[] { from, from };
		} else if (args ["path"] is Vector3[] path)
			way = new[] { from }.Concat (path.Length > 0 ? path : new[] { from }).ToArray ();
		else
			way = new[] { from, Target (kind == "move" ? "position" : kind == "rotate" ? "rotation" : "scale", from) };
		float length = 0;
		for (int i = 1; i < way.Length; i++)
			length += Vector3.Distance (way [i - 1], way [i]);
		duration = args.ContainsKey ("speed") ? length / Number ("speed", 1) : Number ("time", 1);
	}

	void Update ()
	{
		if (delay > 0) {
			delay -= Time.deltaTime;
			return;
		}
		if (way == null)
			Setup ();
		elapsed += Time.deltaTime;
		float t = duration > 0 ? Math.Min (elapsed / duration, 1f) : 1f;
		Value = t >= 1f ? way [way.Length - 1] : kind == "shake" ? way [0] + Shaken (1f - t) : Along (t);
		if (t < 1f)
			return;
		if (args ["looptype"] is LoopType.pingPong) {
			Array.Reverse (way);
			elapsed = 0;
			return;
		}
		Destroy (this);
		if (args ["onComplete"] is string method)
			(args ["onCompleteTarget"] as GameObject ?? gameObject).SendMessage (method);
	}

	/// <summary>The point at that share of the way, each stretch between two nodes taking an equal share.</summary>
	Vector3 Along (float t)
	{
		float at = t * (way.Length - 1);
		int stretch = Math.Min ((int)at, way.Length - 2);
		return Vector3.Lerp (way [stretch], way [stretch + 1], at - stretch);
	}

	/// <summary>A random turn within the amounts given, shrinking as the shake ends.</summary>
	Vector3 Shaken (float left)
	{
		return new Vector3 (shake.x * Swing (), shake.y * Swing (), shake.z * Swing ()) * left;
	}

	static float Swing () => (float)(noise.NextDouble () * 2 - 1);
}
