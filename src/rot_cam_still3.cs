/*
 * Rolls the object in place 0.5 degrees per second about its z axis.
 */
using System;
using UnityEngine;

[Serializable]
public class rot_cam_still3 : MonoBehaviour {
    public void Update() =>
        transform.Rotate(0, 0, 0.5f * Time.smoothDeltaTime);

    public void Main() {
    }
}
