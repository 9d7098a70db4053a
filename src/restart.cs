/*
 * Clicking resets the static question counter, which keeps its value across scene loads, to 1 and
 * loads the howto scene.
 */
using UnityEngine;
using System;

[Serializable]
public class restart : MonoBehaviour {
    public restart() {
    }

    public void Start() {
    }

    public void Update() {
    }

    public void OnMouseDown() {
        sorular.soruID = 1;
        Application.LoadLevel("howto");
    }

    public void Main() {
    }

}
