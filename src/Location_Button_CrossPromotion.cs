/*
 * Plays the attached AudioSource when the Button message arrives and does nothing else.
 */
using UnityEngine;

public class Location_Button_CrossPromotion : MonoBehaviour {
	public void Button (){
	
		audio.Play ();
	
	}
}
