using UnityEngine.UI;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Cat on the page 5 exercise book, driven by the Animator bool "Page5Cat" and an optional
/// AudioSource.
/// </summary>
public class Page_5_Cat : MonoBehaviour
{
    //anim for cat from Exercise Book
    Animator anim;
    AudioSource audioSource;
    public Sprite[] CatFurniture;
    public GameObject Cat;

    // Start is called before the first frame update
    void Start()
    {
        anim = GetComponent<Animator>();
        audioSource = GetComponent<AudioSource>();
    }

    public void PlayAnim()
    {
        anim.SetBool("Page5Cat", true);
    }

    public void StopAnim()
    {
        anim.SetBool("Page5Cat", false);
    }
    public void PlayAudio()
    {
        // Does nothing when this object has no AudioSource.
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

    //cat  image change for cat in page 4
    public void Cat0_change()
    {
        // CatFurniture needs at least two sprites. Cat0 and Cat1 swap between them.
        Cat.transform.GetComponent<Image>().sprite = CatFurniture[0];
    }
    public void Cat1_change()
    {
        Cat.transform.GetComponent<Image>().sprite = CatFurniture[1];
    }
}
