/*
 * Each frame spins the object slowly on all three axes and drifts it 6 units/s along local x and 4
 * along z.
 */
using System;
using UnityEngine;

[Serializable]
public class cam_mov1 : MonoBehaviour {
    public void Update() {
        transform.Rotate(0.2f * Time.smoothDeltaTime, 0.2f * Time.smoothDeltaTime, 0.6f * Time.smoothDeltaTime);
        transform.Translate(Time.smoothDeltaTime * 6, 0, Time.smoothDeltaTime * 4);
    }

    public void Main() {
    }
}
