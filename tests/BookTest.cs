using UnityEngine;
using Xunit;

// The engine stand-in is one static scene: tests run one at a time, each on a fresh scene.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A fresh book scene through the host, and short reads of its state.</summary>
public abstract class BookTest
{
	protected Host host = Host.Start();

	protected void Run(params string[] commands)
	{
		foreach (string command in commands)
			host.Run(command);
	}

	protected bool Playing(string name) { return host.Find(name).GetComponent<AudioSource>().isPlaying; }
	protected bool Bool(string name, string parameter) { return host.Find(name).GetComponent<Animator>().GetBool(parameter); }
	/// <summary>Its animation flag and its sound are both on.</summary>
	protected bool Plays(string name, string parameter = "IsPlay") { return Bool(name, parameter) && Playing(name); }
	/// <summary>Its animation flag and its sound are both off.</summary>
	protected bool Quiet(string name, string parameter = "IsPlay") { return !Bool(name, parameter) && !Playing(name); }
	protected bool Shown(string name) { return host.Find(name).activeInHierarchy; }
	protected bool Lit(string name) { return host.Find(name).GetComponent<SpriteRenderer>().enabled; }
	protected string Sprite(string name) { return host.Find(name).GetComponent<SpriteRenderer>().sprite?.name; }
	protected string Image(string name) { return host.Find(name).GetComponent<UnityEngine.UI.Image>().sprite?.name; }
}
