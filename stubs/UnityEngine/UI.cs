// Stand-in for the Unity engine's UI: a button and an image that keep their state and draw nothing.
using System;

namespace UnityEngine.UI
{
	public class Button : Behaviour
	{
	}

	public class Image : Behaviour
	{
		float fill = 1f;

		/// <summary>How much of the image shows, kept within 0 to 1.</summary>
		public float fillAmount {
			get { return fill; }
			set { fill = Math.Clamp (value, 0f, 1f); }
		}
	}
}
