/*
 * Runs one race scene: Start resets the static race flags, switches to the intro camera and
 * disables every car controller, and Update re-enables the controllers once Counting.StartRace
 * turns true. Each frame Update ranks the player against three AI cars by comparing
 * CarPositions.Playercounter with AICar01Counter, AICar02Counter and AICar03Counter, where a
 * higher counter means further ahead, and shows matching place markers. When a collider tagged
 * PlayerCar enters this object's trigger, the player cars are capped to zero speed and the timmer
 * countdown starts; when it runs out the game is frozen, final placings are shown and a prize is
 * added to the saved PrizeMoney total. The static placing flags first to fourth then drive
 * level-unlock keys and ads on later frames, while the public methods serve as UI button handlers.
 */
using UnityEngine;
using RVP;
using UnityEngine.UI;
using EasyRoads3D;

/// <summary>
/// Needs a collider on this object so OnTriggerEnter can fire. Every GameObject field and array
/// slot used below must be assigned in the inspector: Start calls SetActive or GetComponent on each
/// of them with no null check, so one missing reference throws in Start and every setup line after
/// it is skipped.
/// </summary>
public class Manager : MonoBehaviour {

	/// <summary>
	/// Shown once timmer reaches zero. It is shown again on every later frame, because
	/// Time.timeScale 0 does not stop Update.
	/// </summary>
	public GameObject completePanel;
	/// <summary>
	/// Shown and hidden only by PauseButton and resume, and hidden again in Start.
	/// </summary>
	public GameObject PausePanel;

	/// <summary>
	/// Needs at least five entries from Index to Index+4, each holding an RCC_CarControllerV3.
	/// Car01Selected maps to slot Index, Car02Selected to Index+1, and so on up to Car05Selected at
	/// Index+4.
	/// </summary>
	public GameObject[] PlayerCars;
	/// <summary>
	/// Only slots 0, 1 and 2 are used, and each needs an RCC_AICarController. Start disables them
	/// and Update enables them once Counting.StartRace is true.
	/// </summary>
	public GameObject[] AICars;

	/// <summary>
	/// These five cameras switch as a group. While camon is false, Update turns all of them off
	/// every frame; once the player has hit the trigger, it turns all of them on every frame.
	/// </summary>
	public GameObject Cam1Green;
	public GameObject Cam2Black;
	public GameObject Cam3Red;
	public GameObject Cam4Yellow;
	public GameObject Cam5White;
	/// <summary>
	/// Turned on every frame while Counting.StartRace is true and turned off every frame after the
	/// finish trigger. Start also turns it off.
	/// </summary>
	public GameObject CamRCC;

	/// <summary>
	/// Turned on by Start and by every Update while camon is false. The StartRace block later in
	/// the same Update turns it off, so once the race is running the net result each frame is off.
	/// </summary>
	public GameObject AnimatedCam;

	/// <summary>
	/// Seconds left between the finish trigger and the results screen. It only counts down while
	/// camon is true, using Time.deltaTime. At the default 3 and 60 fps it reaches zero after about
	/// 180 frames. Freezing time then makes deltaTime 0, so the value stays slightly at or below
	/// zero from then on.
	/// </summary>
	public float timmer = 3f;

	/// <summary>
	/// These static selection flags keep their values across scene loads, so a choice made before
	/// this scene loads still applies here. Update keeps at most one of them true, and the
	/// lowest-numbered true flag wins.
	/// </summary>
	public static bool Car01Selected = false;

	public static bool Car02Selected;
	public static bool Car03Selected;
	public static bool Car04Selected;
	public static bool Car05Selected;

	/// <summary>
	/// Toggled by PauseButton and flipped again by resume. Its value decides which half of
	/// PauseButton runs.
	/// </summary>
	public bool IsPause;

	public bool youlost = false;
	/// <summary>
	/// Set only when timmer expires and never cleared within the scene. Once true, the result block
	/// runs on every frame.
	/// </summary>
	public bool racecompleted = false;

	/// <summary>
	/// These control-choice statics are applied to RCC_Settings in Start and then cleared there. A
	/// value set before the scene loads therefore takes effect once.
	/// </summary>
	public static bool IsSteering;
	public static bool IsTild;
	public static bool IsButtons;

	/// <summary>
	/// Static guard that limits the PlayerPrefs prize addition to one per scene. Without it, the
	/// result block would add the prize again on every frame after completion. Start clears it.
	/// </summary>
	public static bool once;

	/// <summary>
	/// Set by OnTriggerEnter. Once true, it drives the timmer countdown and the switch to the five
	/// finish cameras.
	/// </summary>
	public bool camon = false;
	/// <summary>
	/// Reset in Start and set when a Unity Ads or Heyzap interstitial is shown, whether from the
	/// finish path or from PauseButton.
	/// </summary>
	bool interstitialShown;
	/// <summary>
	/// Starts false on each new instance and is never cleared. The pair of native banners in Update
	/// therefore opens at most once per scene.
	/// </summary>
	bool native;

	/// <summary>
	/// Static placing flags written by the result block, with exactly one set true when a placing
	/// branch matches. The ad and unlock block at the top of Update reads them, so it acts one
	/// frame after they change. Start clears them, because as statics they would otherwise carry
	/// the last race's result into this one.
	/// </summary>
	public static bool first;
	public static bool second;
	public static bool third;
	public static bool fourth;

	/// <summary>
	/// Base offset for every PlayerCars access. Start sets it to 0 and nothing else changes it, so
	/// slots 0 to 4 are the ones used.
	/// </summary>
	public int Index = 0;
	/// <summary>
	/// Amount of the last award: 500, 300, 200 or 100. It is static and Start does not reset it, so
	/// the text shows the previous race's award until a new one is set.
	/// </summary>
	public static int PrizeMoney;

	public Text PrizeMoneyText;

	/// <summary>
	/// These are the player's live place markers when Car01Selected is true. Each branch below
	/// turns one on and the other three off.
	/// </summary>
	public GameObject FirstPlace;
	public GameObject SecondPlace;
	public GameObject ThirdPlace;
	public GameObject FourthPlace;

	/// <summary>
	/// Opened by settings and closed by ok. The three highlight objects mark which steering mode
	/// Steering, Buttons or Tild last chose.
	/// </summary>
	public GameObject ControlPanel;
	public GameObject SteeringHighlight;
	public GameObject ButtonHighlight;
	public GameObject TildHighlight;

	/// <summary>
	/// Live place markers for the three AI counters: the AI1 set follows AICar01Counter, AI2
	/// follows AICar02Counter and AI3 follows AICar03Counter. The per-car blocks set them when the
	/// player ties an AI, and the ladders at the end of Update set them otherwise.
	/// </summary>
	public GameObject AI1FirstPosition;
	public GameObject AI1SecondPosition;
	public GameObject AI1ThirdPosition;
	public GameObject AI1FourthPosition;

	public GameObject AI2FirstPosition;
	public GameObject AI2SecondPosition;
	public GameObject AI2ThirdPosition;
	public GameObject AI2FourthPosition;

	public GameObject AI3FirstPosition;
	public GameObject AI3SecondPosition;
	public GameObject AI3ThirdPosition;
	public GameObject AI3FourthPosition;

	/// <summary>
	/// Player place markers used instead of FirstPlace to FourthPlace when Car02Selected (black),
	/// Car03Selected (red), Car04Selected (yellow) or Car05Selected (white) is true.
	/// </summary>
	public GameObject black1st;
	public GameObject black2nd;
	public GameObject black3rd;
	public GameObject black4th;

	public GameObject red1st;
	public GameObject red2nd;
	public GameObject red3rd;
	public GameObject red4th;

	public GameObject yellow1st;
	public GameObject yellow2nd;
	public GameObject yellow3rd;
	public GameObject yellow4th;

	public GameObject white1st;
	public GameObject white2nd;
	public GameObject white3rd;
	public GameObject white4th;


	/// <summary>
	/// Result-screen markers for the player's final place, switched on only inside the
	/// racecompleted block. Nothing in that block switches them off again.
	/// </summary>
	public GameObject Green1;
	public GameObject Green2;
	public GameObject Green3;
	public GameObject Green4;

	/// <summary>
	/// Result-screen markers for the AI cars: AIBlack follows AICar01Counter, AIRed follows
	/// AICar02Counter and AIWhite follows AICar03Counter. The number gives the final place.
	/// </summary>
	public GameObject AIBlack1;
	public GameObject AIBlack2;
	public GameObject AIBlack3;
	public GameObject AIBlack4;

	public GameObject AIRed1;
	public GameObject AIRed2;
	public GameObject AIRed3;
	public GameObject AIRed4;

	public GameObject AIWhite1;
	public GameObject AIWhite2;
	public GameObject AIWhite3;
	public GameObject AIWhite4;

	/// <summary>
	/// Shown from the third-or-fourth branch of Update and hidden in Start.
	/// </summary>
	public GameObject Level_Unlock;


