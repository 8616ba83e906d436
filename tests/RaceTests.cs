using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class RaceTests : GameTest {

	/// <summary>
	/// Indexed by place minus one.
	/// </summary>
	static readonly string[] Ordinals = { "First", "Second", "Third", "Fourth" };
	static readonly string[] Cars = { "PlayerCar01", "PlayerCar02", "PlayerCar03", "PlayerCar04", "PlayerCar05" };
	Manager manager;

	// Start and the first two frames, in which the chosen car is switched on and starts.
	void Race () {
		manager = Engine.Race ();
		Engine.Frames (2);
	}

	void Finish () {
		manager.gameObject.SendMessage ("OnTriggerEnter", manager.PlayerCars [0].GetComponent<Collider> ());
	}

	void Checkpoints (int player, int ai1, int ai2, int ai3) {
		// Pass on any player car raises the one static Playercounter, which all five cars'
		// CarPositions share.
		Engine.Pass (manager.PlayerCars [0], player);
		Engine.Pass (manager.AICars [0], ai1);
		Engine.Pass (manager.AICars [1], ai2);
		Engine.Pass (manager.AICars [2], ai3);
	}

	// The cars pass their checkpoints, the player finishes, and 92 frames pass: the complete panel
	// shows after 3 s, and the rewards come a frame later.
	void Standings (int player, int ai1, int ai2, int ai3) {
		Checkpoints (player, ai1, ai2, ai3);
		Finish ();
		Engine.Frames (92);
	}

	// Counters that give the player that place outright.
	void Place (int place) {
		// Each row lists player, AI 1, AI 2 and AI 3, with no ties. Place 3 takes 1, 3, 2, 0: AI 1
		// and AI 2 lead, and the player beats only AI 3.
		int[][] counters = { new[] { 3, 2, 1, 0 }, new[] { 2, 3, 1, 0 }, new[] { 1, 3, 2, 0 }, new[] { 0, 3, 2, 1 } };
		int[] c = counters [place - 1];
		Standings (c [0], c [1], c [2], c [3]);
	}

	// Names by place: {0} is the ordinal word, {1} the number.
	static string[] Names (string format) {
		// Names("{0}Place") gives FirstPlace to FourthPlace, and Names("Green{1}") gives Green1 to
		// Green4.
		return Enumerable.Range (1, 4).Select (i => string.Format (format, Ordinals [i - 1], i)).ToArray ();
	}

	// Whether all eight car controllers are on, or all off.
	bool Controllers (bool on) {
		return manager.PlayerCars.All (car => car.GetComponent<RCC_CarControllerV3> ().enabled == on) && manager.AICars.All (car => car.GetComponent<RCC_AICarController> ().enabled == on);
	}

	string[] InterstitialsShown () {
		// Lines are trimmed to drop carriage returns. The IsReady, isAvailable and
		// isInterstitialReady lines miss these prefixes, so only shown ads are counted.
		return output.ToString ().Split ('\n').Select (line => line.Trim ()).Where (line => line.StartsWith ("Unity Ads: Show") || line.StartsWith ("Heyzap: show") || line.StartsWith ("AdMob: showInterstitial")).ToArray ();
	}

	[Fact]
	public void StartZeroesTheCountersHidesAllButTheIntroCameraKeepsTheCarsWaitingAndAppliesThenClearsTheMenuChoice () {
		// Stale counters, the Tild flag and the large banner are set first, so each assertion
		// shows Start clearing them.
		Manager.IsTild = true;
		admob.Admob.Instance ().nativeBanners.Add ("GameManager_Large");
		CarPositions.Playercounter = AICar01Counter.AI01counter = AICar02Counter.AI02counter = AICar03Counter.AI03counter = 5;
		Race ();
		Assert.Equal ((0, 0, 0, 0), (CarPositions.Playercounter, AICar01Counter.AI01counter, AICar02Counter.AI02counter, AICar03Counter.AI03counter));
		// Engine.Add switched on each object behind a public GameObject field. If only AnimatedCam
		// is still on, Start switched every other one off; the PlayerCars array is not such a
		// field.
		Assert.Equal ("AnimatedCam", string.Join (" ", typeof (Manager).GetFields ().Where (f => f.FieldType == typeof (GameObject)).Select (f => (GameObject)f.GetValue (manager)).Where (o => o.activeSelf).Select (o => o.name)));
		Assert.True (Controllers (false));
		Assert.Equal ("GameManager_Small", Banners ());
		Assert.Equal ((false, true), (RCC_Settings.instance.useSteeringWheelForSteering, RCC_Settings.instance.useAccelerometerForSteering));
		Assert.False (Manager.IsTild);
	}

	[Fact]
	public void TheCountdownTurnsTheControllersAndTheRccCameraOnAfterThreeSeconds () {
		Race ();
		// 2 + 87 = 89 frames. Three seconds is 90 frames of 1/30 s, so the countdown is still
		// running.
		Engine.Frames (87);
		Assert.True (Controllers (false));
		Assert.Equal ("AnimatedCam", On ("AnimatedCam", "CamRCC"));
		// The count ends in frame 91; Manager, before Counting in the scene, sees it in frame 92.
		Engine.Frames (3);
		Assert.True (Controllers (true));
		Assert.Equal ("CamRCC", On ("AnimatedCam", "CamRCC"));
	}

	[Fact]
	public void TheCarChosenInCarSelectionIsTheOneShownWithItsOwnBadgeSet () {
		CarSelection selection = Engine.CarSelectionScene ();
		selection.Car03 ();
		selection.playbtn ();
		Assert.Equal (2, Application.requestedLevel);
		Race ();
		Assert.Equal ("PlayerCar03", On (Cars));
		// The chosen car is PlayerCars[2]. One checkpoint against three AI counts of 0 puts it
		// first.
		Engine.Pass (manager.PlayerCars [2], 1);
		Engine.Frames (1);
		Assert.Equal ("red1st", On ("red1st", "red2nd", "red3rd", "red4th"));
	}

	[Fact]
	public void TheFinishStopsTheCarsAndShowsTheCompletePanelThreeSecondsLaterWithTimeFrozen () {
		Race ();
		// The finish comes after 91 frames, once Counting has set StartRace, and StartRace must be
		// cleared at once.
		Engine.Frames (89);
		Finish ();
		Assert.False (Counting.StartRace);
		Assert.All (manager.PlayerCars, car => Assert.Equal (0, car.GetComponent<RCC_CarControllerV3> ().maxspeed));
		// 89 frames after the finish fall short of the 3 s delay; 2 more bring up the panel.
		Engine.Frames (89);
		Assert.Equal ("Cam1Green Cam2Black Cam3Red Cam4Yellow Cam5White", On ("Cam1Green", "Cam2Black", "Cam3Red", "Cam4Yellow", "Cam5White", "CamRCC"));
		Assert.False (manager.completePanel.activeSelf);
		Engine.Frames (2);
		Assert.True (manager.completePanel.activeSelf);
		Assert.Equal (0, Time.timeScale);
		Assert.False (Counting.StartRace);
	}

	// Live badges of car 1 and the AI markers from the checkpoint counters, then the standings and the
	// prize at the finish, for each place and each kind of tie.
	[Theory]
	[InlineData (3, 2, 1, 0, 1, 2, 3, 4)]
	[InlineData (2, 3, 1, 0, 2, 1, 3, 4)]
	[InlineData (1, 3, 2, 0, 3, 1, 2, 4)]
	[InlineData (0, 3, 2, 1, 4, 1, 2, 3)]
	[InlineData (3, 3, 1, 0, 1, 2, 3, 4)]
	[InlineData (2, 3, 2, 0, 2, 1, 3, 4)]
	[InlineData (1, 3, 2, 1, 3, 1, 2, 4)]
	[InlineData (0, 3, 3, 1, 4, 1, 2, 3)]
	[InlineData (3, 2, 2, 0, 1, 2, 3, 4)]
	[InlineData (2, 1, 3, 1, 2, 3, 1, 4)]
	public void StandingsFollowTheCheckpointCountersWithTiesBrokenForThePlayerThenTheLowerAi (int player, int ai1, int ai2, int ai3, int place, int ai1Place, int ai2Place, int ai3Place) {
		// Car 1 is chosen so that PlayerCars[0], the car that Checkpoints and Finish use, is the
		// one whose badges show.
		Manager.Car01Selected = true;
		Race ();
		// In the row 2, 1, 3, 1, AI 1 and AI 3 tie on 1 and AI 1 takes third. In the row 3, 3, 1,
		// 0, the player keeps first against AI 1.
		Checkpoints (player, ai1, ai2, ai3);
		// One frame is stepped so the badges reflect the counters before the finish.
		Engine.Frames (1);
		Assert.Equal (Ordinals [place - 1] + "Place", On (Names ("{0}Place")));
		Assert.Equal ("AI1" + Ordinals [ai1Place - 1] + "Position AI2" + Ordinals [ai2Place - 1] + "Position AI3" + Ordinals [ai3Place - 1] + "Position", On (Names ("AI1{0}Position").Concat (Names ("AI2{0}Position")).Concat (Names ("AI3{0}Position")).ToArray ()));
		Finish ();
		Engine.Frames (92);
		Assert.Equal ("Green" + place + " AIBlack" + ai1Place + " AIRed" + ai2Place + " AIWhite" + ai3Place, On (Names ("Green{1}").Concat (Names ("AIBlack{1}")).Concat (Names ("AIRed{1}")).Concat (Names ("AIWhite{1}")).ToArray ()));
		int prize = new[] { 500, 300, 200, 100 } [place - 1];
		Assert.Equal ("Prize Money:$ " + prize, manager.PrizeMoneyText.text);
		Assert.Equal (prize, PlayerPrefs.GetInt ("PrizeMoney"));
	}

	[Fact]
	public void ThePrizeIsAddedToTheSavedTotalOnceHoweverManyFramesPass () {
		// The 1200 saved plus 500 for first place makes 1700. The 60 extra frames must not add the
		// prize again.
		PlayerPrefs.SetInt ("PrizeMoney", 1200);
		Race ();
		Place (1);
		Engine.Frames (60);
		Assert.Equal (1700, PlayerPrefs.GetInt ("PrizeMoney"));
	}

	[Theory]
	[InlineData ("scene1", 1)]
	[InlineData ("scene2", 2)]
	[InlineData ("scene3", 3)]
	[InlineData ("scene4", 4)]
	[InlineData ("scene5", 5)]
	[InlineData ("scene6", 6)]
	[InlineData ("scene7", 7)]
	[InlineData ("scene8", 0)]
	public void WinningWritesOnlyTheLevelKeyOfItsScene (string scene, int level) {
		Race ();
		// Set after Race so that the finish reads this name. scene8 maps to no key, so all seven
		// keys stay 0.
		Application.loadedLevelName = scene;
		Place (1);
		for (int i = 1; i <= 7; i++) {
			Assert.Equal (i == level ? 1 : 0, PlayerPrefs.GetInt ("Level0" + i));
		}
	}

	[Theory]
	[InlineData (2, 1, false)]
	[InlineData (3, 0, true)]
	[InlineData (4, 0, true)]
	public void SecondPlaceAlsoWritesTheLevelKeyWhileThirdOrFourthShowLevelUnlockInstead (int place, int key, bool levelUnlock) {
		Race ();
		Place (place);
		Assert.Equal (key, PlayerPrefs.GetInt ("Level01"));
		Assert.Equal (levelUnlock, manager.Level_Unlock.activeSelf);
		Assert.Equal ("GameManager_Large GameManager_Small", Banners ());
	}

	[Theory]
	[InlineData (1, true, true, true, "Unity Ads: Show")]
	[InlineData (1, false, true, true, "Heyzap: show")]
	[InlineData (1, false, false, true, "AdMob: showInterstitial")]
	[InlineData (2, true, true, true, "Unity Ads: Show")]
	[InlineData (3, true, true, true, "Heyzap: show")]
	[InlineData (3, true, false, true, "Unity Ads: Show")]
	[InlineData (4, false, false, true, "AdMob: showInterstitial")]
	public void TheFinishShowsOneInterstitialUnityAdsFirstForFirstAndSecondHeyzapFirstForThirdAndFourth (int place, bool unityAds, bool heyzap, bool admobReady, string shown) {
		Race ();
		// Only the first ready service in the place's order may print a show line. For third place
		// with all three ready, Heyzap wins; with Heyzap not ready, Unity Ads wins.
		Advertisement.ready = unityAds;
		Heyzap.HZInterstitialAd.available = heyzap;
		admob.Admob.Instance ().interstitialReady = admobReady;
		Place (place);
		Assert.Equal (new[] { shown }, InterstitialsShown ());
	}

	[Fact]
	public void AnInterstitialShownOnPauseMeansNoneAtTheFinish () {
		Race ();
		Heyzap.HZInterstitialAd.available = true;
		// The pause uses up Heyzap's ad, the only show line expected. The flags set again before
		// the finish still bring none.
		manager.PauseButton ();
		manager.resume ();
		Advertisement.ready = true;
		Heyzap.HZInterstitialAd.available = true;
		Place (1);
		Assert.Equal (new[] { "Heyzap: show" }, InterstitialsShown ());
	}

	[Fact]
	public void PauseButtonFreezesTimeAndAudioAndResumeOrASecondPressUndoesIt () {
		Race ();
		manager.PauseButton ();
		Assert.True (manager.PausePanel.activeSelf);
		Assert.Equal (0, Time.timeScale);
		Assert.True (AudioListener.pause);
		Assert.Equal ("GameManager_Large GameManager_Small", Banners ());
		manager.resume ();
		Assert.False (manager.PausePanel.activeSelf);
		Assert.Equal (1, Time.timeScale);
		Assert.False (AudioListener.pause);
		Assert.Equal ("GameManager_Small", Banners ());
		manager.PauseButton ();
		manager.PauseButton ();
		Assert.False (manager.PausePanel.activeSelf);
		Assert.Equal (1, Time.timeScale);
		Assert.False (AudioListener.pause);
	}

	[Fact]
	public void PauseStopsTheFinishTimer () {
		Race ();
		Finish ();
		manager.PauseButton ();
		Engine.Frames (120);
		Assert.False (manager.completePanel.activeSelf);
		manager.resume ();
		Engine.Frames (91);
		Assert.True (manager.completePanel.activeSelf);
	}

	[Fact]
	public void AColliderNotTaggedPlayerCarDoesNotFinishTheRace () {
		Race ();
		Engine.Frames (89);
		// AI cars are tagged AICar, not PlayerCar. After 2 + 89 frames the countdown has ended, so
		// the race is live when this car crosses.
		manager.gameObject.SendMessage ("OnTriggerEnter", manager.AICars [0].GetComponent<Collider> ());
		Engine.Frames (100);
		Assert.True (Counting.StartRace);
		Assert.False (manager.completePanel.activeSelf);
		Assert.Equal (220, manager.PlayerCars [0].GetComponent<RCC_CarControllerV3> ().maxspeed);
	}

	[Fact]
	public void InRaceControlSettingsSwitchTheRccSteeringAndOneHighlight () {
		Race ();
		manager.settings ();
		Assert.True (manager.ControlPanel.activeSelf);
		manager.Steering ();
		Assert.Equal ((true, false), (RCC_Settings.instance.useSteeringWheelForSteering, RCC_Settings.instance.useAccelerometerForSteering));
		Assert.Equal ("SteeringHighlight", On ("SteeringHighlight", "ButtonHighlight", "TildHighlight"));
		manager.Buttons ();
		Assert.Equal ((false, false), (RCC_Settings.instance.useSteeringWheelForSteering, RCC_Settings.instance.useAccelerometerForSteering));
		Assert.Equal ("ButtonHighlight", On ("SteeringHighlight", "ButtonHighlight", "TildHighlight"));
		manager.Tild ();
		Assert.Equal ((false, true), (RCC_Settings.instance.useSteeringWheelForSteering, RCC_Settings.instance.useAccelerometerForSteering));
		Assert.Equal ("TildHighlight", On ("SteeringHighlight", "ButtonHighlight", "TildHighlight"));
		manager.ok ();
		Assert.False (manager.ControlPanel.activeSelf);
		Assert.Equal ("GameManager_Large GameManager_Small", Banners ());
	}

	[Fact]
	public void SceneButtonsLoadTheNextRaceThisRaceAgainOrTheMenuThroughLoading () {
		Race ();
		// Index 5 keeps restart's request apart from nextbtn's scene 2.
		Application.loadedLevel = 5;
		manager.nextbtn ();
		Assert.Equal (2, Application.requestedLevel);
		Assert.Equal ("", Banners ());
		manager.restart ();
		Assert.Equal (5, Application.requestedLevel);
		Application.requestedLevel = -1;
		// Frozen time checks that Restart also puts timeScale back to 1.
		Time.timeScale = 0;
		manager.Restart ();
		Assert.Equal (5, Application.requestedLevel);
		Assert.Equal (1, Time.timeScale);
		Loading.LeveltoLoad = 4;
		manager.mainmenu ();
		Assert.Equal ((0, 1), (Application.requestedLevel, Loading.LeveltoLoad));
		// LoadingScene resets requestedLevel to -1, so the 4 can only come from Loading's Start
		// reading LeveltoLoad.
		Loading.LeveltoLoad = 4;
		Engine.LoadingScene ();
		Engine.Frames (1);
		Assert.Equal (4, Application.requestedLevel);
	}

	[Theory]
	[InlineData (true, true, false, false, false)]
	[InlineData (true, true, true, false, true)]
	public void TildWinsOverButtonsAndButtonsOverSteering (bool steering, bool buttons, bool tild, bool wheel, bool accelerometer) {
		// In the first row, Buttons beats Steering and both RCC flags stay off. In the second,
		// Tild beats both and turns the accelerometer on.
		Manager.IsSteering = steering;
		Manager.IsButtons = buttons;
		Manager.IsTild = tild;
		Race ();
		Assert.Equal ((wheel, accelerometer), (RCC_Settings.instance.useSteeringWheelForSteering, RCC_Settings.instance.useAccelerometerForSteering));
	}

	[Fact]
	public void TheLowestNumberedCarFlagWins () {
		// Start is expected to clear Car04Selected, leaving Car02 as the car shown.
		Manager.Car02Selected = Manager.Car04Selected = true;
		Race ();
		Assert.Equal ((true, false), (Manager.Car02Selected, Manager.Car04Selected));
		Assert.Equal ("PlayerCar02", On (Cars));
	}
}
