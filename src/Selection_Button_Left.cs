/*
 * On each Button message, lowers the selected index by one and spawns the prefab that matches the
 * new index.
 */
using UnityEngine;

public class Selection_Button_Left : MonoBehaviour 
{
	public GameObject Player_01;
	public GameObject Player_02;
	public GameObject Player_03;
	public GameObject Player_04;
	public GameObject Player_05;
	public GameObject Player_06;
	public GameObject Player_07;
	public GameObject Player_08;

	void Button () 
	{
		// Nothing happens while a question is shown, and the index never drops below 1 here.
		if(!Controller.showingQuestion && Controller.Player > 1)
		{
			audio.Play();
			Controller.Player-=1;
			
			// From 3 the index becomes 2, and only Player_02 is spawned.
			if(Controller.Player == 1){Instantiate(Player_01);}	
			if(Controller.Player == 2){Instantiate(Player_02);}	
			if(Controller.Player == 3){Instantiate(Player_03);}	
			if(Controller.Player == 4){Instantiate(Player_04);}	
			if(Controller.Player == 5){Instantiate(Player_05);}	
			if(Controller.Player == 6){Instantiate(Player_06);}	
			if(Controller.Player == 7){Instantiate(Player_07);}	
			if(Controller.Player == 8){Instantiate(Player_08);}	
		}
	}
}
