// Stand-in for the ad service: it shows no ad and prints one line per call.
using System;

namespace TeldetixAdvertisement
{
	public class DorbeVan
	{
		public enum TeldetixAdPostion
		{
			TOP,
			TopCenter,
			BOTTOM,
			BannerBottom,
			BottomCenter,
			BottomLeft,
			BOTTON_CENTER,
			BOTTON_LEFT,
			BOTTON_RIGHT
		}

		public static void ShowAddBanner (TeldetixAdPostion position)
		{
			Console.WriteLine ("Ad service: banner at " + position);
		}

		public static void ShowUnityAd ()
		{
			Console.WriteLine ("Ad service: video ad");
		}
	}
}
