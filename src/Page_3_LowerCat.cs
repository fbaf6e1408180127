/*
 * Toggles the lower cat through the Animator bool "Page3LowerCat" and swaps the Lowercat Image
 * between Catpose[1] and Catpose[0]. The audio calls do nothing when there is no AudioSource.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class Page_3_LowerCat : MonoBehaviour
{
    private Animator anim;

    private AudioSource audioSource;

    public GameObject Lowercat;

    public Sprite[] Catpose;

    // Start is called before the first frame update
    void Start()
    {
        anim = GetComponent<Animator>();
        audioSource = GetComponent<AudioSource>();
    }

    public void PlayAnim()
    {

        anim.SetBool("Page3LowerCat", true);

    }

    public void StopAnim()
    {
        // Stopping clears only the bool, so the Lowercat sprite stays as it was until NoramlCat
        // runs.
        anim.SetBool("Page3LowerCat", false);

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

    public void MoveCat()

    {

        Lowercat.transform.GetComponent<Image>().sprite = Catpose[1];

    }



    public void NoramlCat()

    {

        Lowercat.transform.GetComponent<Image>().sprite = Catpose[0];

    }
}
