/*
 * Plays or stops the AudioSource on the same GameObject, which is looked up once in Start; both
 * calls do nothing when no AudioSource is attached.
 */
using UnityEngine;

public class Page_11_Button_Icon : MonoBehaviour
{
    Animator anim;
    AudioSource audioSource;
    void Start()
    {
        anim = GetComponent<Animator>();
        audioSource = GetComponent<AudioSource>();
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
