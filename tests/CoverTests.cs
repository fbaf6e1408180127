/*
 * Drives the front cover (spread 0) and the back cover (spread 12) through host command strings,
 * then checks the outcome through BookTest's readers: animator flags, audio, active objects,
 * transform values and the printed output of a command. xUnit builds a new instance for each test,
 * so the field initializer gives each test a fresh scene. A test that needs a different starting
 * state calls Host.Start again after changing static values, because Application and PlayerPrefs
 * outlive a scene.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The start, the front cover and the back cover, driven through the host's commands.</summary>
public class CoverTests : BookTest
{
	[Fact]
	public void StartOpensOnTheFrontCoverAlone()
	{
		// Both values are set away from the ones asserted below, so the asserts show that Start
		// itself turns on run-in-background and sets 60 frames a second.
		Application.runInBackground = false;
		Application.targetFrameRate = -1;
		host = Host.Start();
		Assert.True(Shown("Spread_0"));
		// Range(1, 12) yields spreads 1 through 12, so every spread except the front cover must
		// start hidden.
		Assert.All(Enumerable.Range(1, 12), i => Assert.False(Shown("Spread_" + i)));
		Assert.True(Application.runInBackground);
		Assert.Equal(60, Application.targetFrameRate);
		Assert.False(BaseMono.ui.IsNext || BaseMono.ui.IsPrev);
	}

	[Fact]
	public void TapPlaysOneCharacterAndTapOnThePlayingOneStopsIt()
	{
		host.Run("tap FC_Cat");
		Assert.True(Bool("FC_Cat", "IsPlay") && Playing("FC_Cat"));
		host.Run("tap FC_Miss");
		Assert.True(Bool("FC_Miss", "IsPlay") && Playing("FC_Miss"));
		Assert.False(Bool("FC_Cat", "IsPlay") || Playing("FC_Cat"));
		host.Run("tap FC_Miss");
		Assert.False(Bool("FC_Miss", "IsPlay") || Playing("FC_Miss"));
	}

	[Fact]
	public void IntroPopupSlidesInAndBlocksTaps()
	{
		host.Run("tap FC_Theme");
		host.Run("click FrontCover OnBtnClick Click");
		Assert.False(Bool("FC_Theme", "IsPlay"));
		Assert.True(Shown("BgOpac"));
		// The popup is sampled twice: after 0.25 s its y lies between -0.5 and 2, and after 0.5 s
		// it rests at -0.5 to three decimals. The Book_2 tap afterwards must not set its flag
		// while the popup is up.
		host.Run("wait 0.25");
		float y = host.Find("Intropopup").transform.position.y;
		Assert.InRange(y, -0.5f, 2f);
		host.Run("wait 0.25");
		Assert.Equal(-0.5f, host.Find("Intropopup").transform.position.y, 3);
		host.Run("tap Book_2");
		Assert.False(Bool("Book_2", "IsPlay"));
	}

	[Fact]
	public void RegistrationPopupStopsCharactersOnlyAfterFirstLaunch()
	{
		host.Run("tap FC_Cat");
		host.Run("click FrontCover ShowRegistrationPopup");
		Assert.True(Shown("RegistrationPopup"));
		Assert.False(Shown("Foreground_Art"));
		Assert.True(Bool("FC_Cat", "IsPlay"));

		// FirstLaunch starts at 0 (the default for a missing key), and the first half shows that
		// the cat keeps playing then. With the pref at 1, the same click on a new scene must also
		// stop the cat. The finally block puts 0 back because PlayerPrefs is a static store that
		// later tests share.
		PlayerPrefs.SetInt("FirstLaunch", 1);
		try
		{
			host = Host.Start();
			host.Run("tap FC_Cat");
			host.Run("click FrontCover ShowRegistrationPopup");
			Assert.False(Bool("FC_Cat", "IsPlay") || Playing("FC_Cat"));
		}
		finally
		{
			PlayerPrefs.SetInt("FirstLaunch", 0);
		}
	}

	[Fact]
	public void OpenPageShowsThatPageAloneAndTheCoverComesBackQuiet()
	{
		host.Run("tap FC_Cat");
		host.Run("click FrontCover OnBtnClick Click");
		host.Run("click UI OpenPage 12");
		Assert.True(Shown("Spread_12"));
		Assert.False(Shown("Spread_0"));
		Assert.False(Shown("BgOpac"));
		host.Run("click UI OpenPage 0");
		Assert.True(Shown("Spread_0") && !Shown("Spread_12"));
		Assert.False(Bool("FC_Cat", "IsPlay") || Playing("FC_Cat"));
	}

	[Fact]
	public void BackCoverThemeAndComingSoon()
	{
		host.Run("click UI OpenPage 12");
		host.Run("click BackCover OnBtnClick Theme");
		host.Run("event themesong PlayAudio");
		Assert.True(Bool("themesong", "BCTheme") && Playing("themesong"));
		host.Run("click BackCover OnBtnClick Theme");
		Assert.False(Bool("themesong", "BCTheme") || Playing("themesong"));

		host.Run("click BackCover OnBtnClick comingsoon");
		Assert.True(Playing("Comingsoon"));
		// The coming-soon item pulses while it plays: its x scale is 1 after one second and 0.8
		// after two. A second click on the same button stops its sound.
		host.Run("wait 1");
		Assert.Equal(1f, host.Find("Comingsoon").transform.localScale.x, 2);
		host.Run("wait 1");
		Assert.Equal(0.8f, host.Find("Comingsoon").transform.localScale.x, 2);
		host.Run("click BackCover OnBtnClick comingsoon");
		Assert.False(Playing("Comingsoon"));
	}

	[Fact]
	public void BackCoverPosesAndThemeTap()
	{
		host.Run("click UI OpenPage 12");
		Assert.True(Bool("BackCover_Miss_Open", "BackcoverOpen"));
		host.Run("tap BackCover_Miss_Open");
		Assert.False(Shown("BackCover_Miss_Open"));
		Assert.True(Bool("BackCover_MIss_Hand_Anim", "BcoverHand") && Bool("BackCover_MIss_Eye", "BcoverEye"));
		host.Run("tap BackCover_Miss_1");
		Assert.False(Bool("BackCover_MIss_Hand_Anim", "BcoverHand") || Bool("BackCover_MIss_Eye", "BcoverEye"));
		host.Run("tap BackCover_Miss_1");
		Assert.True(Bool("BackCover_MIss_Hand_Anim", "BcoverHand"));

		host.Run("tap themesong");
		Assert.True(Bool("themesong", "BCTheme") && Playing("themesong"));
		// OpenURL only adds a line to the engine output, so the test reads the link from what Run
		// returns. The same click must also stop the theme song and the teacher's hand pose.
		string printed = host.Run("click BackCover HyperLinkLink");
		Assert.Contains("OpenURL http://bookpublisher.example/", printed);
		Assert.False(Bool("themesong", "BCTheme") || Playing("themesong") || Bool("BackCover_MIss_Hand_Anim", "BcoverHand"));
	}
}
