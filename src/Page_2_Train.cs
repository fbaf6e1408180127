/*
 * A tappable object whose press stops all animations and sounds through Page_2.Ins and whose
 * release plays its own AudioSource, with null checks so a missing AudioSource is skipped.
 */
using UnityEngine;

public class Page_2_Train : MonoBehaviour
{
    private Animator anim;

    private AudioSource audioSource;

    // Use this for initialization
    void Start()
    {
        audioSource = GetComponent<AudioSource>();
    }

    private void OnMouseDown()
    {
        Page_2.Ins.StopAllAnims();
        Page_2.Ins.StopAllAudios();
    }

    private void OnMouseUp()
    {
        // Play restarts the clip from the start if it is already playing.
        PlayAudio();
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
