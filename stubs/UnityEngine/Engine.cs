// Stand-in for the Unity player loop, and the host's side of it: the host (the start program or a
// test) builds scenes and prefabs, gives the build list, sets input and steps frames; Engine runs
// Awake, OnEnable, Start, Update, coroutines, LateUpdate, OnMouseDown and OnGUI, then destroys and
// loads levels at the end of the frame, as Unity does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal double resumeAt;
		internal int stepFrame;
		internal bool done;
	}

	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<(Object target, double at)> doomed = new List<(Object, double)>();
		static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
		internal static double gameTime;
		internal static int frame, pendingLevel = -1;
		internal static bool mouseHeld, mouseWasHeld;
		internal static Vector3 mousePosition;
		internal static Touch[] touches = new Touch[0];
		internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>(), keysUp = new HashSet<KeyCode>();

		/// <summary>The build list: Application.LoadLevel takes a name or an index in it.</summary>
		public static readonly List<string> levels = new List<string>();
		/// <summary>Called with a level's name after the load, for the host to build that scene.</summary>
		public static Action<string> levelLoaded;
		public static readonly List<string> errors = new List<string>();
		public static string prefsPath = "PlayerPrefs.txt";
		public static bool quit;

		/// <summary>Clears every object, level, input and time, as a new run of the player.</summary>
		public static void Reset(int seed = 1)
		{
			objects.Clear();
			coroutines.Clear();
			doomed.Clear();
			levels.Clear();
			errors.Clear();
			levelLoaded = null;
			gameTime = 0;
			frame = 0;
			pendingLevel = -1;
			quit = mouseHeld = mouseWasHeld = false;
			touches = new Touch[0];
			keysDown.Clear();
			keysUp.Clear();
			Time.timeScale = 1;
			Time.deltaTime = 0;
			AudioListener.volume = 1;
			Screen.width = 1920;
			Screen.height = 1080;
			Screen.orientation = ScreenOrientation.LandscapeLeft;
			Screen.sleepTimeout = -2;
			Application.loadedLevel = 0;
			GUI.matrix = Matrix4x4.identity;
			Random.source = new System.Random(seed);
			PlayerPrefs.Forget();
		}

		/// <summary>An object kept outside the scene, for Instantiate to copy.</summary>
		public static GameObject Prefab(string name, GameObject parent = null)
		{
			var prefab = new GameObject(name, parent == null);
			if (parent != null) prefab.transform.parent = parent.transform;
			return prefab;
		}

		// Input, as the host gives it for the next frame: the mouse stays held until released; keys,
		// and touches (which move the mouse, as on a phone), last that frame alone.
		public static void SetMouse(Vector3 position, bool held) { mousePosition = position; mouseHeld = held; }
		public static void PressKey(KeyCode key) { keysDown.Add(key); }
		public static void ReleaseKey(KeyCode key) { keysUp.Add(key); }

		public static void SetTouches(params Touch[] given)
		{
			touches = given;
			if (given.Length > 0) SetMouse(given[0].position, given[0].phase != TouchPhase.Ended && given[0].phase != TouchPhase.Canceled);
		}

		/// <summary>Runs frames for that many seconds of real time, or until the game quits.</summary>
		public static void Run(float seconds, float step = 1 / 60f)
		{
			for (float t = 0; t < seconds - step / 2 && !quit; t += step) Frame(step);
		}

		public static void Frame(float step = 1 / 60f)
		{
			frame++;
			Time.deltaTime = step * Time.timeScale;
			gameTime += Time.deltaTime;

			foreach (Component c in Live()) if (!c.started && c is MonoBehaviour b && b.enabled)
			{
				c.started = true;
				Call(c, "Start", null);
			}
			if (Input.GetMouseButtonDown(0) && Camera.main != null)
			{
				RaycastHit hit;
				if (Physics.Raycast(Camera.main.ScreenPointToRay(mousePosition), out hit))
					hit.collider.gameObject.SendMessage("OnMouseDown", SendMessageOptions.DontRequireReceiver);
			}
			Each("Update");
			foreach (Coroutine co in coroutines.ToArray())
				if (!co.done && co.stepFrame < frame && gameTime >= co.resumeAt - 1e-5 && co.owner.gameObject.live) Step(co);
			coroutines.RemoveAll(co => co.done);
			Each("LateUpdate");
			Each("OnGUI");

			foreach (var d in doomed.ToArray()) if (d.at <= gameTime + 1e-5)
			{
				doomed.Remove(d);
				Remove(d.target);
			}
			if (pendingLevel >= 0) LoadPending();
			keysDown.Clear();
			keysUp.Clear();
			if (touches.Length > 0 && touches[0].phase == TouchPhase.Ended) touches = new Touch[0];
			mouseWasHeld = mouseHeld;
		}

		static IEnumerable<Component> Live()
		{
			return objects.ToArray().Where(o => o.live).SelectMany(o => o.components.ToArray());
		}

		static void Each(string message)
		{
			foreach (Component c in Live()) if (c.started && !c.destroyed && (!(c is Behaviour b) || b.enabled) && c.gameObject.live) Call(c, message, null);
		}

		static void LoadPending()
		{
			int index = pendingLevel;
			pendingLevel = -1;
			foreach (GameObject o in objects.ToArray()) if (o.inScene && o.transform.parent == null && !o.keepOnLoad) Remove(o);
			Application.loadedLevel = index;
			Debug.Log("Loaded level " + index + " (" + levels[index] + ") at " + gameTime.ToString("F2") + " s");
			levelLoaded?.Invoke(levels[index]);
		}

		/// <summary>The game object itself, or the one a component is on.</summary>
		internal static GameObject Owner(Object o) { return o is GameObject g ? g : ((Component)o).gameObject; }

		internal static GameObject Root(Object o)
		{
			Transform t = Owner(o).transform;
			while (t.parent != null) t = t.parent;
			return t.gameObject;
		}

		internal static MethodInfo Method(Type type, string name, int parameters)
		{
			var key = (type, name, parameters);
			MethodInfo m;
			if (!methods.TryGetValue(key, out m))
			{
				for (Type t = type; t != null && m == null; t = t.BaseType)
					m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.FirstOrDefault(x => x.Name == name && x.GetParameters().Length == parameters);
				methods[key] = m;
			}
			return m;
		}

		/// <summary>Calls a message method if the component has one; one that returns IEnumerator runs as a coroutine.</summary>
		internal static bool Call(Component c, string name, object[] args)
		{
			MethodInfo m = Method(c.GetType(), name, args == null ? 0 : args.Length);
			if (m == null) return false;
			try
			{
				if (m.Invoke(c, args) is IEnumerator routine && c is MonoBehaviour b) StartCoroutine(b, routine);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogError(c.GetType().Name + "." + name + ": " + e.InnerException);
			}
			return true;
		}

		internal static void Awaken(Component c)
		{
			c.awake = true;
			Call(c, "Awake", null);
			if (!(c is Behaviour b) || b.enabled) Call(c, "OnEnable", null);
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			var co = new Coroutine { owner = owner, routine = routine };
			if (routine == null) return co;
			coroutines.Add(co);
			Step(co);
			return co;
		}

		static void Step(Coroutine co)
		{
			co.stepFrame = frame;
			try
			{
				if (!co.routine.MoveNext()) co.done = true;
				else co.resumeAt = gameTime + (co.routine.Current is WaitForSeconds w ? w.seconds : 0);
			}
			catch (Exception e)
			{
				co.done = true;
				Debug.LogError(co.owner.GetType().Name + " coroutine: " + e);
			}
		}

		internal static void Destroy(Object target, float delay)
		{
			if (target) doomed.Add((target, gameTime + delay));
		}

		static void Remove(Object target)
		{
			if (!target) return;
			if (target is Component c && !(c is Transform))
			{
				Retire(c, c.gameObject.live);
				c.gameObject.components.Remove(c);
				return;
			}
			GameObject o = Owner(target);
			foreach (Transform child in o.transform.children.ToArray()) Remove(child.gameObject);
			bool live = o.live;
			foreach (Component each in o.components.ToArray()) Retire(each, live);
			o.destroyed = true;
			o.transform.parent = null;
			objects.Remove(o);
		}

		static void Retire(Component c, bool live)
		{
			if (live && c.awake) Call(c, "OnDisable", null);
			c.destroyed = true;
			coroutines.RemoveAll(co => co.owner == c);
		}

		/// <summary>Copies an object with its children and its components' fields; references inside the copy point into it.</summary>
		internal static T Clone<T>(T original) where T : Object
		{
			GameObject source = Owner(original);
			var map = new Dictionary<Object, Object>();
			GameObject copy = Copy(source, null, map);
			foreach (var pair in map) if (pair.Key is Component from && !(from is Transform)) CopyFields(from, (Component)pair.Value, map);
			foreach (var pair in map.ToArray()) if (pair.Value is Component c && !(c is Transform) && c.gameObject.live) Awaken(c);
			return (T)map[original];
		}

		static GameObject Copy(GameObject source, Transform parent, Dictionary<Object, Object> map)
		{
			var copy = new GameObject(parent == null ? source.name + "(Clone)" : source.name) { tag = source.tag, activeSelf = source.activeSelf };
			map[source] = copy;
			map[source.transform] = copy.transform;
			if (parent != null) copy.transform.parent = parent;
			copy.transform.localPosition = parent == null ? source.transform.position : source.transform.localPosition;
			copy.transform.localRotation = parent == null ? source.transform.rotation : source.transform.localRotation;
			copy.transform.localScale = source.transform.localScale;
			foreach (Component c in source.components.Skip(1))
			{
				var clone = (Component)Activator.CreateInstance(c.GetType());
				clone.attached = copy;
				copy.components.Add(clone);
				map[c] = clone;
			}
			foreach (Transform child in source.transform.children) Copy(child.gameObject, copy.transform, map);
			return copy;
		}

		static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
		{
			for (Type t = from.GetType(); t != typeof(Component); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					object v = f.GetValue(from);
					Object mapped;
					if (v is Object o && map.TryGetValue(o, out mapped)) v = mapped;
					f.SetValue(to, v);
				}
		}
	}
}
