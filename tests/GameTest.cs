using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// Engine state is static, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Each test starts from a fresh engine and game state, captures what the stand-ins print, and puts the
/// state back when it ends.
/// </summary>
public abstract class GameTest : IDisposable {

	protected StringWriter output = new StringWriter ();
	TextWriter console = Console.Out;

	protected GameTest () {
		Reset ();
		Console.SetOut (output);
	}

	public void Dispose () {
		Console.SetOut (console);
		Reset ();
	}

	static void Reset () {
		Time.timeScale = 1;
		Time.unscaledDeltaTime = 0;
		AudioListener.pause = false;
		PlayerPrefs.DeleteAll ();
		Application.requestedLevel = -1;
		Manager.Car01Selected = Manager.Car02Selected = Manager.Car03Selected = Manager.Car04Selected = Manager.Car05Selected = false;
		Manager.IsSteering = Manager.IsButtons = Manager.IsTild = false;
		Manager.first = Manager.second = Manager.third = Manager.fourth = Manager.once = false;
		Manager.PrizeMoney = 0;
		Counting.StartRace = false;
		CarPositions.Playercounter = AICar01Counter.AI01counter = AICar02Counter.AI02counter = AICar03Counter.AI03counter = 0;
		Loading.LeveltoLoad = 1;
		RCC_Settings.instance.useSteeringWheelForSteering = RCC_Settings.instance.useAccelerometerForSteering = false;
		admob.Admob.Instance ().nativeBanners.Clear ();
		admob.Admob.Instance ().interstitialReady = false;
		UnityEngine.Advertisements.Advertisement.ready = false;
		Heyzap.HZInterstitialAd.available = false;
		TouchControlsKit.InputManager.device = (controlName, axisName) => 0f;
	}

	// The names among these whose objects are on, in the given order.
	protected static string On (params string[] names) {
		return string.Join (" ", names.Where (name => Engine.Find (name).activeSelf));
	}

	protected static string Banners () {
		return string.Join (" ", admob.Admob.Instance ().nativeBanners.OrderBy (name => name));
	}
}
