using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

/// <summary>
/// Script of the scene "LoadingScene": loads the scene whose build index the last scene set.
/// </summary>
public class LoadingScene : MonoBehaviour {

	public static int SceneNumber;

	// Use this for initialization
	void Start () {
		SceneManager.LoadScene (SceneNumber);
	}
}
