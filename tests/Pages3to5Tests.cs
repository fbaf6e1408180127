using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Pages 3, 4 and 5: piano keys, character buttons, the teacher, the melody and animation events.</summary>
public class Pages3to5Tests : BookTest
{
	Vector2 Anchored(string name) { return ((RectTransform)host.Find(name).transform).anchoredPosition; }

	[Theory]
	[InlineData(3, "Page3Melody")]
	[InlineData(4, "Page4Melody")]
	[InlineData(5, "Page5Melody")]
	public void KeysStopThePageSoundAndLightWhilePressed(int page, string melody)
	{
		Run("click UI OpenPage " + page);
		Assert.True(Bool("Page_" + page + "_Piano_" + (page == 5 ? "open" : "Open"), melody));
		Run("press Tone_2");
		Assert.False(Bool("Page_" + page + "_Piano_" + (page == 5 ? "open" : "Open"), melody));
		Assert.True(Playing("Tone_2") && Lit("Tone_2"));
		string printed = host.Run("release");
		Assert.False(Lit("Tone_2"));
		Assert.DoesNotContain("Exception", printed);
		Run("press Black_1");
		Assert.True(Playing("Black_1") && Lit("Black_1"));
		Assert.False(Playing("Tone_2"));
		Run("release");
		Assert.False(Lit("Black_1") || Bool("Miss_MM", "Page" + page + "MM"));
	}

	[Theory]
	[InlineData(3, "HigherCat", "HigherCatSound", "Page3HigherCat", "LowerCat", "LowerCatSound", "Page3LowerCat")]
	[InlineData(4, "LowerCat", "LowerCatSound", "Page4LowerCat", "HigherCat", "CatSound", "Page4HigherCat")]
	[InlineData(5, "Boy", "BoySound", "Page5Boy", "Cat", "CatSound", "Page5Cat")]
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

	[Theory]
	[InlineData(3, "LowerCat", "LowerCatSound", "Page3LowerCat")]
	[InlineData(4, "HigherCat", "CatSound", "Page4HigherCat")]
	[InlineData(5, "Cat", "CatSound", "Page5Cat")]
	public void TeacherTapTogglesAndStopsTheRest(int page, string button, string buttonObject, string flag)
	{
		Run("click UI OpenPage " + page, "click Page_" + page + " OnBtnClick " + button, "tap Miss_MM");
		Assert.True(Bool("Miss_MM", "Page" + page + "MM"));
		Assert.False(Bool(buttonObject, flag));
		Run("tap Miss_MM");
		Assert.False(Bool("Miss_MM", "Page" + page + "MM"));
	}

	[Theory]
	[InlineData(3, "Page_3_Piano_Open", 0.15, 0.1)]
	[InlineData(4, "Page_4_Piano_Open", 0.25, 0.1)]
	[InlineData(5, "Page_5_Piano_open", 0.25, 0.1)]
	public void MelodyLightsStickersAndAStopResetsThemLater(int page, string melody, double before, double after)
	{
		Run("click UI OpenPage " + page, "event " + melody + " HighlightBlue", "event " + melody + " HighlightYellow", "event " + melody + " HighlightRed");
		Assert.Equal(new[] { "Bluesticker_glow", "Yellowsticker_glow", "Redstikcer_glow" }, new[] { Sprite("Blue_Sticker"), Sprite("Yellow_Sticker"), Sprite("Red_Sticker") });
		Run("tap Miss_MM", "wait " + before);
		Assert.Equal("Bluesticker_glow", Sprite("Blue_Sticker"));
		Run("wait " + after);
		Assert.Equal(new[] { "Bluestikcer_normal", "Yellowstikcer_normal", "Redstikcer_normal" }, new[] { Sprite("Blue_Sticker"), Sprite("Yellow_Sticker"), Sprite("Red_Sticker") });
		Run("event " + melody + " HighlightRed", "event " + melody + " Red");
		Assert.Equal("Redstikcer_normal", Sprite("Red_Sticker"));
	}

