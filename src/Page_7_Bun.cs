/*
 * Drives the bun animation through the Page7Bun animator bool and recolours numbered note Images
 * in the scene. Page_7.OnBtnClick reads Page7Bun to choose between stopping and starting, and
 * calls PlayAnim to set it. StopAnim is reached through Page_7's broadcast; it clears the bool and
 * schedules NormalAllNotes, which puts every note under "Notes (1)" back to NormalSprite. The
 * public highlight and normal methods each find one note by its exact name and set either
 * GlowSticker or NormalSprite on its Image. PlayAudio and StopAudio act on this object's own
 * AudioSource.
 */
using UnityEngine;
using DG.Tweening;

using UnityEngine.UI;
public class Page_7_Bun : MonoBehaviour {

	// Use this for initialization
    Animator anim;
    AudioSource audioSource;

    /// <summary>
    /// These two sprites serve every numbered note in this class; the colour word in a method name
    /// does not change which sprite is set.
    /// </summary>
    public Sprite GlowSticker, NormalSprite;
	void Start () {
        // anim and audioSource stay null until Start runs, so PlayAnim or StopAnim called before
        // then would fail on the Animator.
        anim = GetComponent<Animator>();
        audioSource = GetComponent<AudioSource>();
	}
    public void PlayAnim()
    {
        anim.SetBool("Page7Bun", true);
    }
    public void StopAnim()
    {
        anim.SetBool("Page7Bun", false);
        // The reset is queued 0.1 s later with Invoke rather than run at once; a second StopAnim
        // inside that window queues a second reset, which sets the same sprites again.
        Invoke("NormalAllNotes", 0.1f);
    }
    public void NormalAllNotes()
    {
        Debug.Log("1");
        // GameObject.Find returns only active objects, so "Notes (1)" must exist and be active
        // when the reset fires; the loop visits its direct children only.
        foreach (Transform note in GameObject.Find("Notes (1)").transform)
        {
            Debug.Log("2" + note.GetChild(0).name);
            // Each note must have at least one child, because GetChild(0) throws otherwise, and
            // that first child must carry the Image being reset.
            note.GetChild(0).GetComponent<Image>().sprite = NormalSprite;
        }
    }

    public void PlayAudio()
    {
        // Without an AudioSource on this object, PlayAudio and StopAudio return without doing
        // anything instead of throwing.
        if (audioSource == null) { return; }
        audioSource.Play();
    }

    public void StopAudio()
    {
        if (audioSource == null) { return; }
        audioSource.Stop();
    }


    /// <summary>
    /// Each pair finds its note by exact name at call time; if no active object has that name, Find
    /// returns null and the .transform access throws.
    /// </summary>
    public void Blue1_highlight()
    {
        GameObject.Find("1").transform.GetComponent<Image>().sprite = GlowSticker;
    }

    public void Blue1_Normal()
    {
        GameObject.Find("1").transform.GetComponent<Image>().sprite = NormalSprite;
    }

    public void Blue2_highlight()
    {
        GameObject.Find("2").transform.GetComponent<Image>().sprite = GlowSticker;
    }

    public void Blue2_Normal()
    {
        GameObject.Find("2").transform.GetComponent<Image>().sprite = NormalSprite;
    }

    public void Blue3_highlight()
    {
        GameObject.Find("3").transform.GetComponent<Image>().sprite = GlowSticker;
    }

    public void Blue3_Normal()
    {
        GameObject.Find("3").transform.GetComponent<Image>().sprite = NormalSprite;
    }

    public void Blue10_highlight()
    {
        GameObject.Find("10").transform.GetComponent<Image>().sprite = GlowSticker;
    }

    public void Blue10_Normal()
    {
        GameObject.Find("10").transform.GetComponent<Image>().sprite = NormalSprite;
    }

    public void Blue13_highlight()
    {
        GameObject.Find("13").transform.GetComponent<Image>().sprite = GlowSticker;
    }

