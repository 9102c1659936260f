/*
 * Pitches 0.5 degrees per second using raw frame time, and lifts 0.25 units/s on local y using
 * smoothed time.
 */
using System;
using UnityEngine;

[Serializable]
public class cam_mov4_flat : MonoBehaviour {
    public void Update() {
        transform.Rotate(0.5f * Time.deltaTime, 0, 0);
        transform.Translate(0, Time.smoothDeltaTime * 0.25f, 0);
    }

    public void Main() {
    }
}
