/*
 * Short-lived effect that removes itself 0.1 seconds after it appears.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class MagnetGUI_Star : MonoBehaviour {
	
		
	public virtual IEnumerator  Start (){
		yield return new WaitForSeconds (0.1f);
		Destroy(gameObject);
	}
}
