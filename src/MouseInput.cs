/*
 * Each frame, faces Target and orbits it horizontally by touchpad or mouse X input times speed.
 */
using UnityEngine;

public class MouseInput : MonoBehaviour
{
    public Transform Target;
    public float speed = 3;

    void Start()
    {

    }
    void Update()
    {
        transform.LookAt(Target);
        transform.RotateAround(Target.position, Vector3.down, TouchControlsKit.InputManager.GetAxis("Touchpad", "Mouse X") * speed);
    }
}
