/*
 * Spins the object 10 degrees per second about z, in the negative direction.
 */
using System;
using UnityEngine;

[Serializable]
public class rot_spike_fast : MonoBehaviour {
    public void Update() =>
        transform.Rotate(0, 0, -10 * Time.smoothDeltaTime);

    public void Main() {
    }
}
