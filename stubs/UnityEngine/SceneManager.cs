// Stand-in for the Unity engine's scene manager: a request only prints itself and is kept in
// Player.SceneAsked; the host starts the next scene's script.
namespace UnityEngine.SceneManagement
{
	public enum LoadSceneMode
	{
		Single,
		Additive
	}

	public static class SceneManager
	{
		public static void LoadScene (string sceneName, LoadSceneMode mode = LoadSceneMode.Single) => Player.Ask (sceneName);
		public static void LoadScene (int sceneBuildIndex, LoadSceneMode mode = LoadSceneMode.Single) => Player.Ask (sceneBuildIndex.ToString ());
	}
}
