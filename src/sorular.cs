/*
 * Holds the quiz length, 10 by default, and the current question number as a static.
 */
using UnityEngine;
using System;

[Serializable]
public class sorular : MonoBehaviour {
    public int soruAdet;

    [NonSerialized()]
    public static int soruID = 1;
    
    public sorular() {
        soruAdet = 10;
    }

    public void Main() {
    }

}
