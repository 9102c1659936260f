/*
 * Spins the object 5 degrees per second about its y axis, frame-rate independent.
 */
using System;
using UnityEngine;

[Serializable]
public class rot_spike1 : MonoBehaviour {
    public void Update() =>
        transform.Rotate(0, 5 * Time.smoothDeltaTime, 0);

    public void Main() {
    }
}
