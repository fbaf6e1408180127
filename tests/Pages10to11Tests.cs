/*
 * Exercises page 10, with its cat, piano, keys and teacher-and-boy views, and page 11, with its
 * lesson icons, cat button and teacher. Each test opens the page with the UI command, then sends
 * taps, presses and releases, button clicks and animation events by name. It checks animator
 * flags, sounds, lit renderers and sprite names. Most checks rest on starting one thing stopping
 * the one before, so the order of commands inside a Run call matters.
 */
using Xunit;

/// <summary>Page 10 (taps read by the collider's name) and page 11 (lesson icons, the cat).</summary>
public class Pages10to11Tests : BookTest
{
	[Fact]
	public void Page10KeysStopThePageSoundAndLightWhilePressed()
	{
		// The cat is started first, so the press can show that a key stops the page's playing
		// character. The key also sounds and stays lit until release, and pressing Black_1
		// afterwards leaves Tone_2 dark and silent.
		Run("click UI OpenPage 10", "tap Page_10_Cat", "press Tone_2");
		Assert.False(Bool("Page_10_Cat", "Page10Cat"));
		Assert.True(Playing("Tone_2") && Lit("Tone_2"));
		Run("release", "press Black_1");
		Assert.False(Lit("Tone_2") || Playing("Tone_2"));
		Assert.True(Playing("Black_1") && Lit("Black_1"));
		Run("release");
		Assert.False(Lit("Black_1"));
	}

	[Fact]
	public void Page10CatPianoAndTheirStickers()
	{
		Run("click UI OpenPage 10", "tap Page_10_Cat");
		Assert.True(Bool("Page_10_Cat", "Page10Cat"));
		Run("tap Page_10_Cat");
		Assert.False(Bool("Page_10_Cat", "Page10Cat"));
		// The sticker sprite index depends on the event and its source. The piano's red and lime
		// highlights give 12 and 0, tapping the piano off sets red to 13, and a cat tap after the
		// orange event leaves orange at 5 and lime at 1.
		Run("tap Page_10_Piano", "event Page_10_Piano HighlightRed", "event Page_10_Piano HighlightLime");
		Assert.True(Bool("Page_10_Piano", "Page10Piano"));
		Assert.Equal(new[] { "Highlight_Sprite_12", "Highlight_Sprite_0" }, new[] { Sprite("Red_Sticker"), Sprite("Lime_Sticker") });
		Run("tap Page_10_Piano");
		Assert.False(Bool("Page_10_Piano", "Page10Piano"));
		Assert.Equal("Highlight_Sprite_13", Sprite("Red_Sticker"));
		Run("event Page_10_Piano_Open HighlightOrange", "tap Page_10_Cat");
		Assert.Equal(new[] { "Highlight_Sprite_5", "Highlight_Sprite_1" }, new[] { Sprite("Orange_Sticker"), Sprite("Lime_Sticker") });
	}

	[Fact]
	public void Page10TeacherAndBoyViews()
	{
		Run("click UI OpenPage 10");
		Assert.True(Shown("Page_10_Miss_Anim") && !Shown("Page_10_Miss_Boy_Anim"));
		Run("tap Page_10_Miss_Open");
		Assert.True(Bool("Page_10_Miss_Anim", "Page10MM"));
		Run("tap Page_10_Boy");
		// Tapping the boy while the teacher plays stops her but does not yet show the boy view; a
		// second tap shows it. After the E highlight and normal events and the black A highlight,
		// Black_5 is lit and Tone_3 is not.
		Assert.False(Bool("Page_10_Miss_Anim", "Page10MM") || Shown("Page_10_Miss_Boy_Anim"));
		Run("tap Page_10_Boy", "event Page_10_Miss_Boy_Anim KeyHighlited_E", "event Page_10_Miss_Boy_Anim KeyHighlitedBlack_A", "event Page_10_Miss_Boy_Anim KeyNormal_E", "event Page_10_Miss_Boy_Anim BoyPose4");
		Assert.True(Shown("Page_10_Miss_Boy_Anim") && !Shown("Page_10_Miss_Anim"));
		Assert.True(Bool("Page_10_Miss_Boy_Anim", "Page10MM_Boy"));
		Assert.True(Lit("Black_5") && !Lit("Tone_3"));
		Assert.Equal("BoyPose_3", Sprite("BoyNormal"));
		// A teacher tap in the boy view stops the boy pose and sets BoyNormal back to BoyPose_0. A
		// second tap returns to the teacher view with her flag on.
		Run("tap Page_10_MM");
		Assert.False(Bool("Page_10_Miss_Boy_Anim", "Page10MM_Boy"));
		Assert.Equal("BoyPose_0", Sprite("BoyNormal"));
		Run("tap Page_10_MM");
		Assert.True(Shown("Page_10_Miss_Anim") && Bool("Page_10_Miss_Anim", "Page10MM"));
		// The teacher's view uses the Highlightsticker sprites: lime goes 1 lit and 0 normal, and
		// green goes 3 and 2.
		Run("event Page_10_Miss_Anim HighlightLime", "event Page_10_Miss_Anim HighlightGreen");
		Assert.Equal(new[] { "Highlightsticker_1", "Highlightsticker_3" }, new[] { Sprite("Lime_Sticker"), Sprite("Green_Sticker") });
		Run("event Page_10_Miss_Anim NormalLime", "event Page_10_Miss_Anim NoramlGreen");
		Assert.Equal(new[] { "Highlightsticker_0", "Highlightsticker_2" }, new[] { Sprite("Lime_Sticker"), Sprite("Green_Sticker") });
	}

