/*
 * Lets the player buy the character currently shown on the selection screen. Each frame, Update
 * reads Controller.Player and that character's ownership flag into buttonActive, and OnGUI draws
 * the buy button only while the character is not owned. Pressing it calls Button, which subtracts
 * the character's price from Controller.totalAmount and marks the character owned, or spawns the
 * question prefab when the coins do not exceed the price. Once the character is owned, the next
 * Update sets buttonActive to true and the button disappears.
 */
using UnityEngine;

public class Selection_Button_BuyNow : MonoBehaviour
{
    public float native_width = 1920;  // this is the width and height in which you've done all design work
    public float native_height = 1080;
    public float xPositionPortrait = 1f;  //your x position for portrait
    public float yPositionPortrait = 1f;  //your y position for portrait
    public float xSizePortrait = 1f;  //button width for portrait
    public float ySizePortrait = 1f;  //button height for portrait
    public float xPositionLandScape = 1f;  //your x position for landscape
    public float yPositionLandScape = 1f;  //your y position for landscape
    public float xSizeLandScape = 1f;  //button width for landscape
    public float ySizeLandScape = 1f;  //button height for landscape
    public GUISkin guiSkin;
    public GUIStyle style_1;    

    public int depth = 1;
    
    /// <summary>
    /// True means the selected character is owned. Update overwrites it whenever Controller.Player
    /// is 1 to 8 and that character's flag is 0 or 1.
    /// </summary>
    public bool buttonActive = true;

    /// <summary>
    /// buy is the one-shot clip played after a successful purchase.
    /// </summary>
    public AudioClip buy;
    public AudioClip cant;

    /// <summary>
    /// The prefab created when the coins are not enough; each failed press creates a new instance.
    /// </summary>
    public GameObject question;


    void OnGUI ()
	{
        GUI.depth = depth;
        GUI.skin = guiSkin;  //set the active GUI skin
        
		//resize the GUI to use the same scaling as we did in Photoshop/Paint.net
		float h = Screen.width / native_width;
     	float v = Screen.height / native_height;
     	// Scale example: on a 1280 by 720 screen, h and v are both about 0.667 (1280/1920 and
     	// 720/1080), so a rect at x = 300 lands at 200 screen pixels.
     	GUI.matrix = Matrix4x4.TRS(new Vector3(0,0,0), Quaternion.identity, new Vector3 (h , v, 1));
        
        if (buttonActive == false)
        {
            // A screen exactly 800 pixels wide counts as landscape whatever its orientation. Every
            // other orientation, including face up or face down, uses the portrait rect.
            if (Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight)// Lancscape
            {
                if (GUI.Button(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), "", style_1))
                {
                    Button();
                }
            }
            else//Portrait
            {
                if (GUI.Button(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), "",style_1))
                {
                    Button();
                }
            }
        }
                
    }

    void Update()
    {
        // At most one of the eight blocks matches. A Player outside 1 to 8, or a flag other than 0
        // or 1, leaves buttonActive as it was.
        if (Controller.Player == 1)
        {
            if (Controller.Player01 == 1)
                buttonActive = true;

            if (Controller.Player01 == 0)
                buttonActive = false;
        }
		
        if (Controller.Player == 2)
        {
            if (Controller.Player02 == 1)
                buttonActive = true;

            if (Controller.Player02 == 0)
                buttonActive = false;
        }

        if (Controller.Player == 3)
        {
            if (Controller.Player03 == 1)
                buttonActive = true;

            if (Controller.Player03 == 0)
                buttonActive = false;
        }

        if (Controller.Player == 4)
        {
            if (Controller.Player04 == 1)
                buttonActive = true;

            if (Controller.Player04 == 0)
                buttonActive = false;
        }

        if (Controller.Player == 5)
        {
            if (Controller.Player05 == 1)
                buttonActive = true;

            if (Controller.Player05 == 0)
                buttonActive = false;
        }

        if (Controller.Player == 6)
        {
            if (Controller.Player06 == 1)
                buttonActive = true;

            if (Controller.Player06 == 0)
                buttonActive = false;
        }

        if (Controller.Player == 7)
        {
            if (Controller.Player07 == 1)
                buttonActive = true;

            if (Controller.Player07 == 0)
                buttonActive = false;
        }

        if (Controller.Player == 8)
        {
            if (Controller.Player08 == 1)
                buttonActive = true;

            if (Controller.Player08 == 0)
                buttonActive = false;
        }        
    }    
    

    void Button()
    {
        // Player 1 has no branch here, so a press while it is selected does nothing. The new
        // ownership and coin values stay in Controller and are not written to PlayerPrefs by this
        // method.
        if (Controller.Player == 2)
        {
            // The test is strict: with 500 coins and a price of 500, the purchase fails and the
            // question prefab appears; with 501 it succeeds and leaves 1 coin.
            if (Controller.totalAmount > Controller.Player02Price)
            {
                Controller.totalAmount -= Controller.Player02Price;
                Controller.Player02 = 1;
                // PlayOneShot lets the buy clip overlap any sound already playing on this
                // AudioSource.
                audio.PlayOneShot(buy);
            }
            else
            {
                Instantiate(question);
            }

            
        }

        if (Controller.Player == 3)
        {            
            if (Controller.totalAmount > Controller.Player03Price)
            {
                Controller.totalAmount -= Controller.Player03Price;
                Controller.Player03 = 1;
                audio.PlayOneShot(buy);
            }
            else
            {
                Instantiate(question);
            }
        }

        if (Controller.Player == 4)
        {
            if (Controller.totalAmount > Controller.Player04Price)
            {
                Controller.totalAmount -= Controller.Player04Price;
                Controller.Player04 = 1;
                audio.PlayOneShot(buy);
            }
            else
            {
                Instantiate(question);
            }
        }

        if (Controller.Player == 5)
        {
            if (Controller.totalAmount > Controller.Player05Price)
            {
                Controller.totalAmount -= Controller.Player05Price;
                Controller.Player05 = 1;
                audio.PlayOneShot(buy);
            }
            else
            {
                Instantiate(question);
            }
        }

        if (Controller.Player == 6)
        {
            if (Controller.totalAmount > Controller.Player06Price)
            {
                Controller.totalAmount -= Controller.Player06Price;
                Controller.Player06 = 1;
                audio.PlayOneShot(buy);
            }
            else
            {
                Instantiate(question);
            }            
        }

        if (Controller.Player == 7)
        {
            if (Controller.totalAmount > Controller.Player07Price)
            {
                Controller.totalAmount -= Controller.Player07Price;
                Controller.Player07 = 1;
                audio.PlayOneShot(buy);
            }
            else
            {
                Instantiate(question);
            }            
        }

        if (Controller.Player == 8)
        {
            if (Controller.totalAmount > Controller.Player08Price)
            {
                Controller.totalAmount -= Controller.Player08Price;
                Controller.Player08 = 1;
                audio.PlayOneShot(buy);
            }
            else
            {
                Instantiate(question);
            }            
        }        
    }
    
}
