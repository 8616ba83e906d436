using UnityEngine;

public class StartApp_Banner : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // Adds one 3D banner at the top whenever this object starts.
        StartApp.StartAppWrapper.addBanner(StartApp.StartAppWrapper.BannerType.THREED, StartApp.StartAppWrapper.BannerPosition.TOP);
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
