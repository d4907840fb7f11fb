// Stand-in for the AdMob plugin: it reaches no ad service; a requested interstitial is ready at once.
using System;

public static class AdMob {
	static string loadedUnitId;

	public static void init (string publisherId, string otherPublisherId) {
	}

	public static void requestInterstital (string unitId, string otherUnitId) {
		loadedUnitId = unitId;
	}

	public static bool isInterstitalReady () {
		return loadedUnitId != null;
	}

	public static void displayInterstital () {
		Console.WriteLine("interstitial " + loadedUnitId + " shown");
		loadedUnitId = null;
	}
}
