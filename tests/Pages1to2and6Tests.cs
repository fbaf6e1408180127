/*
 * Covers pages 1, 2 and 6, where characters react to the mouse messages that tap, press and
 * release send. The tests share one rule: a page has one playing character at a time, so a new tap
 * quiets the previous one. An opening pose gives way to the main pose on its first tap. Side
 * effects such as a lit frame, steam or the guitar pose last only until the next tap.
 */
using Xunit;

/// <summary>Pages 1, 2 and 6: characters tapped through their own mouse messages.</summary>
public class Pages1to2and6Tests : BookTest
{
	[Fact]
	public void Page1OpeningThenMainPose()
	{
		Run("click UI OpenPage 1");
		Assert.True(Plays("Miss_Open"));
		Run("tap Miss_Open");
		Assert.False(Shown("Miss_Open"));
		Assert.True(Plays("Miss_Main"));
	}

	[Fact]
	public void Page1TapStopsThePageOnPressAndPlaysOnRelease()
	{
		Run("click UI OpenPage 1", "tap Cat");
		Assert.True(Plays("Cat"));
		Assert.True(Shown("Miss_Open") && !Shown("Miss_Main"));
		// A press alone must quiet the cat, the clock and the opening, and the clock plays only
		// after the release, so press and release are separate steps.
		Run("press Clock");
		Assert.True(Quiet("Cat") && Quiet("Clock") && Quiet("Miss_Open"));
		Run("release");
		Assert.True(Plays("Clock"));
		Run("tap Lamp");
		Assert.True(Plays("Lamp") && Quiet("Clock"));
	}

	[Fact]
	public void Page1PictureFrameLightsUntilTheNextTap()
	{
		Run("click UI OpenPage 1", "tap PictureFrame");
		// The frame's lit state is a separate renderer, PictureFrameOn, and the next tap elsewhere
		// turns it off along with the sound.
		Assert.True(Playing("PictureFrame") && Lit("PictureFrameOn"));
		Run("tap Cat");
		Assert.False(Playing("PictureFrame") || Lit("PictureFrameOn"));
	}

	[Fact]
	public void Page1GuitarPoseUntilTheNextTap()
	{
		Run("click UI OpenPage 1", "tap Guitar");
		Assert.True(Plays("Miss_Guitar"));
		Assert.False(Shown("Guitar"));
		Run("tap Lamp");
		Assert.True(Shown("Guitar") && Shown("Miss_Main"));
		Assert.False(Shown("Miss_Guitar"));
	}

	[Fact]
	public void Page1TvStopsThePageAndAsksForTheMovie()
	{
		Run("click UI OpenPage 1");
		// PlayFullScreenMovie only adds a line to the engine output, so the movie request is read
		// from what Run returns. The tap must also quiet the opening.
		string printed = host.Run("tap TV");
		Assert.Contains("PlayFullScreenMovie PianoPlay_new.mp4", printed);
		Assert.True(Quiet("Miss_Open"));
	}

	[Fact]
	public void Page2OpeningThenMainPose()
	{
		Run("click UI OpenPage 2");
		Assert.True(Plays("Miss_Open"));
		Run("tap Miss_Open");
		Assert.True(Plays("Miss_Main"));
		Assert.False(Shown("Miss_Open"));
	}

	[Theory]
	[InlineData("Bear")]
	[InlineData("Bear2")]
	[InlineData("Book")]
	[InlineData("Cat")]
	[InlineData("Doll")]
	[InlineData("Recorder")]
	public void Page2TapPlaysThatOneAlone(string name)
	{
		// The opening is tapped first to bring up the main pose, so the asserts show that each
		// listed object quiets the teacher. The train tap then quiets that object in turn.
		Run("click UI OpenPage 2", "tap Miss_Open", "tap " + name);
		Assert.True(Plays(name));
		Assert.True(Quiet("Miss_Main"));
		Run("tap Train");
		Assert.True(Quiet(name));
		Assert.True(Playing("Train"));
	}

	[Fact]
	public void Page2PoseEventsSwapSpritesAndAStopShowsTheCat()
	{
		// The pose events swap sprites by name. CatDisable shows the Cat_Img picture in place of
		// the Cat renderer, and a later stop, here caused by the Doll tap, turns the two back.
		Run("click UI OpenPage 2", "event Bear CatPose2", "event Bear KidPose1", "event Bear CatDisable");
		Assert.Equal("CatKidpose_1", Sprite("Cat_Img"));
		Assert.Equal("CatKidpose_2", Sprite("Kid"));
		Assert.True(Lit("Cat_Img") && !Lit("Cat"));
		Run("event Cat kidPose2");
		Assert.Equal("KidPoseImg_1", Sprite("Kid"));
		Run("event Bear CatEnable", "event Bear CatDisable", "tap Doll");
		Assert.True(Lit("Cat") && !Lit("Cat_Img"));
	}

	[Fact]
	public void Page6Views()
	{
		Run("click UI OpenPage 6");
		Assert.True(Plays("Miss_Open"));
		Run("tap Miss_Open");
		Assert.True(Plays("Miss_Main"));
		Run("tap Boy");
		Assert.True(Bool("Miss_Boy", "IsPlay") && Plays("Boy"));
		Assert.False(Shown("Miss_Main"));
		Run("tap Miss_Boy");
		Assert.True(Plays("Miss_Main"));
		Assert.False(Shown("Miss_Boy"));
		// Miss_Boy_close brings back the main pose without starting its sound.
		Run("tap Boy", "event Miss_Boy Miss_Boy_close");
		Assert.True(Shown("Miss_Main") && !Shown("Miss_Boy"));
		Assert.False(Playing("Miss_Main"));
	}

	[Fact]
	public void Page6TapResetsStickersAndTheBurnerSteamsUntilTheNextStop()
	{
		Run("click UI OpenPage 6", "event Cat HighlightBlue", "event Cat HighlightYellow", "event Cat HighlightRed");
		Assert.Equal(new[] { "HighlightKeys_0", "HighlightKeys_1", "HighlightKeys_2" }, new[] { Sprite("Blue_Sticker"), Sprite("Yellow_Sticker"), Sprite("Red_Sticker") });
		Run("tap Burner");
		Assert.True(Plays("Burner") && Lit("Steam"));
		Assert.Equal(new[] { "NormalKeys_0", "NormalKeys_1", "NormalKeys_2" }, new[] { Sprite("Blue_Sticker"), Sprite("Yellow_Sticker"), Sprite("Red_Sticker") });
		Run("tap Clock");
		Assert.True(Plays("Clock") && Quiet("Burner"));
		Assert.False(Lit("Steam"));
		// ResetAll sets the stickers back to their normal sprites without any tap in between.
		Run("event Cat HighlightBlue", "event Cat ResetAll");
		Assert.Equal("NormalKeys_0", Sprite("Blue_Sticker"));
	}

	[Theory]
	[InlineData("Key_White_3")]
	[InlineData("Key_Black_2")]
	public void Page6KeySoundsAndLightsWhilePressed(string key)
	{
		// The bird is started first so the press can show that a key quiets it. Both white and
		// black keys sound and stay lit only until release.
		Run("click UI OpenPage 6", "tap Bird", "press " + key);
		Assert.True(Quiet("Bird"));
		Assert.True(Playing(key) && Lit(key));
		Run("release");
		Assert.False(Lit(key));
	}
}
