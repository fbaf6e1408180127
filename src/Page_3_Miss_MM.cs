/*
 * Runs an animated object on the third page through the Animator bool "Page3MM", which
 * Page_3.Update reads to decide whether a tap stops or restarts it. Note highlighting works as in
 * the higher cat: HighlightNotes advances Counter and lights "Note_" plus its value, Normalnotes
 * restores that note, and StopAnim resets Counter and restores all notes 0.1 s later. The sticker
 * methods find objects by tag and set their sprites from ui.HighlightKey.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class Page_3_Miss_MM : BaseMono
{
    

    private Animator anim;

    private AudioSource audioSource;

    private  int Counter;
 
    private void OnEnable()
    {
        // The references are fetched on each enable, so they are set before Start runs and again
        // after the object is re-enabled.
        anim = GetComponent<Animator>();
        audioSource = GetComponent<AudioSource>();
    }
    public void PlayAnim()
    {

        anim.SetBool("Page3MM", true);
        
    }

    public void StopAnim()
    {
        anim.SetBool("Page3MM", false);
        Counter = 0;
        
            Invoke("NormalAllNotes", 0.1f);
    }

    public void NormalAllNotes()
    {
        foreach (Transform child in GameObject.Find("Notes_3_Page").transform)
        {
            if (child.childCount > 0)
            {
                child.GetChild(0).GetComponent<Image>().sprite = ui.HighlightNote[0];
            }
        }
    }
    public void PlayAudio()
    {
        audioSource.Play();
    }

    public void StopAudio()
    {
        audioSource.Stop();
    }

    public void HighlightNotes()

    {
        Counter++;
        GameObject.Find("Note_" + Counter.ToString()).transform.GetComponent<Image>().sprite = ui.HighlightNote[1];

    }

    public void Normalnotes()

    {
        GameObject.Find("Note_" + Counter.ToString()).transform.GetComponent<Image>().sprite = ui.HighlightNote[0];

    }

    public void CounterFlush()

    {
        Counter = 0;

    }


    public void HighlightBlue()
    {
        // Each colour uses a highlight and a normal index in HighlightKey: blue 1 and 0, red 3 and
        // 2, yellow 5 and 4, so the array needs at least six sprites. FindGameObjectWithTag
        // returns a single active tagged object.
        GameObject.FindGameObjectWithTag("Blue_Sticker").transform.GetComponent<SpriteRenderer>().sprite = ui.HighlightKey[1];
    }

    public void HighlightYellow()
    {
        GameObject.FindGameObjectWithTag("Yellow_Sticker").transform.GetComponent<SpriteRenderer>().sprite = ui.HighlightKey[5];
    }
    
    public void HighlightRed()
    {
        GameObject.FindGameObjectWithTag("Red_Sticker").transform.GetComponent<SpriteRenderer>().sprite = ui.HighlightKey[3];
    }

    public void NoramlBlue()
    {
        GameObject.FindGameObjectWithTag("Blue_Sticker").transform.GetComponent<SpriteRenderer>().sprite = ui.HighlightKey[0];
    }

    public void NoramlYellow()
    {
        GameObject.FindGameObjectWithTag("Yellow_Sticker").transform.GetComponent<SpriteRenderer>().sprite = ui.HighlightKey[4];
    }

    public void NoramlRed()
    {
        GameObject.FindGameObjectWithTag("Red_Sticker").transform.GetComponent<SpriteRenderer>().sprite = ui.HighlightKey[2];
    }

}
