// Stand-in for the Unity engine: the base class of the scene scripts, run by the player loop.
using System.Collections;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		/// <summary>Runs the routine up to its first yield now, the rest on the player loop.</summary>
		public void StartCoroutine (IEnumerator routine)
		{
			Player.Resume (this, routine);
		}

		public void StartCoroutine (string methodName)
		{
			StartCoroutine ((IEnumerator)Player.Call (this, methodName));
		}

		public void Invoke (string methodName, float time)
		{
			Player.Invoke (this, methodName, time);
		}
	}

	/// <summary>Yielded by a coroutine: it resumes once that many seconds of play have passed.</summary>
	public class WaitForSeconds
	{
		public readonly float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}
}
