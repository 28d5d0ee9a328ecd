using UnityEngine;
using UnityEngine.SocialPlatforms;

[System.Serializable]
public class GPGS_Button_LogIn_BKP : MonoBehaviour
{

/// <summary>
/// Receives the "Button" message sent by the sign-in button's click handler; signs in while signed
/// out.
/// </summary>
public void Button () {
		if ( !Controller.gpgsLogged)
		{
			GoogleGPGS.Instance().Login();
		}
	}
}
