/*
 * Tests four game scripts: the constructor loads a scene, each fact adds one script to a new
 * object, steps frames, then checks the object's position or the logged text.
 */
using UnityEngine;
using Xunit;

public class ScriptTests : GameTest {

	public ScriptTests () {
		Engine.Load (2, "scene1");
	}

	static void AssertNear (Vector3 expected, Vector3 actual) {
		// The 0.001 tolerance absorbs float drift over many frames; the message reports the actual
		// position.
		Assert.True (Vector3.Distance (expected, actual) < 0.001f, "at " + actual);
	}

	[Fact]
	public void MouseInputOrbitsItsTargetByTheTouchpadDragTimesSpeed () {
		MouseInput orbit = Engine.Add<MouseInput> (Engine.Create ("OrbitCamera"));
		orbit.transform.position = new Vector3 (0, 0, -5);
		// Stubbed input: only the Touchpad's Mouse X axis reads 2, every other axis reads 0.
		TouchControlsKit.InputManager.device = (controlName, axisName) => controlName == "Touchpad" && axisName == "Mouse X" ? 2f : 0f;
		// 15 frames of 2 × speed 3 degrees about the down axis.
		Engine.Frames (15);
		AssertNear (new Vector3 (5, 0, 0), orbit.transform.position);
	}

	[Fact]
	public void PlayerCarLogsItsDistanceToTheEnemyCar () {
		Engine.Add<PlayerCar> (Engine.Create ("PlayerCar")).enemyCAR.position = new Vector3 (3, 0, 4);
		Engine.Frames (1);
		// From the origin, (3, 0, 4) lies 5 units away.
		Assert.Contains ("dist 5", output.ToString ());
	}

	[Fact]
	public void PoliceLightTurns150DegreesASecondAboutEachLight () {
		PoliceLight policeLight = Engine.Add<PoliceLight> (Engine.Create ("PoliceLight"));
		policeLight.transform.position = new Vector3 (1, 0, 0);
		// Both lights stand at the origin: 9 frames of 1/30 s turn it twice by 45 degrees.
		Engine.Frames (9);
		AssertNear (new Vector3 (0, 0, -1), policeLight.transform.position);
	}

	[Fact]
	public void StartAppBannerAddsItsBannerOnStart () {
		Engine.Add<StartApp_Banner> (Engine.Create ("StartApp_Banner"));
		Engine.Frames (1);
		Assert.Contains ("StartApp: add banner THREED at TOP", output.ToString ());
	}
}
