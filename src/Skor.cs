/*
 * Shows the result once gostergizle is set: skorum, the count of correct answers, and the
 * questions not answered correctly, found by subtracting skorum from soruAdet on the Sorular
 * object.
 */
using UnityEngine;
using System;

[Serializable]
public class Skor : MonoBehaviour {
    public GUISkin SkorGui;
    public int skorum;
    public bool gostergizle;

    public Skor() {
    }

    public void Start() {
        // Hidden at start; it is set after the last question is graded or when the timer reaches
        // zero.
        gostergizle = false;
    }

    public void Update() {
    }

    public void OnGUI() {
        if (gostergizle) {
            GUI.skin = SkorGui;
            GUI.Label(new Rect((Screen.width - 168) * 0.35f, (Screen.height - 27) * 0.4f, 520, 70), skorum + " Soru");

            var oyun = GameObject.Find("Sorular");
            sorular sorusayisi = (sorular) oyun.GetComponent(typeof(sorular));
            // With soruAdet 10 and skorum 7 this shows 3, counting wrong and unanswered questions
            // alike.
            var kalansoru = sorusayisi.soruAdet - skorum;
            GUI.Label(new Rect((Screen.width - 168) * 0.35f, (Screen.height - 27) * 0.48f, 520, 70), kalansoru + " Soru");

        }
    }

    public void Main() {
    }

}
