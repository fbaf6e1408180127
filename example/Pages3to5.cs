// Pages 3, 4 and 5 of the book's scene: piano pages with keys, a tappable teacher, character
// buttons on the page's UI object, notes and key stickers.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scene
{
	/// <summary>
	/// The parts every piano page shares: the page script's object and its UI object as siblings,
	/// eight "Tone" keys and five "Black" keys (each key script's page field points at the page),
	/// and the stickers tagged by colour.
	/// </summary>
	static GameObject PianoPage(Transform container, string name, Type page, string uiName, Type white, Type black)
	{
		slot = 0;
		GameObject script = Make(name, container, page);
		GameObject ui = Make(uiName, container, typeof(RectTransform));
		page.GetField(uiName).SetValue(script.GetComponent(page), ui);
		GameObject keys = Make("Keyboard", script.transform);
		for (int i = 1; i <= 13; i++)
		{
			GameObject key = Key(i <= 8 ? "Tone_" + i : "Black_" + (i - 8), keys.transform, i <= 8 ? white : black);
			Component keyScript = key.GetComponent(i <= 8 ? white : black);
			keyScript.GetType().GetFields().First(f => f.FieldType == typeof(GameObject)).SetValue(keyScript, script);
		}
		foreach (string colour in new[] { "Blue", "Yellow", "Red" })
			Make(colour + "_Sticker", script.transform, typeof(SpriteRenderer)).tag = colour + "_Sticker";
		return script;
	}

	/// <summary>Notes parent whose children each hold one note image, Note_1 to Note_count (or 1 to count).</summary>
	static void Notes(string name, Transform parent, int count, string prefix = "Note_")
	{
		GameObject notes = Make(name, parent, typeof(RectTransform));
		for (int i = 1; i <= count; i++)
			Make(prefix + i, Make("NoteHolder_" + i, notes.transform, typeof(RectTransform)).transform, typeof(RectTransform), typeof(Image));
	}

	/// <summary>The melody object that plays when the page opens, lighting the page's stickers.</summary>
	static void Melody(string name, Transform page, Type script)
	{
		GameObject melody = Make(name, page, script, typeof(Animator), typeof(AudioSource));
		MonoBehaviour m = (MonoBehaviour)melody.GetComponent(script);
		foreach ((string field, string tag) in new[] { ("Bluesticker", "Blue_Sticker"), ("Yellowsticker", "Yellow_Sticker"), ("RedSticker", "Red_Sticker"), ("GreenSticker", "Green_Sticker") })
			script.GetField(field)?.SetValue(m, page.FindChild(tag).gameObject);
		Fill(m, page);
	}

	/// <summary>A character button's object on the page's UI: its script, Animator and AudioSource.</summary>
	static MonoBehaviour Button(string name, Transform ui, Type script, params (string, int)[] counts)
	{
		MonoBehaviour b = (MonoBehaviour)Make(name, ui, typeof(RectTransform), script, typeof(Animator), typeof(AudioSource)).GetComponent(script);
		Fill(b, ui, counts);
		return b;
	}

	static void Page3(Transform container)
	{
		GameObject page = PianoPage(container, "Page_3", typeof(Page_3), "Page3_UI", typeof(Page_3_PianoSound), typeof(Page_3_Blackkeys));
		Transform ui = container.FindChild("Page3_UI");
		Character("Miss_MM", page.transform, typeof(Page_3_Miss_MM));
		Melody("Page_3_Piano_Open", page.transform, typeof(Page_3_Piano_Open));
		Notes("Notes_3_Page", ui, 8);
		Set(page.GetComponent<Page_3>(), "HigherCatSound", Button("HigherCatSound", ui, typeof(Page_3_HigherCat), ("CatPose", 2), ("Wheelpose", 4), ("Smoke", 4)).GetComponent<AudioSource>());
		Set(page.GetComponent<Page_3>(), "LowerCatSound", Button("LowerCatSound", ui, typeof(Page_3_LowerCat), ("Catpose", 2)).GetComponent<AudioSource>());
	}

	static void Page4(Transform container)
	{
		GameObject page = PianoPage(container, "Page_4", typeof(Page_4), "Page4_UI", typeof(Page_4_PianoSound), typeof(Page_4_Blackkeys));
		Transform ui = container.FindChild("Page4_UI");
		Character("Miss_MM", page.transform, typeof(Page_4_Miss_MM));
		Melody("Page_4_Piano_Open", page.transform, typeof(Page_4_Piano_Open));
		Notes("Notes_4_Page", ui, 8);
		Set(page.GetComponent<Page_4>(), "LowerCatSound", Button("LowerCatSound", ui, typeof(Page_4_LowerCat), ("CatPose", 2), ("TrainWheelpose", 4), ("CarWheelpose", 4), ("Smoke", 4)).GetComponent<AudioSource>());
		Set(page.GetComponent<Page_4>(), "CatSound", Button("CatSound", ui, typeof(Page_4_HigherCat), ("Catpose", 2)).GetComponent<AudioSource>());
		Button("Page4Cat", ui, typeof(Page_4_Cat)).GetComponent<Page_4_Cat>().frame_change.AddComponent(typeof(Animator));
		Button("LowerCat12", ui, typeof(Page_4_LowerCat12), ("Catpose", 2));
	}

	static void Page5(Transform container)
	{
		GameObject page = PianoPage(container, "Page_5", typeof(Page_5), "Page_5_UI", typeof(Page_5_PianoSound), typeof(Page_5_Blackkeys));
		Transform ui = container.FindChild("Page_5_UI");
		Character("Miss_MM", page.transform, typeof(Page_5_Miss_MM));
		Melody("Page_5_Piano_open", page.transform, typeof(Page_5_Piano_open));
		Notes("Notes 1", ui, 8);
		Set(page.GetComponent<Page_5>(), "BoySound", Button("BoySound", ui, typeof(Page_5_Boy), ("BoyAnim", 4)).GetComponent<AudioSource>());
		Set(page.GetComponent<Page_5>(), "CatSound", Button("CatSound", ui, typeof(Page_5_Cat), ("CatFurniture", 2)).GetComponent<AudioSource>());
	}
}
