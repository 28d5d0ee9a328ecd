/*
 * Places a marker where the mouse ray hits a collider and spawns the selected prefab there while
 * the left button is held. Space and Up step the selection forward, Down steps it back, and the
 * chosen index is shown in a GUI text.
 */
using UnityEngine;

public class Raycast : MonoBehaviour {
	
	public GameObject moveThis;
	public RaycastHit hit;
	public GameObject[] createThis;
	public float cooldown;
	public float changeCooldown;
	public int selected;
	public GUIText writeThis;
	private float rndNr;

	// Use this for initialization
	void  Start (){
		writeThis.text = selected.ToString();
	}

	// Update is called once per frame
	void  Update (){

		// Both cooldowns count down to zero or slightly below, then stop decreasing.
		if(!(cooldown <= 0)){
			cooldown -= Time.deltaTime;
		}

		if(!(changeCooldown <= 0)){
			changeCooldown -= Time.deltaTime;
		}
		
		Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		
		// The marker moves, and spawning happens, only when the ray hits something; over empty
		// space nothing is created.
		if (Physics.Raycast(ray, out hit)){
			moveThis.transform.position = hit.point;

			if(Input.GetMouseButton(0)&&cooldown <= 0){
			Instantiate(createThis[selected],moveThis.transform.position,moveThis.transform.rotation);
			// Holding the button spawns at most one prefab every 0.1 seconds.
			cooldown = 0.1f;
			}
		}


		if(Input.GetKeyDown ("space") && changeCooldown <= 0){
		selected++;
			// Wraparound: with 3 prefabs, moving on from index 2 goes back to 0.
			if(selected > createThis.Length-1){
			selected = 0;
			}
		writeThis.text = selected.ToString();
		changeCooldown = 0.1f;
		}

		if(Input.GetKeyDown (KeyCode.UpArrow) && changeCooldown <= 0){
		selected++;
			if(selected > createThis.Length-1){
			selected = 0;
			}
		writeThis.text = selected.ToString();
		changeCooldown = 0.1f;
		}

		if(Input.GetKeyDown (KeyCode.DownArrow) && changeCooldown <= 0){
		selected--;
			// Stepping down from index 0 wraps to the last index, which is 2 with three prefabs.
			if(selected < 0){
			selected = createThis.Length-1;
			}
		writeThis.text = selected.ToString();
		changeCooldown = 0.1f;
		}

	}
}
