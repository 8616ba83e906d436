// Stand-in for the StartApp ad SDK, an ad service that is not rebuilt: it prints each call.
using System;

namespace StartApp {

	public static class StartAppWrapper {

		public enum BannerType {
			THREED
		}

		public enum BannerPosition {
			TOP
		}

		public static void addBanner (BannerType type, BannerPosition position) {
			Console.WriteLine ("StartApp: add banner " + type + " at " + position);
		}

		public static void removeBanner (BannerPosition position) {
			Console.WriteLine ("StartApp: remove banner at " + position);
		}
	}
}
