/*
 * Controls the Miss figure's Animator flag "Page10MM" and AudioSource, and swaps two tagged
 * sticker sprites between their normal and highlighted forms. Highlightsticker is read in pairs:
 * Lime uses 0 for normal and 1 for highlighted, and Green uses 2 for normal and 3 for highlighted,
 * so the array needs at least four sprites.
 */
using DG.Tweening;
using UnityEngine;

public class Page_10_Miss_MM : BaseMono
{
    private Animator anim;
    private AudioSource audioSource;
    public Sprite[] Highlightsticker;
    int Counter;
    
    void Start()
    {
        
        anim = GetComponent<Animator>();
        audioSource = GetComponent<AudioSource>();
    }

    public void PlayAnim()
    {
        anim.SetBool("Page10MM", true);
    }

    public void StopAnim()
    {
        anim.SetBool("Page10MM", false);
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

    public void CounteFlush()
    {
        Counter = 0;
    }

    public void HighlightLime()
    {
        // The tagged object is looked up again on every call and must carry a SpriteRenderer.
        GameObject.FindGameObjectWithTag("Lime_Sticker").transform.GetComponent<SpriteRenderer>().sprite = Highlightsticker[1];
    }

    public void HighlightGreen()
    {
        GameObject.FindGameObjectWithTag("Green_Sticker").transform.GetComponent<SpriteRenderer>().sprite = Highlightsticker[3];
    }

    public void NoramlGreen()
    {
        GameObject.FindGameObjectWithTag("Green_Sticker").transform.GetComponent<SpriteRenderer>().sprite = Highlightsticker[2];
    }

    public void NormalLime()
    {
        GameObject.FindGameObjectWithTag("Lime_Sticker").transform.GetComponent<SpriteRenderer>().sprite = Highlightsticker[0];
    }

}
