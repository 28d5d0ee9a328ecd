using UnityEngine;

/// <summary>
/// Slides this object along X to show a high-speed indicator: it moves right toward 0.5 while the
/// speed is above 40, and back left toward -0.4 otherwise.
/// </summary>
public class Controller_HighSpeed_Holder : MonoBehaviour {

	
	// Use this for initialization
	void Start () 
	{	

	}
	
	// Update is called once per frame
	void Update ()
	{
		Vector3 position;
		if(Controller.speed > 40){
			if(transform.position.x < 0.5f){
				position = transform.position;
				// At 4 units per second, travelling from -0.4 to 0.5 takes about 0.225 seconds.
				position.x = transform.position.x + 4 * Time.deltaTime;
				transform.position = position;
			}
			// Clamps any overshoot from the last step back to exactly 0.5.
			if(transform.position.x > 0.5f){
				position = transform.position;
				position.x = 0.5f;
				transform.position = position;
			}
		}else if(transform.position.x > -0.4f){
			position = transform.position;
			position.x = transform.position.x - 4 * Time.deltaTime;
			transform.position = position;
		}	
	} 		 
} 
