using UnityEngine;

/// <summary>
/// Loading scene (build index 0): loads the scene index LeveltoLoad, the main menu (1) until it is set.
/// </summary>
public class Loading : MonoBehaviour {

	public static int LeveltoLoad = 1;

	void Start () {
		Application.LoadLevel (LeveltoLoad);
	}
}
