using UnityEngine;
using System.Collections;

/// <summary>
/// Keeps the animal picked on the hut screen for the scenes after it. There is one instance, made
/// without any scene, so it outlives every scene load.
/// </summary>
public class GameManager {

	public static readonly GameManager Instance = new GameManager ();

	/// <summary>
	/// 0 quail, 1 Dear_Stick, 2 Camel_, 3 Seagulls_.
	/// </summary>
	public int counter_Selction;
}
