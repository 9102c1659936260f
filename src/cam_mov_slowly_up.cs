/*
 * Raises the object 0.2 units per second along its local y axis.
 */
using System;
using UnityEngine;

[Serializable]
public class cam_mov_slowly_up : MonoBehaviour {
    public void Update() =>
        transform.Translate(0, Time.smoothDeltaTime * 0.2f, 0);

    public void Main() {
    }
}
