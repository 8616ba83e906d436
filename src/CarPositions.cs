using UnityEngine;

/// <summary>
/// Sits on each of the five player cars and counts the checkpoints the car enters. The counter is
/// static, so it outlives a scene reload and starts again from 0 when the car starts.
/// </summary>
public class CarPositions : MonoBehaviour {

	public static int Playercounter;

	void Start () {
		Playercounter = 0;
	}

	void OnTriggerEnter (Collider col) {
		if (col.tag == "Checkpoint") {
			Playercounter++;
		}
	}
}
