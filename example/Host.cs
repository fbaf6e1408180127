// The host's commands: tap, press/release, click, type, event, wait, add and show, each run in
// frames of its own after pending Starts, and the changes each made to the scene.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Drives the built scene one command at a time and reports each command's effect as a diff of
/// Snapshot before and after.
/// </summary>
public class Host
{
	/// <summary>
	/// The screen point of the last press: release and every later frame reuse it, so a release
	/// lands where the press went down.
	/// </summary>
	Vector3 pointer;

	/// <summary>Loads a fresh book scene and runs its Starts.</summary>
	public static Host Start()
	{
		Engine.LoadScene(Scene.Build);
		Engine.RunStarts();
		return new Host();
	}

	/// <summary>Runs one command and gives what it printed: the scene's changes and the log.</summary>
	public string Run(string line)
	{
		// Taken before the pending Starts run, so changes made by those Starts show under this
		// command.
		Dictionary<string, string> before = Snapshot();
		StringBuilder text = new StringBuilder("> " + line + "\n");
		try
		{
			Engine.RunStarts();
			string shown = Execute(line);
			if (shown != null)
				text.Append(shown);
		}
		catch (ArgumentException e)
		{
			text.Append("  error: " + e.Message + "\n");
		}
		Dictionary<string, string> after = Snapshot();
		// The union makes an object that appears or vanishes show with "-" on one side, as in
		// "Ball - -> shown".
		foreach (string key in after.Keys.Union(before.Keys))
		{
			before.TryGetValue(key, out string was);
			after.TryGetValue(key, out string now);
			if (was != now)
				text.Append("  " + key + " " + (was ?? "-") + " -> " + (now ?? "-") + "\n");
		}
		// The log goes after the diff; TakeLog empties Engine.Output, so each command prints only
		// its own log.
		return text.Append(TakeLog()).ToString();
	}

	public string TakeLog()
	{
		string log = string.Concat(Engine.Output.Select(l => "  log: " + l + "\n"));
		Engine.Output.Clear();
		return log;
	}

	string Execute(string line)
	{
		// Split on single spaces, so a doubled space yields an empty word.
		string[] words = line.Split(' ');
		// Throws ArgumentException, so a short command prints a usage line instead of failing.
		string Arg(int i) { if (words.Length <= i) throw new ArgumentException("usage: " + words[0] + " needs more words"); return words[i]; }
		switch (words[0])
		{
			// A press frame and then a release frame at the same pointer.
			case "tap":
				Press(Arg(1));
				Engine.Frame(false, true, pointer);
				break;
			case "press":
				Press(Arg(1));
				break;
			case "release":
				Engine.Frame(false, true, pointer);
				break;
			case "click":
				// All words after the method name are joined back into one argument; with none, a
				// method without parameters is looked for.
				Click(Find(Arg(1)), Arg(2), words.Length > 3 ? string.Join(" ", words.Skip(3)) : null);
				Engine.Frame(false, false, pointer);
				break;
			case "type":
				Find(Arg(1)).GetComponent<InputField>().text = string.Join(" ", words.Skip(2));
				Engine.Frame(false, false, pointer);
				break;
			case "event":
				Find(Arg(1)).SendMessage(Arg(2));
				Engine.Frame(false, false, pointer);
				break;
			case "wait":
				// Seconds to frames at targetFrameRate, or 60 when it is unset: "wait 1.5" gives
				// 90 frames at 60, 45 at 30. The invariant culture makes "1.5" parse on any
				// locale.
				int frames = (int)Math.Round(float.Parse(Arg(1), System.Globalization.CultureInfo.InvariantCulture) * (Application.targetFrameRate > 0 ? Application.targetFrameRate : 60));
				for (int i = 0; i < frames; i++)
					Engine.Frame(false, false, pointer);
				break;
			case "add":
				// Coordinates are used only when exactly three follow; any other count leaves the
				// position as it is.
				Add(Arg(1), Arg(2), words.Skip(3).Select(w => float.Parse(w, System.Globalization.CultureInfo.InvariantCulture)).ToArray());
				Engine.Frame(false, false, pointer);
				break;
			case "show":
				// Runs no frame. The match on path + " " keeps "Page_1/Cat_Img" and child paths
				// out of "show Page_1/Cat".
				string path = Path(Find(Arg(1)));
				return string.Concat(Snapshot().Where(p => p.Key == path || p.Key.StartsWith(path + " ")).Select(p => "  " + p.Key + " = " + p.Value + "\n"));
			default:
				throw new ArgumentException("unknown command " + words[0]);
		}
		return null;
	}

