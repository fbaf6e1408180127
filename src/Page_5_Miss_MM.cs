/*
 * Runs the page 5 Miss MM piano scene with the same note-stepping and sticker-highlighting methods
 * as the boy script, keyed by the Page5MM Animator bool. Components are fetched in OnEnable, so
 * they are read again on every activation. HighlightNotes, Normalnotes, CounterFlush and StopAnim
 * share Counter.
 */
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.EventSystems;

public class Page_5_Miss_MM : BaseMono
{
    Animator anim;
    AudioSource audioSource;

    int Counter = 0;

    void OnEnable()
    {
        anim = GetComponent<Animator>();
        audioSource = GetComponent<AudioSource>();
    }

    public void PlayAnim()
    {
        anim.SetBool("Page5MM", true);
    }

    public void StopAnim()
    {
        anim.SetBool("Page5MM", false);
        // Resetting here means the next run starts again at Note_1.
        Counter = 0;
    }

   //change the note back to normal in Notes 1
    public void NormalAllNotes()
    {
        Debug.Log("1");
        foreach (Transform item in GameObject.Find("Notes 1").transform)
        {
            Debug.Log("2" + item.GetChild(0).name);
            item.GetChild(0).GetComponent<Image>().sprite = ui.HighlightNote[0];
        }
    }
    
    //for piano scene 3 highlighting
    public void PlayAudio()
    {
        // Assumes an AudioSource on this GameObject.
        audioSource.Play();
    }

    public void StopAudio()
    {
        audioSource.Stop();
    }

    public void HighlightNotes()
    {
        // Pre-increment: Counter 0 becomes 1, so the lookup is Note_1.
        Counter++;
        GameObject.Find("Note_" + Counter).transform.GetComponent<Image>().sprite = ui.HighlightNote[1];

    }

    public void Normalnotes()
    {
        GameObject.Find("Note_" + Counter).transform.GetComponent<Image>().sprite = ui.HighlightNote[0];

    }

    public void CounterFlush()
    {
        Counter = 0;
    }

    public void HighlightBlue()
    {
        // Highlighted sprites sit at odd HighlightKey indices, and each normal one is at the even
        // index just below.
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
