/*
 * Toggles Controller.music between "ON" and "OFF" and sends MusicOff or MusicOn to the object
 * named Controller; any value other than "ON" switches to "ON".
 */
using UnityEngine;

public class Config_Button_Music : MonoBehaviour 
{

    public GameObject controller;

    void Start()
    {
        controller = GameObject.Find("Controller");
    }


	void Button()
    {
        audio.Play();
        if (Controller.music == "ON")
        {
            Controller.music = "OFF";
            controller.SendMessage("MusicOff", SendMessageOptions.DontRequireReceiver);
        }
        else
        {
            Controller.music = "ON";
            controller.SendMessage("MusicOn", SendMessageOptions.DontRequireReceiver);
        }
	}
}
