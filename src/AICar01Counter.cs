using UnityEngine;

/// <summary>
/// Sits on AI car 01 and counts the checkpoints it enters, from 0 at each race's start, as
/// CarPositions does for the player.
/// </summary>
public class AICar01Counter : MonoBehaviour {

	public static int AI01counter;

	void Start () {
		AI01counter = 0;
	}

	void OnTriggerEnter (Collider col) {
		if (col.tag == "Checkpoint") {
			AI01counter++;
		}
	}
}
