// Stand-in for Unity Ads (UnityEngine.Advertisements), an ad service that is not rebuilt: it prints each
// call, and no ad is ready unless a test's own call sets ready. A shown ad is used up.
using System;

namespace UnityEngine.Advertisements {

	public static class Advertisement {
		public static bool ready;

		public static bool IsReady () {
			Console.WriteLine ("Unity Ads: IsReady " + ready);
			return ready;
		}

		public static void Show () {
			Console.WriteLine ("Unity Ads: Show");
			ready = false;
		}
	}
}
