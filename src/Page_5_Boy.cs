/*
 * Drives the page 5 boy exercise-book scene: the Page5Boy Animator bool starts and stops it, and
 * public methods swap the boy and book sprites, play or stop sound, and step through numbered note
 * images and tagged key stickers. Counter is shared by HighlightNotes, Normalnotes, CounterFlush
 * and StopAnim, so each note is highlighted before it is returned to normal. StopAnim puts the
 * book, boy and counter back to their starting state.
 */
using UnityEngine;
using UnityEngine.UI;

public class Page_5_Boy : BaseMono
{
    /// <summary>
    /// Both are filled in Start from this GameObject; without an Animator, PlayAnim and StopAnim
    /// throw.
    /// </summary>
    Animator anim;
    AudioSource audioSource;

    public Sprite[] BoyAnim;
    public Sprite BookOpen;
    public Sprite BookClose;

    public GameObject Boy;
    public GameObject Book;

    /// <summary>
    /// Number of the last highlighted Note_N; 0 means none yet, so the first HighlightNotes call
    /// targets Note_1.
    /// </summary>
    int Counter = 0;

    // Start is called before the first frame update
    void Start()
    {
        anim = GetComponent<Animator>();
        audioSource = GetComponent<AudioSource>();
    }


    public void PlayAnim()
    {
        anim.SetBool("Page5Boy", true);
    }

    public void StopAnim()
    {
        Book.transform.GetComponent<Image>().sprite = BookClose;
        Boy.transform.GetComponent<Image>().sprite = BoyAnim[0];
        anim.SetBool("Page5Boy", false);
        Counter = 0;
    }

    //change the note back to normal in Notes 1
    public void NormalAllNotes()
    {
        Debug.Log("1");
        // Resets the first child of each direct child of Notes 1, so each of those children needs
        // a child with an Image.
        foreach (Transform item in GameObject.Find("Notes 1").transform)
        {
            Debug.Log("2" + item.GetChild(0).name);
            item.GetChild(0).GetComponent<Image>().sprite = ui.HighlightNote[0];
        }
    }

    //for piano open page highlighting
    public void PlayAudio()
    {
        // Without an AudioSource, play and stop calls do nothing.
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

    public void HighlightNotes()
    {
        // Increments before the lookup: three calls highlight Note_1, Note_2 and Note_3 and leave
        // Counter at 3.
        Counter++;
        GameObject.Find("Note_" + Counter).transform.GetComponent<Image>().sprite = ui.HighlightNote[1];

    }

    public void Normalnotes()
    {
        // Leaves Counter unchanged, so it reverts the note that HighlightNotes last lit.
        GameObject.Find("Note_" + Counter).transform.GetComponent<Image>().sprite = ui.HighlightNote[0];

    }

    public void CounterFlush()
    {
        Counter = 0;
    }

    public void HighlightBlue()
    {
        // HighlightKey holds each sticker as normal then highlighted: blue 0/1, red 2/3, yellow
        // 4/5.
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

    // for exercise book in page 5 animation (boy)
    public void Boy0_change()
    {
        // BoyAnim needs at least four sprites for Boy0_change to Boy3_change.
        Boy.transform.GetComponent<Image>().sprite = BoyAnim[0];
    }
    public void Boy1_change()
    {
        Boy.transform.GetComponent<Image>().sprite = BoyAnim[1];
    }
    public void Boy2_change()
    {
        Boy.transform.GetComponent<Image>().sprite = BoyAnim[2];
    }
    public void Boy3_change()
    {
        Boy.transform.GetComponent<Image>().sprite = BoyAnim[3];
    }
    public void Bookchnage()
    {
        Book.transform.GetComponent<Image>().sprite = BookOpen;
    }
}
