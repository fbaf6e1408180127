// Stand-in for the Unity engine (UnityEngine): Application, Handheld, PlayerPrefs, Debug, Screen,
// Input and WWW. What would reach the phone (URLs, movies) is recorded in the log; WWW is a real
// HTTP GET through .NET's HttpClient. Not Unity's code.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
	public static class Application
	{
		public static bool runInBackground { get; set; }
		public static int targetFrameRate { get; set; } = -1;

		public static void OpenURL(string url) { Engine.Output.Add("OpenURL " + url); }
	}

	public static class Handheld
	{
		public static void PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode)
		{
			Engine.Output.Add("PlayFullScreenMovie " + path + " " + controlMode);
		}
	}

	/// <summary>An in-memory store: GetInt gives the default (0) when the key is missing.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key, int defaultValue = 0) { return ints.TryGetValue(key, out int v) ? v : defaultValue; }
		public static void SetInt(string key, int value) { ints[key] = value; }
	}

	public static class Debug
	{
		public static void Log(object message) { Engine.Output.Add(Convert.ToString(message)); }
		public static void LogWarning(object message) { Engine.Output.Add("Warning: " + message); }
		public static void LogError(object message) { Engine.Output.Add("Error: " + message); }
	}

	/// <summary>The device's screen in pixels; the host sets it.</summary>
	public static class Screen
	{
		public static int width { get; set; } = 1920;
		public static int height { get; set; } = 1080;
	}

	/// <summary>The mouse as the host set it for this frame.</summary>
	public static class Input
	{
		internal static bool down, up;
		public static Vector3 mousePosition { get; internal set; }
		public static bool GetMouseButtonDown(int button) { return button == 0 && down; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && up; }
	}

	/// <summary>A GET request started at once; a coroutine that yields it resumes with the reply.</summary>
	public class WWW
	{
		readonly Task<string> reply;
		string body, failure;

		public WWW(string url)
		{
			reply = Fetch(url);
		}

		static async Task<string> Fetch(string url)
		{
			using (HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) })
			{
				HttpResponseMessage response = await client.GetAsync(url).ConfigureAwait(false);
				string text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
				if (!response.IsSuccessStatusCode)
					throw new HttpRequestException((int)response.StatusCode + " " + response.ReasonPhrase);
				return text;
			}
		}

		public bool isDone { get { return reply.IsCompleted; } }
		public string text { get { WaitForReply(); return body ?? ""; } }
		/// <summary>Null on a 2xx reply, the reason otherwise.</summary>
		public string error { get { WaitForReply(); return failure; } }

		internal void WaitForReply()
		{
			if (body != null || failure != null)
				return;
			try
			{
				body = reply.GetAwaiter().GetResult();
			}
			catch (Exception e)
			{
				failure = e.GetBaseException().Message;
			}
		}

		/// <summary>Form-encodes: a space becomes +, reserved characters %XX.</summary>
		public static string EscapeURL(string s) { return System.Net.WebUtility.UrlEncode(s); }
	}
}
