/*
 * Sets the "Page11MM" Animator bool and plays or stops an AudioSource, but fetches both components
 * in OnEnable, so they are looked up again each time the object is activated.
 */
using UnityEngine;
public class Page_11_MM : MonoBehaviour
{
    Animator anim;
    AudioSource audioSource;

   
    void OnEnable()
    {
        anim = GetComponent<Animator>();
        audioSource = GetComponent<AudioSource>();
    }

    public void PlayAnim()
    {
        anim.SetBool("Page11MM", true);
    }
    public void StopAnim()
    {
        anim.SetBool("Page11MM", false);
        Debug.Log("thsi is testing stop anim");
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
}
