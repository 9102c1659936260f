/*
 * Turns 0.2 degrees per second on each axis, negative on x and y, while sinking 3 units/s along
 * local y.
 */
using System;
using UnityEngine;

[Serializable]
public class cam_mov4_up : MonoBehaviour {
    public void Update() {
        transform.Rotate(-0.2f * Time.deltaTime, -0.2f * Time.deltaTime, 0.2f * Time.deltaTime);
        transform.Translate(0, Time.smoothDeltaTime * -3, 0);
    }

    public void Main() {
    }
}
