/*
 * Controls the IsPlayMM animator bool for an object tapped on Page_7, and swaps sprites on sticker
 * objects and numbered note Images. Page_7.Update reads IsPlayMM and calls PlayAnim. StopAnim is
 * reached through Page_7's broadcast; it clears the bool and queues NormalAllNotes 0.1 s later.
 * The Highlight methods and their colour-named partners swap SpriteRenderer sprites on three
 * assigned sticker objects, and FBluesticker is shown or hidden as a whole. The numbered note
 * methods find an Image by name and set the glow or normal sprite matching the colour in the
 * method name.
 */
using UnityEngine;
using DG.Tweening;

using UnityEngine.UI;

public class Page_7_MM : MonoBehaviour {

    Animator anim;
    AudioSource audioSource;
    /// <summary>
    /// The four sticker objects must be assigned before any highlight method runs; the first three
    /// need a SpriteRenderer, while FBluesticker is only activated or deactivated.
    /// </summary>
    public GameObject Bluesticker, Yellowsticker, RedSticker, FBluesticker;

    /// <summary>
    /// NormalSprite is the single sprite NormalAllNotes puts on every note after a stop.
    /// </summary>
    public Sprite GlowSticker,NormalSprite;

    /// <summary>
    /// Each colour has its own normal and glow pair, used both on the sticker SpriteRenderers and
    /// on the numbered note Images.
    /// </summary>
    public Sprite Bluesticker_normal, Bluesticker_Glow;
    public Sprite Yellowsticker_normal, Yellowsticker_Glow;
    public Sprite Redsticker_normal, Redsticker_Glow;
    // Use this for initialization
    void Start () {
		  anim = GetComponent<Animator>();
        audioSource = GetComponent<AudioSource>();
	}
    public void PlayAnim()
    {
        // Page_7.Update reads this bool on the first Animator under the tapped collider, so
        // setting it here marks the object as playing for the next tap.
        anim.SetBool("IsPlayMM", true);
    }
    public void StopAnim()
    {
        anim.SetBool("IsPlayMM", false);
        // The note reset runs 0.1 s later through Invoke; repeated StopAnim calls inside that
        // window only repeat the same sprite assignments.
        Invoke("NormalAllNotes", 0.1f);
    }

    public void PlayAudio()
    {
        if (audioSource == null) { return; }
        audioSource.Play();
    }

    public void NormalAllNotes()
    {
        Debug.Log("1");
        // "Notes (1)" must be active for Find to see it, and each direct child needs a first child
        // that carries an Image.
        foreach (Transform note in GameObject.Find("Notes (1)").transform)
        {
            Debug.Log("2"+note.GetChild(0).name);
            // The reset uses NormalSprite for every note, not the colour-specific normal sprites
            // the *_Normal methods set. After a stop, every note shows the same sprite until a
            // highlight method changes it again.
            note.GetChild(0).GetComponent<Image>().sprite = NormalSprite;
        }
    }

    public void StopAudio()
    {
        if (audioSource == null) { return; }
        audioSource.Stop();
    }

