/*
 * Starts a melody animation as soon as the object is enabled and swaps three sticker sprites
 * between a normal and a glowing version through small public methods. Stopping clears the
 * Animator bool "Page3Melody" and, 0.2 seconds later, puts every sticker back to its normal
 * sprite.
 */
using UnityEngine;

public class Page_3_Piano_Open : MonoBehaviour {
Animator anim;
AudioSource audioSource;
	public Sprite Bluestikcer_normal,Bluesticker_glow,Redstikcer_normal,Redstikcer_glow,Yellowstikcer_normal,Yellowsticker_glow;
	public GameObject Bluesticker,Yellowsticker,RedSticker;
	/// <summary>
	/// Components are fetched on every enable, not once, and the animation starts immediately.
	/// </summary>
	void OnEnable ()
	{

		anim = GetComponent<Animator>();
		audioSource = GetComponent<AudioSource>();
		PlayAnim();
	}
	public void PlayAnim()
	{
	anim.SetBool("Page3Melody",true);
	}

	public void StopAnim()
	{
		anim.SetBool("Page3Melody",false);
		// The reset runs through Invoke by method name, so renaming AllKeyStickerNormal breaks it
		// without any compile error.
		Invoke("AllKeyStickerNormal",0.2f);

	}

	public void AllKeyStickerNormal()
	{
		Bluesticker.transform.GetComponent<SpriteRenderer>().sprite=Bluestikcer_normal;
		RedSticker.transform.GetComponent<SpriteRenderer>().sprite=Redstikcer_normal;
		Yellowsticker.transform.GetComponent<SpriteRenderer>().sprite=Yellowstikcer_normal;

	}

	public void PlayAudio()
		{
			// Returns quietly when the object has no AudioSource, so a broadcast PlayAudio or
			// StopAudio reaching this object does nothing instead of throwing.
			if(audioSource==null)
			return;
			audioSource.Play();
		}

		public void StopAudio()
		{
			if(audioSource==null)
			return;
			audioSource.Stop();
		}

	  public void HighlightBlue()
	{
		Bluesticker.transform.GetComponent<SpriteRenderer>().sprite=Bluesticker_glow;
	}

	   public void HighlightYellow()
	{
		Yellowsticker.transform.GetComponent<SpriteRenderer>().sprite=Yellowsticker_glow;
	}

	   public void HighlightRed()
	{
		RedSticker.transform.GetComponent<SpriteRenderer>().sprite=Redstikcer_glow;
	}

	   public void Blue()
	{
		Bluesticker.transform.GetComponent<SpriteRenderer>().sprite=Bluestikcer_normal;
	}
	  public void Red()
	{
		RedSticker.transform.GetComponent<SpriteRenderer>().sprite=Redstikcer_normal;
	}
	  public void Yellow()
	{
		Yellowsticker.transform.GetComponent<SpriteRenderer>().sprite=Yellowstikcer_normal;
	}

}
