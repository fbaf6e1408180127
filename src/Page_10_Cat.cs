/*
 * Wraps the cat's Animator flag "Page10Cat" and its AudioSource, both cached in Start. Page_10
 * calls PlayAnim directly and reaches StopAnim and StopAudio through its broadcasts.
 */
using UnityEngine;

public class Page_10_Cat : MonoBehaviour
{
    private Animator anim;
    private AudioSource audioSource;

   
    void Start()
    {
        anim = GetComponent<Animator>();
        audioSource = GetComponent<AudioSource>();
    }

    public void PlayAnim()
    {
        anim.SetBool("Page10Cat", true);
    }

    public void StopAnim()
    {
        anim.SetBool("Page10Cat", false);
    }

    public void PlayAudio()
    {
        // The audio methods return quietly when the object has no AudioSource.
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
