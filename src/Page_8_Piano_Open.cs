/*
 * Controls the "Page8Melody" animation and three colored key stickers, each with a normal and a
 * glow sprite held in fields. Enabling the object starts the melody animation at once. StopAnim
 * ends it and returns all three stickers to normal 0.3 s later, while the per-color methods set
 * one sticker to glow or back to normal.
 */
using UnityEngine;

public class Page_8_Piano_Open : MonoBehaviour {
	Animator anim;
	AudioSource audioSource;
	public Sprite Bluestikcer_normal,Bluesticker_glow;
	public Sprite Redstikcer_normal,Redstikcer_glow;
	public Sprite Yellowstikcer_normal,Yellowsticker_glow;
	public GameObject Bluesticker,Yellowsticker,RedSticker;
	void OnEnable () {
		anim = GetComponent<Animator>();
		audioSource = GetComponent<AudioSource>();
		// PlayAnim reads anim, so it must come after the caching above.
		PlayAnim ();
	}
	public void PlayAnim()
	{
		anim.SetBool("Page8Melody", true);
	}

	public void StopAnim()
	{
		anim.SetBool("Page8Melody", false);
		// The string must match AllKeyStickerNormal for Invoke to find it.
		Invoke("AllKeyStickerNormal", 0.3f);
	}
	public void AllKeyStickerNormal()
	{
		Bluesticker.transform.GetComponent<SpriteRenderer>().sprite =Bluestikcer_normal;
		RedSticker.transform.GetComponent<SpriteRenderer>().sprite=Redstikcer_normal;
		Yellowsticker.transform.GetComponent<SpriteRenderer>().sprite = Yellowstikcer_normal;
	}

	public void PlayAudio() {
		if (audioSource == null) {
			return;
		}
		audioSource.Play();
	}

	public void StopAudio() {
		if (audioSource == null) {
			return;
		}
		audioSource.Stop();
	}
	public void HighlightBlue()
	{
		Bluesticker.transform.GetComponent<SpriteRenderer>().sprite =Bluesticker_glow;
	}
	public void HighlightYellow()
	{
		Yellowsticker.transform.GetComponent<SpriteRenderer>().sprite = Yellowsticker_glow;
	}
	public void HighlightRed()
	{
		RedSticker.transform.GetComponent<SpriteRenderer>().sprite=Redstikcer_glow;
	}
	/// <summary>
	/// Blue, Red and Yellow undo a single highlight, whereas AllKeyStickerNormal resets all three.
	/// </summary>
	public void Blue()
	{
		Bluesticker.transform.GetComponent<SpriteRenderer>().sprite =Bluestikcer_normal;
	}
	public void Red()
	{
		RedSticker.transform.GetComponent<SpriteRenderer>().sprite=Redstikcer_normal;
	}
	

	public void Yellow()
	{
		Yellowsticker.transform.GetComponent<SpriteRenderer>().sprite = Yellowstikcer_normal;
	}
}
