// Stand-in for the Unity engine (UnityEngine): Animator, AudioSource, SpriteRenderer, Sprite,
// Camera, BoxCollider2D and the 2D point raycast. Clips and sound are not played: the state that
// the scripts set and read is kept. Not Unity's code.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Sprite : Object
	{
		public Sprite(string name) { this.name = name; }
	}

	public class Animator : Behaviour
	{
		internal readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
		internal readonly List<string> triggers = new List<string>();
		internal bool stopped;

		public void SetBool(string name, bool value) { bools[name] = value; }
		public bool GetBool(string name) { return bools.TryGetValue(name, out bool v) && v; }
		public void SetTrigger(string name) { triggers.Add(name); }
		public void Stop() { stopped = true; }

		/// <summary>Deactivation resets the controller: every parameter goes back to its default.</summary>
		void OnDisable()
		{
			bools.Clear();
			triggers.Clear();
			stopped = false;
		}
	}

	/// <summary>Plays until Stop; as in Unity, a disabled source won't play and deactivation stops it.</summary>
	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }
		public float volume { get; set; } = 1f;

		public void Play()
		{
			if (!isActiveAndEnabled)
			{
				Debug.LogWarning("Can not play a disabled audio source");
				return;
			}
			isPlaying = true;
		}

		public void Stop() { isPlaying = false; }
		void OnDisable() { isPlaying = false; }
	}

	public class Renderer : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite { get; set; }
	}

	public class Camera : Behaviour
	{
		public float orthographicSize { get; set; } = 5f;
		public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0f);

		/// <summary>The active, enabled camera tagged MainCamera.</summary>
		public static Camera main
		{
			get { return Engine.Objects().Where(g => g.activeInHierarchy && g.tag == "MainCamera").Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null && c.enabled); }
		}

		float UnitsPerPixel { get { return 2f * orthographicSize / Screen.height; } }

		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			Vector3 c = transform.position;
			return new Vector3(c.x + (p.x - Screen.width / 2f) * UnitsPerPixel, c.y + (p.y - Screen.height / 2f) * UnitsPerPixel, c.z + p.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 p)
		{
			Vector3 c = transform.position;
			return new Vector3(Screen.width / 2f + (p.x - c.x) / UnitsPerPixel, Screen.height / 2f + (p.y - c.y) / UnitsPerPixel, p.z - c.z);
		}
	}

	public class Collider2D : Behaviour
	{
		internal virtual bool Contains(Vector2 point) { return false; }
	}

	public class BoxCollider2D : Collider2D
	{
		public Vector2 offset { get; set; }
		public Vector2 size { get; set; } = new Vector2(1f, 1f);

		/// <summary>The box: position + offset, size scaled by the scale.</summary>
		internal override bool Contains(Vector2 point)
		{
			Vector3 scale = transform.lossyScale;
			Vector2 centre = (Vector2)transform.position + offset;
			return System.Math.Abs(point.x - centre.x) <= System.Math.Abs(size.x * scale.x) / 2f
				&& System.Math.Abs(point.y - centre.y) <= System.Math.Abs(size.y * scale.y) / 2f;
		}
	}

	public struct RaycastHit2D
	{
		public Collider2D collider { get; internal set; }
		public Transform transform { get { return collider == null ? null : collider.transform; } }
		public static implicit operator bool(RaycastHit2D hit) { return hit.collider != null; }
	}

	public static class Physics2D
	{
		/// <summary>
		/// A point test: the enabled collider of an active object under origin, nearest the camera
		/// (smallest z), then the later in hierarchy. The direction and distance play no part.
		/// </summary>
		public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance = float.PositiveInfinity)
		{
			Collider2D best = null;
			foreach (Collider2D c in Engine.Objects().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<Collider2D>()))
				if (c.enabled && c.Contains(origin) && (best == null || c.transform.position.z <= best.transform.position.z))
					best = c;
			return new RaycastHit2D { collider = best };
		}
	}
}
