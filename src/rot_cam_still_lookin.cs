/*
 * Turns -0.3 degrees per second about y while sliding 0.2 units per second along local x.
 */
using System;
using UnityEngine;

[Serializable]
public class rot_cam_still_lookin : MonoBehaviour {
    public void Update() {
        transform.Rotate(0, Time.smoothDeltaTime * -0.3f, 0);
        transform.Translate(Time.smoothDeltaTime * 0.2f, 0, 0);
    }

    public void Main() {
    }
}
