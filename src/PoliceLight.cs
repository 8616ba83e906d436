/*
 * Each frame, orbits this object 150 degrees per second about world up, around the red light, then
 * the blue.
 */
using UnityEngine;

public class PoliceLight : MonoBehaviour {

    public Transform lightred;
    public Transform lightblue;

    void Start () {
	
	}
	
	void Update () {
        transform.RotateAround(lightred.position,Vector3.up,150*Time.deltaTime);
        transform.RotateAround(lightblue.position, Vector3.up, 150 * Time.deltaTime);
	}
}
