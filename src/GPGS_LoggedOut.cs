/*
 * Marks the player as signed out by clearing Controller.gpgsLogged when this object starts.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
[System.Serializable]

public class GPGS_LoggedOut : MonoBehaviour
{
public void Start () 
{
	Controller.gpgsLogged = false;
}
}
