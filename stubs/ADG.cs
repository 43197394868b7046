// Stand-in for the ADG (AdGeneration) Unity SDK, which no registry serves.
// No network here: it prints what it was asked.
using System;

public static class ADGUnitySDK
{
	public static void initADG () => Console.WriteLine ("ad ADG init");

	public static void loadADG () => Console.WriteLine ("ad ADG load");
}
