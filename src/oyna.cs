/*
 * A sprite button that switches to its hover sprite on press, waits one second, then loads the
 * scene named in hedefScene, while releasing restores the normal sprite.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

[Serializable]
public class oyna : MonoBehaviour {
    public Sprite butonNormal;
    public Sprite butonHover;
    public string hedefScene;

    public oyna() {
        hedefScene = string.Empty;
    }

    public void Start() {
    }

    public void Update() {
    }

    
    public void OnGUI() {
    }

    public IEnumerator OnMouseDown() {

        gameObject.GetComponent<SpriteRenderer>().sprite = butonHover;
        // A mouse-up during this wait restores the normal sprite, but the load still happens.
        yield return new WaitForSeconds(1);
        Application.LoadLevel(hedefScene);
    }

    public void OnMouseUp() {
        gameObject.GetComponent<SpriteRenderer>().sprite = butonNormal;
    }

    public void Main() {
    }

}
