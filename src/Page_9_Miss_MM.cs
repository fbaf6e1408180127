/*
 * Drives a page demonstration through the GameObject's own Animator and AudioSource: PlayAnim and
 * StopAnim toggle the "Page9MM" animator bool. The other methods swap sprites on tagged sticker
 * objects and named note images, using the sprite arrays in ui. Highlight calls light one item,
 * Normal calls restore it, and StopAnim restores everything a tenth of a second later. Counter
 * records which numbered note was lit last.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class Page_9_Miss_MM : BaseMono
{


    Animator anim;
    AudioSource audioSource;

    // Use this for initialization
    void Start()
    {
        // Both components are fetched only here, so calls made before Start see null fields; only
        // the audio methods check for that.
        anim = GetComponent<Animator>();
        audioSource = GetComponent<AudioSource>();

    }
    public void PlayAnim()
    {
        anim.SetBool("Page9MM", true);

    }
    public void StopAnim()
    {
        anim.SetBool("Page9MM", false);
        // Resetting Counter means the next HighlightNotes lights Note_1 again.
        Counter = 0;

        // Invoke finds these methods by name string, so renaming either one silently stops the
        // delayed reset.
        Invoke("NormalAllNotes", 0.1f);
        Invoke("NormalKeySticker", 0.1f);
    }

    public void NormalAllNotes()
    {
        Debug.Log("1");
        // Walks the direct children of "Notes_9_Page"; GameObject.Find ignores inactive objects,
        // so an inactive or missing parent throws here.
        foreach (Transform notes in GameObject.Find("Notes_9_Page").transform)
        {

            // Children with no child are skipped; otherwise only the first child's Image goes back
            // to HighlightNote[0].
            if (notes.childCount > 0)
            {
                notes.GetChild(0).GetComponent<Image>().sprite = ui.HighlightNote[0];
            }
        }
    }



    public void PlayAudio()
    {
        // Returning early lets these be called on objects without an AudioSource without throwing.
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

    public void NormalKeySticker()
    {
        // Index pairs match the Noraml methods below (Blue 0, Red 2, Yellow 4, Green 8), and the
        // four grey overlays are hidden.
        GameObject.FindGameObjectWithTag("Blue_Sticker").transform
            .GetComponent<SpriteRenderer>().sprite = ui.HighlightKey[0];
        GameObject.FindGameObjectWithTag("Yellow_Sticker").transform
             .GetComponent<SpriteRenderer>().sprite = ui.HighlightKey[4];
        GameObject.FindGameObjectWithTag("Red_Sticker").transform
             .GetComponent<SpriteRenderer>().sprite = ui.HighlightKey[2];
        GameObject.FindGameObjectWithTag("Green_Sticker").transform
             .GetComponent<SpriteRenderer>().sprite = ui.HighlightKey[8];
        GameObject.FindGameObjectWithTag("Grey_1").transform
             .GetComponent<SpriteRenderer>().enabled =false;
        GameObject.FindGameObjectWithTag("Grey_2").transform
             .GetComponent<SpriteRenderer>().enabled = false ;
        GameObject.FindGameObjectWithTag("Grey_3").transform
             .GetComponent<SpriteRenderer>().enabled = false;
        GameObject.FindGameObjectWithTag("Grey_4").transform
              .GetComponent<SpriteRenderer>().enabled = false;
      
    }




    /// <summary>
    /// CounteFlush and StopAnim set this back to 0.
    /// </summary>
    int Counter;

     public void CounteFlush()
    {
        Counter = 0;
    }

    //少示范one
    public void HighlightBlue()
    {
        // Each colored sticker's lit sprite is one index above its normal one, for example Blue 1
        // against 0 and Green 9 against 8.
        GameObject.FindGameObjectWithTag("Blue_Sticker").transform
            .GetComponent<SpriteRenderer>().sprite = ui.HighlightKey[1];
    }

    public void HighlightYellow()
    {
        GameObject.FindGameObjectWithTag("Yellow_Sticker").transform
             .GetComponent<SpriteRenderer>().sprite = ui.HighlightKey[5];
    }

    public void HighlightRed()
    {
        GameObject.FindGameObjectWithTag("Red_Sticker").transform
             .GetComponent<SpriteRenderer>().sprite = ui.HighlightKey[3];
    }

    public void HighlightGreen()
    {
        GameObject.FindGameObjectWithTag("Green_Sticker").transform
              .GetComponent<SpriteRenderer>().sprite = ui.HighlightKey[9];
    }
    /// <summary>
    /// Grey stickers have no second sprite, so highlighting just enables the SpriteRenderer and
    /// NormalGrey disables it.
    /// </summary>
    public void HighlightGrey1()
    {
        GameObject.FindGameObjectWithTag("Grey_1").transform
              .GetComponent<SpriteRenderer>().enabled = true;
    }
    public void HighlightGrey2()
    {
        GameObject.FindGameObjectWithTag("Grey_2").transform
             .GetComponent<SpriteRenderer>().enabled = true;
    }
    public void HighlightGrey3()
    {
        GameObject.FindGameObjectWithTag("Grey_3").transform
             .GetComponent<SpriteRenderer>().enabled = true;
    }
    public void HighlightGrey4()
    {
        GameObject.FindGameObjectWithTag("Grey_4").transform
             .GetComponent<SpriteRenderer>().enabled = true;
    }
    //少示范one  over

    public void NoramlBlue()
    {
        GameObject.FindGameObjectWithTag("Blue_Sticker").transform
            .GetComponent<SpriteRenderer>().sprite = ui.HighlightKey[0];
    }

    public void NoramlYellow()
    {
        GameObject.FindGameObjectWithTag("Yellow_Sticker").transform
             .GetComponent<SpriteRenderer>().sprite = ui.HighlightKey[4];
    }

    public void NoramlRed()
    {
        GameObject.FindGameObjectWithTag("Red_Sticker").transform
             .GetComponent<SpriteRenderer>().sprite = ui.HighlightKey[2];
    }

    public void NoramlGreen()
    {
        GameObject.FindGameObjectWithTag("Green_Sticker").transform
             .GetComponent<SpriteRenderer>().sprite = ui.HighlightKey[8];
    }
    public void NormalGrey1()
    {
        GameObject.FindGameObjectWithTag("Grey_1").transform
             .GetComponent<SpriteRenderer>().enabled=false;
    }
    public void NormalGrey2()
    {
        GameObject.FindGameObjectWithTag("Grey_2").transform
                .GetComponent<SpriteRenderer>().enabled = false;
    }
    public void NormalGrey3()
    {
        GameObject.FindGameObjectWithTag("Grey_3").transform
                .GetComponent<SpriteRenderer>().enabled = false;
    }
    public void NormalGrey4()
    {
        GameObject.FindGameObjectWithTag("Grey_4").transform
                .GetComponent<SpriteRenderer>().enabled = false;
    }




    //草谱音符

    public void HighlightNotes()
    {
        // The increment comes before the lookup, so starting from 0 the calls light "Note_1", then
        // "Note_2"; a name with no matching object throws.
        Counter += 1;
        GameObject.Find("Note_"+Counter).transform
             .GetComponent<Image>().sprite = ui.HighlightNote[1];
    }

    public void Normalnotes()
    {
        // Uses Counter unchanged, so it restores the note lit last, and before any HighlightNotes
        // it looks up "Note_0".
        GameObject.Find("Note_" + Counter).transform
            .GetComponent<Image>().sprite = ui.HighlightNote[0];
    }


}
