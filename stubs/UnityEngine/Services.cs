// Stand-in for Unity's services as the scripts use them: time, input and screen (set by the host
// through Engine), level loading, PlayerPrefs kept in a file, the immediate-mode GUI, GUI text and
// textures, renderers, particles, audio without a sound device, the camera and box raycasts.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }
	public enum Space { World, Self }
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
	public enum KeyCode { None, Space, Escape, UpArrow, DownArrow }

	public enum ScreenOrientation
	{
		Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight,
		Landscape = LandscapeLeft
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float time { get { return (float)Engine.gameTime; } }
		public static float timeScale = 1;
	}

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
		public Vector2 deltaPosition;
	}

	public static class Input
	{
		public static Vector3 mousePosition { get { return Engine.mousePosition; } }
		public static Touch[] touches { get { return (Touch[])Engine.touches.Clone(); } }
		public static int touchCount { get { return Engine.touches.Length; } }
		public static Touch GetTouch(int index) { return Engine.touches[index]; }
		/// <summary>
		/// Only button 0 ever reports here; Unity also reports the right and middle buttons as 1
		/// and 2.
		/// </summary>
		public static bool GetMouseButton(int button) { return button == 0 && Engine.mouseHeld; }
		public static bool GetMouseButtonDown(int button) { return button == 0 && Engine.mouseHeld && !Engine.mouseWasHeld; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && !Engine.mouseHeld && Engine.mouseWasHeld; }
		public static bool GetKeyDown(KeyCode key) { return Engine.keysDown.Contains(key); }
		public static bool GetKeyUp(KeyCode key) { return Engine.keysUp.Contains(key); }
		public static bool GetKeyDown(string name) { return GetKeyDown(Enum.Parse<KeyCode>(name, true)); }
	}

	public static class Screen
	{
		/// <summary>
		/// A fixed 1920x1080 screen that code can assign; in Unity these are read-only properties
		/// giving the real display size.
		/// </summary>
		public static int width = 1920;
		public static int height = 1080;
		public static ScreenOrientation orientation = ScreenOrientation.LandscapeLeft;
		public static int sleepTimeout = -2;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; }
		public static string loadedLevelName { get { return Engine.levels.Count > loadedLevel ? Engine.levels[loadedLevel] : ""; } }

		public static void LoadLevel(int index)
		{
			if (index < 0 || index >= Engine.levels.Count) Debug.LogError("Level " + index + " is not in the build list");
			else Engine.pendingLevel = index;
		}

		public static void LoadLevel(string name)
		{
			int index = Engine.levels.IndexOf(name);
			if (index < 0) Debug.LogError("Level '" + name + "' is not in the build list");
			else Engine.pendingLevel = index;
		}

		public static void Quit()
		{
			Debug.Log("Application.Quit");
			Engine.quit = true;
		}
	}

	/// <summary>Kept in the file at Engine.prefsPath, written on every change.</summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, string> values;

		static Dictionary<string, string> Values
		{
			get
			{
				if (values != null) return values;
				values = new Dictionary<string, string>();
				if (File.Exists(Engine.prefsPath))
					foreach (string line in File.ReadAllLines(Engine.prefsPath))
					{
						int tab = line.IndexOf('\t');
						if (tab > 0) values[line.Substring(0, tab)] = line.Substring(tab + 1);
					}
				return values;
			}
		}

		internal static void Forget() { values = null; }

		static void Set(string key, string value)
		{
			Values[key] = value;
			var lines = new List<string>();
			foreach (var pair in values) lines.Add(pair.Key + "\t" + pair.Value);
			File.WriteAllLines(Engine.prefsPath, lines);
		}

		public static void SetInt(string key, int value) { Set(key, "i" + value); }
		public static void SetString(string key, string value) { Set(key, "s" + value); }

		public static int GetInt(string key, int defaultValue = 0)
		{
			string v;
			return Values.TryGetValue(key, out v) && v[0] == 'i' ? int.Parse(v.Substring(1)) : defaultValue;
		}

		public static string GetString(string key, string defaultValue = "")
		{
			string v;
			return Values.TryGetValue(key, out v) && v[0] == 's' ? v.Substring(1) : defaultValue;
		}
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }

		public static void LogError(object message)
		{
			// Besides printing, every error is also added to Engine.errors, which Unity's
			// Debug.LogError does not do.
			Engine.errors.Add(message.ToString());
			Console.Error.WriteLine("Error: " + message);
		}
	}

	public class GUISkin { }
	public class GUIStyle { }

	/// <summary>Immediate-mode GUI: a button is hit through the inverse of GUI.matrix, y counted from the top.</summary>
	public static class GUI
	{
		public static int depth;
		public static GUISkin skin;
		public static Matrix4x4 matrix = Matrix4x4.identity;

		static bool Over(Rect position)
		{
			Vector3 p = Engine.mousePosition;
			return position.Contains(matrix.InversePoint(new Vector3(p.x, Screen.height - p.y, 0)));
		}

		/// <summary>True in the frame the mouse is released over it.</summary>
		public static bool Button(Rect position, string text, GUIStyle style)
		{
			return Input.GetMouseButtonUp(0) && Over(position);
		}

		/// <summary>True in every frame the mouse is held over it.</summary>
		public static bool RepeatButton(Rect position, string text, GUIStyle style)
		{
			return Engine.mouseHeld && Over(position);
		}

		/// <summary>
		/// Draws nothing and ignores its arguments, unlike Unity, which draws a box with the text.
		/// </summary>
		public static void Box(Rect position, string text, GUIStyle style) { }
	}

	public class GUIText : Behaviour
	{
		public string text;
	}

	public class GUITexture : Behaviour
	{
		/// <summary>Pixels from the point that the transform's position places on screen (0..1 of the screen).</summary>
		public Rect pixelInset;

		public bool HitTest(Vector3 screenPosition)
		{
			Vector3 p = transform.position;
			Rect r = new Rect(p.x * Screen.width + pixelInset.x, p.y * Screen.height + pixelInset.y, pixelInset.width, pixelInset.height);
			return enabled && r.Contains(screenPosition);
		}
	}

	public class Renderer : Component
	{
		public bool enabled = true;
	}

	public class ParticleEmitter : Component
	{
		public float minSize, maxSize, angularVelocity, rndAngularVelocity;
		public Vector3 worldVelocity, localVelocity, rndVelocity;
	}

	public class AudioClip : Object { }

	/// <summary>Keeps what would sound; there is no sound device.</summary>
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
		/// <summary>
		/// Does nothing, unlike Unity, which plays the clip once through this source.
		/// </summary>
		public void PlayOneShot(AudioClip clip) { }
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public class Collider : Component
	{
		public Vector3 center = Vector3.zero;
		public Vector3 size = Vector3.one;
	}

	public struct Ray
	{
		public Vector3 origin, direction;
		public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }
	}

	public struct RaycastHit
	{
		public Vector3 point;
		public float distance;
		public Collider collider;
	}

	public static class Physics
	{
		/// <summary>The nearest hit of the ray on a live collider's box (size in world units, no rotation).</summary>
		public static bool Raycast(Ray ray, out RaycastHit hit)
		{
			hit = new RaycastHit { distance = float.MaxValue };
			foreach (GameObject o in Engine.objects.ToArray())
			{
				Collider c = o.live ? o.GetComponent<Collider>() : null;
				if (c == null) continue;
				Vector3 min = c.transform.position + c.center - c.size / 2, max = min + c.size;
				float near = 0, far = float.MaxValue;
				float[] o3 = { ray.origin.x, ray.origin.y, ray.origin.z }, d3 = { ray.direction.x, ray.direction.y, ray.direction.z };
				float[] lo = { min.x, min.y, min.z }, hi = { max.x, max.y, max.z };
				for (int i = 0; i < 3 && near <= far; i++)
				{
					if (Math.Abs(d3[i]) < 1e-7f)
					{
						if (o3[i] < lo[i] || o3[i] > hi[i]) far = -1;
						continue;
					}
					float t1 = (lo[i] - o3[i]) / d3[i], t2 = (hi[i] - o3[i]) / d3[i];
					near = Math.Max(near, Math.Min(t1, t2));
					far = Math.Min(far, Math.Max(t1, t2));
				}
				if (near <= far && near < hit.distance)
					hit = new RaycastHit { distance = near, point = ray.origin + ray.direction * near, collider = c };
			}
			return hit.collider != null;
		}
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60;

		/// <summary>The first live camera on an object tagged "MainCamera".</summary>
		public static Camera main
		{
			get
			{
				GameObject o = Engine.objects.Find(g => g.live && g.tag == "MainCamera" && g.GetComponent<Camera>() != null);
				return o == null ? null : o.GetComponent<Camera>();
			}
		}

		public Ray ScreenPointToRay(Vector3 p)
		{
			float h = (float)Math.Tan(fieldOfView * Math.PI / 360);
			float sx = (p.x / Screen.width * 2 - 1) * h * Screen.width / Screen.height, sy = (p.y / Screen.height * 2 - 1) * h;
			Quaternion r = transform.rotation;
			return new Ray(transform.position, r * Vector3.forward + r * Vector3.right * sx + r * Vector3.up * sy);
		}
	}
}

namespace UnityEngine.SocialPlatforms
{
	/// <summary>Holds the namespace that the sign-in scripts import; they use none of its members.</summary>
	public enum TimeScope { Today, Week, AllTime }
}
