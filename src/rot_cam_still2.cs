/*
 * Turns 0.4 degrees per second about y while sinking 1.2 units per second along local y.
 */
using System;
using UnityEngine;

[Serializable]
public class rot_cam_still2 : MonoBehaviour {
    public void Update() {
        transform.Rotate(0, 0.4f * Time.smoothDeltaTime, 0);
        transform.Translate(0, Time.smoothDeltaTime * -1.2f, 0);
    }

    public void Main() {
    }
}
