using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

[Serializable]
public class buton : MonoBehaviour {
    public Sprite butonNormal;
    public Sprite butonHover;
    public int islemId;

    public buton() {
    }

    public void Start() {
    }

    public void Update() {
    }

    /// <summary>
    /// Runs as a coroutine: the hover sprite shows for 0.3 s before the answer is graded; a click
    /// whose question was answered meanwhile grades nothing.
    /// </summary>
    public IEnumerator OnMouseDown() {

        int hangiSoru = sorular.soruID;
        gameObject.GetComponent<SpriteRenderer>().sprite = butonHover;
        yield return new WaitForSeconds(0.3f);

        var oyun = GameObject.Find("Sorular");
        sorular komut = (sorular) oyun.GetComponent(typeof(sorular));
        var skorbul = GameObject.Find("skortut");
        Skor skorscript = (Skor) skorbul.GetComponent(typeof(Skor));
        if (skorscript.gostergizle || hangiSoru != sorular.soruID) yield break;

        
        // The current question's answer object must be named soru plus soruID, e.g. soru3.
        var SoruBul = GameObject.Find("soru" + hangiSoru);
        cevap secimi = (cevap) SoruBul.GetComponent(typeof(cevap));
        int cevaplar = secimi.CevapID;

        if (cevaplar == islemId)
        {
            skorscript.skorum = skorscript.skorum + 1;
        }

        // Advances whether the answer was right or wrong; after the last question the result shows.
        if (hangiSoru == komut.soruAdet) skorscript.gostergizle = true;
        else sorular.soruID = sorular.soruID + 1;


    }

    public void OnMouseUp() {
        gameObject.GetComponent<SpriteRenderer>().sprite = butonNormal;
    }

    public void Main() {
    }

}
