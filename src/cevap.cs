/*
 * Stores the correct answer id that buttons compare their islemId against.
 */
using UnityEngine;
using System;

[Serializable]
public class cevap : MonoBehaviour {
    public int CevapID;

    public cevap() {
    }

    public void Start() {
    }

    public void Update() {
    }

    public void Main() {
    }

}
