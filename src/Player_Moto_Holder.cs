/*
 * Spins this object slowly about the world Y axis, and a one-finger drag turns it further while
 * its audio plays.
 */
using UnityEngine;

public class Player_Moto_Holder : MonoBehaviour 
{
	public float counter = 0;
	float h;
	float v;
	float horizontalSpeed = 2f;
	float verticalSpeed = 2f;
	

	void Update()
	{
		transform.Rotate(0, 10 * Time.deltaTime, 0, Space.World);
		
		if(Input.touchCount == 1) 
		{
		
			Touch touch = Input.GetTouch(0);
			if (touch.phase == TouchPhase.Moved)
			{
				counter += 10 * Time.deltaTime;
				
				// A drag is ignored until counter passes 1, which takes about 0.1 s at 10 per
				// second.
				if(counter <= 1){return;}
				
				h = horizontalSpeed * touch.deltaPosition.x;
				transform.Rotate(0, -h, 0, Space.World);
				
				if(!audio.isPlaying){audio.Play();}
			}
			else
			{
				counter = 0;
				if(audio.isPlaying){audio.Stop();}
			}

		}
	}
}
