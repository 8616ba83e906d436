// Stand-in for the Heyzap ad SDK, an ad service that is not rebuilt: it prints each call, and no
// interstitial is available unless a test's own call sets available. A shown one is used up.
using System;

namespace Heyzap {

	public static class HZInterstitialAd {
		public static bool available;

		public static bool isAvailable () {
			Console.WriteLine ("Heyzap: isAvailable " + available);
			return available;
		}

		public static void show () {
			Console.WriteLine ("Heyzap: show");
			available = false;
		}
	}
}
