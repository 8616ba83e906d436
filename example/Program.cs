// The start: plays the game's scenes once, from the loading scene through the menu and the car
// selection to a race won by the player, doing the engine's part with Engine.
using System;
using UnityEngine;

public static class Program {

	public static void Main () {
		// Loading's Start only asks for scene 1, which Application.LoadLevel prints. Engine loads
		// nothing itself, so Main builds each asked-for scene in turn.
		Engine.LoadingScene ();
		Engine.Frames (1);

		mainmenu menu = Engine.MainMenu ();
		Engine.Frames (1);
		Engine.Show ("Start and a frame");
		menu.Soundbtn ();
		Engine.Frames (1);
		Engine.Show ("Soundbtn: audio paused " + AudioListener.pause);
		menu.Soundbtn ();
		Engine.Frames (1);
		Engine.Show ("Soundbtn again: audio paused " + AudioListener.pause);
		menu.Settings ();
		Engine.Show ("Settings");
		menu.Tild ();
		Engine.Show ("Tild");
		menu.backbtn ();
		Engine.Show ("backbtn");
		menu.Rate_Us ();
		menu.MoreGames ();
		menu.Privacy_Policy ();
		menu.playbtn ();
		Engine.Show ("playbtn");

		CarSelection selection = Engine.CarSelectionScene ();
		selection.Car03 ();
		selection.playbtn ();
		Engine.Show ("Car03 and playbtn");

		// The Car03 flag and the menu's Tild choice are static, so they carry into this scene's
		// Start.
		Manager manager = Engine.Race ();
		Engine.Frames (1);
		Engine.Show ("Start and a frame: steering wheel " + RCC_Settings.instance.useSteeringWheelForSteering + ", accelerometer " + RCC_Settings.instance.useAccelerometerForSteering);
		// 1 + 91 = 92 frames, the count after which RaceTests finds the controllers on.
		Engine.Frames (91);
		Engine.Show ("countdown: player controller on " + manager.PlayerCars [2].GetComponent<RCC_CarControllerV3> ().enabled);

		// The device reports 2 for the touchpad's Mouse X axis and 0 elsewhere. It is reset below
		// so that later frames see no drag.
		TouchControlsKit.InputManager.device = (controlName, axisName) => controlName == "Touchpad" && axisName == "Mouse X" ? 2f : 0f;
		Engine.Frames (15);
		TouchControlsKit.InputManager.device = (controlName, axisName) => 0f;
		Engine.Show ("touchpad drag for 15 frames: orbit camera at " + Engine.Find ("OrbitCamera").transform.position + ", police light at " + Engine.Find ("PoliceLight").transform.position);

		// PlayerCar03 has already had its one Start, so nothing zeroes the shared counter again.
		// Counts of 3, 2, 1 and 0 give the player first place.
		Engine.Pass (manager.PlayerCars [2], 3);
		Engine.Pass (manager.AICars [0], 2);
		Engine.Pass (manager.AICars [1], 1);
		Engine.Frames (1);
		Engine.Show ("checkpoints: player 3, AI 2, 1 and 0");

		manager.PauseButton ();
		Engine.Frames (30);
		Engine.Show ("PauseButton and 30 frames: timeScale " + Time.timeScale);
		manager.resume ();
		Engine.Show ("resume");

		manager.gameObject.SendMessage ("OnTriggerEnter", manager.PlayerCars [2].GetComponent<Collider> ());
		Engine.Frames (1);
		Engine.Show ("player car enters the finish: maxspeed " + manager.PlayerCars [2].GetComponent<RCC_CarControllerV3> ().maxspeed);
		// With the frame above, 93 frames follow the finish, enough for the complete panel and the
		// prize. RaceTests expects 500 for first place.
		Engine.Frames (92);
		Engine.Show ("92 frames: timeScale " + Time.timeScale);
		Console.WriteLine (manager.PrizeMoneyText.text);
		Console.WriteLine ("PlayerPrefs PrizeMoney " + PlayerPrefs.GetInt ("PrizeMoney") + ", Level01 " + PlayerPrefs.GetInt ("Level01"));
		manager.nextbtn ();
	}
}
