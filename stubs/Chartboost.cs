// Stand-in for the Chartboost Unity SDK (ChartboostSDK), which no registry serves.
// No network here: it prints what it was asked.
using System;

namespace ChartboostSDK
{
	public enum CBLocation { HomeScreen }

	public static class Chartboost
	{
		public static void cacheInterstitial (CBLocation location) => Console.WriteLine ("ad Chartboost cache interstitial " + location);

		public static void showInterstitial (CBLocation location) => Console.WriteLine ("ad Chartboost show interstitial " + location);
	}
}