	[Fact]
	public void Page11OpeningThenTheTeacher()
	{
		Run("click UI OpenPage 11");
		Assert.True(Bool("Page_11_MM_Open", "Page11Open"));
		// A lesson icon clicked before the opening is tapped does not keep sounding. The tap then
		// hides the opening and starts the teacher animation.
		Run("click Page_11 OnIconClick 1", "tap Page_11_MM_Open");
		Assert.False(Playing("Lesson_1"));
		Assert.False(Shown("Page_11_MM_Open"));
		Assert.True(Bool("Page_11_Miss_Anim", "Page11MM"));
		Run("tap Page_11_Miss_MM");
		Assert.False(Bool("Page_11_Miss_Anim", "Page11MM"));
		Run("tap Page_11_Miss_MM");
		Assert.True(Bool("Page_11_Miss_Anim", "Page11MM"));
	}

	[Fact]
	public void Page11LessonIconPulsesAndASecondClickStopsItsSound()
	{
		Run("click UI OpenPage 11", "click Page_11 OnIconClick 2");
		Assert.False(Bool("Page_11_MM_Open", "Page11Open"));
		Assert.True(Playing("Lesson_2"));
		// The icon pulses: its x scale is 1.1 after one second and back to 1 after two. A click on
		// another icon moves the sound there, and a repeat click on that icon stops it.
		Run("wait 1");
		Assert.Equal(1.1f, host.Find("Lesson_2").transform.localScale.x, 2);
		Run("wait 1");
		Assert.Equal(1f, host.Find("Lesson_2").transform.localScale.x, 2);
		Run("click Page_11 OnIconClick 3");
		Assert.True(Playing("Lesson_3") && !Playing("Lesson_2"));
		Run("click Page_11 OnIconClick 3");
		Assert.False(Playing("Lesson_3"));
	}

	[Fact]
	public void Page11CatButtonPlaysAndASecondClickStopsIt()
	{
		// Clicking the Cat button after lesson icon 0 silences that lesson while setting the cat's
		// flag; a second click clears the flag.
		Run("click UI OpenPage 11", "click Page_11 OnIconClick 0", "click Page_11 OnBtnClick Cat");
		Assert.True(Bool("Page_11_Cat", "Page11Cat"));
		Assert.False(Playing("Lesson_0"));
		Run("click Page_11 OnBtnClick Cat");
		Assert.False(Bool("Page_11_Cat", "Page11Cat"));
	}

	[Fact]
	public void Page11HomeStopsThePageAndOpensTheCover()
	{
		Run("click UI OpenPage 11", "tap Page_11_MM_Open");
		// The 0 after HomeButtonpage is the spread to open; the test expects spread 0 shown and
		// spread 11 hidden.
		string printed = host.Run("click Page_11 HomeButtonpage 0");
		Assert.True(Shown("Spread_0") && !Shown("Spread_11"));
		// The teacher's StopAnim logs this: the page was stopped before it was hidden.
		Assert.Contains("thsi is testing stop anim", printed);
	}
}
