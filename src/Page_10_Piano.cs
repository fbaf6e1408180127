/*
 * Drives the piano's Animator flag "Page10Piano" and AudioSource, and recolors eight sticker
 * objects. Highlight_Sprite is laid out in pairs: sticker k uses index 2k for its highlighted
 * sprite and 2k+1 for its normal one. So Blue, which is sticker 4, switches between indices 8 and
 * 9, and the array needs sixteen entries. The animator and audio references are fetched again in
 * OnEnable.
 */
using UnityEngine;


public class Page_10_Piano : MonoBehaviour
{
    private Animator anim;
    private AudioSource audioSource;
    public GameObject[] Sticker;
    public Sprite[] Highlight_Sprite;

    private void OnEnable()
    {
        anim = GetComponent<Animator>();
        audioSource = GetComponent<AudioSource>();
    }

    public void PlayAnim()
    {
        anim.SetBool("Page10Piano", true);
    }

    public void StopAnim()
    {
        // Only the red, yellow and blue stickers are set back to their normal sprites before the
        // flag is cleared. The other five keep whatever sprite they last had.
        Red();
        Yellow();
        Blue();
        anim.SetBool("Page10Piano", false);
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

    public void HighlightLime()
    {
        // Sticker order is Lime, Purple, Orange, Brown, Blue, Yellow, Red, Green, and each
        // highlighted sprite sits at twice the sticker index.
        Sticker[0].transform.GetComponent<SpriteRenderer>().sprite = Highlight_Sprite[0];
    }

    public void HighlightPurple()
    {
        Sticker[1].transform.GetComponent<SpriteRenderer>().sprite = Highlight_Sprite[2];
    }

    public void HighlightOrange()
    {
        Sticker[2].transform.GetComponent<SpriteRenderer>().sprite = Highlight_Sprite[4];
    }

    public void HighlightBrown()
    {
        Sticker[3].transform.GetComponent<SpriteRenderer>().sprite = Highlight_Sprite[6];
    }

    public void HighlightBlue()
    {
        Sticker[4].transform.GetComponent<SpriteRenderer>().sprite = Highlight_Sprite[8];
    }

    public void HighlightYellow()
    {
        Sticker[5].transform.GetComponent<SpriteRenderer>().sprite = Highlight_Sprite[10];
    }

    public void HighlightRed()
    {
        Sticker[6].transform.GetComponent<SpriteRenderer>().sprite = Highlight_Sprite[12];
    }

    public void HighlightGreen()
    {
        Sticker[7].transform.GetComponent<SpriteRenderer>().sprite = Highlight_Sprite[14];
    }

    public void Lime()
    {
        // A normal sprite sits one index past its highlighted one, so Lime goes from 0 to 1.
        Sticker[0].transform.GetComponent<SpriteRenderer>().sprite = Highlight_Sprite[1];
    }

    public void Purple()
    {
        Sticker[1].transform.GetComponent<SpriteRenderer>().sprite = Highlight_Sprite[3];
    }

    public void Orange()
    {
        Sticker[2].transform.GetComponent<SpriteRenderer>().sprite = Highlight_Sprite[5];
    }

    public void Brown()
    {
        Sticker[3].transform.GetComponent<SpriteRenderer>().sprite = Highlight_Sprite[7];
    }

    public void Blue()
    {
        Sticker[4].transform.GetComponent<SpriteRenderer>().sprite = Highlight_Sprite[9];
    }

    public void Yellow()
    {
        Sticker[5].transform.GetComponent<SpriteRenderer>().sprite = Highlight_Sprite[11];
    }

    public void Red()
    {
        Sticker[6].transform.GetComponent<SpriteRenderer>().sprite = Highlight_Sprite[13];
    }

    public void Green()
    {
        Sticker[7].transform.GetComponent<SpriteRenderer>().sprite = Highlight_Sprite[15];
    }
}
