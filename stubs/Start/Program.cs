// The host's part of a Unity player, no more: builds the first scene (an object "Controller" with
// an AudioSource and Controller), gives the build list, and runs frames for the seconds it is
// given. Usage: Start [seconds, default 5] [PlayerPrefs file, default PlayerPrefs.txt]
using System;
using System.Globalization;
using UnityEngine;

static class Program
{
	static void Main(string[] args)
	{
		float seconds = args.Length > 0 ? float.Parse(args[0], CultureInfo.InvariantCulture) : 5;
		Engine.Reset();
		if (args.Length > 1) Engine.prefsPath = args[1];
		Engine.levels.AddRange(new[] { "Start", "MainMenu", "Selection", "Location" });
		for (int i = 1; i <= 10; i++) Engine.levels.Add("Level_" + i.ToString("00"));

		var controller = new GameObject("Controller");
		controller.AddComponent<AudioSource>();
		controller.AddComponent<Controller>();
		Debug.Log("Started: scene 0 (Start) with Controller; running " + seconds + " s");
		Engine.Run(seconds);
		Debug.Log("Stopped at " + Time.time.ToString("F2") + " s in level " + Application.loadedLevel + " (" + Application.loadedLevelName
			+ "); music " + (controller.GetComponent<AudioSource>().isPlaying ? "playing" : "stopped") + ", coins " + Controller.totalAmount);
	}
}
