/*
 * Marks the player as signed in by setting Controller.gpgsLogged true when this object starts.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
[System.Serializable]

public class GPGS_LoggedIn : MonoBehaviour
{
public void Start () 
{
	Controller.gpgsLogged = true;
}
}
