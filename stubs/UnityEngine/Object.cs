// Stand-in for the Unity engine: the base classes of what a scene holds.
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }

		public static void Destroy (Object obj)
		{
			if (obj is Component component)
				component.gameObject.components.Remove (component);
		}

		/// <summary>The components of type T on the scene's active objects.</summary>
		public static T[] FindObjectsOfType<T> () where T : Object
		{
			return Player.objects.Where (o => o.activeInHierarchy).SelectMany (o => o.GetComponents<T> ()).ToArray ();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
	}

	/// <summary>A component that can be switched on and off.</summary>
	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}
}
