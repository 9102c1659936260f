/*
 * Each frame rolls the object 0.3 degrees per second and drifts it 0.2 units/s along local x and
 * z.
 */
using System;
using UnityEngine;

[Serializable]
public class rot_cam_move_down : MonoBehaviour {
    public void Update() {
        transform.Rotate(0, 0, 0.3f * Time.smoothDeltaTime);
        transform.Translate(Time.smoothDeltaTime * 0.2f, 0, Time.smoothDeltaTime * 0.2f);
    }

    public void Main() {
    }
}
