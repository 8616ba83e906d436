using UnityEngine;

/// <summary>
/// Sits on AI car 02 and counts the checkpoints it enters, from 0 at each race's start, as
/// CarPositions does for the player.
/// </summary>
public class AICar02Counter : MonoBehaviour {

	public static int AI02counter;

	void Start () {
		AI02counter = 0;
	}

	void OnTriggerEnter (Collider col) {
		if (col.tag == "Checkpoint") {
			AI02counter++;
		}
	}
}
