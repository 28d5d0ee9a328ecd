/*
 * Makes the flare visible only while Weapon.canShoot is false, re-checking every frame.
 */
using UnityEngine;

[System.Serializable]
public class Weapon_Flare : MonoBehaviour {

	public virtual void Start () {
	
	}
	

	public virtual void Update () {
		if(!Weapon.canShoot)
			gameObject.GetComponent<Renderer>().enabled = true;
		else
			gameObject.GetComponent<Renderer>().enabled = false;
	}
}