    /// <summary>
    /// HighlightFBlue and FBlue change visibility, not the sprite, so FBluesticker shows whatever
    /// sprite it already has.
    /// </summary>
    public void HighlightFBlue() {
        FBluesticker.SetActive(true);
    }
    public void FBlue() {
        FBluesticker.SetActive(false);
    }
    public void HighlightBlue()
    {

        // Each Highlight method is undone by the method of the same colour below, which sets that
        // colour's normal sprite back on the same sticker.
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
    /// <summary>
    /// StopAnim in this class leaves these three sticker sprites as they are; only this method and
    /// its Red and Yellow partners change them back.
    /// </summary>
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


    #region For mouse down

    /// <summary>
    /// Same name lookup as in Page_7_Bun, but here the sprite is chosen by colour; a missing active
    /// object with that name makes Find return null and the call throw.
    /// </summary>
    public void Blue1_highlight()
    {
        GameObject.Find("1").transform.GetComponent<Image>().sprite = Bluesticker_Glow;
    }

    public void Blue1_Normal()
    {
        GameObject.Find("1").transform.GetComponent<Image>().sprite = Bluesticker_normal;
    }

    public void Blue2_highlight()
    {
        GameObject.Find("2").transform.GetComponent<Image>().sprite = Bluesticker_Glow;
    }

    public void Blue2_Normal()
    {
        GameObject.Find("2").transform.GetComponent<Image>().sprite = Bluesticker_normal;
    }

    public void Blue3_highlight()
    {
        GameObject.Find("3").transform.GetComponent<Image>().sprite = Bluesticker_Glow;
    }

    public void Blue3_Normal()
    {
        GameObject.Find("3").transform.GetComponent<Image>().sprite = Bluesticker_normal;
    }
    public void Blue10_highlight()
    {
        GameObject.Find("10").transform.GetComponent<Image>().sprite = Bluesticker_Glow;
    }

    public void Blue10_Normal()
    {
        GameObject.Find("10").transform.GetComponent<Image>().sprite = Bluesticker_normal;
    }

    public void Blue13_highlight()
    {
        GameObject.Find("13").transform.GetComponent<Image>().sprite = Bluesticker_Glow;
    }

    public void Blue13_Normal()
    {
        GameObject.Find("13").transform.GetComponent<Image>().sprite = Bluesticker_normal;
    }

    public void Blue16_highlight()
    {
        GameObject.Find("16").transform.GetComponent<Image>().sprite = Bluesticker_Glow;
    }

    public void Blue16_Normal()
    {
        GameObject.Find("16").transform.GetComponent<Image>().sprite = Bluesticker_normal;
    }

    public void Blue17_highlight()
    {
        GameObject.Find("17").transform.GetComponent<Image>().sprite = Bluesticker_Glow;
    }

    public void Blue17_Normal()
    {
        GameObject.Find("17").transform.GetComponent<Image>().sprite = Bluesticker_normal;
    }


    /// <summary>
    /// The Red notes are 8, 11 and 14, and they use the Redsticker_Glow and Redsticker_normal pair.
    /// </summary>
    public void Red8_highlight()
    {
        GameObject.Find("8").transform.GetComponent<Image>().sprite = Redsticker_Glow;
    }

    public void Red8_Normal()
    {
        GameObject.Find("8").transform.GetComponent<Image>().sprite = Redsticker_normal;
    }

    public void Red11_highlight()
    {
        GameObject.Find("11").transform.GetComponent<Image>().sprite = Redsticker_Glow;
    }

    public void Red11_Normal()
    {
        GameObject.Find("11").transform.GetComponent<Image>().sprite = Redsticker_normal;
    }

    public void Red14_highlight()
    {
        GameObject.Find("14").transform.GetComponent<Image>().sprite = Redsticker_Glow;
    }

    public void Red14_Normal()
    {
        GameObject.Find("14").transform.GetComponent<Image>().sprite = Redsticker_normal;
    }

    /// <summary>
    /// The Yellow notes are 4, 5, 6, 7, 9, 12 and 15, and they use the Yellowsticker pair.
    /// </summary>
    public void Yellow4_highlight()
    {
        GameObject.Find("4").transform.GetComponent<Image>().sprite = Yellowsticker_Glow;
    }

    public void Yellow4_Normal()
    {
        GameObject.Find("4").transform.GetComponent<Image>().sprite = Yellowsticker_normal;
    }

    public void Yellow5_highlight()
    {
        GameObject.Find("5").transform.GetComponent<Image>().sprite = Yellowsticker_Glow;
    }

    public void Yellow5_Normal()
    {
        GameObject.Find("5").transform.GetComponent<Image>().sprite = Yellowsticker_normal;
    }

    public void Yellow6_highlight()
    {
        GameObject.Find("6").transform.GetComponent<Image>().sprite = Yellowsticker_Glow;
    }

    public void Yellow6_Normal()
    {
        GameObject.Find("6").transform.GetComponent<Image>().sprite = Yellowsticker_normal;
    }

    public void Yellow7_highlight()
    {
        GameObject.Find("7").transform.GetComponent<Image>().sprite = Yellowsticker_Glow;
    }

    public void Yellow7_Normal()
    {
        GameObject.Find("7").transform.GetComponent<Image>().sprite = Yellowsticker_normal;
    }

    public void Yellow9_highlight()
    {
        GameObject.Find("9").transform.GetComponent<Image>().sprite = Yellowsticker_Glow;
    }

    public void Yellow9_Normal()
    {
        GameObject.Find("9").transform.GetComponent<Image>().sprite = Yellowsticker_normal;
    }

    public void Yellow12_highlight()
    {
        GameObject.Find("12").transform.GetComponent<Image>().sprite = Yellowsticker_Glow;
    }

    public void Yellow12_Normal()
    {
        GameObject.Find("12").transform.GetComponent<Image>().sprite = Yellowsticker_normal;
    }

    public void Yellow15_highlight()
    {
        GameObject.Find("15").transform.GetComponent<Image>().sprite = Yellowsticker_Glow;
    }

    public void Yellow15_Normal()
    {
        GameObject.Find("15").transform.GetComponent<Image>().sprite = Yellowsticker_normal;
    }

    #endregion
}
