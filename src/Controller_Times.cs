/*
 * Provides empty Start and Update methods that do no work.
 */
using UnityEngine;

public class Controller_Times : MonoBehaviour {
	
	// Use this for initialization
	void Start () 
	{	
		
	}
	
	// Update is called once per frame
	void Update ()
	{
	}
}
