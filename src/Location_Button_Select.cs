/*
 * Plays a sound and, if this button's level is owned (its levelNN flag is 1), makes that level the
 * value of Controller.level.
 */
using UnityEngine;

public class Location_Button_Select : MonoBehaviour
{
	
	public int level = 1;
	
	public void Button ()
	{
		
		audio.Play ();
		// A locked level leaves Controller.level as it was, and levels 9 and 10 have no branch.
		if (level == 1 && Controller.level01 == 1)
			Controller.level = 1;
		if (level == 2 && Controller.level02 == 1)
			Controller.level = 2;
		if (level == 3 && Controller.level03 == 1)
			Controller.level = 3;
		if (level == 4 && Controller.level04 == 1)
			Controller.level = 4;
		if (level == 5 && Controller.level05 == 1)
			Controller.level = 5;
		if (level == 6 && Controller.level06 == 1)
			Controller.level = 6;
		if (level == 7 && Controller.level07 == 1)
			Controller.level = 7;
		if (level == 8 && Controller.level08 == 1)
			Controller.level = 8;
	
	}
}
