/*
 * Its Start method is empty, so it changes no state.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

[System.Serializable]
public class GPGS_Login : MonoBehaviour
{
public void Start () 
{
}
}
