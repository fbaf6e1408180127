/*
 * Controls the page 5 open-piano scene. Enabling the object starts the Page5Melody animation. The
 * Highlight methods and the plain colour methods swap each key sticker between its glow and normal
 * sprite, taken from serialized fields rather than tag lookups. StopAnim ends the animation and,
 * after a short delay, returns all three stickers to normal.
 */
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.EventSystems;

public class Page_5_Piano_open : MonoBehaviour
{
    Animator anim;
    AudioSource audioSource;
    public Sprite Bluestikcer_normal;
    public Sprite Bluesticker_glow;
    public Sprite Redstikcer_normal;
    public Sprite Redstikcer_glow;
    public Sprite Yellowstikcer_normal;
    public Sprite Yellowsticker_glow;

    public GameObject Bluesticker;
    public GameObject Yellowsticker;
    public GameObject RedSticker;

    void OnEnable()
    {
        anim = GetComponent<Animator>();
        audioSource = GetComponent<AudioSource>();
        // Calling PlayAnim from OnEnable starts the melody on every activation, not only the
        // first.
        PlayAnim();
    }

    public void PlayAnim()
    {
        anim.SetBool("Page5Melody", true);
    }

    public void StopAnim()
    {
        anim.SetBool("Page5Melody", false);
        // Invoke finds AllKeyStickerNormal by its string name, so renaming that method stops the
        // delayed reset with no compile error.
        Invoke("AllKeyStickerNormal", 0.3f);
    }

    public void AllKeyStickerNormal()
    {
        // Each sticker object needs a SpriteRenderer, not a UI Image.
        Bluesticker.transform.GetComponent<SpriteRenderer>().sprite = Bluestikcer_normal;
        RedSticker.transform.GetComponent<SpriteRenderer>().sprite = Redstikcer_normal;
        Yellowsticker.transform.GetComponent<SpriteRenderer>().sprite = Yellowstikcer_normal;

    }
    public void PlayAudio()
    {
        if (audioSource == null)
        {
            return;
        }
        audioSource.Play();
    }

    public void StopAudio()
    {
        if (audioSource == null)
        {
            return;
        }
        audioSource.Stop();
    }

    //piano key ( on the piano) highlighting (glow)
    public void HighlightBlue()
    {
        Bluesticker.transform.GetComponent<SpriteRenderer>().sprite = Bluesticker_glow;
    }
    public void HighlightYellow()
    {
        Yellowsticker.transform.GetComponent<SpriteRenderer>().sprite = Yellowsticker_glow;
    }
    public void HighlightRed()
    {
        RedSticker.transform.GetComponent<SpriteRenderer>().sprite = Redstikcer_glow;
    }
    public void Blue()
    {
        Bluesticker.transform.GetComponent<SpriteRenderer>().sprite = Bluestikcer_normal;
    }
    public void Red()
    {
        RedSticker.transform.GetComponent<SpriteRenderer>().sprite = Redstikcer_normal;
    }
    public void Yellow()
    {
        Yellowsticker.transform.GetComponent<SpriteRenderer>().sprite = Yellowstikcer_normal;
    }
}
