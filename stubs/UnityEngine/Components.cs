// Stand-in for the Unity engine: the components the scripts switch on and off, play and stop. There is
// no rendering, animation, physics or sound: each only keeps its state.
namespace UnityEngine
{
	public class SpriteRenderer : Behaviour
	{
	}

	public class Animator : Behaviour
	{
	}

	public class Collider : Behaviour
	{
	}

	public class BoxCollider : Collider
	{
	}

	public class AudioSource : Component
	{
		public bool isPlaying { get; private set; }
		public void Play () => isPlaying = true;
		public void Stop () => isPlaying = false;
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }
		public void Play () => isPlaying = true;
		public void Stop () => isPlaying = false;
	}

	/// <summary>With no renderer, screen and world points are the same.</summary>
	public class Camera : Behaviour
	{
		public static Camera main { get; } = new Camera ();

		public Vector3 ScreenToWorldPoint (Vector3 position) => position;
	}
}
