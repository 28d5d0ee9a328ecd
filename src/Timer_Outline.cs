/*
 * Empty component that adds no behaviour to its object.
 */
using UnityEngine;

[System.Serializable]
public class Timer_Outline : MonoBehaviour {
	
		
		
	
}
