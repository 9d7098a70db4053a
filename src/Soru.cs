/*
 * Each frame shows the current question number out of the total, reading the static soruID and the
 * soruAdet count on the object named Sorular.
 */
using UnityEngine;
using System;

[Serializable]
public class Soru : MonoBehaviour {
    public GUISkin SoruGui;

    public Soru() {
    }

    public void Start() {
        
    }

    public void Update() {
    }

    
    public void OnGUI() {

        var oyun = GameObject.Find("Sorular");
        sorular komut = (sorular)oyun.GetComponent(typeof(sorular));
        GUI.skin = SoruGui;
        GUI.Label(new Rect((Screen.width - 168) * 0.1f, (Screen.height - 27) * 0.3f, 520, 54), "Soru: " + sorular.soruID + " / " + komut.soruAdet);
    }

    public void Main() {
    }

}