    public void Blue13_Normal()
    {
        GameObject.Find("13").transform.GetComponent<Image>().sprite = NormalSprite;
    }

    public void Blue16_highlight()
    {
        GameObject.Find("16").transform.GetComponent<Image>().sprite = GlowSticker;
    }

    public void Blue16_Normal()
    {
        GameObject.Find("16").transform.GetComponent<Image>().sprite = NormalSprite;
    }

    public void Blue17_highlight()
    {
        GameObject.Find("17").transform.GetComponent<Image>().sprite = GlowSticker;
    }

    public void Blue17_Normal()
    {
        GameObject.Find("17").transform.GetComponent<Image>().sprite = NormalSprite;
    }


    /// <summary>
    /// The Red and Yellow methods work exactly like the Blue ones here, since they all share
    /// GlowSticker and NormalSprite.
    /// </summary>
    public void Red8_highlight()
    {
        GameObject.Find("8").transform.GetComponent<Image>().sprite = GlowSticker;
    }

    public void Red8_Normal()
    {
        GameObject.Find("8").transform.GetComponent<Image>().sprite = NormalSprite;
    }

    public void Red11_highlight()
    {
        GameObject.Find("11").transform.GetComponent<Image>().sprite = GlowSticker;
    }

    public void Red11_Normal()
    {
        GameObject.Find("11").transform.GetComponent<Image>().sprite = NormalSprite;
    }

    public void Red14_highlight()
    {
        GameObject.Find("14").transform.GetComponent<Image>().sprite = GlowSticker;
    }

    public void Red14_Normal()
    {
        GameObject.Find("14").transform.GetComponent<Image>().sprite = NormalSprite;
    }

    public void Yellow4_highlight()
    {
        GameObject.Find("4").transform.GetComponent<Image>().sprite = GlowSticker;
    }

    public void Yellow4_Normal()
    {
        GameObject.Find("4").transform.GetComponent<Image>().sprite = NormalSprite;
    }

    public void Yellow5_highlight()
    {
        GameObject.Find("5").transform.GetComponent<Image>().sprite = GlowSticker;
    }

    public void Yellow5_Normal()
    {
        GameObject.Find("5").transform.GetComponent<Image>().sprite = NormalSprite;
    }

    public void Yellow6_highlight()
    {
        GameObject.Find("6").transform.GetComponent<Image>().sprite = GlowSticker;
    }

    public void Yellow6_Normal()
    {
        GameObject.Find("6").transform.GetComponent<Image>().sprite = NormalSprite;
    }

    public void Yellow7_highlight()
    {
        GameObject.Find("7").transform.GetComponent<Image>().sprite = GlowSticker;
    }

    public void Yellow7_Normal()
    {
        GameObject.Find("7").transform.GetComponent<Image>().sprite = NormalSprite;
    }

    public void Yellow9_highlight()
    {
        GameObject.Find("9").transform.GetComponent<Image>().sprite = GlowSticker;
    }

    public void Yellow9_Normal()
    {
        GameObject.Find("9").transform.GetComponent<Image>().sprite = NormalSprite;
    }

    public void Yellow12_highlight()
    {
        GameObject.Find("12").transform.GetComponent<Image>().sprite = GlowSticker;
    }

    public void Yellow12_Normal()
    {
        GameObject.Find("12").transform.GetComponent<Image>().sprite = NormalSprite;
    }

    /// <summary>
    /// Across Blue, Red and Yellow, the names "1" to "17" each appear in exactly one pair: Blue 1,
    /// 2, 3, 10, 13, 16, 17; Red 8, 11, 14; Yellow 4, 5, 6, 7, 9, 12, 15.
    /// </summary>
    public void Yellow15_highlight()
    {
        GameObject.Find("15").transform.GetComponent<Image>().sprite = GlowSticker;
    }

    public void Yellow15_Normal()
    {
        GameObject.Find("15").transform.GetComponent<Image>().sprite = NormalSprite;
    }
}
