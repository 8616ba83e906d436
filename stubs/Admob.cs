// Stand-in for the AdMob plug-in (namespace admob), an ad service that is not rebuilt: it prints each
// call and keeps the shown native banners by name. No interstitial is ready unless a test's own call sets
// interstitialReady; a shown one is used up.
using System;
using System.Collections.Generic;

namespace admob {

	public enum AdPosition {
		TOP_LEFT,
		BOTTOM_LEFT
	}

	public class AdSize {
		public int width, height;

		public AdSize (int width, int height) {
			this.width = width;
			this.height = height;
		}
	}

	public class Admob {
		static Admob instance;

		public HashSet<string> nativeBanners = new HashSet<string> ();
		public bool interstitialReady;

		public static Admob Instance () {
			if (instance == null) {
				instance = new Admob ();
			}
			return instance;
		}

		public void showNativeBannerRelative (AdSize size, AdPosition position, int margin, string unitId, string name) {
			Console.WriteLine ("AdMob: show native banner " + name + " " + size.width + "x" + size.height + " at " + position);
			nativeBanners.Add (name);
		}

		public void removeNativeBanner (string name) {
			Console.WriteLine ("AdMob: remove native banner " + name);
			nativeBanners.Remove (name);
		}

		public bool isInterstitialReady () {
			Console.WriteLine ("AdMob: isInterstitialReady " + interstitialReady);
			return interstitialReady;
		}

		public void showInterstitial () {
			Console.WriteLine ("AdMob: showInterstitial");
			interstitialReady = false;
		}
	}
}
