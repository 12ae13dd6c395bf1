// Stand-in for the Chartboost SDK: caching a location makes one interstitial ready there, and
// showing one uses it up and logs it.
using System.Collections.Generic;
using UnityEngine;

namespace ChartboostSDK
{
	public class CBLocation
	{
		public static readonly CBLocation MainMenu = new CBLocation("Main Menu");
		public static readonly CBLocation GameLoopEnd = new CBLocation("Game Loop End");

		readonly string name;

		CBLocation(string name)
		{
			this.name = name;
		}

		public override string ToString()
		{
			return name;
		}
	}

	public static class Chartboost
	{
		static readonly HashSet<CBLocation> cached = new HashSet<CBLocation>();

		public static void cacheInterstitial(CBLocation location)
		{
			cached.Add(location);
		}

		public static bool hasInterstitial(CBLocation location)
		{
			return cached.Contains(location);
		}

		public static void showInterstitial(CBLocation location)
		{
			if (cached.Remove(location))
			{
				Debug.Log("Chartboost interstitial shown at " + location);
			}
		}
	}
}
