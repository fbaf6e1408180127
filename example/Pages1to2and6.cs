// Pages 1, 2 and 6 of the book's scene: characters tapped through their own OnMouseDown/OnMouseUp.
using UnityEngine;

public static partial class Scene
{
	/// <summary>
	/// Page 1: Miss_Open shows first. Miss_Main and Miss_Guitar are made but hidden.
	/// </summary>
	static void Page1(Transform container)
	{
		slot = 0;
		GameObject page = Make("Page_1", container, typeof(Page_1));
		GameObject open = Character("Miss_Open", page.transform, typeof(Page_1_Open));
		GameObject main = Character("Miss_Main", page.transform, typeof(Page_1_Miss_Main));
		GameObject guitarPose = Character("Miss_Guitar", page.transform, typeof(Page_1_Miss_Guitar));
		// These are hidden while the scene is still being built. The objects are not live yet, so
		// SetActive only sets the flag and sends no messages.
		main.SetActive(false);
		guitarPose.SetActive(false);
		Character("Cat", page.transform, typeof(Page_1_Cat));
		Character("Clock", page.transform, typeof(Page_1_Clock));
		Character("Lamp", page.transform, typeof(Page_1_Lamp));
		GameObject frame = Character("PictureFrame", page.transform, typeof(Page_1_PictureFrame));
		GameObject lit = Make("PictureFrameOn", page.transform, typeof(SpriteRenderer));
		// This is hidden by turning off its renderer, not by SetActive(false), because
		// FindGameObjectWithTag skips inactive objects and the tag lookup must still find it.
		lit.tag = "Picture_Off";
		lit.GetComponent<SpriteRenderer>().enabled = false;
		// This reference is set after the lit frame exists, because the frame's script is made
		// first.
		frame.GetComponent<Page_1_PictureFrame>().PictureFrameOn = lit;
		GameObject guitar = Tappable("Guitar", page.transform, typeof(Page_1_Guitar));
		Tappable("TV", page.transform, typeof(Page_1_TV_Video));
		Make("Page1_UI", container);

		// The page script is wired last, once every object it refers to exists.
		Page_1 script = page.GetComponent<Page_1>();
		script.Guitar = guitar;
		Set(script, "Miss_Open", open);
		Set(script, "Miss_Main", main);
		Set(script, "Miss_Guitar", guitarPose);
		Lists(script);
	}

	static void Page2(Transform container)
	{
		slot = 0;
		GameObject page = Make("Page_2", container, typeof(Page_2));
		GameObject open = Character("Miss_Open", page.transform, typeof(Page_2_Miss_Open));
		GameObject main = Character("Miss_Main", page.transform, typeof(Page_2_Miss_Main));
		main.SetActive(false);
		GameObject cat = Character("Cat", page.transform, typeof(Page_2_Cat));
		// The tags are set here so that scripts can find these objects with FindGameObjectWithTag;
		// Cat_Img stays active with its renderer off for the same reason.
		cat.tag = "Cat";
		GameObject catImage = Make("Cat_Img", page.transform, typeof(SpriteRenderer));
		catImage.tag = "Cat1";
		catImage.GetComponent<SpriteRenderer>().enabled = false;
		GameObject kid = Make("Kid", page.transform, typeof(SpriteRenderer));
		// Bear gets the cat, its image and the kid, so all three must be made before this line.
		Page_2_Bear bear = Character("Bear", page.transform, typeof(Page_2_Bear)).GetComponent<Page_2_Bear>();
		bear.Cat = cat;
		bear.Cat_Img = catImage;
		bear.Kid = kid;
		bear.CatKidpose = Sprites("CatKidpose", 4);
		Page_2_Cat catScript = cat.GetComponent<Page_2_Cat>();
		catScript.KidPose = kid;
		catScript.KidPoseImg = Sprites("KidPoseImg", 2);
		Character("Bear2", page.transform, typeof(Page_2_Bear2));
		Character("Book", page.transform, typeof(Page_2_Book));
		Character("Doll", page.transform, typeof(Page_2_Doll));
		Character("Recorder", page.transform, typeof(Page_2_Recoder));
		Character("Train", page.transform, typeof(Page_2_Train));
		Make("Page2_UI", container);

		Page_2 script = page.GetComponent<Page_2>();
		Set(script, "Miss_Open", open);
		Set(script, "Miss_Main", main);
		Lists(script);
	}

	static void Page6(Transform container)
	{
		slot = 0;
		// The page root carries both the page script and the sticker highlighter.
		GameObject page = Make("Page_6", container, typeof(Page_6), typeof(Page_6_Highlight_Key));
		GameObject open = Character("Miss_Open", page.transform, typeof(Page_6_Open));
		GameObject main = Character("Miss_Main", page.transform, typeof(Page_6_Miss_Main));
		GameObject missBoy = Character("Miss_Boy", page.transform, typeof(Page_6_Miss_Boy));
		main.SetActive(false);
		missBoy.SetActive(false);
		Character("Boy", page.transform, typeof(Page_6_Boy));
		Character("Bird", page.transform, typeof(Page_6_Bird));
		Character("Cat", page.transform, typeof(Page_6_Cat), typeof(Page_6_Highlight_Helper));
		Character("Clock", page.transform, typeof(Page_6_Clock));
		// Steam stays active with its renderer off, so it can still be found by its "Steam" tag.
		GameObject steam = Make("Steam", page.transform, typeof(SpriteRenderer), typeof(Page_6_steam));
		steam.tag = "Steam";
		steam.GetComponent<SpriteRenderer>().enabled = false;
		Character("Burner", page.transform, typeof(Page_6_Burn)).GetComponent<Page_6_Burn>().SteamObj = steam;

		Page_6_Highlight_Key stickers = page.GetComponent<Page_6_Highlight_Key>();
		stickers.NormalKeys = Sprites("NormalKeys", 3);
		stickers.HighlightKeys = Sprites("HighlightKeys", 3);
		stickers.Blue_Sticker = Make("Blue_Sticker", page.transform, typeof(SpriteRenderer));
		stickers.Yellow_Sticker = Make("Yellow_Sticker", page.transform, typeof(SpriteRenderer));
		stickers.Red_Sticker = Make("Red_Sticker", page.transform, typeof(SpriteRenderer));
		GameObject keyboard = Make("Keyboard", page.transform);
		// Keys are numbered from 1: eight white keys, then five black keys, all under Keyboard.
		for (int i = 1; i <= 8; i++)
			Key("Key_White_" + i, keyboard.transform, typeof(Page_6_Keyboard_White));
		for (int i = 1; i <= 5; i++)
			Key("Key_Black_" + i, keyboard.transform, typeof(Page_6_Keyboard_Black));
		Make("Page6_UI", container);

		Page_6 script = page.GetComponent<Page_6>();
		script.Miss_Main = main;
		script.Miss_Boy = missBoy;
		Set(script, "Miss_Open", open);
		Lists(script);
	}

	/// <summary>A piano key: its script, a sound, and its lit sprite, unlit at first.</summary>
	static GameObject Key(string name, Transform parent, System.Type script)
	{
		GameObject key = Tappable(name, parent, script, typeof(AudioSource));
		// A disabled renderer is the key's unlit state.
		key.GetComponent<SpriteRenderer>().enabled = false;
		Wire(key);
		return key;
	}
}
