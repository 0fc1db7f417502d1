// Stand-in for Unity Ads, an ad service: it shows no ad and prints a line instead.
using System;

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		static string gameId;

		/// <summary>
		/// testMode is ignored here, unlike Unity Ads.
		/// </summary>
		public static void Initialize(string appId, bool testMode) => gameId = appId;

		public static void Show() => Console.WriteLine(gameId == null ? "Unity Ads: not initialized" : "Unity Ads: an ad is shown for game " + gameId);
	}
}
