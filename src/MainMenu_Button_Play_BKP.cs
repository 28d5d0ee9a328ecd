/*
 * Declares a component with no fields or behaviour.
 */
using UnityEngine;

[System.Serializable]
public class MainMenu_Button_Play_BKP : MonoBehaviour {

	
	}
