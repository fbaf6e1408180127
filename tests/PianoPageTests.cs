/*
 * Runs the same interactions across the piano pages as xUnit theories, with one data row per page
 * holding the names of that page's buttons, animator objects, flags and sprites. The commands
 * follow a fixed order: OpenPage first, then clicks, taps, key presses or named animation events,
 * and a wait where a delayed reset must land before an assert. Sprite reads a SpriteRenderer,
 * Image reads a UI image, and Anchored reads a RectTransform's anchored position for the train
 * checks.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The piano pages 3, 4, 5, 7, 8 and 9: keys, character buttons, the teacher, the melody and animation events.</summary>
public class PianoPageTests : BookTest
{
	/// <summary>
	/// The cast throws when the object's transform is not a RectTransform, so this works only on UI
	/// objects.
	/// </summary>
	Vector2 Anchored(string name) { return ((RectTransform)host.Find(name).transform).anchoredPosition; }

	/// <summary>
	/// Each row names the page, the button to click, the object holding its animator and the flag,
	/// because these differ by page: BunSound with Page7Bun on page 7, and Catsound with a
	/// lower-case s on page 8. A key press must clear that flag, and the release must print no line
	/// containing Exception.
	/// </summary>
	[Theory]
	[InlineData(3, "HigherCat", "HigherCatSound", "Page3HigherCat")]
	[InlineData(4, "LowerCat", "LowerCatSound", "Page4LowerCat")]
	[InlineData(5, "Boy", "BoySound", "Page5Boy")]
	[InlineData(7, "Buns", "BunSound", "Page7Bun")]
	[InlineData(8, "Cat", "Catsound", "Page8Cat")]
	[InlineData(9, "Girl", "GirlSound", "Page9Girl")]
	public void KeysStopThePageSoundAndLightWhilePressed(int page, string button, string buttonObject, string flag)
	{
		Run("click UI OpenPage " + page, "click Page_" + page + " OnBtnClick " + button, "wait 0.1", "press Tone_2");
		Assert.False(Bool(buttonObject, flag));
		Assert.True(Playing("Tone_2") && Lit("Tone_2"));
		string printed = host.Run("release");
		Assert.False(Lit("Tone_2"));
		Assert.DoesNotContain("Exception", printed);
		Run("press Black_1");
		Assert.True(Playing("Black_1") && Lit("Black_1"));
		Assert.False(Playing("Tone_2"));
		Run("release");
		Assert.False(Lit("Black_1"));
	}

	/// <summary>
	/// Each row pairs two buttons on one page. The second click turns the first flag off, and
	/// clicking the second button again clears its own flag. The button names do not predict the
	/// objects: page 4's HigherCat drives CatSound, and page 8's Boy drives Boysound.
	/// </summary>
	[Theory]
	[InlineData(3, "HigherCat", "HigherCatSound", "Page3HigherCat", "LowerCat", "LowerCatSound", "Page3LowerCat")]
	[InlineData(4, "LowerCat", "LowerCatSound", "Page4LowerCat", "HigherCat", "CatSound", "Page4HigherCat")]
	[InlineData(5, "Boy", "BoySound", "Page5Boy", "Cat", "CatSound", "Page5Cat")]
	[InlineData(8, "Boy", "Boysound", "Page8Boy", "Cat", "Catsound", "Page8Cat")]
	[InlineData(9, "Cat", "CatSound", "Page9Cat", "Girl", "GirlSound", "Page9Girl")]
	public void CharacterButtonsPlayOneAtATime(int page, string first, string firstObject, string firstFlag, string second, string secondObject, string secondFlag)
	{
		Run("click UI OpenPage " + page, "click Page_" + page + " OnBtnClick " + first);
		Assert.True(Bool(firstObject, firstFlag));
		Run("click Page_" + page + " OnBtnClick " + second);
		Assert.True(Bool(secondObject, secondFlag));
		Assert.False(Bool(firstObject, firstFlag));
		Run("click Page_" + page + " OnBtnClick " + second);
		Assert.False(Bool(secondObject, secondFlag));
	}

	/// <summary>
	/// Each row clicks a character button and then taps the teacher, who is Miss_MM on every page.
	/// The teacher's flag name varies: IsPlayMM on page 7 and PageNMM on the others.
	/// </summary>
	[Theory]
	[InlineData(3, "LowerCat", "LowerCatSound", "Page3LowerCat", "Page3MM")]
	[InlineData(4, "HigherCat", "CatSound", "Page4HigherCat", "Page4MM")]
	[InlineData(5, "Cat", "CatSound", "Page5Cat", "Page5MM")]
	[InlineData(7, "Buns", "BunSound", "Page7Bun", "IsPlayMM")]
	[InlineData(8, "Cat", "Catsound", "Page8Cat", "Page8MM")]
	[InlineData(9, "Girl", "GirlSound", "Page9Girl", "Page9MM")]
	public void TeacherTapTogglesAndStopsTheRest(int page, string button, string buttonObject, string flag, string teacher)
	{
		Run("click UI OpenPage " + page, "click Page_" + page + " OnBtnClick " + button, "tap Miss_MM");
		Assert.True(Bool("Miss_MM", teacher));
		Assert.False(Bool(buttonObject, flag));
		Run("tap Miss_MM");
		Assert.False(Bool("Miss_MM", teacher));
	}

	/// <summary>
	/// The two waits bracket a delayed sticker reset after the teacher tap. On page 3 the stickers
	/// must still be lit at 0.15 s and normal by 0.25 s. On the other pages they must still be lit
	/// at 0.25 s and normal by 0.35 s.
	/// </summary>
	[Theory]
	[InlineData(3, "Page_3_Piano_Open", 0.15, 0.1)]
	[InlineData(4, "Page_4_Piano_Open", 0.25, 0.1)]
	[InlineData(5, "Page_5_Piano_open", 0.25, 0.1)]
	[InlineData(8, "Page_8_Piano_Open", 0.25, 0.1)]
	[InlineData(9, "Page_9_Piano_Open", 0.25, 0.1)]
	public void MelodyLightsStickersAndAStopResetsThemLater(int page, string melody, double before, double after)
	{
		Run("click UI OpenPage " + page);
		Assert.True(Bool(melody, "Page" + page + "Melody"));
		Run("event " + melody + " HighlightBlue", "event " + melody + " HighlightYellow", "event " + melody + " HighlightRed");
		Assert.Equal(new[] { "Bluesticker_glow", "Yellowsticker_glow", "Redstikcer_glow" }, new[] { Sprite("Blue_Sticker"), Sprite("Yellow_Sticker"), Sprite("Red_Sticker") });
		Run("tap Miss_MM", "wait " + before);
		Assert.False(Bool(melody, "Page" + page + "Melody"));
		Assert.NotEqual("Bluestikcer_normal", Sprite("Blue_Sticker"));
		Run("wait " + after);
		Assert.Equal(new[] { "Bluestikcer_normal", "Yellowstikcer_normal", "Redstikcer_normal" }, new[] { Sprite("Blue_Sticker"), Sprite("Yellow_Sticker"), Sprite("Red_Sticker") });
		// After the reset, a fresh HighlightRed followed by the plain Red event leaves the red
		// sticker normal, so each colour's plain event undoes its highlight.
		Run("event " + melody + " HighlightRed", "event " + melody + " Red");
		Assert.Equal("Redstikcer_normal", Sprite("Red_Sticker"));
	}

	/// <summary>
	/// Rows give the page, its melody object and the blue sticker's normal sprite, which is named
	/// differently on pages 7 and 10. The last assert names the sticker by its spread and page
	/// path.
	/// </summary>
	[Theory]
	[InlineData(3, "Page_3_Piano_Open", "Bluestikcer_normal")]
	[InlineData(4, "Page_4_Piano_Open", "Bluestikcer_normal")]
	[InlineData(5, "Page_5_Piano_open", "Bluestikcer_normal")]
	[InlineData(7, "Miss_Open_melody", "Bluesticker_normal")]
	[InlineData(8, "Page_8_Piano_Open", "Bluestikcer_normal")]
	[InlineData(9, "Page_9_Piano_Open", "Bluestikcer_normal")]
	[InlineData(10, "Page_10_Piano_Open", "Highlight_Sprite_9")]
	public void HomeStopsThePageAndOpensTheCover(int page, string melody, string normal)
	{
		// The melody's stop puts its stickers back even once the page is hidden.
		Run("click UI OpenPage " + page, "event " + melody + " HighlightBlue", "click Page_" + page + " HomeButtonpage 0", "wait 0.3");
		Assert.True(Shown("Spread_0"));
		Assert.False(Shown("Spread_" + page));
		Assert.Equal(normal, Sprite("Spread_" + page + "/Page_" + page + "/Blue_Sticker"));
	}

	[Theory]
	[InlineData(3)]
	[InlineData(4)]
	[InlineData(5)]
	[InlineData(8)]
	public void TeacherLightsNotesInTurnAndStickersFromTheUI(int page)
	{
		// Two HighlightNotes events light Note_1 and then Note_2, so the teacher counts notes.
		// Normalnotes followed by CounterFlush starts the count over, so the next HighlightNotes
		// leaves Note_2 unlit.
		Run("click UI OpenPage " + page, "event Miss_MM HighlightNotes", "event Miss_MM HighlightNotes");
		Assert.Equal(new[] { "HighlightNote_1", "HighlightNote_1" }, new[] { Image("Note_1"), Image("Note_2") });
		Run("event Miss_MM Normalnotes", "event Miss_MM CounterFlush", "event Miss_MM HighlightNotes");
		Assert.NotEqual("HighlightNote_1", Image("Note_2"));
		// The colour events give fixed sprite indexes: blue 1, yellow 5 and red 3 when lit, and
		// one less (0, 4, 2) after the matching Noraml event.
		Run("event Miss_MM HighlightBlue", "event Miss_MM HighlightYellow", "event Miss_MM HighlightRed");
		Assert.Equal(new[] { "HighlightKey_1", "HighlightKey_5", "HighlightKey_3" }, new[] { Sprite("Blue_Sticker"), Sprite("Yellow_Sticker"), Sprite("Red_Sticker") });
		Run("event Miss_MM NoramlBlue", "event Miss_MM NoramlYellow", "event Miss_MM NoramlRed");
		Assert.Equal(new[] { "HighlightKey_0", "HighlightKey_4", "HighlightKey_2" }, new[] { Sprite("Blue_Sticker"), Sprite("Yellow_Sticker"), Sprite("Red_Sticker") });
	}

	/// <summary>
	/// Each row toggles one character or the teacher on, sends two note events, toggles it off,
	/// waits 0.1 s, toggles it on again and sends one more note event. If the count carried on,
	/// that event would light Note_3; instead Note_1 must be lit and Note_3 not. Page 9's Girl
	/// lights notes with GlowSticker rather than HighlightNote_1.
	/// </summary>
	[Theory]
	[InlineData(3, "click Page_3 OnBtnClick HigherCat", "HigherCatSound", "HighlightNote_1")]
	[InlineData(3, "tap Miss_MM", "Miss_MM", "HighlightNote_1")]
	[InlineData(4, "click Page_4 OnBtnClick HigherCat", "CatSound", "HighlightNote_1")]
	[InlineData(4, "tap Miss_MM", "Miss_MM", "HighlightNote_1")]
	[InlineData(5, "click Page_5 OnBtnClick Boy", "BoySound", "HighlightNote_1")]
	[InlineData(5, "tap Miss_MM", "Miss_MM", "HighlightNote_1")]
	[InlineData(8, "click Page_8 OnBtnClick Boy", "Boysound", "HighlightNote_1")]
	[InlineData(8, "tap Miss_MM", "Miss_MM", "HighlightNote_1")]
	[InlineData(9, "click Page_9 OnBtnClick Girl", "GirlSound", "GlowSticker")]
	[InlineData(9, "tap Miss_MM", "Miss_MM", "HighlightNote_1")]
	public void AStopMidwayStartsTheNotesOverOnReplay(int page, string toggle, string character, string lit)
	{
		string note = "event " + character + " HighlightNotes";
		Run("click UI OpenPage " + page, toggle, note, note, toggle, "wait 0.1", toggle, note);
		Assert.Equal(lit, Image("Note_1"));
		Assert.NotEqual(lit, Image("Note_3"));
	}

	[Fact]
	public void Page3HigherCatEvents()
	{
		Run("click UI OpenPage 3", "event HigherCatSound MoveCat");
		Assert.Equal("CatPose_1", Image("HigherCat"));
		// After WheelChange2 and a one-second wait, RedTrain rests at (-50, -9.6). WheelChange4
		// then sets the wheel to pose 0, and half a second later the train's x must lie between
		// -49.9 and -40.1.
		Run("event HigherCatSound NoramlCat", "event HigherCatSound WheelChange2", "wait 1");
		Assert.Equal("CatPose_0", Image("HigherCat"));
		Assert.Equal("Wheelpose_2", Image("wheel"));
		Assert.Equal("(-50, -9.6)", Anchored("RedTrain").ToString());
		Run("event HigherCatSound WheelChange4", "wait 0.5");
		Assert.Equal("Wheelpose_0", Image("wheel"));
		Assert.InRange(Anchored("RedTrain").x, -49.9f, -40.1f);
		Run("event HigherCatSound RedTrainSmoke2", "event HigherCatSound BlueTrainSmoke1", "event HigherCatSound SpotLight");
		Assert.Equal(new[] { "Smoke_1", "Smoke_2", "Spotlightgreen" }, new[] { Image("SmokeRed"), Image("SmokeBlue"), Image("Spotlight") });
		// After two HighlightNotes events, Normalnotes sets Note_2 back but leaves Note_1 lit.
		// Toggling HigherCat off keeps Note_1 lit at first and resets it only after 0.1 s.
		Run("click Page_3 OnBtnClick HigherCat", "event HigherCatSound HighlightNotes", "event HigherCatSound HighlightNotes", "event HigherCatSound Normalnotes");
		Assert.Equal(new[] { "HighlightNote_1", "HighlightNote_0" }, new[] { Image("Note_1"), Image("Note_2") });
		Run("click Page_3 OnBtnClick HigherCat");
		Assert.Equal("HighlightNote_1", Image("Note_1"));
		Run("wait 0.1");
		Assert.Equal("HighlightNote_0", Image("Note_1"));
		Run("event LowerCatSound MoveCat");
		Assert.Equal("Catpose_1", Image("Lowercat"));
	}

	[Fact]
	public void Page4LowerCatAndCatEvents()
	{
		Run("click UI OpenPage 4", "event LowerCatSound WheelChange5", "wait 1");
		Assert.Equal(new[] { "TrainWheelpose_1", "CarWheelpose_1" }, new[] { Image("wheel"), Image("CarWheel") });
		Assert.Equal("(2, -23)", Anchored("RedTrain").ToString());
		Run("event LowerCatSound TrainSmoke1", "event LowerCatSound SpotLight", "event LowerCatSound HighlightRed");
		Assert.Equal(new[] { "Smoke_0", "Smoke_2", "Spotlightgreen", "HighlightKey_3" }, new[] { Image("SmokeRed"), Image("SmokeBlue"), Image("Spotlight"), Sprite("Red_Sticker") });
		// Clicking LowerCat and waiting 0.1 s resets Note_1 to HighlightNote_0, while Page4_UI/Cat
		// keeps Catpose_1, so the note reset leaves the cat pose alone.
		Run("event CatSound CatMove", "event CatSound HighlightNotes", "click Page_4 OnBtnClick LowerCat", "wait 0.1");
		Assert.Equal(new[] { "Catpose_1", "HighlightNote_0" }, new[] { Image("Page4_UI/Cat"), Image("Note_1") });
		Run("event Page4Cat Cat_move1");
		Assert.Equal("cat_2", Image("frame_change"));
		Run("event Page4Cat Cat_move3");
		Assert.Equal("cat_3", Image("frame_change"));
		// The animator is switched off by hand so the next assert can show that the LowerCat click
		// turns it back on.
		host.Find("frame_change").GetComponent<Animator>().enabled = false;
		Run("click Page_4 OnBtnClick LowerCat");
		Assert.True(host.Find("frame_change").GetComponent<Animator>().enabled);
		Run("event LowerCat12 MoveCat");
		Assert.Equal("Catpose_1", Image("Lowercat"));
	}

	[Fact]
	public void Page5BoyAndCatEvents()
	{
		Run("click UI OpenPage 5", "click Page_5 OnBtnClick Boy", "event BoySound Boy3_change", "event BoySound Bookchnage", "event BoySound HighlightNotes");
		Assert.Equal(new[] { "BoyAnim_3", "BookOpen", "HighlightNote_1" }, new[] { Image("Boy"), Image("Book"), Image("Note_1") });
		// NormalAllNotes resets Note_1 at once, with no wait. Clicking Boy off later sets the boy
		// and book images back to BoyAnim_0 and BookClose.
		Run("event BoySound NormalAllNotes");
		Assert.Equal("HighlightNote_0", Image("Note_1"));
		Run("event BoySound HighlightYellow");
		Assert.Equal("HighlightKey_5", Sprite("Yellow_Sticker"));
		Run("click Page_5 OnBtnClick Boy");
		Assert.Equal(new[] { "BoyAnim_0", "BookClose" }, new[] { Image("Boy"), Image("Book") });
		Run("event CatSound Cat1_change");
		Assert.Equal("CatFurniture_1", Image("Page_5_UI/Cat"));
	}

	/// <summary>
	/// Reads the three sticker sprites in the blue, yellow, red order that the page 7 asserts use.
	/// </summary>
	string[] Stickers() { return new[] { Sprite("Blue_Sticker"), Sprite("Yellow_Sticker"), Sprite("Red_Sticker") }; }

	[Fact]
	public void Page7CatButtonSetsItsFlagATenthOfASecondLater()
	{
		// Right after Buns and then Cat are clicked, neither flag is set: the Cat click turned
		// Buns off, and Cat sets its own flag only 0.1 s later.
		Run("click UI OpenPage 7", "click Page_7 OnBtnClick Buns", "click Page_7 OnBtnClick Cat");
		Assert.False(Bool("CatSound", "Page7Cat") || Bool("BunSound", "Page7Bun"));
		Run("wait 0.1");
		Assert.True(Bool("CatSound", "Page7Cat"));
		Run("click Page_7 OnBtnClick Cat");
		Assert.False(Bool("CatSound", "Page7Cat"));
	}

	[Fact]
	public void Page7OpenMelodyShowsAndItsStopStopsTheAnimatorAndResetsStickers()
	{
		// Miss_Open_melody starts inactive, and OpenPage 7 shows it. The teacher tap stops it: the
		// printed line shows its animator's stopped state going from False to True, and all three
		// stickers return to their normal sprites.
		Assert.False(host.Find("Miss_Open_melody").activeSelf);
		Run("click UI OpenPage 7");
		Assert.True(Shown("Miss_Open_melody"));
		Run("event Miss_Open_melody HighlightRed");
		Assert.Equal("Redsticker_Glow", Sprite("Red_Sticker"));
		string printed = host.Run("tap Miss_MM");
		Assert.Contains("Miss_Open_melody Animator stopped False -> True", printed);
		Assert.Equal(new[] { "Bluesticker_normal", "Yellowsticker_normal", "Redsticker_normal" }, Stickers());
	}

	[Fact]
	public void Page7StickerEvents()
	{
		// The numbered images are single stickers. A highlight event lights one with GlowSticker
		// or its colour's Glow sprite, and the matching Normal event sets it back.
		Run("click UI OpenPage 7", "event BunSound Blue2_highlight", "event BunSound Red11_highlight", "event BunSound Red11_Normal");
		Assert.Equal(new[] { "GlowSticker", "NormalSprite" }, new[] { Image("2"), Image("11") });
		Run("event Miss_MM Yellow15_highlight", "event Miss_MM Blue16_highlight", "event Miss_MM Red14_highlight", "event Miss_MM Red14_Normal");
		Assert.Equal(new[] { "Yellowsticker_Glow", "Bluesticker_Glow", "Redsticker_normal" }, new[] { Image("15"), Image("16"), Image("14") });
		// The Buns click leaves sticker 16 lit at first; 0.1 s later both 2 and 16 are
		// NormalSprite, even though 16 had its blue Glow sprite.
		Run("click Page_7 OnBtnClick Buns");
		Assert.Equal("Bluesticker_Glow", Image("16"));
		Run("wait 0.1");
		Assert.Equal(new[] { "NormalSprite", "NormalSprite" }, new[] { Image("2"), Image("16") });
		Run("event Miss_MM HighlightFBlue");
		Assert.True(Shown("FBluesticker"));
		// FBlue hides FBluesticker again. The colour highlights on Miss_MM light the three main
		// stickers until a plain colour event, such as Yellow, sets one back.
		Run("event Miss_MM FBlue", "event Miss_MM HighlightBlue", "event Miss_MM HighlightYellow", "event Miss_MM HighlightRed");
		Assert.False(Shown("FBluesticker"));
		Assert.Equal(new[] { "Bluesticker_Glow", "Yellowsticker_Glow", "Redsticker_Glow" }, Stickers());
		Run("event Miss_MM Yellow");
		Assert.Equal("Yellowsticker_normal", Sprite("Yellow_Sticker"));
	}

	[Fact]
	public void Page8Events()
	{
		// The key events switch the PianoKey renderers: after blue on, yellow on and blue off,
		// only the yellow key is lit.
		Run("click UI OpenPage 8", "event Miss_MM Bluekeyhighlited", "event Miss_MM Yellowkeyhighlited", "event Miss_MM BluekeyNormal");
		Assert.True(Lit("PianoKey_Yellow"));
		Assert.False(Lit("PianoKey_Blue") || Lit("PianoKey_Red"));
		Run("click Page_8 OnBtnClick Boy", "event Boysound Boy3change", "event Boysound Girl1change", "event Boysound catchange2", "event Boysound HighlightNotes");
		Assert.Equal(new[] { "Boybg_2", "GirlBg_0", "Catpicture_1", "HighlightNote_1" }, new[] { Image("Boy"), Image("Girl"), Image("CatAnimChange"), Image("Note_1") });
		// Turning Boy off and waiting 0.1 s resets Note_1, while the later Catsound event still
		// changes the cat picture.
		Run("click Page_8 OnBtnClick Boy", "wait 0.1", "event Catsound catchange3");
		Assert.Equal(new[] { "HighlightNote_0", "Catpicture_2" }, new[] { Image("Note_1"), Image("CatAnimChange") });
	}

	[Fact]
	public void Page9TeacherStickersAndNotesResetAfterAStop()
	{
		// On page 9 green uses sprite index 9 when lit and 8 when normal, and blue uses 1 and 0.
		// Grey_3 is a renderer that its highlight turns on and NormalGrey3 turns off.
		Run("click UI OpenPage 9", "event Miss_MM HighlightGreen", "event Miss_MM HighlightGrey3", "event Miss_MM HighlightBlue", "event Miss_MM HighlightNotes");
		Assert.Equal(new[] { "HighlightKey_9", "HighlightKey_1", "HighlightNote_1" }, new[] { Sprite("Green_Sticker"), Sprite("Blue_Sticker"), Image("Note_1") });
		Assert.True(Lit("Grey_3"));
		Run("event Miss_MM NormalGrey3", "event Miss_MM NoramlGreen");
		Assert.False(Lit("Grey_3"));
		Assert.Equal("HighlightKey_8", Sprite("Green_Sticker"));
		// The teacher is tapped off and on again after the green and grey highlights. Grey_1 stays
		// lit until 0.1 s later, when the reset from the stop turns it off and sets green to 8 and
		// blue to 0, even though the teacher is playing again.
		Run("event Miss_MM HighlightGreen", "event Miss_MM HighlightGrey1", "tap Miss_MM", "tap Miss_MM");
		Assert.True(Lit("Grey_1"));
		Run("wait 0.1");
		Assert.False(Lit("Grey_1"));
		Assert.Equal(new[] { "HighlightKey_8", "HighlightKey_0" }, new[] { Sprite("Green_Sticker"), Sprite("Blue_Sticker") });
		Assert.NotEqual("HighlightNote_1", Image("Note_1"));
	}

	[Fact]
	public void Page9GirlCatAndMelodyEvents()
	{
		// The Girl's notes use GlowSticker and NormalSprite rather than the HighlightNote sprites.
		// After the Girl is turned off, 0.1 s passes and CounteFlush runs, the next HighlightNotes
		// lights Note_1 and leaves Note_3 normal.
		Run("click UI OpenPage 9", "click Page_9 OnBtnClick Girl", "event GirlSound Girl2change", "event GirlSound HighlightNotes", "event GirlSound HighlightNotes", "event GirlSound Normalnotes");
		Assert.Equal(new[] { "GirlBg_1", "GlowSticker", "NormalSprite" }, new[] { Image("Girl"), Image("Note_1"), Image("Note_2") });
		Run("click Page_9 OnBtnClick Girl", "wait 0.1", "event GirlSound CounteFlush", "event GirlSound HighlightNotes");
		Assert.Equal(new[] { "GlowSticker", "NormalSprite" }, new[] { Image("Note_1"), Image("Note_3") });
		Run("event CatSound CatBgchange1", "event Page_9_Piano_Open HighlightGreen");
		Assert.Equal(new[] { "CatBg_0", "Greensticker_glow" }, new[] { Image("Page9_UI/Cat"), Sprite("Green_Sticker") });
		Run("event Page_9_Piano_Open Green");
		Assert.Equal("Greensticker_normal", Sprite("Green_Sticker"));
		// With a green highlight still pending, the home click must leave the page's green sticker
		// at its normal sprite 0.3 s later, read through its spread and page path.
		Run("event Page_9_Piano_Open HighlightGreen", "click Page_9 HomeButtonpage 0", "wait 0.3");
		Assert.Equal("Greensticker_normal", Sprite("Spread_9/Page_9/Green_Sticker"));
	}
}
