/*
 * Turns the "Page11Cat" Animator bool on and off and plays or stops the object's own AudioSource,
 * with both components looked up in Start.
 */
using UnityEngine;

public class Page_11_Cat : MonoBehaviour
{
    Animator anim;
    AudioSource audioSource;
    void Start()
    {
        anim = GetComponent<Animator>();
        audioSource = GetComponent<AudioSource>();
    }

    public void PlayAnim()
    {
        // The parameter name must match a bool defined in the attached Animator controller.
        anim.SetBool("Page11Cat", true);
    }
    public void StopAnim()
    {
        anim.SetBool("Page11Cat", false);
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
