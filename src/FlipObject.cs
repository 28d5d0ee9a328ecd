/*
 * Flips the object on X at Start, with even odds.
 */
using UnityEngine;

//FLIP OBJECT (Scripts/Gameplay)
//Randomly mirrors the object on the X axis so it doesn't always face the same way.

public class FlipObject : MonoBehaviour {
	
	void Start () {
	// With integers, Random.Range excludes the upper bound, so it returns 1 or 2.
	if (Random.Range(1, 3)== 1){
	Vector3 scale = transform.localScale;
	// Negates the X scale, so the object keeps its size.
	scale.x = -scale.x;
	transform.localScale = scale;
		}
	}
}
