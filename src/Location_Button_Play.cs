/*
 * On the Button message, spawns the loading object unless Controller.showingQuestion is set.
 */
using UnityEngine;

public class Location_Button_Play : MonoBehaviour {
	public GameObject loading;
	
	public void Button (){
	

		if (Controller.showingQuestion == false){
		Instantiate(loading);
		}
	}
}
