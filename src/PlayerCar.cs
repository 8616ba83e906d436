/*
 * Each frame, measures the world distance from this object to enemyCAR and logs it.
 */
using UnityEngine;

public class PlayerCar : MonoBehaviour {

    public Transform enemyCAR;
    private float car1dist;

    void Start () {	
	}
	
	void Update () {

        car1dist = Vector3.Distance (enemyCAR.transform.position, transform.position);
        Debug.Log("dist " + car1dist);
	}
}
