/*
 * Resets progress to its starting state and writes it to PlayerPrefs: coins go to zero and only
 * the first player and first level stay unlocked, while level01, the game modes, music and rate
 * are saved with their current values.
 */
using UnityEngine;

public class Config_Button_Reset : MonoBehaviour 
{

     public GameObject controller;

    void Start()
	{
		controller = GameObject.Find("Controller");
	}


	void Button()
    {
        audio.Play();
        Controller.totalAmount = 0;
        // Player01 stays 1, so the first player is still owned after a reset; Player02 to Player08
        // become 0.
        Controller.Player01 = 1;
        Controller.Player02 = 0;
        Controller.Player03 = 0;
        Controller.Player04 = 0;
        Controller.Player05 = 0;
        Controller.Player06 = 0;
        Controller.Player07 = 0;
        Controller.Player08 = 0;        

        // level returns to 1 and levels 2 to 10 become 0, but level01 is not touched here.
        Controller.level = 1;
        Controller.level02 = 0;
        Controller.level03 = 0;
        Controller.level04 = 0;
        Controller.level05 = 0;
        Controller.level06 = 0;
        Controller.level07 = 0;
        Controller.level08 = 0;
        Controller.level09 = 0;
        Controller.level10 = 0;


        // The in-memory values are set first so that the writes below store the reset state; the
        // (int) cast narrows totalAmount to the int that PlayerPrefs.SetInt takes.
        PlayerPrefs.SetInt("TotalAmount", (int)Controller.totalAmount);
        PlayerPrefs.SetInt("Player01", Controller.Player01);
        PlayerPrefs.SetInt("Player02", Controller.Player02);
        PlayerPrefs.SetInt("Player03", Controller.Player03);
        PlayerPrefs.SetInt("Player04", Controller.Player04);
        PlayerPrefs.SetInt("Player05", Controller.Player05);
        PlayerPrefs.SetInt("Player06", Controller.Player06);
        PlayerPrefs.SetInt("Player07", Controller.Player07);
        PlayerPrefs.SetInt("Player08", Controller.Player08);

        PlayerPrefs.SetInt("level", Controller.level);
        // level01 and the game modes are stored with their current values, so the reset leaves them
        // unchanged.
        PlayerPrefs.SetInt("level01", Controller.level01);
        PlayerPrefs.SetInt("level02", Controller.level02);
        PlayerPrefs.SetInt("level03", Controller.level03);
        PlayerPrefs.SetInt("level04", Controller.level04);
        PlayerPrefs.SetInt("level05", Controller.level05);
        PlayerPrefs.SetInt("level06", Controller.level06);
        PlayerPrefs.SetInt("level07", Controller.level07);
        PlayerPrefs.SetInt("level08", Controller.level08);        
        PlayerPrefs.SetInt("level09", Controller.level09);
        PlayerPrefs.SetInt("level10", Controller.level10);
        PlayerPrefs.SetInt("gameMode02", Controller.gameMode02);
        PlayerPrefs.SetInt("gameMode03", Controller.gameMode03);
        PlayerPrefs.SetInt("gameMode04", Controller.gameMode04);

        // Music and Rate are rewritten with their current values, so the reset leaves these
        // settings as they were.
        PlayerPrefs.SetString("Music", Controller.music);
        PlayerPrefs.SetInt("Rate", Controller.rate);
    }
}
