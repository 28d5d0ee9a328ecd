/*
 * Each press plays the click, calls Login, then opens the leaderboard view.
 */
using UnityEngine;

public class GPGS_Button_LeaderBoard : MonoBehaviour 
{

	public void Button()
    {
        audio.Play();
        GoogleGPGS.Instance().Login();
        GoogleGPGS.Instance().ShowLeaderboard("YOUR_LEADERBOARD_ID");
       
    }

}
