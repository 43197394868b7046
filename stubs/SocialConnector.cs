// Stand-in for the SocialConnector share plug-in, which no registry serves. There is no phone share
// sheet here: it prints what it was asked to share.
using System;

namespace SocialConnector
{
	public class SocialConnector
	{
		public static void Share (string text, string url) => Console.WriteLine ($"share {text} | {url}");

		public static void Share (string text, string url, string textureUrl) => Console.WriteLine ($"share {text} | {url} | {textureUrl}");
	}
}
