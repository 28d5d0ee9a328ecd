/*
 * Returns to the Selection scene when the Button message arrives or when Escape is released.
 */
using UnityEngine;

public class Location_Button_Back : MonoBehaviour
{
	
	public void  Button (){
		
		Application.LoadLevel ("Selection");
	}
	
	void Update(){
		
		if (Input.GetKeyUp(KeyCode.Escape)){
			Application.LoadLevel ("Selection");
		}
	}
}
