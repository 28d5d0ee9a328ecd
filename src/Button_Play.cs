/*
 * On a button message, plays a click sound and spawns the loading object, unless a question is
 * showing.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Button_Play : MonoBehaviour
{
    public GameObject loading;

    public void Button()
    {
        if (!Controller.showingQuestion)
        {
            this.audio.Play();
            UnityEngine.Object.Instantiate(this.loading);
        }
    }

}
