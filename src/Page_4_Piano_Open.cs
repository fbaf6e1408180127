/*
 * Starts the "Page4Melody" animation as soon as the object is enabled and swaps three sticker
 * sprites between normal and glowing versions through small public methods. Stopping clears the
 * bool and, 0.3 seconds later, returns every sticker to its normal sprite.
 */
using UnityEngine;

public class Page_4_Piano_Open : MonoBehaviour {
Animator anim;
AudioSource audioSource;
	public Sprite Bluestikcer_normal,Bluesticker_glow,Redstikcer_normal,Redstikcer_glow,Yellowstikcer_normal,Yellowsticker_glow;
	public GameObject Bluesticker,Yellowsticker,RedSticker;

	/// <summary>
	/// Components are fetched on every enable, and the animation starts right away.
	/// </summary>
	public void OnEnable ()
	{

		anim = GetComponent<Animator>();
		audioSource = GetComponent<AudioSource>();
		PlayAnim();
	}
	public void PlayAnim()
	{
	anim.SetBool("Page4Melody",true);
	}

	public void StopAnim()
	{
		anim.SetBool("Page4Melody",false);
		// The reset runs through Invoke by method name, so renaming AllKeyStickerNormal breaks it
		// silently.
		Invoke("AllKeyStickerNormal",0.3f);

	}
	public void AllKeyStickerNormal()
	{
		Bluesticker.transform.GetComponent<SpriteRenderer>().sprite=Bluestikcer_normal;
		RedSticker.transform.GetComponent<SpriteRenderer>().sprite=Redstikcer_normal;
		Yellowsticker.transform.GetComponent<SpriteRenderer>().sprite=Yellowstikcer_normal;
	}

	public void PlayAudio()
		{
			// Returns without error when the object has no AudioSource, so broadcast calls do not
			// throw.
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
