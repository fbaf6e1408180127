/*
 * Starts the "Page11Open" animation every time the object is enabled, and offers public calls to
 * stop it and to play or stop its AudioSource.
 */
using UnityEngine;

public class Page_11_Open : MonoBehaviour
{
    Animator anim;
    AudioSource audioSource;
    
    private void OnEnable()
    {
        anim = GetComponent<Animator>();
        audioSource = GetComponent<AudioSource>();
        // The components are fetched just above, so anim is already set when PlayAnim uses it on
        // every enable.
        PlayAnim();
    }

    public void PlayAnim()
    {
        anim.SetBool("Page11Open", true);
    }
    public void StopAnim()
    {
        anim.SetBool("Page11Open", false);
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
