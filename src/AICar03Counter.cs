using UnityEngine;

/// <summary>
/// Sits on AI car 03 and counts the checkpoints it enters, from 0 at each race's start, as
/// CarPositions does for the player.
/// </summary>
public class AICar03Counter : MonoBehaviour {

	public static int AI03counter;

	void Start () {
		AI03counter = 0;
	}

	void OnTriggerEnter (Collider col) {
		if (col.tag == "Checkpoint") {
			AI03counter++;
		}
	}
}
