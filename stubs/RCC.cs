// Stand-in for the car-physics package (RCC_*), which is not rebuilt: the settings and the two
// controllers that Manager switches, with no physics behind them.
using UnityEngine;

public class RCC_Settings {
	public static RCC_Settings instance = new RCC_Settings ();

	public bool useSteeringWheelForSteering;
	public bool useAccelerometerForSteering;
}

public class RCC_CarControllerV3 : MonoBehaviour {
	public float maxspeed;
}

public class RCC_AICarController : MonoBehaviour {
}
