using UnityEngine;

/// <summary>
/// The book's shared UI, which every page reaches through BaseMono.ui: the page flags, the intro
/// popup, the highlight sprites, the dimming background and page opening.
/// </summary>
public class UI : BaseMono
{
	public bool IsNext;
	public bool IsPrev;
	public Transform Intropopup;
	// 0 normal note, 1 lit note.
	public Sprite[] HighlightNote;
	// Sticker pairs normal/lit: blue 0/1, red 2/3, yellow 4/5, 6/7, green 8/9.
	public Sprite[] HighlightKey;
	// Book order: 0 front cover, 1 to 11 the pages, 12 back cover.
	[SerializeField] GameObject[] Pages;
	[SerializeField] GameObject BgOpac;

	/// <summary>
	/// Shows the dimming background behind a popup; taps on the page are ignored while it shows.
	/// </summary>
	public void ShowBgOpac()
	{
		BgOpac.SetActive(true);
	}

	public bool IsTouchEnabled()
	{
		return !BgOpac.activeInHierarchy;
	}

	/// <summary>
	/// Shows page PID alone and hides the dimming background.
	/// </summary>
	public void OpenPage(int PID)
	{
		BgOpac.SetActive(false);
		for (int i = 0; i < Pages.Length; i++)
		{
			if (i != PID)
				Pages[i].SetActive(false);
		}
		Pages[PID].SetActive(true);
	}
}
