/*
 * A clickable object that fetches its Animator and AudioSource in Start. Pressing it stops
 * everything Page_2 tracks, and releasing it sets "IsPlay" true and plays its audio.
 */
using UnityEngine;

public class Page_2_Book : MonoBehaviour
{
   Animator anim;
    AudioSource audioSource;
    private void Start()
    {
        anim = GetComponent<Animator>();
        audioSource = GetComponent<AudioSource>();
    }
    private void OnMouseDown()
    {
        Page_2.Ins.StopAllAnims();
        Page_2.Ins.StopAllAudios();
    }
     private void OnMouseUp()
    {   
        PlayAnim();
    }
    /// <summary>
    /// PlayAnim and StopAnim also drive the audio, so one call keeps sound and animation together;
    /// the audio step is skipped when no AudioSource is attached.
    /// </summary>
    public void PlayAnim()
    {
        anim.SetBool("IsPlay" , true);
        PlayAudio();
    }
    public void StopAnim()
    {
        anim.SetBool("IsPlay", false);
        StopAudio();
    }
    public void PlayAudio()
    {
        if(audioSource == null)
        {
            return;
        }
        audioSource.Play();
    }

    public void StopAudio()
    {
        if(audioSource == null)
        {
            return;
        }
        audioSource.Stop();
    }
   
}
