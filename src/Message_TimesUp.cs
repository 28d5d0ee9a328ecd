/*
 * Time's-up message that removes itself four seconds after it is spawned.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Message_TimesUp : MonoBehaviour {
	
	public virtual IEnumerator  Start (){
		yield return new WaitForSeconds (4);
		Destroy(gameObject);
		
	}

}
