/*
 * Resets an Animator and three sticker sprites when stopped, and swaps those stickers between glow
 * and normal sprites on request. StopAnim halts the Animator and then calls Blue, Red and Yellow,
 * so every sticker returns to its normal sprite. PlayAudio and StopAudio act on the object's own
 * AudioSource when one is present.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.Experimental.Director;

public class Page_7_piano_open : MonoBehaviour {

	// Use this for initialization
    Animator anim;
    AudioSource audioSource;
    public GameObject Bluesticker, Yellowsticker, RedSticker;

    public Sprite Bluesticker_normal, Bluesticker_Glow;
    public Sprite Yellowsticker_normal, Yellowsticker_Glow;
    public Sprite Redsticker_normal, Redsticker_Glow;
 
	void Start () {
        anim = GetComponent<Animator>();
        audioSource = GetComponent<AudioSource>();
	}
    public void PlayAnim()
    {
        // PlayAnim only logs the object name and does not touch the Animator.
        print("playanim: " + gameObject.name);
       
    }
    public void StopAnim()
    {
        print("stopanim: " + gameObject.name);
        Debug.Log("this is a testing");
        // Halting the Animator before restoring the sprites leaves all three stickers
        // unhighlighted, even if the stop comes in the middle of a highlight.
        anim.Stop();
        Blue();
        Red();
        Yellow();
    }
    public void PlayAudio()
    {
        if (audioSource == null) { return; }
        audioSource.Play();
    }

    public void StopAudio()
    {
        if (audioSource == null) { return; }
        audioSource.Stop();
    }
    public void HighlightBlue()
    {

        // Each sticker object needs a SpriteRenderer, and each Highlight call is undone by the
        // same-coloured method below.
        Bluesticker.transform.GetComponent<SpriteRenderer>().sprite = Bluesticker_Glow;
    }
    public void HighlightYellow()
    {
        Yellowsticker.transform.GetComponent<SpriteRenderer>().sprite = Yellowsticker_Glow;

    }
    public void HighlightRed()
   {
        RedSticker.transform.GetComponent<SpriteRenderer>().sprite = Redsticker_Glow;
    }
    public void Blue()
    {
        Bluesticker.transform.GetComponent<SpriteRenderer>().sprite = Bluesticker_normal;
    }
    public void Red()
    {
        RedSticker.transform.GetComponent<SpriteRenderer>().sprite = Redsticker_normal;
    }
    public void Yellow()
    {
        Yellowsticker.transform.GetComponent<SpriteRenderer>().sprite = Yellowsticker_normal;
    }
}
