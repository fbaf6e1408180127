/*
 * Drives an animated piano melody and four colored key stickers. Enabling the object caches its
 * Animator and AudioSource and sets the Page9Melody bool; StopAnim clears it and resets every
 * sticker to its normal sprite 0.3 seconds later. The Highlight methods swap single stickers to
 * glow sprites, and the color-named methods restore them.
 */
using UnityEngine;
public class Page_9_Piano_Open : MonoBehaviour
{
	private Animator anim;
	private AudioSource audioSource;
	/// <summary>
	/// Normal and glow sprites for each color, paired with the four sticker objects below.
	/// </summary>
	public Sprite Bluestikcer_normal;
	public Sprite Bluesticker_glow;
	public Sprite Redstikcer_normal;
	public Sprite Redstikcer_glow;
	public Sprite Yellowstikcer_normal;
	public Sprite Yellowsticker_glow;
	public Sprite Greensticker_normal;
	public Sprite Greensticker_glow;
	public GameObject Bluesticker;
	public GameObject Yellowsticker;
	public GameObject RedSticker;
	public GameObject GreenSticker;
	/// <summary>
	/// Caching here rather than in Awake refetches the components and restarts the melody each time
	/// the object is re-enabled.
	/// </summary>
	private void OnEnable()
	{
		anim = GetComponent<Animator> ();
		audioSource= GetComponent<AudioSource>();
		PlayAnim ();
	}
	public void PlayAnim()
	{
		anim.SetBool("Page9Melody",true);
	}
	public void StopAnim()
	{
		anim.SetBool("Page9Melody",false);
		// Invoke finds the method by its string name, so renaming AllKeyStickerNormal breaks this
		// delayed reset without a compile error.
		Invoke ("AllKeyStickerNormal", 0.3f);
	}
	public void AllKeyStickerNormal()
	{
		Bluesticker.transform.GetComponent<SpriteRenderer> ().sprite = Bluestikcer_normal;
		RedSticker.transform.GetComponent<SpriteRenderer> ().sprite = Redstikcer_normal;
		Yellowsticker.transform.GetComponent<SpriteRenderer> ().sprite = Yellowstikcer_normal;
		GreenSticker.transform.GetComponent<SpriteRenderer> ().sprite = Greensticker_normal;
	}
	public void PlayAudio()
	{
		// Skips calls made before OnEnable has cached the source or when none is attached.
		if (audioSource == null) {
			return;
		}
		audioSource.Play ();
	}
	public void StopAudio()
	{
		if (audioSource == null) {
			return;
		}
		audioSource.Stop ();
	}
	/// <summary>
	/// Each Highlight method swaps one sticker to its glow sprite; the matching color-named method
	/// below restores it.
	/// </summary>
	public void HighlightBlue()
	{
		Bluesticker.transform.GetComponent<SpriteRenderer> ().sprite = Bluesticker_glow;
	}
	public void HighlightYellow()
	{
		Yellowsticker.transform.GetComponent<SpriteRenderer> ().sprite = Yellowsticker_glow;
	}
	public void HighlightRed()
	{
		RedSticker.transform.GetComponent<SpriteRenderer> ().sprite = Redstikcer_glow;
	}
	public void HighlightGreen()
	{
		GreenSticker.transform.GetComponent<SpriteRenderer> ().sprite = Greensticker_glow;
	}
	/// <summary>
	/// Green, Blue, Red and Yellow each reset one sticker, the single-key counterpart of
	/// AllKeyStickerNormal.
	/// </summary>
	public void Green()
	{
		GreenSticker.transform.GetComponent<SpriteRenderer> ().sprite = Greensticker_normal;
	}
	public void Blue()
	{
		Bluesticker.transform.GetComponent<SpriteRenderer> ().sprite = Bluestikcer_normal;
	}
	public void Red()
	{
		RedSticker.transform.GetComponent<SpriteRenderer> ().sprite = Redstikcer_normal;
	}
	public void Yellow()
	{
		Yellowsticker.transform.GetComponent<SpriteRenderer> ().sprite = Yellowstikcer_normal;
	}
}
