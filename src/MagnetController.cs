/*
 * Counts down from 10 once per second by re-entering Start and shows the count in the GUIText. At
 * zero it clears Controller.magnet and removes its parent.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class MagnetController : MonoBehaviour {
	
	private int time = 10;
	
	
	public virtual IEnumerator  Start (){
		Controller.magnet = true;
		yield return new WaitForSeconds (1);
		TimeController();
	}
	
	public virtual void  Update (){
        gameObject.GetComponent<GUIText>().text = time.ToString();

		if(time <=0){
			Controller.magnet = false;
			Destroy(transform.parent.gameObject);
		}
	}
	
	public virtual void  TimeController (){
		time --;
		StartCoroutine(Start());
	}
}
