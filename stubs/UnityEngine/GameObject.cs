// Stand-in for the Unity engine: a scene object. Scenes and art are not here, so the scene fills on
// demand: Find makes a blank object of a name that no object has yet, and GetComponent adds a missing
// component switched off, until a script turns it on.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component> ();

		public string tag = "Untagged";
		public Transform transform { get; }
		public bool activeSelf { get; private set; } = true;
		public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
		public GameObject gameObject => this;

		public GameObject (string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			Player.objects.Add (this);
		}

		/// <summary>The active object of that name; null where the only one is inactive.</summary>
		public static GameObject Find (string name)
		{
			List<GameObject> named = Player.objects.Where (o => o.name == name).ToList ();
			return named.Count == 0 ? new GameObject (name) : named.FirstOrDefault (o => o.activeInHierarchy);
		}

		public void SetActive (bool value)
		{
			activeSelf = value;
		}

		public T GetComponent<T> ()
		{
			T found = GetComponents<T> ().FirstOrDefault ();
			if (found != null)
				return found;
			Component added = AddComponent (typeof (T));
			if (added is Behaviour behaviour)
				behaviour.enabled = false;
			return (T)(object)added;
		}

		public T[] GetComponents<T> ()
		{
			return components.OfType<T> ().ToArray ();
		}

		public Component AddComponent (Type componentType)
		{
			Component added = (Component)Activator.CreateInstance (componentType);
			added.gameObject = this;
			components.Add (added);
			return added;
		}

		public T AddComponent<T> () where T : Component
		{
			return (T)AddComponent (typeof (T));
		}

		/// <summary>Calls the method of that name, private ones too, on every script of the object.</summary>
		public void SendMessage (string methodName, object value = null)
		{
			foreach (MonoBehaviour script in GetComponents<MonoBehaviour> ())
				Player.Call (script, methodName, value);
		}
	}
}