	[Theory]
	[InlineData(3)]
	[InlineData(4)]
	[InlineData(5)]
	public void HomeStopsThePageAndOpensTheCover(int page)
	{
		Run("click UI OpenPage " + page, "click Page_" + page + " HomeButtonpage 0");
		Assert.True(Shown("Spread_0"));
		Assert.False(Shown("Spread_" + page));
		Assert.False(host.Find("Page_" + page + "_Piano_" + (page == 5 ? "open" : "Open")).GetComponent<Animator>().GetBool("Page" + page + "Melody"));
	}

	[Theory]
	[InlineData(3)]
	[InlineData(4)]
	[InlineData(5)]
	public void TeacherLightsNotesInTurnAndStickersFromTheUI(int page)
	{
		Run("click UI OpenPage " + page, "event Miss_MM HighlightNotes", "event Miss_MM HighlightNotes");
		Assert.Equal(new[] { "HighlightNote_1", "HighlightNote_1" }, new[] { Image("Note_1"), Image("Note_2") });
		Run("event Miss_MM Normalnotes", "event Miss_MM CounterFlush", "event Miss_MM HighlightNotes");
		Assert.NotEqual("HighlightNote_1", Image("Note_2"));
		Run("event Miss_MM HighlightBlue", "event Miss_MM HighlightYellow", "event Miss_MM HighlightRed");
		Assert.Equal(new[] { "HighlightKey_1", "HighlightKey_5", "HighlightKey_3" }, new[] { Sprite("Blue_Sticker"), Sprite("Yellow_Sticker"), Sprite("Red_Sticker") });
		Run("event Miss_MM NoramlBlue", "event Miss_MM NoramlYellow", "event Miss_MM NoramlRed");
		Assert.Equal(new[] { "HighlightKey_0", "HighlightKey_4", "HighlightKey_2" }, new[] { Sprite("Blue_Sticker"), Sprite("Yellow_Sticker"), Sprite("Red_Sticker") });
	}

	[Fact]
	public void Page3HigherCatEvents()
	{
		Run("click UI OpenPage 3", "event HigherCatSound MoveCat");
		Assert.Equal("CatPose_1", Image("HigherCat"));
		Run("event HigherCatSound NoramlCat", "event HigherCatSound WheelChange2", "wait 1");
		Assert.Equal("CatPose_0", Image("HigherCat"));
		Assert.Equal("Wheelpose_2", Image("wheel"));
		Assert.Equal("(-50, -9.6)", Anchored("RedTrain").ToString());
		Run("event HigherCatSound WheelChange4", "wait 0.5");
		Assert.Equal("Wheelpose_0", Image("wheel"));
		Assert.InRange(Anchored("RedTrain").x, -49.9f, -40.1f);
		Run("event HigherCatSound RedTrainSmoke2", "event HigherCatSound BlueTrainSmoke1", "event HigherCatSound SpotLight");
		Assert.Equal(new[] { "Smoke_1", "Smoke_2", "Spotlightgreen" }, new[] { Image("SmokeRed"), Image("SmokeBlue"), Image("Spotlight") });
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
		Run("event CatSound CatMove", "event CatSound HighlightNotes", "click Page_4 OnBtnClick LowerCat", "wait 0.1");
		Assert.Equal(new[] { "Catpose_1", "HighlightNote_0" }, new[] { Image("Page4_UI/Cat"), Image("Note_1") });
		Run("event Page4Cat Cat_move1");
		Assert.Equal("cat_2", Image("frame_change"));
		Run("event Page4Cat Cat_move3");
		Assert.Equal("cat_3", Image("frame_change"));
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
		Run("event BoySound NormalAllNotes");
		Assert.Equal("HighlightNote_0", Image("Note_1"));
		Run("event BoySound HighlightYellow");
		Assert.Equal("HighlightKey_5", Sprite("Yellow_Sticker"));
		Run("click Page_5 OnBtnClick Boy");
		Assert.Equal(new[] { "BoyAnim_0", "BookClose" }, new[] { Image("Boy"), Image("Book") });
		Run("event CatSound Cat1_change");
		Assert.Equal("CatFurniture_1", Image("Page_5_UI/Cat"));
	}
}
