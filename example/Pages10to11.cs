// Pages 10 and 11 of the book's scene. Page 10 reads the tapped collider's name: the teacher and
// the boy views (Miss_MM1 and Miss_Boy, carrying the Animators) are children of tappable objects
// whose names hold "Open" and "MM"; the boy, the cat and the piano are tappable on their own.
using System.Linq;
using UnityEngine;

public static partial class Scene
{
	static void Page10(Transform container)
	{
		GameObject page = PianoPage(container, "Page_10", typeof(Page_10), "Page10_UI", typeof(Page_10_PianoSound), typeof(Page_10_Blackkeys));
		GameObject[] stickers = new[] { "Lime", "Purple", "Orange", "Brown", "Blue", "Yellow", "Red", "Green" }
			.Select(c => page.transform.FindChild(c + "_Sticker")?.gameObject ?? Make(c + "_Sticker", page.transform, typeof(SpriteRenderer))).ToArray();
		stickers[0].tag = "Lime_Sticker";
		stickers[7].tag = "Green_Sticker";

		GameObject open = Tappable("Page_10_Miss_Open", page.transform);
		GameObject teacher = Make("Page_10_Miss_Anim", open.transform, typeof(Page_10_Miss_MM), typeof(Animator), typeof(AudioSource));
		Fill(teacher.GetComponent<Page_10_Miss_MM>(), page.transform, ("Highlightsticker", 4));
		GameObject mm = Tappable("Page_10_MM", page.transform);
		GameObject boyView = Make("Page_10_Miss_Boy_Anim", mm.transform, typeof(Page_10_Miss_MM_Boy), typeof(Animator), typeof(AudioSource));
		Page_10_Miss_MM_Boy boyScript = boyView.GetComponent<Page_10_Miss_MM_Boy>();
		boyScript.Keyboard_key = page.transform.FindChild("Keyboard").Cast<Transform>().Select(t => t.gameObject).ToArray();
		Fill(boyScript, page.transform, ("BoyPose", 6));
		boyView.SetActive(false);
		Tappable("Page_10_Boy", page.transform);
		Character("Page_10_Cat", page.transform, typeof(Page_10_Cat));
		Page_10_Piano piano = Character("Page_10_Piano", page.transform, typeof(Page_10_Piano)).GetComponent<Page_10_Piano>();
		piano.Sticker = stickers;
		Fill(piano, page.transform, ("Highlight_Sprite", 16));
		Page_10_Piano_Open melody = Make("Page_10_Piano_Open", page.transform, typeof(Page_10_Piano_Open), typeof(Animator), typeof(AudioSource)).GetComponent<Page_10_Piano_Open>();
		melody.Sticker = stickers;
		melody.Highlight_Sprite = piano.Highlight_Sprite;

		Page_10 script = page.GetComponent<Page_10>();
		script.Miss_MM1 = teacher;
		script.Miss_Boy = boyView;
	}

	static void Page11(Transform container)
	{
		slot = 0;
		GameObject page = Make("Page_11", container, typeof(Page_11));
		GameObject ui = Make("Page_11_UI", container, typeof(RectTransform));
		Page_11 script = page.GetComponent<Page_11>();
		script.Page_11_UI = ui;
		script.Miss_Open = Character("Page_11_MM_Open", page.transform, typeof(Page_11_Open));
		script.Miss_Main = Tappable("Page_11_Miss_MM", page.transform);
		Make("Page_11_Miss_Anim", script.Miss_Main.transform, typeof(Page_11_MM), typeof(Animator), typeof(AudioSource));
		script.CatAnim = Make("Page_11_Cat", ui.transform, typeof(RectTransform), typeof(Page_11_Cat), typeof(Animator), typeof(AudioSource));
		// The lesson icons sit outside the page's broadcast targets; Page_11 stops their sounds by hand.
		GameObject lessons = Make("Page_11_Lessons", container, typeof(RectTransform));
		script.LessonsSound = Enumerable.Range(0, 4).Select(i => Make("Lesson_" + i, lessons.transform, typeof(RectTransform), typeof(UnityEngine.UI.Image), typeof(Page_11_Button_Icon), typeof(AudioSource))).ToArray();
		script.LessonsSound_AudioList = script.LessonsSound.Select(l => l.GetComponent<AudioSource>()).ToArray();
	}
}
