// Stand-in for the Unity engine (UnityEngine): Object, GameObject, Component, Behaviour,
// MonoBehaviour, Transform and RectTransform, with Unity's rules for activation, lookups and
// messages. Written from how src/ and the host call it; not Unity's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	/// <summary>
	/// Objects sit in Engine's root list and form trees through Transform. Activation changes run
	/// Awake, OnEnable and OnDisable through Engine, but only for live objects. Lookups walk
	/// Engine.Objects depth first. == treats a destroyed object as null, so references into an
	/// unloaded scene compare equal to null.
	/// </summary>
	public class Object
	{
		public virtual string name { get; set; }
		internal bool destroyed;

		/// <summary>Compares equal to null once destroyed, as in Unity.</summary>
		public static bool operator ==(Object a, Object b)
		{
			bool aNull = ReferenceEquals(a, null) || a.destroyed;
			bool bNull = ReferenceEquals(b, null) || b.destroyed;
			if (aNull || bNull)
				return aNull && bNull;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return o != null; }
		public override bool Equals(object o) { return o is Object other ? this == other : o == null && destroyed; }
		public override int GetHashCode() { return base.GetHashCode(); }
		public override string ToString() { return name; }

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			Engine.kept.Add(go.transform.root.gameObject);
		}

		/// <summary>The first component of type T on an active object.</summary>
		public static T FindObjectOfType<T>() where T : Object
		{
			return Engine.Objects().Where(g => g.activeInHierarchy).SelectMany(g => g.components).OfType<T>().FirstOrDefault();
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		/// <summary>False while the host builds the scene: such objects get their messages when it loads.</summary>
		internal bool live;
		public Transform transform { get; private set; }
		public string tag { get; set; } = "Untagged";
		public bool activeSelf { get; private set; } = true;
		public GameObject gameObject { get { return this; } }

		public GameObject(string name, params Type[] types)
		{
			this.name = name;
			live = !Engine.building;
			transform = (Transform)Attach(types.Contains(typeof(RectTransform)) ? new RectTransform() : new Transform());
			Engine.roots.Add(this);
			foreach (Type t in types.Where(t => !typeof(Transform).IsAssignableFrom(t)))
				AddComponent(t);
		}

		public bool activeInHierarchy
		{
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		Component Attach(Component c)
		{
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public Component AddComponent(Type type)
		{
			Component c = Attach((Component)Activator.CreateInstance(type));
			if (live && activeInHierarchy)
				Engine.Enable(c);
			return c;
		}

		public Component GetComponent(Type type) { return components.FirstOrDefault(type.IsInstanceOfType); }
		public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }

		public T GetComponentInChildren<T>(bool includeInactive = false)
		{
			// With includeInactive false, Unity returns a component only from an active object,
			// but this stub returns the object's own component even when the object is inactive.
			T own = GetComponent<T>();
			if (own != null)
				return own;
			foreach (Transform child in transform.children)
				if (includeInactive || child.gameObject.activeInHierarchy)
				{
					T found = child.gameObject.GetComponentInChildren<T>(includeInactive);
					if (found != null)
						return found;
				}
			return default(T);
		}

		public void SetActive(bool value)
		{
			if (activeSelf == value)
				return;
			bool was = activeInHierarchy;
			activeSelf = value;
			if (!live || was == activeInHierarchy)
				return;
			if (value)
				Engine.Activate(this);
			else
				Engine.Deactivate(this);
		}

		public void SendMessage(string methodName, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			if (!Engine.Send(this, methodName) && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}

		/// <summary>Calls the method on the scripts of this object and its active children.</summary>
		public void BroadcastMessage(string methodName, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			bool received = false;
			foreach (GameObject g in transform.Tree().Select(t => t.gameObject).Where(g => g.activeInHierarchy).ToList())
				received |= Engine.Send(g, methodName);
			if (!received && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("BroadcastMessage " + methodName + " has no receiver!");
		}

		/// <summary>An active object by name, or by a path "Parent/Child".</summary>
		public static GameObject Find(string name)
		{
			string[] path = name.Split('/');
			return Engine.Objects().FirstOrDefault(g => g.activeInHierarchy && Matches(g.transform, path, path.Length - 1));
		}

		static bool Matches(Transform t, string[] path, int i)
		{
			if (t == null || t.name != path[i])
				return false;
			return i == 0 || Matches(t.parent, path, i - 1);
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return Engine.Objects().FirstOrDefault(g => g.activeInHierarchy && g.tag == tag);
		}
	}

	public class Component : Object
	{
		GameObject owner;
		public GameObject gameObject
		{
			get { return owner; }
			internal set { owner = value; }
		}
		public virtual Transform transform { get { return owner.transform; } }
		public override string name { get { return owner.name; } set { owner.name = value; } }
		public string tag { get { return owner.tag; } set { owner.tag = value; } }

		public T GetComponent<T>() { return owner.GetComponent<T>(); }
		public T GetComponentInChildren<T>(bool includeInactive = false) { return owner.GetComponentInChildren<T>(includeInactive); }
	}

	public class Behaviour : Component
	{
		bool isEnabled = true;
		internal bool awoken, enableCalled, started;

		public bool enabled
		{
			get { return isEnabled; }
			set
			{
				if (isEnabled == value)
					return;
				isEnabled = value;
				if (value && gameObject.live && gameObject.activeInHierarchy)
					Engine.Enable(this);
				else if (!value)
					Engine.Disable(this);
			}
		}

		public bool isActiveAndEnabled { get { return isEnabled && gameObject.activeInHierarchy; } }
	}

	public class MonoBehaviour : Behaviour
	{
		/// <summary>Calls the method after time seconds of game time, even if the object was deactivated meanwhile.</summary>
		public void Invoke(string methodName, float time)
		{
			Engine.invokes.Add(new Engine.Pending { owner = this, method = methodName, due = Engine.time + time });
		}

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			// Unity refuses to start a coroutine on an inactive object and logs an error, but this
			// stub adds it and steps it to its first yield anyway.
			Coroutine c = new Coroutine { owner = this, routine = routine };
			Engine.coroutines.Add(c);
			Engine.Step(c);
			return c;
		}

		public void StopAllCoroutines()
		{
			Engine.coroutines.RemoveAll(c => c.owner == this);
		}

		public static void print(object message) { Debug.Log(message); }
	}

	public class Transform : Component, IEnumerable
	{
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;
		public Vector3 localPosition { get; set; }
		public Vector3 localScale { get; set; } = Vector3.one;
		public Vector3 eulerAngles { get; set; }

		public override Transform transform { get { return this; } }
		public Transform root { get { return parent == null ? this : parent.root; } }
		public int childCount { get { return children.Count; } }
		public Transform GetChild(int index) { return children[index]; }

		public Transform parent
		{
			get { return parentTransform; }
			set { SetParent(value, true); }
		}

		/// <summary>World position: the parent's position plus the local one (the parent's scale and rotation aside).</summary>
		public Vector3 position
		{
			get { return parent == null ? localPosition : parent.position + localPosition; }
			set { localPosition = parent == null ? value : value - parent.position; }
		}

		public Vector3 lossyScale
		{
			get { return parent == null ? localScale : Vector3.Scale(parent.lossyScale, localScale); }
		}

		public void SetParent(Transform newParent, bool worldPositionStays)
		{
			Vector3 world = position;
			if (parentTransform != null)
				parentTransform.children.Remove(this);
			else
				Engine.roots.Remove(gameObject);
			parentTransform = newParent;
			if (newParent != null)
				newParent.children.Add(this);
			else
				Engine.roots.Add(gameObject);
			if (worldPositionStays)
				position = world;
		}

		/// <summary>A direct child by exact name, inactive ones included.</summary>
		public Transform FindChild(string name) { return children.FirstOrDefault(c => c.name == name); }

		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			// Each angle is added to the stored Euler angles and wrapped into 0 to 360. Unity
			// composes the rotation in local space, which matches this only for a turn about a
			// single axis.
			eulerAngles = new Vector3(Angle(eulerAngles.x + xAngle), Angle(eulerAngles.y + yAngle), Angle(eulerAngles.z + zAngle));
		}

		static float Angle(float degrees) { return (degrees % 360f + 360f) % 360f; }

		/// <summary>The direct children, inactive ones included.</summary>
		public IEnumerator GetEnumerator() { return children.ToList().GetEnumerator(); }

		/// <summary>This transform and all below it, depth first.</summary>
		internal IEnumerable<Transform> Tree()
		{
			yield return this;
			foreach (Transform child in children.ToList())
				foreach (Transform t in child.Tree())
					yield return t;
		}
	}

	public class RectTransform : Transform
	{
		public Vector2 anchoredPosition { get; set; }
	}

	public class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal float resumeAt;
		internal WWW request;
	}
}
