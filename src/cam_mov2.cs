/*
 * Each frame turns 1.5 degrees per second about y while moving 3 units/s along local x and 1 down.
 */
using System;
using UnityEngine;

[Serializable]
public class cam_mov2 : MonoBehaviour {
    public void Update() {
        transform.Rotate(0, 1.5f * Time.smoothDeltaTime, 0);
        transform.Translate(Time.smoothDeltaTime * 3, -Time.smoothDeltaTime, 0);
    }

    public void Main() {
    }
}
