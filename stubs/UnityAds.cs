// Stand-in for Unity Ads (UnityEngine.Advertisements), which no registry serves. No network here:
// an ad is always ready, and showing one prints what was asked.
using System;

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static bool IsReady () => true;

		public static void Show () => Console.WriteLine ("ad UnityAds show video");
	}
}
