/*
 * Each frame moves the object, without turning, 1.7 units/s along local x and 3 down.
 */
using System;
using UnityEngine;

[Serializable]
public class cam_mov3 : MonoBehaviour {
    public void Update() =>
        transform.Translate(Time.smoothDeltaTime * 1.7f, Time.smoothDeltaTime * -3, 0);

    public void Main() {
    }
}
