// Stand-in for Unity's object model: objects, game objects with their components, transforms
// (a child follows its parent), behaviours and MonoBehaviour with coroutines and messages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		public virtual string name { get; set; }

		/// <summary>A destroyed object, like a missing one, counts as false.</summary>
		public static implicit operator bool(Object o) { return o is not null && !o.destroyed; }

		public static T Instantiate<T>(T original) where T : Object { return Engine.Clone(original); }

		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			T clone = Engine.Clone(original);
			Transform t = Engine.Owner(clone).transform;
			t.position = position;
			t.rotation = rotation;
			return clone;
		}

		public static void Destroy(Object obj) { Engine.Destroy(obj, 0); }
		public static void Destroy(Object obj, float t) { Engine.Destroy(obj, t); }
		/// <summary>
		/// Here, calling this on any object marks that object's whole root tree as kept across
		/// loads. Unity applies DontDestroyOnLoad only to a root object or a component on one; for
		/// an object with a parent it warns and keeps nothing.
		/// </summary>
		public static void DontDestroyOnLoad(Object target) { Engine.Root(target).keepOnLoad = true; }
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool isPrefab, keepOnLoad, activeSelf = true;
		string objectName;

		public GameObject(string name) : this(name, false) { }

		internal GameObject(string name, bool prefab)
		{
			objectName = name;
			isPrefab = prefab;
			components.Add(new Transform { attached = this });
			Engine.objects.Add(this);
		}

		public override string name { get { return objectName; } set { objectName = value; } }
		public string tag { get; set; } = "Untagged";
		public Transform transform { get { return (Transform)components[0]; } }
		internal bool inScene { get { return !destroyed && !Engine.Root(this).isPrefab; } }

		public bool activeInHierarchy
		{
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		internal bool live { get { return inScene && activeInHierarchy; } }

		public static GameObject Find(string name)
		{
			// Only an exact name match is found here. Unity's Find also takes a path with '/' and
			// walks down the hierarchy. Here a path such as "Player/Player_Object" matches nothing
			// unless one object bears that whole text as its name.
			return Engine.objects.Find(o => o.live && o.name == name);
		}

		public T GetComponent<T>() where T : class
		{
			foreach (Component c in components) if (c is T t && !c.destroyed) return t;
			return null;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T { attached = this };
			components.Add(c);
			if (live) Engine.Awaken(c);
			return c;
		}

		public void SetActiveRecursively(bool state)
		{
			bool was = live;
			activeSelf = state;
			foreach (Transform child in transform.children.ToArray()) child.gameObject.SetActiveRecursively(state);
			if (!was && live)
				foreach (Component c in components.ToArray())
					if (c.awake) Engine.Call(c, "OnEnable", null);
					else Engine.Awaken(c);
			if (was && !live) foreach (Component c in components.ToArray()) Engine.Call(c, "OnDisable", null);
		}

		public void SendMessage(string methodName, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			SendMessage(methodName, null, options);
		}

		/// <summary>Calls the method on every component that has it; the host also delivers physics triggers this way.</summary>
		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			object[] args = value == null ? null : new[] { value };
			bool found = false;
			// Here the message reaches the components whether or not the object is active. A
			// method is chosen by name and parameter count alone, whatever the parameter's type.
			// Unity does not send messages to inactive objects.
			foreach (Component c in components.ToArray())
				if (!c.destroyed && Engine.Call(c, methodName, args)) found = true;
			if (!found && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + methodName + " has no receiver on " + name + "!");
		}
	}

	public class Component : Object
	{
		internal GameObject attached;
		internal bool awake, started;

		public GameObject gameObject { get { return attached; } }
		public Transform transform { get { return attached.transform; } }
		public override string name { get { return attached.name; } set { attached.name = value; } }
		public string tag { get { return attached.tag; } set { attached.tag = value; } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public GUIText guiText { get { return GetComponent<GUIText>(); } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public ParticleEmitter particleEmitter { get { return GetComponent<ParticleEmitter>(); } }

		public T GetComponent<T>() where T : class { return attached.GetComponent<T>(); }

		public void SendMessage(string methodName, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			attached.SendMessage(methodName, null, options);
		}

		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			attached.SendMessage(methodName, value, options);
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }
		public Coroutine StartCoroutine_Auto(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }

		public Coroutine StartCoroutine(string methodName)
		{
			MethodInfo m = Engine.Method(GetType(), methodName, 0);
			return m == null ? null : Engine.StartCoroutine(this, m.Invoke(this, null) as IEnumerator);
		}

		public static void print(object message) { Debug.Log(message); }
	}

	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}

	public class Transform : Component
	{
		Transform parentTransform;
		Vector3 local = Vector3.zero;
		Quaternion localRot = Quaternion.identity;
		internal readonly List<Transform> children = new List<Transform>();

		public Vector3 localScale = Vector3.one;

		public Vector3 localPosition { get { return local; } set { local = value; } }
		public Quaternion localRotation { get { return localRot; } set { localRot = value.normalized; } }

		public Vector3 position
		{
			// Neither this getter nor the setter below applies the parent's localScale. Under a
			// scaled parent, the world position therefore differs from Unity's, which multiplies
			// the local position by the parent's scale before the rotation.
			get { return parentTransform == null ? local : parentTransform.position + parentTransform.rotation * local; }
			set { local = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * (value - parentTransform.position); }
		}

		public Quaternion rotation
		{
			get { return parentTransform == null ? localRot : parentTransform.rotation * localRot; }
			set { localRot = parentTransform == null ? value.normalized : Quaternion.Inverse(parentTransform.rotation) * value.normalized; }
		}

		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }

		/// <summary>Setting the parent keeps the world position, as in Unity.</summary>
		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				Vector3 p = position;
				Quaternion r = rotation;
				if (parentTransform != null) parentTransform.children.Remove(this);
				parentTransform = value;
				if (value != null) value.children.Add(this);
				position = p;
				rotation = r;
			}
		}

		public void Translate(float x, float y, float z) { Translate(new Vector3(x, y, z), Space.Self); }

		public void Translate(Vector3 translation, Space relativeTo = Space.Self)
		{
			position = position + (relativeTo == Space.Self ? rotation * translation : translation);
		}

		public void Rotate(Vector3 eulers, Space relativeTo = Space.Self)
		{
			rotation = relativeTo == Space.Self ? rotation * Quaternion.Euler(eulers) : Quaternion.Euler(eulers) * rotation;
		}

		public void Rotate(float x, float y, float z, Space relativeTo = Space.Self) { Rotate(new Vector3(x, y, z), relativeTo); }

		public void LookAt(Transform target) { rotation = Quaternion.LookRotation(target.position - position); }
	}
}