	/// <summary>
	/// Order matters here. The static control flags are applied to RCC_Settings before they are
	/// cleared further down. All controllers are disabled last, so no car can move until Update
	/// sees Counting.StartRace, which is also set false here.
	/// </summary>
	void Start(){

		// Opens the small native banner and closes any large one, using the string keys that later
		// show and remove calls refer to.
		admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280,80), admob.AdPosition.TOP_LEFT, 0, "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", "GameManager_Small");
		admob.Admob.Instance().removeNativeBanner ("GameManager_Large");
		Level_Unlock.SetActive (false);


		// These are statics, so without this reset a first or second place from the previous race
		// would fire the unlock and ad block on this scene's first frame.
		first = false;
		second = false;
		third = false;
		fourth = false;
		interstitialShown = false;

		once = false;

		// AudioListener.pause is global. A pause carried over from the previous scene, for example
		// a restart from the pause menu, would otherwise keep this scene silent.
		AudioListener.pause = false;

		// Every finish camera starts off and the intro camera starts on. camon is false at this
		// point, so Update keeps it that way until the finish trigger.
		CamRCC.SetActive (false);
		Cam1Green.SetActive (false);
		Cam2Black.SetActive (false);
		Cam3Red.SetActive (false);
		Cam4Yellow.SetActive (false);
		Cam5White.SetActive (false);
		AnimatedCam.SetActive (true);

		// Clears every result-screen marker. The result block only switches markers on, so a clean
		// start is needed.
		Green1.SetActive (false);
		Green2.SetActive (false);
		Green3.SetActive (false);
		Green4.SetActive (false);
		AIBlack1.SetActive (false);
		AIBlack2.SetActive (false);
		AIBlack3.SetActive (false);
		AIBlack4.SetActive (false);
		AIRed1.SetActive (false);
		AIRed2.SetActive (false);
		AIRed3.SetActive (false);
		AIRed4.SetActive (false);
		AIWhite1.SetActive (false);
		AIWhite2.SetActive (false);
		AIWhite3.SetActive (false);
		AIWhite4.SetActive (false);
		// Cam1Green is turned on again here, but the first Update with camon false switches it
		// off. The net state entering the race is therefore the intro camera alone.
		Cam2Black.SetActive (false);
		Cam1Green.SetActive (true);
		Cam3Red.SetActive (false);
		Cam4Yellow.SetActive (false);

		// Hides the control-choice panel and all three highlights, so no mode is shown as selected
		// until Steering, Buttons or Tild is pressed.
		ControlPanel.SetActive (false);
		SteeringHighlight.SetActive (false);
		ButtonHighlight.SetActive (false);
		TildHighlight.SetActive (false);
		// If more than one flag is true, the later block overwrites the earlier ones, so Tild
		// beats Buttons and Buttons beats Steering. With none true, RCC_Settings keeps whatever
		// values it already had.
		if (IsSteering) {
			RCC_Settings.instance.useSteeringWheelForSteering = true;
			RCC_Settings.instance.useAccelerometerForSteering = false;
		}
		if(IsButtons){

			RCC_Settings.instance.useSteeringWheelForSteering = false;
			RCC_Settings.instance.useAccelerometerForSteering = false;

		}
		if (IsTild) {
			RCC_Settings.instance.useSteeringWheelForSteering = false;
			RCC_Settings.instance.useAccelerometerForSteering = true;
		}


		// Time.timeScale is global and the finish and pause paths both set it to 0. Resetting it
		// here lets a reloaded scene run normally.
		Counting.StartRace = false;
		Time.timeScale = 1;

		IsPause = false;
		PausePanel.SetActive (false);
		completePanel.SetActive (false);
		// Instance state back to pre-race values. camon false keeps the finish cameras off and
		// stops timmer counting.
		Index = 0;
		youlost = false;
		racecompleted = false;
		// Clears the control flags only after they were applied above, so each value set before a
		// load is used once.
		IsSteering = false;
		IsButtons = false;
		IsTild = false;
		camon = false;

		// Clears every live place marker. When all four counters are equal, for example all 0, no
		// ranking branch in Update matches, so these stay hidden until the counters differ.
		FirstPlace.SetActive (false);
		SecondPlace.SetActive (false);
		ThirdPlace.SetActive (false);
		FourthPlace.SetActive (false);
		AI1FirstPosition.SetActive (false);
		AI1SecondPosition.SetActive (false);
		AI1ThirdPosition.SetActive (false);
		AI1FourthPosition.SetActive (false);
		AI2FirstPosition.SetActive (false);
		AI2SecondPosition.SetActive (false);
		AI2ThirdPosition.SetActive (false);
		AI2FourthPosition.SetActive (false);
		AI3FirstPosition.SetActive (false);
		AI3SecondPosition.SetActive (false);
		AI3ThirdPosition.SetActive (false);
		AI3FourthPosition.SetActive (false);

		black1st.SetActive (false);
		black2nd.SetActive (false);
		black3rd.SetActive (false);
		black4th.SetActive (false);

		red1st.SetActive (false);
		red2nd.SetActive (false);
		red3rd.SetActive (false);
		red4th.SetActive (false);

		yellow1st.SetActive (false);
		yellow2nd.SetActive (false);
		yellow3rd.SetActive (false);
		yellow4th.SetActive (false);

		white1st.SetActive (false);
		white2nd.SetActive (false);
		white3rd.SetActive (false);
		white4th.SetActive (false);



		// All five player controllers and the three AI controllers are disabled, whichever car is
		// active, so nothing drives before the countdown. Update turns them back on when
		// Counting.StartRace becomes true.
		PlayerCars [Index].GetComponent<RCC_CarControllerV3>().enabled = false;
		PlayerCars [Index+1].GetComponent<RCC_CarControllerV3>().enabled = false;
		PlayerCars [Index+2].GetComponent<RCC_CarControllerV3>().enabled = false;
		PlayerCars [Index+3].GetComponent<RCC_CarControllerV3>().enabled = false;
		PlayerCars [Index+4].GetComponent<RCC_CarControllerV3>().enabled = false;
		AICars [0].GetComponent<RCC_AICarController>().enabled = false;
		AICars [1].GetComponent<RCC_AICarController>().enabled = false;
		AICars [2].GetComponent<RCC_AICarController>().enabled = false;

	}
	/// <summary>
	/// Runs even while Time.timeScale is 0. In order, each frame does the following: handles
	/// rewards and ads from last frame's placing flags, switches cameras and counts down timmer,
	/// narrows the car selection to one flag and enables controllers after the start, shows the
	/// active car, sets the prize text, computes final placings once racecompleted is true, and
	/// updates the live place markers.
	/// </summary>
	void Update(){

		/////////////////////// ADS//////////////////////////////////

		if (first) {

			// A first or second place saves an unlock key named after the current scene; for
			// example, finishing on "scene3" sets Level03 to 1. The write repeats every frame with
			// the same value, and scene names other than scene1 to scene7 set nothing.
			if (Application.loadedLevelName == "scene1") {
				PlayerPrefs.SetInt ("Level01",1);
			}
			if (Application.loadedLevelName == "scene2") {
				PlayerPrefs.SetInt ("Level02",1);
			}
			if (Application.loadedLevelName == "scene3") {
				PlayerPrefs.SetInt ("Level03",1);
			}
			if (Application.loadedLevelName == "scene4") {
				PlayerPrefs.SetInt ("Level04",1);
			}
			if (Application.loadedLevelName == "scene5") {
				PlayerPrefs.SetInt ("Level05",1);
			}
			if (Application.loadedLevelName == "scene6") {
				PlayerPrefs.SetInt ("Level06",1);
			}
			if (Application.loadedLevelName == "scene7") {
				PlayerPrefs.SetInt ("Level07",1);
			}

			// interstitialShown allows one interstitial per scene. It is shared with PauseButton, so
			// an ad shown on pause means none at the finish. The AdMob branch does not set
			// interstitialShown, so it is tried again on later frames.
			if (!interstitialShown) {

				if (UnityEngine.Advertisements.Advertisement.IsReady ()) {
					UnityEngine.Advertisements.Advertisement.Show ();
					interstitialShown = true;
				} else if (Heyzap.HZInterstitialAd.isAvailable ()) {
					Heyzap.HZInterstitialAd.show ();
					interstitialShown = true;
				} else if (admob.Admob.Instance().isInterstitialReady()) {
					admob.Admob.Instance().showInterstitial();

				} 
			}

			// Opens the large bottom banner and the small top banner once. native then blocks any
			// repeat, whichever placing branch reached it first.
			if (!native) {
				admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280,260), admob.AdPosition.BOTTOM_LEFT, 0, "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", "GameManager_Large");
				admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280,80), admob.AdPosition.TOP_LEFT, 0, "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", "GameManager_Small");
				native = true;
			}

		} else if (second) {

			// Same unlock keys, ads and banners as for first place; a second place gives the same
			// rewards.
			if (Application.loadedLevelName == "scene1") {
				PlayerPrefs.SetInt ("Level01",1);
			}
			if (Application.loadedLevelName == "scene2") {
				PlayerPrefs.SetInt ("Level02",1);
			}
			if (Application.loadedLevelName == "scene3") {
				PlayerPrefs.SetInt ("Level03",1);
			}
			if (Application.loadedLevelName == "scene4") {
				PlayerPrefs.SetInt ("Level04",1);
			}
			if (Application.loadedLevelName == "scene5") {
				PlayerPrefs.SetInt ("Level05",1);
			}
			if (Application.loadedLevelName == "scene6") {
				PlayerPrefs.SetInt ("Level06",1);
			}
			if (Application.loadedLevelName == "scene7") {
				PlayerPrefs.SetInt ("Level07",1);
			}

			if (!interstitialShown) {

				if (UnityEngine.Advertisements.Advertisement.IsReady ()) {
					UnityEngine.Advertisements.Advertisement.Show ();
					interstitialShown = true;
				} else if (Heyzap.HZInterstitialAd.isAvailable ()) {
					Heyzap.HZInterstitialAd.show ();
					interstitialShown = true;
				} else if (admob.Admob.Instance().isInterstitialReady()) {
					admob.Admob.Instance().showInterstitial();

				} 
			}

			if (!native) {
				admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280,260), admob.AdPosition.BOTTOM_LEFT, 0, "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", "GameManager_Large");
				admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280,80), admob.AdPosition.TOP_LEFT, 0, "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", "GameManager_Small");
				native = true;
			}
		}



		else if (third || fourth) {

			// A third or fourth place saves no unlock key; it shows Level_Unlock instead. It runs
			// on every frame, which has no further effect once the object is active.
			Level_Unlock.SetActive (true);
			if (!interstitialShown) {


				// Uses the same one-per-scene flag as above, but checks Heyzap before Unity Ads.
				// The AdMob call again leaves interstitialShown false.
				if (Heyzap.HZInterstitialAd.isAvailable ()) {
					Heyzap.HZInterstitialAd.show ();
					interstitialShown = true;
				} else if (UnityEngine.Advertisements.Advertisement.IsReady ()) {
					UnityEngine.Advertisements.Advertisement.Show ();
					interstitialShown = true;
				} else if (admob.Admob.Instance().isInterstitialReady()) {
					admob.Admob.Instance().showInterstitial();
				} 
			}

			if (!native) {
				admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280,260), admob.AdPosition.BOTTOM_LEFT, 0, "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", "GameManager_Large");
				admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280,80), admob.AdPosition.TOP_LEFT, 0, "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", "GameManager_Small");
				native = true;
			}

		}


		// Before the finish trigger, the finish cameras are forced off and the intro camera forced
		// on each frame. CamRCC is not touched here, so the StartRace block further down decides
		// it.
		if (!camon) {
			Cam1Green.SetActive (false);
			Cam2Black.SetActive (false);
			Cam3Red.SetActive (false);
			Cam4Yellow.SetActive (false);
			Cam5White.SetActive (false);
			AnimatedCam.SetActive (true);
		}
		// After the finish trigger, timmer counts down and all five finish cameras stay on while
		// CamRCC is off. AnimatedCam is left as the race left it, which is off.
		if (camon) {
			
			timmer -= Time.deltaTime;
			Cam1Green.SetActive (true);
			Cam2Black.SetActive (true);
			Cam3Red.SetActive (true);
			Cam4Yellow.SetActive (true);
			Cam5White.SetActive (true);
			CamRCC.SetActive (false);
		}

		// Fires on every frame once timmer is at or below zero, not just once. Setting
		// racecompleted here is what unlocks the result block and the prize.
		if (timmer <= 0) {

			completePanel.SetActive (true);
			racecompleted = true;
			// Removes the StartApp top banner when the results appear. It is called again on each
			// later frame.
			StartApp.StartAppWrapper.removeBanner(StartApp.StartAppWrapper.BannerPosition.TOP);
			// Freezes physics and makes deltaTime 0, which stops timmer. Update keeps running, so
			// the result block still evaluates each frame.
			Time.timeScale = 0;

		}

		// Narrows the static flags to one. For example, if Car02Selected and Car04Selected are
		// both true, the Car02 block clears Car04, and Car04's block then sees false. The
		// lowest-numbered true flag always wins.
		if (Car01Selected) {

			Car01Selected = true;
			Car02Selected = false;
			Car03Selected = false;
			Car04Selected = false;
			Car05Selected = false;



		}
		if (Car02Selected) {
			Car01Selected = false;
			Car02Selected = true;
			Car03Selected = false;
			Car04Selected = false;
			Car05Selected = false;
		}
		if (Car03Selected) {
			Car01Selected = false;
			Car02Selected = false;
			Car03Selected = true;
			Car04Selected = false;
			Car05Selected = false;
		}
		if (Car04Selected) {
			Car02Selected = false;
			Car03Selected = false;
			Car01Selected = false;
			Car04Selected = true;
			Car05Selected = false;
		}
		if (Car05Selected) {
			Car02Selected = false;
			Car03Selected = false;
			Car04Selected = false;
			Car01Selected = false;
			Car05Selected = true;
		}
		// Re-enables all eight controllers on every frame while the race flag is true.
		// OnTriggerEnter sets the flag false, and after that nothing disables the controllers
		// again.
		if (Counting.StartRace) {
			AnimatedCam.SetActive (false);
			CamRCC.SetActive (true);
			AICars [0].GetComponent<RCC_AICarController>().enabled = true;
			AICars [1].GetComponent<RCC_AICarController>().enabled = true;
			AICars [2].GetComponent<RCC_AICarController>().enabled = true;
			PlayerCars [Index].GetComponent<RCC_CarControllerV3>().enabled = true;
			PlayerCars [Index+1].GetComponent<RCC_CarControllerV3>().enabled = true;
			PlayerCars [Index+2].GetComponent<RCC_CarControllerV3>().enabled = true;
			PlayerCars [Index+3].GetComponent<RCC_CarControllerV3>().enabled = true;
			PlayerCars [Index+4].GetComponent<RCC_CarControllerV3>().enabled = true;

		
		}
		// Activates the slot for the chosen car. Choices 2 to 5 also deactivate slot Index, for
		// example Car03Selected shows PlayerCars[2] and hides PlayerCars[0]. If no flag is true,
		// no car is activated here.
		if (Car01Selected) {
			PlayerCars [Index].SetActive (true);

		} else if (Car02Selected) {
			PlayerCars [Index+1].SetActive (true);
			PlayerCars [Index].SetActive(false);

		}else if (Car03Selected) {
			PlayerCars [Index+2].SetActive (true);
			PlayerCars [Index].SetActive(false);

		}else if (Car04Selected) {
			PlayerCars [Index+3].SetActive (true);
			PlayerCars [Index].SetActive(false);

		}else if (Car05Selected) {
			PlayerCars [Index+4].SetActive (true);
			PlayerCars [Index].SetActive(false);

		}

		// For example, PrizeMoney 300 shows as "Prize Money:$ 300".
		PrizeMoneyText.text = string.Format("Prize Money:$ {0}",PrizeMoney);

		// Final placings, read from the counters on the frame timmer expires rather than on the
		// frame the player hit the trigger. Branches that handle the player tying one AI come
		// first, then strict rankings. Ties always resolve in the player's favour, and each
		// awarding branch adds its prize once through the once guard.
		if (racecompleted) {

			// Player tied with AICar01 while both lead. For example, Player 5, AI1 5, AI2 3, AI3 4
			// gives Green1 and AIBlack2 with a prize of 500. The ladders below then place AIRed4
			// and AIWhite3. If the player ties two or more AIs, none of the ranking branches match
			// and no prize is added.
			if (CarPositions.Playercounter == AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && CarPositions.Playercounter > AICar03Counter.AI03counter && AICar01Counter.AI01counter > AICar02Counter.AI02counter && AICar01Counter.AI01counter > AICar03Counter.AI03counter) {
				Green1.SetActive (true);
				AIBlack2.SetActive (true);
				first = true;
				second = false;
				third = false;
				fourth = false;
				if(!once){
					// PlayerPrefs.GetInt returns 0 when the key is missing, so the first award
					// starts the total at 500. A stored total of 1200 becomes 1700.
					PrizeMoney = 500;
					PlayerPrefs.SetInt("PrizeMoney",PlayerPrefs.GetInt("PrizeMoney") + PrizeMoney);
					once = true;
				}

			} else if (CarPositions.Playercounter == AICar02Counter.AI02counter && CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter > AICar03Counter.AI03counter && AICar02Counter.AI02counter > AICar01Counter.AI01counter && AICar02Counter.AI02counter > AICar03Counter.AI03counter) {
				Green1.SetActive (true);
				AIRed2.SetActive (true);
				first = true;
				second = false;
				third = false;
				fourth = false;
				if(!once){
					PrizeMoney = 500;
					PlayerPrefs.SetInt("PrizeMoney",PlayerPrefs.GetInt("PrizeMoney") + PrizeMoney);
					once = true;
				}
			} else if (CarPositions.Playercounter == AICar03Counter.AI03counter && CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && AICar03Counter.AI03counter > AICar01Counter.AI01counter && AICar03Counter.AI03counter > AICar02Counter.AI02counter) {
				Green1.SetActive (true);
				AIWhite2.SetActive (true);
				first = true;
				second = false;
				third = false;
				fourth = false;
				if(!once){
					PrizeMoney = 500;
					PlayerPrefs.SetInt("PrizeMoney",PlayerPrefs.GetInt("PrizeMoney") + PrizeMoney);
					once = true;
				}
			} else if (CarPositions.Playercounter == AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && CarPositions.Playercounter < AICar03Counter.AI03counter && AICar01Counter.AI01counter > AICar02Counter.AI02counter && AICar01Counter.AI01counter < AICar03Counter.AI03counter || CarPositions.Playercounter == AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && CarPositions.Playercounter > AICar03Counter.AI03counter && AICar01Counter.AI01counter < AICar02Counter.AI02counter && AICar01Counter.AI01counter > AICar03Counter.AI03counter) {
				Green2.SetActive (true);
				AIBlack3.SetActive (true);
				first = false;
				second = true;
				third = false;
				fourth = false;
				if(!once){
					PrizeMoney = 300;
					PlayerPrefs.SetInt("PrizeMoney",PlayerPrefs.GetInt("PrizeMoney") + PrizeMoney);
					once = true;
				}
			} else if (CarPositions.Playercounter == AICar02Counter.AI02counter && CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter < AICar03Counter.AI03counter && AICar02Counter.AI02counter > AICar01Counter.AI01counter && AICar02Counter.AI02counter < AICar03Counter.AI03counter || CarPositions.Playercounter == AICar02Counter.AI02counter && CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter > AICar03Counter.AI03counter && AICar02Counter.AI02counter < AICar01Counter.AI01counter && AICar02Counter.AI02counter > AICar03Counter.AI03counter) {
				Green2.SetActive (true);
				AIRed3.SetActive (true);
				first = false;
				second = true;
				third = false;
				fourth = false;
				if(!once){
					PrizeMoney = 300;
					PlayerPrefs.SetInt("PrizeMoney",PlayerPrefs.GetInt("PrizeMoney") + PrizeMoney);
					once = true;
				}
			} else if (CarPositions.Playercounter == AICar03Counter.AI03counter && CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && AICar03Counter.AI03counter > AICar01Counter.AI01counter && AICar03Counter.AI03counter < AICar02Counter.AI02counter || CarPositions.Playercounter == AICar03Counter.AI03counter && CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && AICar03Counter.AI03counter < AICar01Counter.AI01counter && AICar03Counter.AI03counter > AICar02Counter.AI02counter) {
				Green2.SetActive (true);
				AIWhite3.SetActive (true);
				first = false;
				second = true;
				third = false;
				fourth = false;
				if(!once){
					PrizeMoney = 300;
					PlayerPrefs.SetInt("PrizeMoney",PlayerPrefs.GetInt("PrizeMoney") + PrizeMoney);
					once = true;
				}
			} else if (CarPositions.Playercounter == AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && CarPositions.Playercounter < AICar03Counter.AI03counter && AICar01Counter.AI01counter < AICar02Counter.AI02counter && AICar01Counter.AI01counter < AICar03Counter.AI03counter) {
				Green3.SetActive (true);
				AIBlack4.SetActive (true);
				first = false;
				second = false;
				third = true;
				fourth = false;
				if(!once){
					PrizeMoney = 200;
					PlayerPrefs.SetInt("PrizeMoney",PlayerPrefs.GetInt("PrizeMoney") + PrizeMoney);
					once = true;
				}
			} else if (CarPositions.Playercounter == AICar02Counter.AI02counter && CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter < AICar03Counter.AI03counter && AICar02Counter.AI02counter < AICar01Counter.AI01counter && AICar02Counter.AI02counter < AICar03Counter.AI03counter) {
				Green3.SetActive (true);
				AIRed4.SetActive (true);
				first = false;
				second = false;
				third = true;
				fourth = false;
				if(!once){
					PrizeMoney = 200;
					PlayerPrefs.SetInt("PrizeMoney",PlayerPrefs.GetInt("PrizeMoney") + PrizeMoney);
					once = true;
				}
			} else if (CarPositions.Playercounter == AICar03Counter.AI03counter && CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && AICar03Counter.AI03counter < AICar01Counter.AI01counter && AICar03Counter.AI03counter < AICar02Counter.AI02counter) {
				Green3.SetActive (true);
				AIWhite4.SetActive (true);
				first = false;
				second = false;
				third = true;
				fourth = false;
				if(!once){
					PrizeMoney = 200;
					PlayerPrefs.SetInt("PrizeMoney",PlayerPrefs.GetInt("PrizeMoney") + PrizeMoney);
					once = true;
				}
			}



			// Strict ranking is used when the player's counter differs from all three AI counters;
			// the place is one plus the number of AIs ahead. These branches cannot overlap the tie
			// branches above, because those need an equal pair.
			if (CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && CarPositions.Playercounter > AICar03Counter.AI03counter) {
				Green1.SetActive (true);
				first = true;
				second = false;
				third = false;
				fourth = false;
				if(!once){
					PrizeMoney = 500;
					PlayerPrefs.SetInt("PrizeMoney",PlayerPrefs.GetInt("PrizeMoney") + PrizeMoney);
					once = true;
				}
			} else if (CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && CarPositions.Playercounter < AICar03Counter.AI03counter || (CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && CarPositions.Playercounter > AICar03Counter.AI03counter || CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && CarPositions.Playercounter > AICar03Counter.AI03counter)) {
				Green2.SetActive (true);
				first = false;
				second = true;
				third = false;
				fourth = false;
				if(!once){
					PrizeMoney = 300;
					PlayerPrefs.SetInt("PrizeMoney",PlayerPrefs.GetInt("PrizeMoney") + PrizeMoney);
					once = true;
				}
			} else if (CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && CarPositions.Playercounter < AICar03Counter.AI03counter || (CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && CarPositions.Playercounter < AICar03Counter.AI03counter || CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && CarPositions.Playercounter > AICar03Counter.AI03counter)) {
				Green3.SetActive (true);
				first = false;
				second = false;
				third = true;
				fourth = false;
				if(!once){
					PrizeMoney = 200;
					PlayerPrefs.SetInt("PrizeMoney",PlayerPrefs.GetInt("PrizeMoney") + PrizeMoney);
					once = true;
				}
			} else if (CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && CarPositions.Playercounter < AICar03Counter.AI03counter) {
				Green4.SetActive (true);
				first = false;
				second = false;
				third = false;
				fourth = true;
				if(!once){
					PrizeMoney = 100;
					PlayerPrefs.SetInt("PrizeMoney",PlayerPrefs.GetInt("PrizeMoney") + PrizeMoney);
					once = true;
				}
			}

			// Ties between AI cars on the result screen. In every case AICar01 takes the better
			// place. Only the pairings AI1 with AI2 and AI1 with AI3 have blocks here.
			if (AICar01Counter.AI01counter == AICar02Counter.AI02counter && AICar01Counter.AI01counter > AICar03Counter.AI03counter && AICar01Counter.AI01counter > CarPositions.Playercounter && AICar02Counter.AI02counter > CarPositions.Playercounter && AICar02Counter.AI02counter > AICar03Counter.AI03counter) {
				AIBlack1.SetActive (true);
				AIRed2.SetActive (true);
			}
			if (AICar01Counter.AI01counter == AICar02Counter.AI02counter && AICar01Counter.AI01counter > CarPositions.Playercounter && AICar01Counter.AI01counter < AICar03Counter.AI03counter && AICar02Counter.AI02counter > CarPositions.Playercounter && AICar02Counter.AI02counter < AICar03Counter.AI03counter || AICar01Counter.AI01counter == AICar02Counter.AI02counter && AICar01Counter.AI01counter < CarPositions.Playercounter && AICar01Counter.AI01counter > AICar03Counter.AI03counter && AICar02Counter.AI02counter < CarPositions.Playercounter && AICar02Counter.AI02counter > AICar03Counter.AI03counter) {
				AIBlack2.SetActive (true);
				AIRed3.SetActive (true);
			}
			if (AICar01Counter.AI01counter == AICar02Counter.AI02counter && AICar01Counter.AI01counter < CarPositions.Playercounter && AICar01Counter.AI01counter < AICar03Counter.AI03counter) {
				AIBlack3.SetActive (true);
				AIRed4.SetActive (true);
			}
			if (AICar01Counter.AI01counter == AICar03Counter.AI03counter && AICar01Counter.AI01counter > CarPositions.Playercounter && AICar01Counter.AI01counter > AICar02Counter.AI02counter && AICar03Counter.AI03counter > CarPositions.Playercounter && AICar03Counter.AI03counter > AICar02Counter.AI02counter) {
				AIBlack1.SetActive (true);
				AIWhite2.SetActive (true);
			}
			if (AICar01Counter.AI01counter == AICar03Counter.AI03counter && AICar01Counter.AI01counter > CarPositions.Playercounter && AICar01Counter.AI01counter < AICar02Counter.AI02counter && AICar03Counter.AI03counter > CarPositions.Playercounter && AICar03Counter.AI03counter < AICar02Counter.AI02counter || AICar01Counter.AI01counter == AICar03Counter.AI03counter && AICar01Counter.AI01counter < CarPositions.Playercounter && AICar01Counter.AI01counter > AICar02Counter.AI02counter && AICar03Counter.AI03counter < CarPositions.Playercounter && AICar03Counter.AI03counter > AICar02Counter.AI02counter) {
				AIBlack2.SetActive (true);
				AIWhite3.SetActive (true);
			}
			if (AICar01Counter.AI01counter == AICar03Counter.AI03counter && AICar01Counter.AI01counter < AICar02Counter.AI02counter && AICar01Counter.AI01counter < CarPositions.Playercounter && AICar03Counter.AI03counter < AICar02Counter.AI02counter && AICar03Counter.AI03counter < CarPositions.Playercounter) {
				AIBlack3.SetActive (true);
				AIWhite4.SetActive (true);
			}


			// Each ladder needs its AI counter to differ strictly from all three others. A tied AI
			// therefore matches no branch and keeps the marker set by the tie blocks above. A
			// matching branch turns on one marker and clears that AI's other three.
			if (AICar01Counter.AI01counter > CarPositions.Playercounter && AICar01Counter.AI01counter > AICar02Counter.AI02counter && AICar01Counter.AI01counter > AICar03Counter.AI03counter) {
				AIBlack1.SetActive (true);
				AIBlack2.SetActive (false);
				AIBlack3.SetActive (false);
				AIBlack4.SetActive (false);

			} else if (AICar01Counter.AI01counter > CarPositions.Playercounter && AICar01Counter.AI01counter > AICar02Counter.AI02counter && AICar01Counter.AI01counter < AICar03Counter.AI03counter || (AICar01Counter.AI01counter > CarPositions.Playercounter && AICar01Counter.AI01counter < AICar02Counter.AI02counter && AICar01Counter.AI01counter > AICar03Counter.AI03counter || AICar01Counter.AI01counter < CarPositions.Playercounter && AICar01Counter.AI01counter > AICar02Counter.AI02counter && AICar01Counter.AI01counter > AICar03Counter.AI03counter)) {
				AIBlack1.SetActive (false);
				AIBlack2.SetActive (true);
				AIBlack3.SetActive (false);
				AIBlack4.SetActive (false);
			} else if (AICar01Counter.AI01counter < CarPositions.Playercounter && AICar01Counter.AI01counter < AICar02Counter.AI02counter && AICar01Counter.AI01counter > AICar03Counter.AI03counter || (AICar01Counter.AI01counter < CarPositions.Playercounter && AICar01Counter.AI01counter > AICar02Counter.AI02counter && AICar01Counter.AI01counter < AICar03Counter.AI03counter || AICar01Counter.AI01counter > CarPositions.Playercounter && AICar01Counter.AI01counter < AICar02Counter.AI02counter && AICar01Counter.AI01counter < AICar03Counter.AI03counter)) {
				AIBlack1.SetActive (false);
				AIBlack2.SetActive (false);
				AIBlack3.SetActive (true);
				AIBlack4.SetActive (false);
			} else if (AICar01Counter.AI01counter < CarPositions.Playercounter && AICar01Counter.AI01counter < AICar02Counter.AI02counter && AICar01Counter.AI01counter < AICar03Counter.AI03counter) {
				AIBlack1.SetActive (false);
				AIBlack2.SetActive (false);
				AIBlack3.SetActive (false);
				AIBlack4.SetActive (true);
			}

			// Same ladder for AICar02Counter, using the red markers.
			if (AICar02Counter.AI02counter > CarPositions.Playercounter && AICar02Counter.AI02counter > AICar01Counter.AI01counter && AICar02Counter.AI02counter > AICar03Counter.AI03counter) {
				AIRed1.SetActive (true);
				AIRed2.SetActive (false);
				AIRed3.SetActive (false);
				AIRed4.SetActive (false);

			} else if (AICar02Counter.AI02counter > CarPositions.Playercounter && AICar02Counter.AI02counter > AICar01Counter.AI01counter && AICar02Counter.AI02counter < AICar03Counter.AI03counter || (AICar02Counter.AI02counter > CarPositions.Playercounter && AICar02Counter.AI02counter < AICar01Counter.AI01counter && AICar02Counter.AI02counter > AICar03Counter.AI03counter || AICar02Counter.AI02counter < CarPositions.Playercounter && AICar02Counter.AI02counter > AICar01Counter.AI01counter && AICar02Counter.AI02counter > AICar03Counter.AI03counter)) {
				AIRed1.SetActive (false);
				AIRed2.SetActive (true);
				AIRed3.SetActive (false);
				AIRed4.SetActive (false);
			} else if (AICar02Counter.AI02counter < CarPositions.Playercounter && AICar02Counter.AI02counter < AICar01Counter.AI01counter && AICar02Counter.AI02counter > AICar03Counter.AI03counter || (AICar02Counter.AI02counter < CarPositions.Playercounter && AICar02Counter.AI02counter > AICar01Counter.AI01counter && AICar02Counter.AI02counter < AICar03Counter.AI03counter || AICar02Counter.AI02counter > CarPositions.Playercounter && AICar02Counter.AI02counter < AICar01Counter.AI01counter && AICar02Counter.AI02counter < AICar03Counter.AI03counter)) {
				AIRed1.SetActive (false);
				AIRed2.SetActive (false);
				AIRed3.SetActive (true);
				AIRed4.SetActive (false);
			} else if (AICar02Counter.AI02counter < CarPositions.Playercounter && AICar02Counter.AI02counter < AICar01Counter.AI01counter && AICar02Counter.AI02counter < AICar03Counter.AI03counter) {
				AIRed1.SetActive (false);
				AIRed2.SetActive (false);
				AIRed3.SetActive (false);
				AIRed4.SetActive (true);
			}

			// Same ladder for AICar03Counter, using the white markers.
			if (AICar03Counter.AI03counter > CarPositions.Playercounter && AICar03Counter.AI03counter > AICar02Counter.AI02counter && AICar03Counter.AI03counter > AICar01Counter.AI01counter) {
				AIWhite1.SetActive (true);
				AIWhite2.SetActive (false);
				AIWhite3.SetActive (false);
				AIWhite4.SetActive (false);

			} else if (AICar03Counter.AI03counter > CarPositions.Playercounter && AICar03Counter.AI03counter > AICar02Counter.AI02counter && AICar03Counter.AI03counter < AICar01Counter.AI01counter || (AICar03Counter.AI03counter > CarPositions.Playercounter && AICar03Counter.AI03counter < AICar02Counter.AI02counter && AICar03Counter.AI03counter > AICar01Counter.AI01counter || AICar03Counter.AI03counter < CarPositions.Playercounter && AICar03Counter.AI03counter > AICar02Counter.AI02counter && AICar03Counter.AI03counter > AICar01Counter.AI01counter)) {
				AIWhite1.SetActive (false);
				AIWhite2.SetActive (true);
				AIWhite3.SetActive (false);
				AIWhite4.SetActive (false);
			} else if (AICar03Counter.AI03counter > CarPositions.Playercounter && AICar03Counter.AI03counter < AICar02Counter.AI02counter && AICar03Counter.AI03counter < AICar01Counter.AI01counter || (AICar03Counter.AI03counter < CarPositions.Playercounter && AICar03Counter.AI03counter > AICar02Counter.AI02counter && AICar03Counter.AI03counter < AICar01Counter.AI01counter || AICar03Counter.AI03counter < CarPositions.Playercounter && AICar03Counter.AI03counter < AICar02Counter.AI02counter && AICar03Counter.AI03counter > AICar01Counter.AI01counter)) {
				AIWhite1.SetActive (false);
				AIWhite2.SetActive (false);
				AIWhite3.SetActive (true);
				AIWhite4.SetActive (false);
			} else if (AICar03Counter.AI03counter < CarPositions.Playercounter && AICar03Counter.AI03counter < AICar01Counter.AI01counter && AICar03Counter.AI03counter < AICar02Counter.AI02counter) {
				AIWhite1.SetActive (false);
				AIWhite2.SetActive (false);
				AIWhite3.SetActive (false);
				AIWhite4.SetActive (true);
			}

		}



		// Live place markers, updated every frame regardless of race state. The strict chain runs
		// first, then the tie blocks overwrite it. When the player ties an AI, the strict chain
		// matches nothing and the tie block places the player ahead of that AI.
		if (Car01Selected) {

			if (CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && CarPositions.Playercounter > AICar03Counter.AI03counter) {
				FirstPlace.SetActive (true);
				SecondPlace.SetActive (false);
				ThirdPlace.SetActive (false);
				FourthPlace.SetActive (false);

			} else if (CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && CarPositions.Playercounter < AICar03Counter.AI03counter || (CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && CarPositions.Playercounter > AICar03Counter.AI03counter || CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && CarPositions.Playercounter > AICar03Counter.AI03counter)) {
				FirstPlace.SetActive (false);
				SecondPlace.SetActive (true);
				ThirdPlace.SetActive (false);
				FourthPlace.SetActive (false);
			} else if (CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && CarPositions.Playercounter < AICar03Counter.AI03counter || (CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && CarPositions.Playercounter < AICar03Counter.AI03counter || CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && CarPositions.Playercounter > AICar03Counter.AI03counter)) {
				FirstPlace.SetActive (false);
				SecondPlace.SetActive (false);
				ThirdPlace.SetActive (true);
				FourthPlace.SetActive (false);
			} else if (CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && CarPositions.Playercounter < AICar03Counter.AI03counter) {
				FirstPlace.SetActive (false);
				SecondPlace.SetActive (false);
				ThirdPlace.SetActive (false);
				FourthPlace.SetActive (true);
			}

			// Player tied with one AI at the front. For example, Player 4, AI1 4, AI2 2, AI3 1
			// shows FirstPlace and AI1SecondPosition. The AI1 ladder at the end of Update matches
			// nothing for this tie, so AI1SecondPosition stays.
			if (CarPositions.Playercounter == AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && CarPositions.Playercounter > AICar03Counter.AI03counter && AICar01Counter.AI01counter > AICar02Counter.AI02counter && AICar01Counter.AI01counter > AICar03Counter.AI03counter) {
				FirstPlace.SetActive (true);
				SecondPlace.SetActive (false);
				ThirdPlace.SetActive (false);
				FourthPlace.SetActive (false);

				AI1FirstPosition.SetActive (false);
				AI1SecondPosition.SetActive (true);
				AI1ThirdPosition.SetActive (false);
				AI1FourthPosition.SetActive (false);

			} else if (CarPositions.Playercounter == AICar02Counter.AI02counter && CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter > AICar03Counter.AI03counter && AICar02Counter.AI02counter > AICar01Counter.AI01counter && AICar02Counter.AI02counter > AICar03Counter.AI03counter) {
				FirstPlace.SetActive (true);
				SecondPlace.SetActive (false);
				ThirdPlace.SetActive (false);
				FourthPlace.SetActive (false);

				AI2FirstPosition.SetActive (false);
				AI2SecondPosition.SetActive (true);
				AI2ThirdPosition.SetActive (false);
				AI2FourthPosition.SetActive (false);
			} else if (CarPositions.Playercounter == AICar03Counter.AI03counter && CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && AICar03Counter.AI03counter > AICar01Counter.AI01counter && AICar03Counter.AI03counter > AICar02Counter.AI02counter) {
				FirstPlace.SetActive (true);
				SecondPlace.SetActive (false);
				ThirdPlace.SetActive (false);
				FourthPlace.SetActive (false);

				AI3FirstPosition.SetActive (false);
				AI3SecondPosition.SetActive (true);
				AI3ThirdPosition.SetActive (false);
				AI3FourthPosition.SetActive (false);
			}

			// Player tied with one AI in the middle. The player shows second and the tied AI
			// third.
			if (CarPositions.Playercounter == AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && CarPositions.Playercounter < AICar03Counter.AI03counter && AICar01Counter.AI01counter > AICar02Counter.AI02counter && AICar01Counter.AI01counter < AICar03Counter.AI03counter || CarPositions.Playercounter == AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && CarPositions.Playercounter > AICar03Counter.AI03counter && AICar01Counter.AI01counter < AICar02Counter.AI02counter && AICar01Counter.AI01counter > AICar03Counter.AI03counter) {
				FirstPlace.SetActive (false);
				SecondPlace.SetActive (true);
				ThirdPlace.SetActive (false);
				FourthPlace.SetActive (false);

				AI1FirstPosition.SetActive (false);
				AI1SecondPosition.SetActive (false);
				AI1ThirdPosition.SetActive (true);
				AI1FourthPosition.SetActive (false);

			} else if (CarPositions.Playercounter == AICar02Counter.AI02counter && CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter < AICar03Counter.AI03counter && AICar02Counter.AI02counter > AICar01Counter.AI01counter && AICar02Counter.AI02counter < AICar03Counter.AI03counter || CarPositions.Playercounter == AICar02Counter.AI02counter && CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter > AICar03Counter.AI03counter && AICar02Counter.AI02counter < AICar01Counter.AI01counter && AICar02Counter.AI02counter > AICar03Counter.AI03counter) {
				FirstPlace.SetActive (false);
				SecondPlace.SetActive (true);
				ThirdPlace.SetActive (false);
				FourthPlace.SetActive (false);

				AI2FirstPosition.SetActive (false);
				AI2SecondPosition.SetActive (false);
				AI2ThirdPosition.SetActive (true);
				AI2FourthPosition.SetActive (false);


			} else if (CarPositions.Playercounter == AICar03Counter.AI03counter && CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && AICar03Counter.AI03counter > AICar01Counter.AI01counter && AICar03Counter.AI03counter < AICar02Counter.AI02counter || CarPositions.Playercounter == AICar03Counter.AI03counter && CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && AICar03Counter.AI03counter < AICar01Counter.AI01counter && AICar03Counter.AI03counter > AICar02Counter.AI02counter) {
				FirstPlace.SetActive (false);
				SecondPlace.SetActive (true);
				ThirdPlace.SetActive (false);
				FourthPlace.SetActive (false);

				AI3FirstPosition.SetActive (false);
				AI3SecondPosition.SetActive (false);
				AI3ThirdPosition.SetActive (true);
				AI3FourthPosition.SetActive (false);
			}

			// Player tied with one AI at the back. The player shows third and the tied AI fourth.
			if (CarPositions.Playercounter == AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && CarPositions.Playercounter < AICar03Counter.AI03counter && AICar01Counter.AI01counter < AICar02Counter.AI02counter && AICar01Counter.AI01counter < AICar03Counter.AI03counter) {
				FirstPlace.SetActive (false);
				SecondPlace.SetActive (false);
				ThirdPlace.SetActive (true);
				FourthPlace.SetActive (false);

				AI1FirstPosition.SetActive (false);
				AI1SecondPosition.SetActive (false);
				AI1ThirdPosition.SetActive (false);
				AI1FourthPosition.SetActive (true);
			} else if (CarPositions.Playercounter == AICar02Counter.AI02counter && CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter < AICar03Counter.AI03counter && AICar02Counter.AI02counter < AICar01Counter.AI01counter && AICar02Counter.AI02counter < AICar03Counter.AI03counter) {
				FirstPlace.SetActive (false);
				SecondPlace.SetActive (false);
				ThirdPlace.SetActive (true);
				FourthPlace.SetActive (false);

				AI2FirstPosition.SetActive (false);
				AI2SecondPosition.SetActive (false);
				AI2ThirdPosition.SetActive (false);
				AI2FourthPosition.SetActive (true);
			} else if (CarPositions.Playercounter == AICar03Counter.AI03counter && CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && AICar03Counter.AI03counter < AICar01Counter.AI01counter && AICar03Counter.AI03counter < AICar02Counter.AI02counter) {
				FirstPlace.SetActive (false);
				SecondPlace.SetActive (false);
				ThirdPlace.SetActive (true);
				FourthPlace.SetActive (false);

				AI3FirstPosition.SetActive (false);
				AI3SecondPosition.SetActive (false);
				AI3ThirdPosition.SetActive (false);
				AI3FourthPosition.SetActive (true);
			}
		}
		// Same rules as the Car01 block, but it drives the black markers.
		if (Car02Selected) {

			if (CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && CarPositions.Playercounter > AICar03Counter.AI03counter) {
				black1st.SetActive(true);
				black2nd.SetActive(false);
				black3rd.SetActive(false);
				black4th.SetActive(false);

			} else if (CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && CarPositions.Playercounter < AICar03Counter.AI03counter || (CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && CarPositions.Playercounter > AICar03Counter.AI03counter || CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && CarPositions.Playercounter > AICar03Counter.AI03counter)) {
				black1st.SetActive(false);
				black2nd.SetActive(true);
				black3rd.SetActive(false);
				black4th.SetActive(false);
			} else if (CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && CarPositions.Playercounter < AICar03Counter.AI03counter || (CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && CarPositions.Playercounter < AICar03Counter.AI03counter || CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && CarPositions.Playercounter > AICar03Counter.AI03counter)) {
				black1st.SetActive(false);
				black2nd.SetActive(false);
				black3rd.SetActive(true);
				black4th.SetActive(false);
			} else if (CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && CarPositions.Playercounter < AICar03Counter.AI03counter) {
				black1st.SetActive(false);
				black2nd.SetActive(false);
				black3rd.SetActive(false);
				black4th.SetActive(true);
			}

			if (CarPositions.Playercounter == AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && CarPositions.Playercounter > AICar03Counter.AI03counter && AICar01Counter.AI01counter > AICar02Counter.AI02counter && AICar01Counter.AI01counter > AICar03Counter.AI03counter) {
				black1st.SetActive(true);
				black2nd.SetActive(false);
				black3rd.SetActive(false);
				black4th.SetActive(false);

				AI1FirstPosition.SetActive (false);
				AI1SecondPosition.SetActive (true);
				AI1ThirdPosition.SetActive (false);
				AI1FourthPosition.SetActive (false);

			} else if (CarPositions.Playercounter == AICar02Counter.AI02counter && CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter > AICar03Counter.AI03counter && AICar02Counter.AI02counter > AICar01Counter.AI01counter && AICar02Counter.AI02counter > AICar03Counter.AI03counter) {
				black1st.SetActive(true);
				black2nd.SetActive(false);
				black3rd.SetActive(false);
				black4th.SetActive(false);

				AI2FirstPosition.SetActive (false);
				AI2SecondPosition.SetActive (true);
				AI2ThirdPosition.SetActive (false);
				AI2FourthPosition.SetActive (false);
			} else if (CarPositions.Playercounter == AICar03Counter.AI03counter && CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && AICar03Counter.AI03counter > AICar01Counter.AI01counter && AICar03Counter.AI03counter > AICar02Counter.AI02counter) {
				black1st.SetActive(true);
				black2nd.SetActive(false);
				black3rd.SetActive(false);
				black4th.SetActive(false);

				AI3FirstPosition.SetActive (false);
				AI3SecondPosition.SetActive (true);
				AI3ThirdPosition.SetActive (false);
				AI3FourthPosition.SetActive (false);
			}

			if (CarPositions.Playercounter == AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && CarPositions.Playercounter < AICar03Counter.AI03counter && AICar01Counter.AI01counter > AICar02Counter.AI02counter && AICar01Counter.AI01counter < AICar03Counter.AI03counter || CarPositions.Playercounter == AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && CarPositions.Playercounter > AICar03Counter.AI03counter && AICar01Counter.AI01counter < AICar02Counter.AI02counter && AICar01Counter.AI01counter > AICar03Counter.AI03counter) {
				black1st.SetActive(false);
				black2nd.SetActive(true);
				black3rd.SetActive(false);
				black4th.SetActive(false);

				AI1FirstPosition.SetActive (false);
				AI1SecondPosition.SetActive (false);
				AI1ThirdPosition.SetActive (true);
				AI1FourthPosition.SetActive (false);

			} else if (CarPositions.Playercounter == AICar02Counter.AI02counter && CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter < AICar03Counter.AI03counter && AICar02Counter.AI02counter > AICar01Counter.AI01counter && AICar02Counter.AI02counter < AICar03Counter.AI03counter || CarPositions.Playercounter == AICar02Counter.AI02counter && CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter > AICar03Counter.AI03counter && AICar02Counter.AI02counter < AICar01Counter.AI01counter && AICar02Counter.AI02counter > AICar03Counter.AI03counter) {
				black1st.SetActive(false);
				black2nd.SetActive(true);
				black3rd.SetActive(false);
				black4th.SetActive(false);

				AI2FirstPosition.SetActive (false);
				AI2SecondPosition.SetActive (false);
				AI2ThirdPosition.SetActive (true);
				AI2FourthPosition.SetActive (false);


			} else if (CarPositions.Playercounter == AICar03Counter.AI03counter && CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && AICar03Counter.AI03counter > AICar01Counter.AI01counter && AICar03Counter.AI03counter < AICar02Counter.AI02counter || CarPositions.Playercounter == AICar03Counter.AI03counter && CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && AICar03Counter.AI03counter < AICar01Counter.AI01counter && AICar03Counter.AI03counter > AICar02Counter.AI02counter) {
				black1st.SetActive(false);
				black2nd.SetActive(true);
				black3rd.SetActive(false);
				black4th.SetActive(false);

				AI3FirstPosition.SetActive (false);
				AI3SecondPosition.SetActive (false);
				AI3ThirdPosition.SetActive (true);
				AI3FourthPosition.SetActive (false);
			}

			if (CarPositions.Playercounter == AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && CarPositions.Playercounter < AICar03Counter.AI03counter && AICar01Counter.AI01counter < AICar02Counter.AI02counter && AICar01Counter.AI01counter < AICar03Counter.AI03counter) {
				black1st.SetActive(false);
				black2nd.SetActive(false);
				black3rd.SetActive(true);
				black4th.SetActive(false);

				AI1FirstPosition.SetActive (false);
				AI1SecondPosition.SetActive (false);
				AI1ThirdPosition.SetActive (false);
				AI1FourthPosition.SetActive (true);
			} else if (CarPositions.Playercounter == AICar02Counter.AI02counter && CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter < AICar03Counter.AI03counter && AICar02Counter.AI02counter < AICar01Counter.AI01counter && AICar02Counter.AI02counter < AICar03Counter.AI03counter) {
				black1st.SetActive(false);
				black2nd.SetActive(false);
				black3rd.SetActive(true);
				black4th.SetActive(false);

				AI2FirstPosition.SetActive (false);
				AI2SecondPosition.SetActive (false);
				AI2ThirdPosition.SetActive (false);
				AI2FourthPosition.SetActive (true);
			} else if (CarPositions.Playercounter == AICar03Counter.AI03counter && CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && AICar03Counter.AI03counter < AICar01Counter.AI01counter && AICar03Counter.AI03counter < AICar02Counter.AI02counter) {
				black1st.SetActive(false);
				black2nd.SetActive(false);
				black3rd.SetActive(true);
				black4th.SetActive(false);

				AI3FirstPosition.SetActive (false);
				AI3SecondPosition.SetActive (false);
				AI3ThirdPosition.SetActive (false);
				AI3FourthPosition.SetActive (true);
			}
		}
		// Same rules as the Car01 block, but it drives the red markers.
		if (Car03Selected) {

			if (CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && CarPositions.Playercounter > AICar03Counter.AI03counter) {
				red1st.SetActive(true);
				red2nd.SetActive(false);
				red3rd.SetActive(false);
				red4th.SetActive(false);

			} else if (CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && CarPositions.Playercounter < AICar03Counter.AI03counter || (CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && CarPositions.Playercounter > AICar03Counter.AI03counter || CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && CarPositions.Playercounter > AICar03Counter.AI03counter)) {
				red1st.SetActive(false);
				red2nd.SetActive(true);
				red3rd.SetActive(false);
				red4th.SetActive(false);
			} else if (CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && CarPositions.Playercounter < AICar03Counter.AI03counter || (CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && CarPositions.Playercounter < AICar03Counter.AI03counter || CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && CarPositions.Playercounter > AICar03Counter.AI03counter)) {
				red1st.SetActive(false);
				red2nd.SetActive(false);
				red3rd.SetActive(true);
				red4th.SetActive(false);
			} else if (CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && CarPositions.Playercounter < AICar03Counter.AI03counter) {
				red1st.SetActive(false);
				red2nd.SetActive(false);
				red3rd.SetActive(false);
				red4th.SetActive(true);
			}

			if (CarPositions.Playercounter == AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && CarPositions.Playercounter > AICar03Counter.AI03counter && AICar01Counter.AI01counter > AICar02Counter.AI02counter && AICar01Counter.AI01counter > AICar03Counter.AI03counter) {
				red1st.SetActive(true);
				red2nd.SetActive(false);
				red3rd.SetActive(false);
				red4th.SetActive(false);

				AI1FirstPosition.SetActive (false);
				AI1SecondPosition.SetActive (true);
				AI1ThirdPosition.SetActive (false);
				AI1FourthPosition.SetActive (false);


			} else if (CarPositions.Playercounter == AICar02Counter.AI02counter && CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter > AICar03Counter.AI03counter && AICar02Counter.AI02counter > AICar01Counter.AI01counter && AICar02Counter.AI02counter > AICar03Counter.AI03counter) {
				red1st.SetActive(true);
				red2nd.SetActive(false);
				red3rd.SetActive(false);
				red4th.SetActive(false);

				AI2FirstPosition.SetActive (false);
				AI2SecondPosition.SetActive (true);
				AI2ThirdPosition.SetActive (false);
				AI2FourthPosition.SetActive (false);
			} else if (CarPositions.Playercounter == AICar03Counter.AI03counter && CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && AICar03Counter.AI03counter > AICar01Counter.AI01counter && AICar03Counter.AI03counter > AICar02Counter.AI02counter) {
				red1st.SetActive(true);
				red2nd.SetActive(false);
				red3rd.SetActive(false);
				red4th.SetActive(false);

				AI3FirstPosition.SetActive (false);
				AI3SecondPosition.SetActive (true);
				AI3ThirdPosition.SetActive (false);
				AI3FourthPosition.SetActive (false);
			}

			if (CarPositions.Playercounter == AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && CarPositions.Playercounter < AICar03Counter.AI03counter && AICar01Counter.AI01counter > AICar02Counter.AI02counter && AICar01Counter.AI01counter < AICar03Counter.AI03counter || CarPositions.Playercounter == AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && CarPositions.Playercounter > AICar03Counter.AI03counter && AICar01Counter.AI01counter < AICar02Counter.AI02counter && AICar01Counter.AI01counter > AICar03Counter.AI03counter) {

				red1st.SetActive(false);
				red2nd.SetActive(true);
				red3rd.SetActive(false);
				red4th.SetActive(false);

				AI1FirstPosition.SetActive (false);
				AI1SecondPosition.SetActive (false);
				AI1ThirdPosition.SetActive (true);
				AI1FourthPosition.SetActive (false);

			} else if (CarPositions.Playercounter == AICar02Counter.AI02counter && CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter < AICar03Counter.AI03counter && AICar02Counter.AI02counter > AICar01Counter.AI01counter && AICar02Counter.AI02counter < AICar03Counter.AI03counter || CarPositions.Playercounter == AICar02Counter.AI02counter && CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter > AICar03Counter.AI03counter && AICar02Counter.AI02counter < AICar01Counter.AI01counter && AICar02Counter.AI02counter > AICar03Counter.AI03counter) {
				red1st.SetActive(false);
				red2nd.SetActive(true);
				red3rd.SetActive(false);
				red4th.SetActive(false);

				AI2FirstPosition.SetActive (false);
				AI2SecondPosition.SetActive (false);
				AI2ThirdPosition.SetActive (true);
				AI2FourthPosition.SetActive (false);


			} else if (CarPositions.Playercounter == AICar03Counter.AI03counter && CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && AICar03Counter.AI03counter > AICar01Counter.AI01counter && AICar03Counter.AI03counter < AICar02Counter.AI02counter || CarPositions.Playercounter == AICar03Counter.AI03counter && CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && AICar03Counter.AI03counter < AICar01Counter.AI01counter && AICar03Counter.AI03counter > AICar02Counter.AI02counter) {
				red1st.SetActive(false);
				red2nd.SetActive(true);
				red3rd.SetActive(false);
				red4th.SetActive(false);

				AI3FirstPosition.SetActive (false);
				AI3SecondPosition.SetActive (false);
				AI3ThirdPosition.SetActive (true);
				AI3FourthPosition.SetActive (false);
			}

			if (CarPositions.Playercounter == AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && CarPositions.Playercounter < AICar03Counter.AI03counter && AICar01Counter.AI01counter < AICar02Counter.AI02counter && AICar01Counter.AI01counter < AICar03Counter.AI03counter) {

				red1st.SetActive(false);
				red2nd.SetActive(false);
				red3rd.SetActive(true);
				red4th.SetActive(false);

				AI1FirstPosition.SetActive (false);
				AI1SecondPosition.SetActive (false);
				AI1ThirdPosition.SetActive (false);
				AI1FourthPosition.SetActive (true);
			} else if (CarPositions.Playercounter == AICar02Counter.AI02counter && CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter < AICar03Counter.AI03counter && AICar02Counter.AI02counter < AICar01Counter.AI01counter && AICar02Counter.AI02counter < AICar03Counter.AI03counter) {

				red1st.SetActive(false);
				red2nd.SetActive(false);
				red3rd.SetActive(true);
				red4th.SetActive(false);

				AI2FirstPosition.SetActive (false);
				AI2SecondPosition.SetActive (false);
				AI2ThirdPosition.SetActive (false);
				AI2FourthPosition.SetActive (true);
			} else if (CarPositions.Playercounter == AICar03Counter.AI03counter && CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && AICar03Counter.AI03counter < AICar01Counter.AI01counter && AICar03Counter.AI03counter < AICar02Counter.AI02counter) {

				red1st.SetActive(false);
				red2nd.SetActive(false);
				red3rd.SetActive(true);
				red4th.SetActive(false);

				AI3FirstPosition.SetActive (false);
				AI3SecondPosition.SetActive (false);
				AI3ThirdPosition.SetActive (false);
				AI3FourthPosition.SetActive (true);
			}
		}
		// Same rules as the Car01 block, but it drives the yellow markers.
		if (Car04Selected) {

			if (CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && CarPositions.Playercounter > AICar03Counter.AI03counter) {
				yellow1st.SetActive(true);
				yellow2nd.SetActive(false);
				yellow3rd.SetActive(false);
				yellow4th.SetActive(false);


			} else if (CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && CarPositions.Playercounter < AICar03Counter.AI03counter || (CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && CarPositions.Playercounter > AICar03Counter.AI03counter || CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && CarPositions.Playercounter > AICar03Counter.AI03counter)) {
				yellow1st.SetActive(false);
				yellow2nd.SetActive(true);
				yellow3rd.SetActive(false);
				yellow4th.SetActive(false);

			} else if (CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && CarPositions.Playercounter < AICar03Counter.AI03counter || (CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && CarPositions.Playercounter < AICar03Counter.AI03counter || CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && CarPositions.Playercounter > AICar03Counter.AI03counter)) {
				yellow1st.SetActive(false);
				yellow2nd.SetActive(false);
				yellow3rd.SetActive(true);
				yellow4th.SetActive(false);


			} else if (CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && CarPositions.Playercounter < AICar03Counter.AI03counter) {
				yellow1st.SetActive(false);
				yellow2nd.SetActive(false);
				yellow3rd.SetActive(false);
				yellow4th.SetActive(true);

			}

			if (CarPositions.Playercounter == AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && CarPositions.Playercounter > AICar03Counter.AI03counter && AICar01Counter.AI01counter > AICar02Counter.AI02counter && AICar01Counter.AI01counter > AICar03Counter.AI03counter) {
				yellow1st.SetActive(true);
				yellow2nd.SetActive(false);
				yellow3rd.SetActive(false);
				yellow4th.SetActive(false);

				AI1FirstPosition.SetActive (false);
				AI1SecondPosition.SetActive (true);
				AI1ThirdPosition.SetActive (false);
				AI1FourthPosition.SetActive (false);


			} else if (CarPositions.Playercounter == AICar02Counter.AI02counter && CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter > AICar03Counter.AI03counter && AICar02Counter.AI02counter > AICar01Counter.AI01counter && AICar02Counter.AI02counter > AICar03Counter.AI03counter) {
				yellow1st.SetActive(true);
				yellow2nd.SetActive(false);
				yellow3rd.SetActive(false);
				yellow4th.SetActive(false);

				AI2FirstPosition.SetActive (false);
				AI2SecondPosition.SetActive (true);
				AI2ThirdPosition.SetActive (false);
				AI2FourthPosition.SetActive (false);
			} else if (CarPositions.Playercounter == AICar03Counter.AI03counter && CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && AICar03Counter.AI03counter > AICar01Counter.AI01counter && AICar03Counter.AI03counter > AICar02Counter.AI02counter) {
				yellow1st.SetActive(true);
				yellow2nd.SetActive(false);
				yellow3rd.SetActive(false);
				yellow4th.SetActive(false);

				AI3FirstPosition.SetActive (false);
				AI3SecondPosition.SetActive (true);
				AI3ThirdPosition.SetActive (false);
				AI3FourthPosition.SetActive (false);
			}

			if (CarPositions.Playercounter == AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && CarPositions.Playercounter < AICar03Counter.AI03counter && AICar01Counter.AI01counter > AICar02Counter.AI02counter && AICar01Counter.AI01counter < AICar03Counter.AI03counter || CarPositions.Playercounter == AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && CarPositions.Playercounter > AICar03Counter.AI03counter && AICar01Counter.AI01counter < AICar02Counter.AI02counter && AICar01Counter.AI01counter > AICar03Counter.AI03counter) {

				yellow1st.SetActive(false);
				yellow2nd.SetActive(true);
				yellow3rd.SetActive(false);
				yellow4th.SetActive(false);

				AI1FirstPosition.SetActive (false);
				AI1SecondPosition.SetActive (false);
				AI1ThirdPosition.SetActive (true);
				AI1FourthPosition.SetActive (false);

			} else if (CarPositions.Playercounter == AICar02Counter.AI02counter && CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter < AICar03Counter.AI03counter && AICar02Counter.AI02counter > AICar01Counter.AI01counter && AICar02Counter.AI02counter < AICar03Counter.AI03counter || CarPositions.Playercounter == AICar02Counter.AI02counter && CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter > AICar03Counter.AI03counter && AICar02Counter.AI02counter < AICar01Counter.AI01counter && AICar02Counter.AI02counter > AICar03Counter.AI03counter) {

				yellow1st.SetActive(false);
				yellow2nd.SetActive(true);
				yellow3rd.SetActive(false);
				yellow4th.SetActive(false);

				AI2FirstPosition.SetActive (false);
				AI2SecondPosition.SetActive (false);
				AI2ThirdPosition.SetActive (true);
				AI2FourthPosition.SetActive (false);


			} else if (CarPositions.Playercounter == AICar03Counter.AI03counter && CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && AICar03Counter.AI03counter > AICar01Counter.AI01counter && AICar03Counter.AI03counter < AICar02Counter.AI02counter || CarPositions.Playercounter == AICar03Counter.AI03counter && CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && AICar03Counter.AI03counter < AICar01Counter.AI01counter && AICar03Counter.AI03counter > AICar02Counter.AI02counter) {

				yellow1st.SetActive(false);
				yellow2nd.SetActive(true);
				yellow3rd.SetActive(false);
				yellow4th.SetActive(false);

				AI3FirstPosition.SetActive (false);
				AI3SecondPosition.SetActive (false);
				AI3ThirdPosition.SetActive (true);
				AI3FourthPosition.SetActive (false);
			}

			if (CarPositions.Playercounter == AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && CarPositions.Playercounter < AICar03Counter.AI03counter && AICar01Counter.AI01counter < AICar02Counter.AI02counter && AICar01Counter.AI01counter < AICar03Counter.AI03counter) {

				yellow1st.SetActive(false);
				yellow2nd.SetActive(false);
				yellow3rd.SetActive(true);
				yellow4th.SetActive(false);

				AI1FirstPosition.SetActive (false);
				AI1SecondPosition.SetActive (false);
				AI1ThirdPosition.SetActive (false);
				AI1FourthPosition.SetActive (true);
			} else if (CarPositions.Playercounter == AICar02Counter.AI02counter && CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter < AICar03Counter.AI03counter && AICar02Counter.AI02counter < AICar01Counter.AI01counter && AICar02Counter.AI02counter < AICar03Counter.AI03counter) {

				yellow1st.SetActive(false);
				yellow2nd.SetActive(false);
				yellow3rd.SetActive(true);
				yellow4th.SetActive(false);

				AI2FirstPosition.SetActive (false);
				AI2SecondPosition.SetActive (false);
				AI2ThirdPosition.SetActive (false);
				AI2FourthPosition.SetActive (true);
			} else if (CarPositions.Playercounter == AICar03Counter.AI03counter && CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && AICar03Counter.AI03counter < AICar01Counter.AI01counter && AICar03Counter.AI03counter < AICar02Counter.AI02counter) {

				yellow1st.SetActive(false);
				yellow2nd.SetActive(false);
				yellow3rd.SetActive(true);
				yellow4th.SetActive(false);

				AI3FirstPosition.SetActive (false);
				AI3SecondPosition.SetActive (false);
				AI3ThirdPosition.SetActive (false);
				AI3FourthPosition.SetActive (true);
			}
		}
		// Same rules as the Car01 block, but it drives the white markers.
		if (Car05Selected) {

			if (CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && CarPositions.Playercounter > AICar03Counter.AI03counter) {

				white1st.SetActive(true);
				white2nd.SetActive(false);
				white3rd.SetActive(false);
				white4th.SetActive(false);


			} else if (CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && CarPositions.Playercounter < AICar03Counter.AI03counter || (CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && CarPositions.Playercounter > AICar03Counter.AI03counter || CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && CarPositions.Playercounter > AICar03Counter.AI03counter)) {

				white1st.SetActive(false);
				white2nd.SetActive(true);
				white3rd.SetActive(false);
				white4th.SetActive(false);

			} else if (CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && CarPositions.Playercounter < AICar03Counter.AI03counter || (CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && CarPositions.Playercounter < AICar03Counter.AI03counter || CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && CarPositions.Playercounter > AICar03Counter.AI03counter)) {

				white1st.SetActive(false);
				white2nd.SetActive(false);
				white3rd.SetActive(true);
				white4th.SetActive(false);

			} else if (CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && CarPositions.Playercounter < AICar03Counter.AI03counter) {
				white1st.SetActive(false);
				white2nd.SetActive(false);
				white3rd.SetActive(false);
				white4th.SetActive(true);

			}

			if (CarPositions.Playercounter == AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && CarPositions.Playercounter > AICar03Counter.AI03counter && AICar01Counter.AI01counter > AICar02Counter.AI02counter && AICar01Counter.AI01counter > AICar03Counter.AI03counter) {
				white1st.SetActive(true);
				white2nd.SetActive(false);
				white3rd.SetActive(false);
				white4th.SetActive(false);

				AI1FirstPosition.SetActive (false);
				AI1SecondPosition.SetActive (true);
				AI1ThirdPosition.SetActive (false);
				AI1FourthPosition.SetActive (false);


			} else if (CarPositions.Playercounter == AICar02Counter.AI02counter && CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter > AICar03Counter.AI03counter && AICar02Counter.AI02counter > AICar01Counter.AI01counter && AICar02Counter.AI02counter > AICar03Counter.AI03counter) {
				white1st.SetActive(true);
				white2nd.SetActive(false);
				white3rd.SetActive(false);
				white4th.SetActive(false);

				AI2FirstPosition.SetActive (false);
				AI2SecondPosition.SetActive (true);
				AI2ThirdPosition.SetActive (false);
				AI2FourthPosition.SetActive (false);
			} else if (CarPositions.Playercounter == AICar03Counter.AI03counter && CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && AICar03Counter.AI03counter > AICar01Counter.AI01counter && AICar03Counter.AI03counter > AICar02Counter.AI02counter) {
				white1st.SetActive(true);
				white2nd.SetActive(false);
				white3rd.SetActive(false);
				white4th.SetActive(false);

				AI3FirstPosition.SetActive (false);
				AI3SecondPosition.SetActive (true);
				AI3ThirdPosition.SetActive (false);
				AI3FourthPosition.SetActive (false);
			}

			if (CarPositions.Playercounter == AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && CarPositions.Playercounter < AICar03Counter.AI03counter && AICar01Counter.AI01counter > AICar02Counter.AI02counter && AICar01Counter.AI01counter < AICar03Counter.AI03counter || CarPositions.Playercounter == AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && CarPositions.Playercounter > AICar03Counter.AI03counter && AICar01Counter.AI01counter < AICar02Counter.AI02counter && AICar01Counter.AI01counter > AICar03Counter.AI03counter) {
				white1st.SetActive(false);
				white2nd.SetActive(true);
				white3rd.SetActive(false);
				white4th.SetActive(false);

				AI1FirstPosition.SetActive (false);
				AI1SecondPosition.SetActive (false);
				AI1ThirdPosition.SetActive (true);
				AI1FourthPosition.SetActive (false);

			} else if (CarPositions.Playercounter == AICar02Counter.AI02counter && CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter < AICar03Counter.AI03counter && AICar02Counter.AI02counter > AICar01Counter.AI01counter && AICar02Counter.AI02counter < AICar03Counter.AI03counter || CarPositions.Playercounter == AICar02Counter.AI02counter && CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter > AICar03Counter.AI03counter && AICar02Counter.AI02counter < AICar01Counter.AI01counter && AICar02Counter.AI02counter > AICar03Counter.AI03counter) {
				white1st.SetActive(false);
				white2nd.SetActive(true);
				white3rd.SetActive(false);
				white4th.SetActive(false);

				AI2FirstPosition.SetActive (false);
				AI2SecondPosition.SetActive (false);
				AI2ThirdPosition.SetActive (true);
				AI2FourthPosition.SetActive (false);


			} else if (CarPositions.Playercounter == AICar03Counter.AI03counter && CarPositions.Playercounter > AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && AICar03Counter.AI03counter > AICar01Counter.AI01counter && AICar03Counter.AI03counter < AICar02Counter.AI02counter || CarPositions.Playercounter == AICar03Counter.AI03counter && CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter > AICar02Counter.AI02counter && AICar03Counter.AI03counter < AICar01Counter.AI01counter && AICar03Counter.AI03counter > AICar02Counter.AI02counter) {
				white1st.SetActive(false);
				white2nd.SetActive(true);
				white3rd.SetActive(false);
				white4th.SetActive(false);

				AI3FirstPosition.SetActive (false);
				AI3SecondPosition.SetActive (false);
				AI3ThirdPosition.SetActive (true);
				AI3FourthPosition.SetActive (false);
			}

			if (CarPositions.Playercounter == AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && CarPositions.Playercounter < AICar03Counter.AI03counter && AICar01Counter.AI01counter < AICar02Counter.AI02counter && AICar01Counter.AI01counter < AICar03Counter.AI03counter) {
				white1st.SetActive(false);
				white2nd.SetActive(false);
				white3rd.SetActive(true);
				white4th.SetActive(false);

				AI1FirstPosition.SetActive (false);
				AI1SecondPosition.SetActive (false);
				AI1ThirdPosition.SetActive (false);
				AI1FourthPosition.SetActive (true);
			} else if (CarPositions.Playercounter == AICar02Counter.AI02counter && CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter < AICar03Counter.AI03counter && AICar02Counter.AI02counter < AICar01Counter.AI01counter && AICar02Counter.AI02counter < AICar03Counter.AI03counter) {

				white1st.SetActive(false);
				white2nd.SetActive(false);
				white3rd.SetActive(true);
				white4th.SetActive(false);

				AI2FirstPosition.SetActive (false);
				AI2SecondPosition.SetActive (false);
				AI2ThirdPosition.SetActive (false);
				AI2FourthPosition.SetActive (true);
			} else if (CarPositions.Playercounter == AICar03Counter.AI03counter && CarPositions.Playercounter < AICar01Counter.AI01counter && CarPositions.Playercounter < AICar02Counter.AI02counter && AICar03Counter.AI03counter < AICar01Counter.AI01counter && AICar03Counter.AI03counter < AICar02Counter.AI02counter) {

				white1st.SetActive(false);
				white2nd.SetActive(false);
				white3rd.SetActive(true);
				white4th.SetActive(false);

				AI3FirstPosition.SetActive (false);
				AI3SecondPosition.SetActive (false);
				AI3ThirdPosition.SetActive (false);
				AI3FourthPosition.SetActive (true);
			}
		}





		// Live AI place markers, run after the per-car blocks. Each ladder only matches when the
		// AI counter differs strictly from all three others, so it never overwrites the positions
		// the player-tie blocks set for a tied AI.
		if (AICar01Counter.AI01counter > CarPositions.Playercounter && AICar01Counter.AI01counter > AICar02Counter.AI02counter && AICar01Counter.AI01counter > AICar03Counter.AI03counter) {
			AI1FirstPosition.SetActive (true);
			AI1SecondPosition.SetActive (false);
			AI1ThirdPosition.SetActive (false);
			AI1FourthPosition.SetActive (false);

		} else if (AICar01Counter.AI01counter > CarPositions.Playercounter && AICar01Counter.AI01counter > AICar02Counter.AI02counter && AICar01Counter.AI01counter < AICar03Counter.AI03counter || (AICar01Counter.AI01counter > CarPositions.Playercounter && AICar01Counter.AI01counter < AICar02Counter.AI02counter && AICar01Counter.AI01counter > AICar03Counter.AI03counter || AICar01Counter.AI01counter < CarPositions.Playercounter && AICar01Counter.AI01counter > AICar02Counter.AI02counter && AICar01Counter.AI01counter > AICar03Counter.AI03counter)) {
			AI1FirstPosition.SetActive (false);
			AI1SecondPosition.SetActive (true);
			AI1ThirdPosition.SetActive (false);
			AI1FourthPosition.SetActive (false);
		} else if (AICar01Counter.AI01counter < CarPositions.Playercounter && AICar01Counter.AI01counter < AICar02Counter.AI02counter && AICar01Counter.AI01counter > AICar03Counter.AI03counter || (AICar01Counter.AI01counter < CarPositions.Playercounter && AICar01Counter.AI01counter > AICar02Counter.AI02counter && AICar01Counter.AI01counter < AICar03Counter.AI03counter || AICar01Counter.AI01counter > CarPositions.Playercounter && AICar01Counter.AI01counter < AICar02Counter.AI02counter && AICar01Counter.AI01counter < AICar03Counter.AI03counter)) {
			AI1FirstPosition.SetActive (false);
			AI1SecondPosition.SetActive (false);
			AI1ThirdPosition.SetActive (true);
			AI1FourthPosition.SetActive (false);
		} else if (AICar01Counter.AI01counter < CarPositions.Playercounter && AICar01Counter.AI01counter < AICar02Counter.AI02counter && AICar01Counter.AI01counter < AICar03Counter.AI03counter) {
			AI1FirstPosition.SetActive (false);
			AI1SecondPosition.SetActive (false);
			AI1ThirdPosition.SetActive (false);
			AI1FourthPosition.SetActive (true);
		}

		// AI1 tied with AI2: AI1 gets the better place. Both ahead gives AI1 first and AI2 second;
		// one car between them gives second and third; both behind the others gives third and
		// fourth.
		if (AICar01Counter.AI01counter == AICar02Counter.AI02counter && AICar01Counter.AI01counter > AICar03Counter.AI03counter && AICar01Counter.AI01counter > CarPositions.Playercounter && AICar02Counter.AI02counter > CarPositions.Playercounter && AICar02Counter.AI02counter > AICar03Counter.AI03counter) {
			AI1FirstPosition.SetActive (true);
			AI1SecondPosition.SetActive (false);
			AI1ThirdPosition.SetActive (false);
			AI1FourthPosition.SetActive (false);


			AI2FirstPosition.SetActive (false);
			AI2SecondPosition.SetActive (true);
			AI2ThirdPosition.SetActive (false);
			AI2FourthPosition.SetActive (false);

		} else if (AICar01Counter.AI01counter == AICar02Counter.AI02counter && AICar01Counter.AI01counter < CarPositions.Playercounter && AICar01Counter.AI01counter > AICar03Counter.AI03counter && AICar02Counter.AI02counter < CarPositions.Playercounter && AICar02Counter.AI02counter > AICar03Counter.AI03counter || AICar01Counter.AI01counter == AICar02Counter.AI02counter && AICar01Counter.AI01counter > CarPositions.Playercounter && AICar01Counter.AI01counter < AICar03Counter.AI03counter && AICar02Counter.AI02counter > CarPositions.Playercounter && AICar02Counter.AI02counter < AICar03Counter.AI03counter) {
			AI1FirstPosition.SetActive (false);
			AI1SecondPosition.SetActive (true);
			AI1ThirdPosition.SetActive (false);
			AI1FourthPosition.SetActive (false);


			AI2FirstPosition.SetActive (false);
			AI2SecondPosition.SetActive (false);
			AI2ThirdPosition.SetActive (true);
			AI2FourthPosition.SetActive (false);
		} else if (AICar01Counter.AI01counter == AICar02Counter.AI02counter && AICar01Counter.AI01counter < CarPositions.Playercounter && AICar01Counter.AI01counter < AICar03Counter.AI03counter && AICar02Counter.AI02counter < CarPositions.Playercounter && AICar02Counter.AI02counter < AICar03Counter.AI03counter) {
			AI1FirstPosition.SetActive (false);
			AI1SecondPosition.SetActive (false);
			AI1ThirdPosition.SetActive (true);
			AI1FourthPosition.SetActive (false);


			AI2FirstPosition.SetActive (false);
			AI2SecondPosition.SetActive (false);
			AI2ThirdPosition.SetActive (false);
			AI2FourthPosition.SetActive (true);
		} 


		// AI1 tied with AI3 follows the same rule, with AI1 placed ahead of AI3.
		if (AICar01Counter.AI01counter == AICar03Counter.AI03counter && AICar01Counter.AI01counter > AICar02Counter.AI02counter && AICar01Counter.AI01counter > CarPositions.Playercounter && AICar03Counter.AI03counter > CarPositions.Playercounter && AICar03Counter.AI03counter > AICar02Counter.AI02counter) {
			AI1FirstPosition.SetActive (true);
			AI1SecondPosition.SetActive (false);
			AI1ThirdPosition.SetActive (false);
			AI1FourthPosition.SetActive (false);


			AI3FirstPosition.SetActive (false);
			AI3SecondPosition.SetActive (true);
			AI3ThirdPosition.SetActive (false);
			AI3FourthPosition.SetActive (false);
		} else if (AICar01Counter.AI01counter == AICar03Counter.AI03counter && AICar01Counter.AI01counter < CarPositions.Playercounter && AICar01Counter.AI01counter > AICar02Counter.AI02counter && AICar03Counter.AI03counter < CarPositions.Playercounter && AICar03Counter.AI03counter > AICar02Counter.AI02counter || AICar01Counter.AI01counter == AICar03Counter.AI03counter && AICar01Counter.AI01counter > CarPositions.Playercounter && AICar01Counter.AI01counter < AICar02Counter.AI02counter && AICar03Counter.AI03counter > CarPositions.Playercounter && AICar03Counter.AI03counter < AICar02Counter.AI02counter) {
			AI1FirstPosition.SetActive (false);
			AI1SecondPosition.SetActive (true);
			AI1ThirdPosition.SetActive (false);
			AI1FourthPosition.SetActive (false);


			AI3FirstPosition.SetActive (false);
			AI3SecondPosition.SetActive (false);
			AI3ThirdPosition.SetActive (true);
			AI3FourthPosition.SetActive (false);
		} else if (AICar01Counter.AI01counter == AICar03Counter.AI03counter && AICar01Counter.AI01counter < CarPositions.Playercounter && AICar01Counter.AI01counter < AICar02Counter.AI02counter && AICar03Counter.AI03counter < CarPositions.Playercounter && AICar03Counter.AI03counter < AICar02Counter.AI02counter) {
			AI1FirstPosition.SetActive (false);
			AI1SecondPosition.SetActive (false);
			AI1ThirdPosition.SetActive (true);
			AI1FourthPosition.SetActive (false);


			AI3FirstPosition.SetActive (false);
			AI3SecondPosition.SetActive (false);
			AI3ThirdPosition.SetActive (false);
			AI3FourthPosition.SetActive (true);
		}


		// Ladder for AICar02Counter. It runs after the AI1 tie blocks, so a strict placing here
		// replaces whatever those blocks set for AI2.
		if (AICar02Counter.AI02counter > CarPositions.Playercounter && AICar02Counter.AI02counter > AICar01Counter.AI01counter && AICar02Counter.AI02counter > AICar03Counter.AI03counter) {
			AI2FirstPosition.SetActive (true);
			AI2SecondPosition.SetActive (false);
			AI2ThirdPosition.SetActive (false);
			AI2FourthPosition.SetActive (false);

		} else if (AICar02Counter.AI02counter > CarPositions.Playercounter && AICar02Counter.AI02counter > AICar01Counter.AI01counter && AICar02Counter.AI02counter < AICar03Counter.AI03counter || (AICar02Counter.AI02counter > CarPositions.Playercounter && AICar02Counter.AI02counter < AICar01Counter.AI01counter && AICar02Counter.AI02counter > AICar03Counter.AI03counter || AICar02Counter.AI02counter < CarPositions.Playercounter && AICar02Counter.AI02counter > AICar01Counter.AI01counter && AICar02Counter.AI02counter > AICar03Counter.AI03counter)) {
			AI2FirstPosition.SetActive (false);
			AI2SecondPosition.SetActive (true);
			AI2ThirdPosition.SetActive (false);
			AI2FourthPosition.SetActive (false);
		} else if (AICar02Counter.AI02counter < CarPositions.Playercounter && AICar02Counter.AI02counter < AICar01Counter.AI01counter && AICar02Counter.AI02counter > AICar03Counter.AI03counter || (AICar02Counter.AI02counter < CarPositions.Playercounter && AICar02Counter.AI02counter > AICar01Counter.AI01counter && AICar02Counter.AI02counter < AICar03Counter.AI03counter || AICar02Counter.AI02counter > CarPositions.Playercounter && AICar02Counter.AI02counter < AICar01Counter.AI01counter && AICar02Counter.AI02counter < AICar03Counter.AI03counter)) {
			AI2FirstPosition.SetActive (false);
			AI2SecondPosition.SetActive (false);
			AI2ThirdPosition.SetActive (true);
			AI2FourthPosition.SetActive (false);
		} else if (AICar02Counter.AI02counter < CarPositions.Playercounter && AICar02Counter.AI02counter < AICar01Counter.AI01counter && AICar02Counter.AI02counter < AICar03Counter.AI03counter) {
			AI2FirstPosition.SetActive (false);
			AI2SecondPosition.SetActive (false);
			AI2ThirdPosition.SetActive (false);
			AI2FourthPosition.SetActive (true);
		}

		// Ladder for AICar03Counter, following the same rules as the AI2 ladder.
		if (AICar03Counter.AI03counter > CarPositions.Playercounter && AICar03Counter.AI03counter > AICar02Counter.AI02counter && AICar03Counter.AI03counter > AICar01Counter.AI01counter) {
			AI3FirstPosition.SetActive (true);
			AI3SecondPosition.SetActive (false);
			AI3ThirdPosition.SetActive (false);
			AI3FourthPosition.SetActive (false);

		} else if (AICar03Counter.AI03counter > CarPositions.Playercounter && AICar03Counter.AI03counter > AICar02Counter.AI02counter && AICar03Counter.AI03counter < AICar01Counter.AI01counter || (AICar03Counter.AI03counter > CarPositions.Playercounter && AICar03Counter.AI03counter < AICar02Counter.AI02counter && AICar03Counter.AI03counter > AICar01Counter.AI01counter || AICar03Counter.AI03counter < CarPositions.Playercounter && AICar03Counter.AI03counter > AICar02Counter.AI02counter && AICar03Counter.AI03counter > AICar01Counter.AI01counter)) {
			AI3FirstPosition.SetActive (false);
			AI3SecondPosition.SetActive (true);
			AI3ThirdPosition.SetActive (false);
			AI3FourthPosition.SetActive (false);
		} else if (AICar03Counter.AI03counter > CarPositions.Playercounter && AICar03Counter.AI03counter < AICar02Counter.AI02counter && AICar03Counter.AI03counter < AICar01Counter.AI01counter || (AICar03Counter.AI03counter < CarPositions.Playercounter && AICar03Counter.AI03counter > AICar02Counter.AI02counter && AICar03Counter.AI03counter < AICar01Counter.AI01counter || AICar03Counter.AI03counter < CarPositions.Playercounter && AICar03Counter.AI03counter < AICar02Counter.AI02counter && AICar03Counter.AI03counter > AICar01Counter.AI01counter)) {
			AI3FirstPosition.SetActive (false);
			AI3SecondPosition.SetActive (false);
			AI3ThirdPosition.SetActive (true);
			AI3FourthPosition.SetActive (false);
		} else if (AICar03Counter.AI03counter < CarPositions.Playercounter && AICar03Counter.AI03counter < AICar01Counter.AI01counter && AICar03Counter.AI03counter < AICar02Counter.AI02counter) {
			AI3FirstPosition.SetActive (false);
			AI3SecondPosition.SetActive (false);
			AI3ThirdPosition.SetActive (false);
			AI3FourthPosition.SetActive (true);
		}
	}



	/// <summary>
	/// Only colliders tagged PlayerCar count, so AI cars crossing do nothing. Clearing
	/// Counting.StartRace stops Update from re-enabling controllers each frame and from toggling
	/// the race cameras.
	/// </summary>
	void OnTriggerEnter(Collider col){
		if (col.tag == "PlayerCar") {
			Counting.StartRace = false;

			// Caps all five player cars, not just the active one. The controllers stay enabled, so
			// the car is held by its speed limit rather than switched off.
			PlayerCars [Index].GetComponent<RCC_CarControllerV3> ().maxspeed = 0;
			PlayerCars [Index + 1].GetComponent<RCC_CarControllerV3> ().maxspeed = 0;
			PlayerCars [Index + 2].GetComponent<RCC_CarControllerV3> ().maxspeed = 0;
			PlayerCars [Index + 3].GetComponent<RCC_CarControllerV3> ().maxspeed = 0;
			PlayerCars [Index + 4].GetComponent<RCC_CarControllerV3> ().maxspeed = 0;
			// Starts the timmer countdown and the switch to the finish cameras in Update. A second
			// PlayerCar entry only sets the same values again.
			camon = true;
		}
	}


	/// <summary>
	/// Loads build index 2. The banner removals after it still run in this call, because the scene
	/// change happens after the current frame's code.
	/// </summary>
	public void nextbtn(){
		Application.LoadLevel (2); 
		admob.Admob.Instance().removeNativeBanner ("GameManager_Large");
		admob.Admob.Instance().removeNativeBanner ("GameManager_Small");
	}

	/// <summary>
	/// Reloads the current scene by index. Time.timeScale and audio are not touched here, but Start
	/// in the reloaded scene sets both back.
	/// </summary>
	public void restart(){
		Application.LoadLevel (Application.loadedLevel);
	}
	/// <summary>
	/// Sets the static Loading.LeveltoLoad to 1 before switching to build index 0. Statics survive
	/// the load, so scene 0 can read the value.
	/// </summary>
	public void mainmenu(){
		Loading.LeveltoLoad = 1;
		Application.LoadLevel (0);
	}

	/// <summary>
	/// Toggles the pause flag first, then exactly one of the two blocks runs, because the first
	/// block does not change IsPause. Pausing freezes time and audio and opens both native banners;
	/// unpausing reverses that.
	/// </summary>
	public void PauseButton(){
		IsPause = !IsPause;
		if(IsPause){
			
			PausePanel.SetActive (true);
			Time.timeScale = 0;
			AudioListener.pause = true;

			// Re-opens both native banners every time the game pauses, unlike the one-time native
			// flag in Update.
			admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280,260), admob.AdPosition.BOTTOM_LEFT, 0, "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", "GameManager_Large");
			admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280,80), admob.AdPosition.TOP_LEFT, 0, "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", "GameManager_Small");

			// This shares interstitialShown with the finish ads, so at most one of Unity Ads or
			// Heyzap shows per scene through either path.
			if (!interstitialShown) {

				if (UnityEngine.Advertisements.Advertisement.IsReady ()) {
					UnityEngine.Advertisements.Advertisement.Show ();
					interstitialShown = true;
				} else if (Heyzap.HZInterstitialAd.isAvailable ()) {
					Heyzap.HZInterstitialAd.show ();
					interstitialShown = true;
				} 
				else if (admob.Admob.Instance().isInterstitialReady()) {
					admob.Admob.Instance().showInterstitial();

				} 
			}
		}
		// Unpausing restores the time scale and audio, closes the large banner and keeps only the
		// small top one.
		if(!IsPause){
			PausePanel.SetActive (false);
			Time.timeScale = 1;
			AudioListener.pause = false;

			admob.Admob.Instance().removeNativeBanner ("GameManager_Large");
			admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280,80), admob.AdPosition.TOP_LEFT, 0, "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", "GameManager_Small");

		}
	}
	/// <summary>
	/// Reloads the scene like restart, but also sets Time.timeScale to 1 and removes both banners
	/// by key before the switch.
	/// </summary>
	public void Restart(){
		Application.LoadLevel (Application.loadedLevel);
		Time.timeScale = 1;
		admob.Admob.Instance().removeNativeBanner ("GameManager_Large");
		admob.Admob.Instance().removeNativeBanner ("GameManager_Small");
	}
	/// <summary>
	/// Expects to be called while paused. It flips IsPause instead of clearing it, so after a pause
	/// the flag is false again and the next PauseButton press pauses once more.
	/// </summary>
	public void resume(){
		admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280,80), admob.AdPosition.TOP_LEFT, 0, "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", "GameManager_Small");

		PausePanel.SetActive (false);
		Time.timeScale = 1;
		IsPause = !IsPause;
		AudioListener.pause = false;
		admob.Admob.Instance().removeNativeBanner ("GameManager_Large");


	}
	/// <summary>
	/// Opens the control-choice panel. Nothing else changes until a mode button or ok is pressed.
	/// </summary>
	public void settings(){
		ControlPanel.SetActive (true);
	}
	/// <summary>
	/// Closes the panel and opens both native banners again.
	/// </summary>
	public void ok(){
		ControlPanel.SetActive (false);
		admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280,260), admob.AdPosition.BOTTOM_LEFT, 0, "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", "GameManager_Large");
		admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280,80), admob.AdPosition.TOP_LEFT, 0, "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", "GameManager_Small");
	}
	/// <summary>
	/// Steering wheel mode: the wheel is on and the accelerometer off. This writes straight to
	/// RCC_Settings.instance, so the change takes effect without going through Start's static
	/// flags.
	/// </summary>
	public void Steering(){
		SteeringHighlight.SetActive (true);
		ButtonHighlight.SetActive (false);
		TildHighlight.SetActive (false);
		RCC_Settings.instance.useSteeringWheelForSteering = true;
		RCC_Settings.instance.useAccelerometerForSteering = false;

	}
	/// <summary>
	/// Button mode is expressed as both RCC_Settings options off, so steering falls back to
	/// whatever input remains.
	/// </summary>
	public void Buttons(){
		SteeringHighlight.SetActive (false);
		ButtonHighlight.SetActive (true);
		TildHighlight.SetActive (false);
		RCC_Settings.instance.useSteeringWheelForSteering = false;
		RCC_Settings.instance.useAccelerometerForSteering = false;

	}
	/// <summary>
	/// Tilt mode: the accelerometer is on and the steering wheel off.
	/// </summary>
	public void Tild(){
		SteeringHighlight.SetActive (false);
		ButtonHighlight.SetActive (false);
		TildHighlight.SetActive (true);
		RCC_Settings.instance.useSteeringWheelForSteering = false;
		RCC_Settings.instance.useAccelerometerForSteering = true;
	}
	/// <summary>
	/// Opens the game's store page through Application.OpenURL and changes no game state.
	/// </summary>
	public void Rate_Us(){
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.racinggame");
	}
	/// <summary>
	/// Opens the developer's store listing through Application.OpenURL and changes no game state.
	/// </summary>
	public void More_Games(){
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=Example+Studio");
	}

}
