/*
 * Attaches as a component but does nothing; both of its methods are empty.
 */
using System;
using UnityEngine;

[Serializable]
public class hideBigSpike : MonoBehaviour {
    public void Start() {
    }

    public void Main() {
    }
}
