// Stand-in for the phone's native bridge: prints each call.
using System;

namespace AlleTro
{
	public static class Bridge
	{
		public static void logEventGoogleAnalytics(string category, string action, string label)
		{
			Console.WriteLine("analytics: " + category + " " + action + " " + label);
		}

		public static void openUrl(string url)
		{
			Console.WriteLine("open url: " + url);
		}
	}
}
