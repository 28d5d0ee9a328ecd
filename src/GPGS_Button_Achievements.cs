/*
 * Plays the click sound and opens the achievements screen through the GoogleGPGS instance.
 */
using UnityEngine;

public class GPGS_Button_Achievements : MonoBehaviour 
{

    public void Button()
    {
        audio.Play();
        GoogleGPGS.Instance().ShowAchievements();        
    }

}
