using UnityEngine;

/// <summary>
/// Race countdown. It counts timer down by Time.deltaTime and sets StartRace once when the count ends,
/// which lets Manager switch the controllers on. Manager.Start and the finish trigger clear StartRace,
/// and it stays clear after the finish.
/// </summary>
public class Counting : MonoBehaviour {

	public static bool StartRace;
	public float timer = 3f;

	void Update () {
		if (timer > 0) {
			timer -= Time.deltaTime;
			if (timer <= 0) {
				StartRace = true;
			}
		}
	}
}
