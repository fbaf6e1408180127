/*
 * A tappable object: pressing it stops every animation and sound through Page_2.Ins. Releasing it
 * sets the Animator bool "IsPlay" and plays its own AudioSource, StopAnim reverses both, and the
 * audio methods do nothing when no AudioSource is present.
 */
using UnityEngine;

public class Page_2_Recoder : MonoBehaviour
{
    [SerializeField]
    private Animator anim;

    [SerializeField]
    private AudioSource audioSource;

    // Start is called before the first frame update
    void Start()
    {
        // Replaces any Inspector value with the AudioSource on this GameObject, or with null if
        // there is none.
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

    public void PlayAnim()
    {
        anim.SetBool("IsPlay", true);
        PlayAudio();
    }

    public void StopAnim()
    {
        anim.SetBool("IsPlay", false);
        StopAudio();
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
