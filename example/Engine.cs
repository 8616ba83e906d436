// The engine's part of running the game, which Unity does in the real one: it builds each scene's
// objects, fills the scripts' Inspector fields, calls Start, Update and OnTriggerEnter through
// GameObject.SendMessage, steps frames and prints what the scripts switched on and off.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Engine {

	// The running scene's objects, with the active state each had when last shown.
	public static List<GameObject> scene = new List<GameObject> ();
	static Dictionary<GameObject, bool> shown = new Dictionary<GameObject, bool> ();
	static HashSet<GameObject> started = new HashSet<GameObject> ();

	public static void Load (int index, string name) {
		scene.Clear ();
		shown.Clear ();
		started.Clear ();
		Application.loadedLevel = index;
		Application.loadedLevelName = name;
		Application.requestedLevel = -1;
		Console.WriteLine ("== scene " + index + " " + name);
	}

	public static GameObject Create (string name, bool active = true) {
		GameObject gameObject = new GameObject (name);
		gameObject.SetActive (active);
		scene.Add (gameObject);
		shown [gameObject] = active;
		return gameObject;
	}

	// Adds a script and fills each of its public GameObject and Transform fields with a new object named
	// after the field, as the scene loader does.
	public static T Add<T> (GameObject gameObject) where T : Component, new() {
		T script = gameObject.AddComponent<T> ();
		foreach (FieldInfo field in typeof (T).GetFields ()) {
			if (field.FieldType == typeof (GameObject)) {
				field.SetValue (script, Create (field.Name));
			} else if (field.FieldType == typeof (Transform)) {
				field.SetValue (script, Create (field.Name).transform);
			}
		}
		return script;
	}

	// Steps frames of 1/30 s: Start on each active object before its first frame, then Update on each
	// active object. What the frames print is printed once a line, with how often it came.
	public static void Frames (int count) {
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		for (int frame = 0; frame < count; frame++) {
			Time.unscaledDeltaTime = 1f / 30f;
			foreach (GameObject gameObject in scene.ToArray ()) {
				if (gameObject.activeSelf && started.Add (gameObject)) {
					gameObject.SendMessage ("Start");
				}
			}
			foreach (GameObject gameObject in scene.ToArray ()) {
				if (gameObject.activeSelf) {
					gameObject.SendMessage ("Update");
				}
			}
		}
		Console.SetOut (console);
		foreach (IGrouping<string, string> line in output.ToString ().Split ('\n', StringSplitOptions.RemoveEmptyEntries).GroupBy (line => line)) {
			Console.WriteLine (line.Count () > 1 ? line.Key + "  (x" + line.Count () + ")" : line.Key);
		}
	}

	// Prints the step and the objects that the scripts switched on and off since the last step.
	public static void Show (string step) {
		List<string> on = new List<string> ();
		List<string> off = new List<string> ();
		foreach (GameObject gameObject in scene) {
			if (gameObject.activeSelf != shown [gameObject]) {
				(gameObject.activeSelf ? on : off).Add (gameObject.name);
				shown [gameObject] = gameObject.activeSelf;
			}
		}
		Console.WriteLine ("-- " + step);
		if (on.Count > 0) {
			Console.WriteLine ("   on:  " + string.Join (", ", on));
		}
		if (off.Count > 0) {
			Console.WriteLine ("   off: " + string.Join (", ", off));
		}
	}

	// The running scene's object of that name.
	public static GameObject Find (string name) {
		return scene.Find (o => o.name == name);
	}

	// A car or a checkpoint, with the collider that its triggers report.
	public static GameObject Body (string name, string tag, bool active = true) {
		GameObject body = Create (name, active);
		body.tag = tag;
		body.AddComponent<Collider> ();
		return body;
	}

	// The car enters that many checkpoint triggers.
	public static void Pass (GameObject car, int checkpoints) {
		Collider checkpoint = Body ("Checkpoint", "Checkpoint").GetComponent<Collider> ();
		for (int i = 0; i < checkpoints; i++) {
			car.SendMessage ("OnTriggerEnter", checkpoint);
		}
	}

	public static Loading LoadingScene () {
		Load (0, "Loading");
		return Add<Loading> (Create ("Loading"));
	}

	public static mainmenu MainMenu () {
		Load (1, "mainmenu");
		return Add<mainmenu> (Create ("MainMenu"));
	}

	public static CarSelection CarSelectionScene () {
		Load (8, "CarSelection");
		return Add<CarSelection> (Create ("CarSelection"));
	}

	// A race: Manager on the finish line (a trigger), five player cars of which the first starts active,
	// three AI cars, the countdown, a police light, the orbit camera, PlayerCar and the StartApp banner.
	public static Manager Race () {
		Load (2, "scene1");
		Manager manager = Add<Manager> (Body ("FinishLine", "Finish"));
		manager.PrizeMoneyText = Create ("PrizeMoneyText").AddComponent<Text> ();
		manager.PlayerCars = new GameObject[5];
		for (int i = 0; i < 5; i++) {
			manager.PlayerCars [i] = Body ("PlayerCar0" + (i + 1), "PlayerCar", i == 0);
			manager.PlayerCars [i].AddComponent<RCC_CarControllerV3> ().maxspeed = 220;
			manager.PlayerCars [i].AddComponent<CarPositions> ();
		}
		manager.AICars = new GameObject[] { AICar<AICar01Counter> ("AICar01"), AICar<AICar02Counter> ("AICar02"), AICar<AICar03Counter> ("AICar03") };
		Add<Counting> (Create ("Counting"));
		Add<PoliceLight> (Create ("PoliceLight")).transform.position = new Vector3 (0, 0, 1);
		Add<MouseInput> (Create ("OrbitCamera")).transform.position = new Vector3 (0, 2, -5);
		Add<PlayerCar> (Create ("PlayerCar")).enemyCAR.position = new Vector3 (3, 0, 4);
		Add<StartApp_Banner> (Create ("StartApp_Banner"));
		return manager;
	}

	static GameObject AICar<T> (string name) where T : Component, new() {
		GameObject car = Body (name, "AICar");
		car.AddComponent<RCC_AICarController> ();
		car.AddComponent<T> ();
		return car;
	}
}
