/*
 * Counts down 60 seconds from scene start, draws the whole seconds left, and at zero sets the
 * result flag on the Skor component of skortut, ending the quiz.
 */
using UnityEngine;
using System;

[Serializable]
public class timer : MonoBehaviour {
    public GUISkin TimerGui;
    public float endTime;
    public int aktifTime;

    public timer() {
    }

    public void Start() {
        endTime = Time.time + 60;
    }

    public void Update() {
        // Ceiling keeps 60 shown until a full second passes, and 0.2 s left shows as 1; Max stops
        // the value at 0.
        aktifTime = Math.Max(0, (int) Math.Ceiling(endTime - Time.time));
        if (aktifTime == 0) {
            var skorbul = GameObject.Find("skortut");
            Skor skorscript = (Skor) skorbul.GetComponent(typeof(Skor));
            skorscript.gostergizle = true;
        }
    }

    
    public void OnGUI() {
        GUI.skin = TimerGui;
        GUI.Label(new Rect((Screen.width - 168) * 0.1f, (Screen.height - 27) * 0.25f, 520, 54), "Kalan Zaman: " + aktifTime + " sn.");
    }

    public void Main() {
    }

}
