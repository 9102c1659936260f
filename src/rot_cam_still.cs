/*
 * Turns the object in place 0.2 degrees per second about its y axis.
 */
using System;
using UnityEngine;

[Serializable]
public class rot_cam_still : MonoBehaviour {
    public void Update() =>
        transform.Rotate(0, Time.smoothDeltaTime * 0.2f, 0);

    public void Main() {
    }
}
