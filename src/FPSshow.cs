/*
 * Shows the average frames per second in a GUIText, updating the number every updateInterval
 * seconds.
 */
using UnityEngine;

//FPS (Scripts/Utility)
//Shows the current FPS as GuiText number.

public class FPSshow : MonoBehaviour {

	public float updateInterval;

	private float accum; // FPS accumulated over the interval
	private int frames; // Frames drawn over the interval
	private float timeleft; // Left time for current interval

	// Constructor
	public FPSshow() {
		updateInterval = 0.5f;
	}

	void Start() {
		// Without a GUIText the script turns itself off, so Update never runs.
		if( !guiText ) {
			print ("FramesPerSecond needs a GUIText component!");
			enabled = false;
			return;
		}
		timeleft = updateInterval;

	}

	void Update() {
		timeleft -= Time.deltaTime;
		// Each frame adds its own rate, timeScale divided by deltaTime; at timeScale 1 and a
		// deltaTime of 1/60, it adds 60.
		accum += Time.timeScale/Time.deltaTime;
		++frames;

		// Interval ended - update gui text and start new interval
		if( timeleft <= 0.0 )
		{
			guiText.text = "" + (accum/frames).ToString("f2");
			timeleft = updateInterval;
			accum = 0.0f;
			frames = 0;
		}
	}
}
