// The host's part for the tests: a fresh engine and fresh static state for each test, objects made
// as a scene or prefab would hold them, input, and frames.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Host : IDisposable
{
	static readonly string prefs = Path.Combine(Path.GetTempPath(), "game-tests-prefs-" + Environment.ProcessId + ".txt");

	static readonly Dictionary<FieldInfo, object> launch = new Dictionary<FieldInfo, object>();

	/// <summary>Every static field of the game and its plug-ins, as at launch.</summary>
	static Host()
	{
		foreach (Assembly a in new[] { typeof(Controller).Assembly, typeof(AdmobAd).Assembly })
			foreach (Type t in a.GetTypes())
			{
				if (t.IsDefined(typeof(CompilerGeneratedAttribute)) || t.ContainsGenericParameters) continue;
				RuntimeHelpers.RunClassConstructor(t.TypeHandle);
				foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (!f.IsLiteral && !f.IsInitOnly) launch[f] = f.GetValue(null);
			}
	}

	static readonly TextWriter console = Console.Out;
	static int buttons;

	/// <summary>What the game printed in this test.</summary>
	protected readonly StringWriter log = new StringWriter();

	protected Host()
	{
		File.Delete(prefs);
		Console.SetOut(log);
		Restart();
	}

	public void Dispose()
	{
		Console.SetOut(console);
		File.Delete(prefs);
	}

	/// <summary>A new run of the player: engine and every static field as at launch; saved prefs stay.</summary>
	protected static void Restart()
	{
		Engine.Reset();
		Engine.prefsPath = prefs;
		Engine.levels.AddRange(new[] { "Start", "MainMenu", "Selection", "Location" });
		for (int i = 1; i <= 10; i++) Engine.levels.Add("Level_" + i.ToString("00"));
		foreach (var pair in launch) pair.Key.SetValue(null, pair.Value);
		buttons = 0;
	}

	/// <summary>The first scene as the start program builds it.</summary>
	protected static GameObject StartGame()
	{
		GameObject controller = Make("Controller");
		controller.AddComponent<AudioSource>();
		controller.AddComponent<Controller>();
		return controller;
	}

	/// <summary>
	/// What a level holds for the ride: GamePlayController, and the root "Player" with the rider
	/// "Player_Object" (tagged "Player", with a collider and Player, whose prefabs are named
	/// ScoreTable, MissionComplete and Magnet). Returns the rider.
	/// </summary>
	protected static GameObject Level()
	{
		Make("GamePlay").AddComponent<GamePlayController>();
		GameObject rider = Make("Player_Object", Make("Player"));
		rider.tag = "Player";
		rider.AddComponent<Collider>();
		Add<Player>(rider, p =>
		{
			p.scoreTable = Prefab("ScoreTable");
			p.missionComplete = Prefab("MissionComplete");
			p.magnet = Prefab("Magnet");
		});
		return rider;
	}

	/// <summary>A traffic vehicle as its prefab holds it: a root that the body moves; the body has the collider and Vehicles.</summary>
	protected static GameObject Vehicle(string tag = "Untagged", float z = 30)
	{
		GameObject root = Make("Car");
		root.transform.position = new Vector3(0, 0, z);
		GameObject body = Make("Body", root);
		body.tag = tag;
		body.AddComponent<Collider>();
		body.AddComponent<AudioSource>();
		Add<Vehicles>(body, v => { v.crashEffect_Small = Prefab("Sparks"); v.crashEffect_Large = Prefab("Smoke"); });
		return body;
	}

	/// <summary>A bullet as the weapon's projectile is: tagged "Bullet", with a collider.</summary>
	protected static GameObject Bullet()
	{
		GameObject bullet = Make("Bullet");
		bullet.tag = "Bullet";
		bullet.AddComponent<Collider>();
		return bullet;
	}

	/// <summary>Hits the vehicle with that many bullets, as physics would deliver them.</summary>
	protected static void Shoot(GameObject vehicle, int hits)
	{
		for (int i = 0; i < hits; i++) Touch(vehicle, Bullet());
		Frames();
	}

	/// <summary>The main camera, 10 units behind the origin, looking along z.</summary>
	protected static void AddMainCamera()
	{
		GameObject camera = Make("Camera");
		camera.tag = "MainCamera";
		camera.transform.position = new Vector3(0, 0, -10);
		camera.AddComponent<Camera>();
	}

	protected static GameObject Make(string name, GameObject parent = null)
	{
		var o = new GameObject(name);
		if (parent != null) o.transform.parent = parent.transform;
		return o;
	}

	protected static T Add<T>(GameObject o, Action<T> set = null) where T : Component, new()
	{
		T c = o.AddComponent<T>();
		set?.Invoke(c);
		return c;
	}

	/// <summary>A scene object with an AudioSource and the given script, for the Button message.</summary>
	protected static T Script<T>(string name = "Script", Action<T> set = null) where T : MonoBehaviour, new()
	{
		GameObject o = Make(name);
		o.AddComponent<AudioSource>();
		return Add(o, set);
	}

	/// <summary>
	/// A button as the menus hold it: an object with an AudioSource, the script, and
	/// GUI_Texture_Multiplescreens, which sends it Button when its own 150x150 rect is clicked.
	/// </summary>
	protected static T Button<T>(Action<T> set = null, GameObject prefab = null) where T : MonoBehaviour, new()
	{
		GameObject o = prefab == null ? Make(typeof(T).Name) : Prefab(typeof(T).Name, prefab);
		o.AddComponent<AudioSource>();
		int n = buttons++;
		Add<GUI_Texture_Multiplescreens>(o, g =>
		{
			g.xPositionLandScape = 200 * (n % 9);
			g.yPositionLandScape = 200 * (n / 9);
			g.xSizeLandScape = g.ySizeLandScape = 150;
		});
		return Add(o, set);
	}

	/// <summary>Clicks the button's rect.</summary>
	protected static void Press(Component button)
	{
		var g = button.GetComponent<GUI_Texture_Multiplescreens>();
		Click(g.xPositionLandScape + 75, g.yPositionLandScape + 75);
	}

	protected static GameObject Prefab(string name, GameObject parent = null) { return Engine.Prefab(name, parent); }

	/// <summary>Loads the level and steps the frame in which the load takes place.</summary>
	protected static void At(string level)
	{
		Application.LoadLevel(level);
		Frames();
	}

	protected static void Run(float seconds) { Engine.Run(seconds); }
	protected static void Frames(int n = 1) { for (int i = 0; i < n; i++) Engine.Frame(); }

	/// <summary>Count of live scene objects with that name.</summary>
	protected static int Count(string name)
	{
		return Engine.objects.FindAll(o => o.live && o.name == name).Count;
	}

	/// <summary>Presses and releases the mouse at a point in GUI space (y from the top of a 1920x1080 screen).</summary>
	protected static void Click(float x, float y)
	{
		Engine.SetMouse(new Vector3(x, Screen.height - y, 0), true);
		Frames();
		Engine.SetMouse(new Vector3(x, Screen.height - y, 0), false);
		Frames();
	}

	protected static void Hold(float x, float y) { Engine.SetMouse(new Vector3(x, Screen.height - y, 0), true); }
	protected static void Release() { Engine.SetMouse(Input.mousePosition, false); }

	protected static void Tap(Vector2 screenPoint)
	{
		Engine.SetTouches(new Touch { phase = TouchPhase.Began, position = screenPoint });
		Frames();
		Engine.SetTouches(new Touch { phase = TouchPhase.Ended, position = screenPoint });
		Frames();
	}

	protected static void Key(KeyCode key)
	{
		Engine.PressKey(key);
		Frames();
		Engine.ReleaseKey(key);
		Frames();
	}

	/// <summary>Delivers a trigger message as physics would when the two colliders meet.</summary>
	protected static void Touch(GameObject trigger, GameObject other, string message = "OnTriggerEnter")
	{
		trigger.SendMessage(message, other.GetComponent<Collider>(), SendMessageOptions.DontRequireReceiver);
	}
}
