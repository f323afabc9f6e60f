/*
 * Shows a frames-per-second readout that a coroutine refreshes once per second and that Update
 * copies into the text.
 */
using UnityEngine.UI;
using System.Collections;
using UnityEngine;
using System.Collections.Generic;

public class FrameRate : MonoBehaviour {

    public Text fpsText;
    
    private int fps;
    // Use this for initialization
    void Start () {
        Application.targetFrameRate = 300;
        StartCoroutine(RecalculateFPs());

    }

    IEnumerator RecalculateFPs() {
        while (true)
        {
            // The inverse of one frame's duration, truncated: 0.016 s gives 62.
            fps = (int)(1 / Time.deltaTime);
            yield return new WaitForSeconds(1.0f);
        }  
    }

    void Update() {
        fpsText.text = "FPS:" + fps.ToString();
    }
  
    void FixedUpdate () {
    
    }
}