	/// <summary>The mouse goes down over the centre of NAME's collider.</summary>
	void Press(string name)
	{
		GameObject target = Find(name);
		BoxCollider2D box = target.GetComponent<BoxCollider2D>();
		if (box == null)
			throw new ArgumentException(name + " has no collider");
		// The collider's centre in world space (position plus offset), turned into a screen point
		// by the main camera.
		pointer = Camera.main.WorldToScreenPoint((Vector2)target.transform.position + box.offset);
		Engine.Frame(true, false, pointer);
	}

	static void Click(GameObject target, string method, string arg)
	{
		foreach (Component c in target.components)
		{
			// The first component, in component order, with a public method of that name and that
			// parameter count wins.
			MethodInfo m = c.GetType().GetMethods().FirstOrDefault(x => x.Name == method && x.GetParameters().Length == (arg == null ? 0 : 1));
			if (m == null)
				continue;
			// Only an int parameter gets a parsed argument; any other type receives the raw
			// string.
			object[] args = arg == null ? null : new object[] { m.GetParameters()[0].ParameterType == typeof(int) ? (object)int.Parse(arg) : arg };
			Engine.Guard(() => m.Invoke(c, args));
			return;
		}
		throw new ArgumentException(target.name + " has no " + method);
	}

	static void Add(string name, string component, float[] at)
	{
		Type type = new[] { typeof(UI).Assembly, typeof(GameObject).Assembly }.SelectMany(a => a.GetTypes()).FirstOrDefault(t => t.Name == component && typeof(Component).IsAssignableFrom(t));
		if (type == null)
			throw new ArgumentException("no component " + component);
		// An existing object of that name or path is reused; otherwise a new root object is made.
		GameObject target = Lookup(name) ?? new GameObject(name);
		if (at.Length == 3)
			target.transform.position = new Vector3(at[0], at[1], at[2]);
		target.AddComponent(type);
	}

	/// <summary>An object by name or by a path "Parent/Child"; active objects first.</summary>
	public GameObject Find(string name)
	{
		return Lookup(name) ?? throw new ArgumentException("no object " + name);
	}

	static GameObject Lookup(string name)
	{
		// Matches whole path segments from the end: "Cat" finds "Page_2/Cat" but not
		// "Page_2/Bobcat". The sort is stable, so ties keep Objects order.
		return Engine.Objects().Where(g => ("/" + Path(g)).EndsWith("/" + name)).OrderBy(g => g.activeInHierarchy ? 0 : 1).FirstOrDefault();
	}

	static string Path(GameObject g)
	{
		return g.transform.parent == null ? g.name : Path(g.transform.parent.gameObject) + "/" + g.name;
	}

	/// <summary>What the host shows of each object: activity, place, and its components' state.</summary>
	static Dictionary<string, string> Snapshot()
	{
		Dictionary<string, string> state = new Dictionary<string, string>();
		foreach (GameObject g in Engine.Objects())
		{
			string p = Path(g);
			void Note(string what, object value) { state[p + (what == "" ? "" : " " + what)] = Convert.ToString(value); }
			// activeSelf, not activeInHierarchy: a child of a hidden parent still reads "shown".
			Note("", g.activeSelf ? "shown" : "hidden");
			Note("position", g.transform.localPosition);
			Note("scale", g.transform.localScale);
			Note("rotation", g.transform.eulerAngles);
			if (g.transform is RectTransform rect)
				Note("anchoredPosition", rect.anchoredPosition);
			foreach (Component c in g.components)
			{
				switch (c)
				{
					case Animator a:
						foreach (KeyValuePair<string, bool> b in a.bools)
							Note("Animator " + b.Key, b.Value);
						Note("Animator enabled", a.enabled);
						Note("Animator stopped", a.stopped);
						Note("Animator triggers", string.Join(",", a.triggers));
						break;
					case AudioSource s:
						Note("AudioSource", s.isPlaying ? "playing" : "stopped");
						// Rounded to three places, so a volume change smaller than that does not
						// show in the diff.
						Note("AudioSource volume", Math.Round(s.volume, 3));
						break;
					case SpriteRenderer r:
						Note("SpriteRenderer sprite", r.sprite?.name);
						Note("SpriteRenderer enabled", r.enabled);
						break;
					case Image i:
						Note("Image sprite", i.sprite?.name);
						break;
					case Text t:
						Note("Text", "\"" + t.text + "\"");
						break;
					case InputField f:
						Note("InputField", "\"" + f.text + "\"");
						break;
					case Camera cam:
						Note("Camera backgroundColor", cam.backgroundColor);
						break;
				}
			}
		}
		return state;
	}
}
