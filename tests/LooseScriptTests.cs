/*
 * Attaches scripts that belong to no page with the host's add command, then checks what they do:
 * phone links they log, positions and scales they fit to the screen, rotation, colour and volume
 * fades, and an object kept across a new scene. Each test gets its own readonly host, because
 * xUnit builds a new instance per test. The screen test changes the static Screen size and
 * restores 1920 by 1080 in a finally block, so later tests see the default size.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The scripts tied to no page, attached through the host's add command.</summary>
public class LooseScriptTests
{
	readonly Host host = Host.Start();

	[Fact]
	public void CallerAsksTheDialer()
	{
		host.Run("add Phone Caller");
		// Each call button must pass a different tel form to OpenURL, and the test reads it from
		// the printed output.
		Assert.Contains("OpenURL tel://5555551212", host.Run("click Phone Call1"));
		Assert.Contains("OpenURL tel:+15550100199", host.Run("click Phone Call2"));
		Assert.Contains("OpenURL tel://+15550100199", host.Run("click Phone Call3"));
	}

	[Theory]
	[InlineData(2048, 1536)]
	[InlineData(1920, 1080)]
	public void ScreenFitScalesByTheAspectAgainstSixteenTenths(int width, int height)
	{
		Screen.width = width;
		Screen.height = height;
		try
		{
			// The expected factor is the screen aspect divided by 1.6. For 2048 by 1536 it is
			// 1.3333 / 1.6 = 0.8333, and for 1920 by 1080 it is 1.7778 / 1.6 = 1.1111. The five
			// scripts differ only in which axes take the factor: both position axes, the x
			// position alone, the x scale alone, or both scale axes.
			float ratio = (float)width / height / 1.6f;
			host.Run("add Sign ResolutionPosition 2 1 0");
			host.Run("add Sign123 ResolutionPosition123 2 1 0");
			string printed = host.Run("add Board ResolutionScale 2 1 0");
			host.Run("add Board1 ResolutionScale1 2 1 0");
			host.Run("add Board123 ResolutionScale123 2 1 0");
			Vector3 Position(string name) { return host.Find(name).transform.position; }
			Vector3 Scale(string name) { return host.Find(name).transform.localScale; }
			Assert.Equal(new[] { 2 * ratio, ratio }, new[] { Position("Sign").x, Position("Sign").y }, new Near());
			Assert.Equal(new[] { 2 * ratio, 1f }, new[] { Position("Sign123").x, Position("Sign123").y }, new Near());
			Assert.Equal(new[] { ratio, 1f }, new[] { Scale("Board").x, Scale("Board").y }, new Near());
			Assert.Equal(new[] { ratio, ratio }, new[] { Scale("Board1").x, Scale("Board1").y }, new Near());
			Assert.Equal(new[] { ratio, 1f }, new[] { Scale("Board123").x, Scale("Board123").y }, new Near());
			Assert.Contains("Ratio value", printed);
		}
		finally
		{
			Screen.width = 1920;
			Screen.height = 1080;
		}
	}

	/// <summary>
	/// Two values count as equal within 0.001, so float rounding in the ratio does not fail the
	/// checks. GetHashCode returns one constant so that values which compare near never hash apart.
	/// </summary>
	class Near : System.Collections.Generic.IEqualityComparer<float>
	{
		public bool Equals(float a, float b) { return System.Math.Abs(a - b) < 0.001f; }
		public int GetHashCode(float f) { return 0; }
	}

	[Fact]
	public void RotationTurnsFiveDegreesAFrame()
	{
		host.Run("add Spinner rotation");
		// eulerAngles reads back in the 0 to 360 range, so a turn of -305 shows as 55.
		host.Run("wait 1");
		// One frame for the add, sixty for the second: -305 degrees.
		Assert.Equal(55f, host.Find("Spinner").transform.eulerAngles.z, 3);
	}

	[Fact]
	public void DoTweenCamFadesTheBackgroundToWhite()
	{
		host.Run("add MainCamera DoTweenCam");
		host.Run("wait 1");
		// Halfway through, the red channel must lie between 0.2 and 0.99, which shows the fade is
		// gradual. After two seconds the background must equal white exactly.
		Assert.InRange(Camera.main.backgroundColor.r, 0.2f, 0.99f);
		host.Run("wait 1");
		Assert.Equal(Color.white, Camera.main.backgroundColor);
	}

	[Fact]
	public void DoTweenTestFadesAtOnceAndMovesAfterTheDelay()
	{
		host.Run("add Mover AudioSource");
		// Volume starts at 0, so the one-second check shows DoTweenTest raised it to 1 without a
		// delay. In that same second the position stays at zero and no _OnUpdate line is logged.
		host.Find("Mover").GetComponent<AudioSource>().volume = 0f;
		host.Run("add Mover DoTweenTest");
		string printed = host.Run("wait 1");
		Assert.Equal(1f, host.Find("Mover").GetComponent<AudioSource>().volume, 3);
		Assert.Equal(Vector3.zero, host.Find("Mover").transform.position);
		Assert.DoesNotContain("_OnUpdate", printed);
		printed = host.Run("wait 2");
		Assert.Equal(new Vector3(1f, 1f, 1f), host.Find("Mover").transform.position);
		// Once the move finishes at (1, 1, 1), the callback lines must number more than 30, and
		// _OnComplete must be the last one.
		string[] log = printed.Split('\n').Where(l => l.Contains("log: _On")).ToArray();
		Assert.True(log.Length > 30);
		Assert.Equal("  log: _OnComplete", log.Last());
	}

	[Fact]
	public void DontDestroyOnLoadKeepsTheObjectAcrossALoad()
	{
		host.Run("add Keeper DontDestroyOnLoad");
		GameObject keeper = host.Find("Keeper");
		GameObject cover = host.Find("FrontCover");
		// The result of Start is not stored, so host still refers to the old scene; the checks
		// therefore use only the saved references and GameObject.Find. The kept object must be the
		// very instance Find returns, and the old cover must compare equal to null.
		Host.Start();
		Assert.True(keeper != null);
		Assert.True(cover == null);
		Assert.Same(keeper, GameObject.Find("Keeper"));
	}
}
