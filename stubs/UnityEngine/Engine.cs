// Stand-in for the Unity engine's player loop (UnityEngine): the host-facing entry that loads a
// scene, runs frames in game time, delivers mouse messages and keeps Invoke, coroutines and the
// log. Not part of Unity's API: the host in example/ drives it. Written from how src/ and the host
// call it; not Unity's code.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal class Pending
		{
			public MonoBehaviour owner;
			public string method;
			public float due;
		}

		internal static readonly List<GameObject> roots = new List<GameObject>();
		internal static readonly HashSet<GameObject> kept = new HashSet<GameObject>();
		internal static readonly List<Pending> invokes = new List<Pending>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static bool building;
		static GameObject mouseTarget;

		/// <summary>Game time in seconds since the first scene load.</summary>
		public static float time { get; private set; }

		/// <summary>What the scripts logged or asked the phone to do; the host prints and clears it.</summary>
		public static readonly List<string> Output = new List<string>();

		/// <summary>Every object of the scene, depth first in hierarchy order, inactive ones included.</summary>
		public static IEnumerable<GameObject> Objects()
		{
			return roots.ToList().SelectMany(r => r.transform.Tree()).Select(t => t.gameObject);
		}

		/// <summary>
		/// Destroys the scene (but what DontDestroyOnLoad keeps), lets build create the new one, then
		/// gives every active object Awake and OnEnable.
		/// </summary>
		public static void LoadScene(Action build)
		{
			foreach (GameObject old in roots.Where(r => !kept.Contains(r)).ToList())
			{
				foreach (Transform t in old.transform.Tree())
				{
					t.gameObject.destroyed = true;
					t.gameObject.components.ForEach(c => c.destroyed = true);
				}
				roots.Remove(old);
			}
			invokes.RemoveAll(p => p.owner == null);
			coroutines.RemoveAll(c => c.owner == null);
			DG.Tweening.TweenManager.tweens.Clear();
			mouseTarget = null;
			building = true;
			List<GameObject> before = roots.ToList();
			try
			{
				build();
			}
			finally
			{
				building = false;
			}
			foreach (GameObject root in roots.Except(before).ToList())
			{
				foreach (Transform t in root.transform.Tree())
					t.gameObject.live = true;
				if (root.activeSelf)
					Activate(root);
			}
		}

		/// <summary>
		/// One frame: pending Starts, the mouse (down/up this frame, pointer in screen pixels) with
		/// OnMouseDown/OnMouseUp, every Update, then game time moves on and Invoke, coroutines and
		/// tweens follow it.
		/// </summary>
		public static void Frame(bool mouseDown, bool mouseUp, Vector3 mousePosition)
		{
			RunStarts();
			Input.down = mouseDown;
			Input.up = mouseUp;
			Input.mousePosition = mousePosition;
			if (mouseDown)
			{
				Camera cam = Camera.main;
				RaycastHit2D hit = cam == null ? default(RaycastHit2D) : Physics2D.Raycast(cam.ScreenToWorldPoint(mousePosition), Vector2.zero);
				mouseTarget = hit ? hit.transform.gameObject : null;
				if (mouseTarget != null)
					Send(mouseTarget, "OnMouseDown");
			}
			if (mouseUp && mouseTarget != null)
			{
				Send(mouseTarget, "OnMouseUp");
				mouseTarget = null;
			}
			foreach (MonoBehaviour b in Behaviours().ToList())
			{
				if (b == null || !b.isActiveAndEnabled)
					continue;
				if (!b.started)
				{
					b.started = true;
					Call(b, "Start");
				}
				Call(b, "Update");
			}
			Input.down = Input.up = false;
			float dt = 1f / (Application.targetFrameRate > 0 ? Application.targetFrameRate : 60);
			time += dt;
			foreach (Pending p in invokes.Where(p => p.due <= time).OrderBy(p => p.due).ToList())
			{
				invokes.Remove(p);
				if (p.owner != null)
					Call(p.owner, p.method);
			}
			coroutines.RemoveAll(c => c.owner == null);
			foreach (Coroutine c in coroutines.ToList())
				if (coroutines.Contains(c) && (c.request != null || c.resumeAt <= time))
					Step(c);
			DG.Tweening.TweenManager.Update(dt);
		}

		/// <summary>Start for every enabled script on an active object that has not had it yet.</summary>
		public static void RunStarts()
		{
			List<MonoBehaviour> pending;
			while ((pending = Behaviours().Where(b => !b.started && b.isActiveAndEnabled).ToList()).Count > 0)
				foreach (MonoBehaviour b in pending)
				{
					b.started = true;
					Call(b, "Start");
				}
		}

		static IEnumerable<MonoBehaviour> Behaviours()
		{
			return Objects().Where(g => g.live && g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>());
		}

		/// <summary>Awake (once) and OnEnable for the object and the children that are active, depth first.</summary>
		internal static void Activate(GameObject go)
		{
			if (!go.activeInHierarchy)
				return;
			foreach (Component c in go.components.ToList())
				Enable(c);
			foreach (Transform child in go.transform.children.ToList())
				if (child.gameObject.activeSelf)
					Activate(child.gameObject);
		}

		internal static void Enable(Component c)
		{
			Behaviour b = c as Behaviour;
			if (b == null || !c.gameObject.activeInHierarchy)
				return;
			if (!b.awoken)
			{
				b.awoken = true;
				Call(b, "Awake");
			}
			if (b.enabled && !b.enableCalled && c.gameObject.activeInHierarchy)
			{
				b.enableCalled = true;
				Call(b, "OnEnable");
			}
		}

		/// <summary>OnDisable for the object and all below it; their coroutines stop.</summary>
		internal static void Deactivate(GameObject go)
		{
			foreach (Transform t in go.transform.Tree())
				foreach (Behaviour b in t.gameObject.components.OfType<Behaviour>().ToList())
					Disable(b);
		}

		internal static void Disable(Behaviour b)
		{
			coroutines.RemoveAll(c => c.owner == b);
			if (!b.enableCalled)
				return;
			b.enableCalled = false;
			Call(b, "OnDisable");
		}

		/// <summary>Calls a parameterless method by name on every script of the object; false when none has it.</summary>
		internal static bool Send(GameObject go, string method)
		{
			bool received = false;
			foreach (MonoBehaviour b in go.components.OfType<MonoBehaviour>().ToList())
				received |= Call(b, method);
			return received;
		}

		/// <summary>Calls a parameterless method, public or private; an exception is logged and the loop goes on.</summary>
		internal static bool Call(Component target, string method)
		{
			MethodInfo m = null;
			for (Type t = target.GetType(); t != null && m == null; t = t.BaseType)
				m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
			if (m == null)
				return false;
			Guard(() => m.Invoke(target, null));
			return true;
		}

		/// <summary>Runs a callback as Unity does: an exception is logged, not thrown on.</summary>
		public static void Guard(Action action)
		{
			try
			{
				action();
			}
			catch (Exception e)
			{
				while (e is TargetInvocationException && e.InnerException != null)
					e = e.InnerException;
				string where = e.StackTrace?.Split('\n').FirstOrDefault()?.Trim();
				Output.Add(e.GetType().Name + ": " + e.Message + (where == null ? "" : " (" + where + ")"));
			}
		}

		/// <summary>Runs a coroutine to its next yield and notes what it waits for.</summary>
		internal static void Step(Coroutine c)
		{
			if (c.request != null)
			{
				c.request.WaitForReply();
				c.request = null;
			}
			bool more = false;
			Guard(() => more = c.routine.MoveNext());
			if (!more)
			{
				coroutines.Remove(c);
				return;
			}
			object current = c.routine.Current;
			c.request = current as WWW;
			c.resumeAt = current is WaitForSeconds ? time + ((WaitForSeconds)current).seconds : time;
		}
	}
}
