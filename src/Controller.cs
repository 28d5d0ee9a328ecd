/*
 * Holds the game's shared static state that other scripts read and write: play and crash flags,
 * speed, score counters, unlock flags and prices for cars, cities and modes, and settings. Start
 * sets the music, loads the saved unlocks, keeps this object across scenes, keeps the screen
 * awake, then opens MainMenu after 4 seconds.
 */
using UnityEngine;
using System.Collections;

public class Controller : MonoBehaviour {

	/// <summary>
	/// Read by the banner-hide, distance and score scripts to tell whether a run is in progress.
	/// </summary>
	public static bool canPlay;
	static public float Player_acceleration = 10f;
	/// <summary>
	/// The round's starting speed; the Player sets Controller.speed from it, and the distance and
	/// high-speed scripts read Controller.speed (above 40 counts as high speed).
	/// </summary>
	static public float Player_speed = 20f;
	public static bool crashed;
	public static bool paused;
	public static float time = 60f;
	public static int score;
	public static float distance;
	public static float highSpeed;
	public static float overtakes;
	public static float total;
	public static float totalAmount;
	static public string music = "ON";
	static public int screenOrientation = 1;
	static public bool scoreTable;
	static public bool levelComplete;
	static public bool giro;
	static public bool siren;
	static public float levelPositionZ;
	static public int criminals = 1;
	static public int times = 1;
	static public bool arrow = true;
	static public bool magnet;
	static public int screen = 1;
	static public int ad = 1;
	static public int rate = 1;
	static public bool gpgsLogged = true;
	static public bool complete;
	static public bool timesUp;
	static public bool showingQuestion;
	static public float roadDivision = 0.372953f;
	static public float turningDivision = 0.372953f;
	static public float vehicleInterval = 1;
	static public int canLoadInts = 1;

	//CARROS
	static public int Player = 1;
	/// <summary>
	/// Unlock flags use 1 for owned; the first car, city and mode start at 1 and are never read
	/// from storage.
	/// </summary>
	static public int Player01 = 1;
	static public int Player02;
	static public int Player03;
	static public int Player04;
	static public int Player05;
	static public int Player06;
	static public int Player07;
	static public int Player08;
	static public float Player01Price = 30000;
	static public float Player02Price = 40000;
	static public float Player03Price = 50000;
	static public float Player04Price = 60000;
	static public float Player05Price = 80000;
	static public float Player06Price = 90000;
	static public float Player07Price = 120000;
	static public float Player08Price = 200000;
	static public string color = "Green";

	//LEVEL (CIDADES)
	static public int level = 1;
	static public int city = 1;

	static public int level02;
	static public int level03;
	static public int level04;
	static public int level05;
	static public int level06;
	static public int level07;
	static public int level08;
	static public int level09;
	static public int level10;

	static public int level01 = 1;
	static public float level01Price = 10000;
	static public float level02Price = 20000;
	static public float level03Price = 40000;
	static public float level04Price = 60000;
	static public float level05Price = 90000;
	static public float level06Price = 120000;
	static public float level07Price = 150000;
	static public float level08Price = 180000;
	static public float level09Price = 200000;
	static public float level10Price = 300000;

	//GAME MODE
	static public int gameMode = 4;
	static public int gameMode02;
	static public int gameMode03;
	static public int gameMode04;
	
	static public int gameMode01 = 1;
	static public float gameMode01Price = 8000;
	static public float gameMode02Price = 10000;
	static public float gameMode03Price = 12000;
	static public float gameMode04Price = 16000;

	//SCORE E INFORMAC
	static public int lanes = 4;
	static public float speed;
	static public bool isPaused;
	static public float turboMoney;
	static public float record;
	static public float totalMoney;

	IEnumerator Start()
	{
		// The saved setting, "ON" when none was saved. Only the exact string "ON" plays music; any
		// other value stops it.
		music = PlayerPrefs.GetString("Music", "ON");
		if(music == "ON"){MusicOn();}
		else{MusicOff();}
		
		GetInt();
		
		// The object survives scene loads, so its audio keeps playing into the MainMenu scene and
		// beyond.
		DontDestroyOnLoad (transform.gameObject);
		// NeverSleep stops the device screen from dimming or sleeping.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		
		// Start is a coroutine, so the wait does not block the frame.
		yield return new WaitForSeconds(4);
		Application.LoadLevel("MainMenu");
	}

	//VERIFICA / EXIBE A MUSICA
	public void MusicOn(){audio.Play();}
	public void MusicOff(){audio.Stop();}
	
	/// <summary>
	/// Loads saved progress from PlayerPrefs. A missing key reads as 0, so on a first run every
	/// locked item reads 0 (locked). Level and rate also read 0, replacing their defaults of 1.
	/// </summary>
	public void GetInt()
	{
		// The stored integer is widened to the float field.
		totalAmount = PlayerPrefs.GetInt("TotalAmount");
		//carros
		Player02 = PlayerPrefs.GetInt("Player02");
		Player03 = PlayerPrefs.GetInt("Player03");
		Player04 = PlayerPrefs.GetInt("Player04");
		Player05 = PlayerPrefs.GetInt("Player05");
		Player06 = PlayerPrefs.GetInt("Player06");
		Player07 = PlayerPrefs.GetInt("Player07");
		Player08 = PlayerPrefs.GetInt("Player08");
		//niveis
		level = PlayerPrefs.GetInt("level");
		level02 = PlayerPrefs.GetInt("level02");
		level03 = PlayerPrefs.GetInt("level03");
		level04 = PlayerPrefs.GetInt("level04");
		level05 = PlayerPrefs.GetInt("level05");
		level06 = PlayerPrefs.GetInt("level06");
		level07 = PlayerPrefs.GetInt("level07");
		level08 = PlayerPrefs.GetInt("level08");
		level09 = PlayerPrefs.GetInt("level09");
		level10 = PlayerPrefs.GetInt("level10");
		//gameModes
		gameMode02 = PlayerPrefs.GetInt("gameMode02");
		gameMode03 = PlayerPrefs.GetInt("gameMode03");
		gameMode04 = PlayerPrefs.GetInt("gameMode04");
		rate = PlayerPrefs.GetInt("Rate");
	}
}
