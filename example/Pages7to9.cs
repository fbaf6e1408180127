// Pages 7, 8 and 9 of the book's scene: piano pages like 3 to 5, with page 7's sticker notes,
// page 8's lit keys and page 9's green and grey stickers.
using System.Linq;
using UnityEngine;

public static partial class Scene
{
	static void Page7(Transform container)
	{
		// The UI name passed here must match the FindChild on the next line. FindChild looks only
		// at direct children of the container.
		GameObject page = PianoPage(container, "Page_7", typeof(Page_7), "Page_7_UI", typeof(Page_7_PianoSound), typeof(Page_7_Blackkeys));
		Transform ui = container.FindChild("Page_7_UI");
		Notes("Notes (1)", ui, 17, "");
		GameObject teacher = Character("Miss_MM", page.transform, typeof(Page_7_MM));
		Page_7_MM mm = teacher.GetComponent<Page_7_MM>();
		// The stickers must be direct children of the page. Otherwise FindChild gives null and
		// .gameObject throws.
		mm.Bluesticker = page.transform.FindChild("Blue_Sticker").gameObject;
		mm.Yellowsticker = page.transform.FindChild("Yellow_Sticker").gameObject;
		mm.RedSticker = page.transform.FindChild("Red_Sticker").gameObject;
		mm.FBluesticker = Make("FBluesticker", page.transform, typeof(SpriteRenderer));
		mm.FBluesticker.SetActive(false);
		Fill(mm, page.transform);
		// The melody shares the teacher's three sticker objects. It is hidden only after Fill, so
		// Fill sees it while it is still active.
		GameObject melody = Make("Miss_Open_melody", page.transform, typeof(Page_7_piano_open), typeof(Animator), typeof(AudioSource));
		Page_7_piano_open open = melody.GetComponent<Page_7_piano_open>();
		open.Bluesticker = mm.Bluesticker;
		open.Yellowsticker = mm.Yellowsticker;
		open.RedSticker = mm.RedSticker;
		Fill(open, page.transform);
		melody.SetActive(false);
		Make("Page_7_Open", page.transform, typeof(Page_7_Open), typeof(Animator), typeof(AudioSource));

		Page_7 script = page.GetComponent<Page_7>();
		script.Miss_Open_melody = melody;
		script.Miss_Main = teacher;
		Set(script, "BunSound", Button("BunSound", ui, typeof(Page_7_Bun)).GetComponent<AudioSource>());
		Set(script, "CatSound", Button("CatSound", ui, typeof(Page_7_Cat)).GetComponent<AudioSource>());
	}

	static void Page8(Transform container)
	{
		GameObject page = PianoPage(container, "Page_8", typeof(Page_8), "Page8_UI", typeof(Page_8_PianoSound), typeof(Page_8_Blackkeys));
		Transform ui = container.FindChild("Page8_UI");
		Notes("Notes_8_Page", ui, 8);
		Page_8_Miss_MM mm = Character("Miss_MM", page.transform, typeof(Page_8_Miss_MM)).GetComponent<Page_8_Miss_MM>();
		// The array order is Blue, Yellow, Red, and all three start unlit.
		mm.PianoKeys = new[] { "Blue", "Yellow", "Red" }.Select(c => Make("PianoKey_" + c, page.transform, typeof(SpriteRenderer))).ToArray();
		foreach (GameObject key in mm.PianoKeys)
			key.GetComponent<SpriteRenderer>().enabled = false;
		Fill(mm, page.transform);
		Melody("Page_8_Piano_Open", page.transform, typeof(Page_8_Piano_Open));
		Page_8_Cat cat = (Page_8_Cat)Button("Catsound", ui, typeof(Page_8_Cat), ("Catpicture", 3));
		// Naming RectTransform among the types makes the object's transform a RectTransform.
		Page_8_boy boy = Make("Boysound", ui, typeof(RectTransform), typeof(Page_8_boy), typeof(Animator), typeof(AudioSource)).GetComponent<Page_8_boy>();
		// This takes the cat's CatAnimChange, so the cat button must be made first.
		boy.CatAnimChange = cat.CatAnimChange;
		Fill(boy, ui, ("Boybg", 3), ("GirlBg", 3), ("Catpicture", 3));
		Set(page.GetComponent<Page_8>(), "Catsound", cat.GetComponent<AudioSource>());
		Set(page.GetComponent<Page_8>(), "Boysound", boy.GetComponent<AudioSource>());
	}

	static void Page9(Transform container)
	{
		GameObject page = PianoPage(container, "Page_9", typeof(Page_9), "Page9_UI", typeof(Page_9_PianoSound), typeof(Page_9_Blackkeys));
		Transform ui = container.FindChild("Page9_UI");
		Notes("Notes_9_Page", ui, 8);
		// Green_Sticker stays visible. The four grey stickers stay active but unlit, so their tags
		// can still be found.
		Make("Green_Sticker", page.transform, typeof(SpriteRenderer)).tag = "Green_Sticker";
		for (int i = 1; i <= 4; i++)
		{
			GameObject grey = Make("Grey_" + i, page.transform, typeof(SpriteRenderer));
			grey.tag = "Grey_" + i;
			grey.GetComponent<SpriteRenderer>().enabled = false;
		}
		Character("Miss_MM", page.transform, typeof(Page_9_Miss_MM));
		Melody("Page_9_Piano_Open", page.transform, typeof(Page_9_Piano_Open));
		Set(page.GetComponent<Page_9>(), "GirlSound", Button("GirlSound", ui, typeof(Page_9_Girl), ("GirlBg", 2)).GetComponent<AudioSource>());
		Set(page.GetComponent<Page_9>(), "CatSound", Button("CatSound", ui, typeof(Page_9_Cat), ("CatBg", 2)).GetComponent<AudioSource>());
	}
}
