/*
 * Plays the page 6 opening animation and sound on activation; a click stops the page, and
 * releasing it switches to the main Miss view.
 */
using UnityEngine;

public class Page_6_Open : MonoBehaviour
{
    [SerializeField]
    AudioSource audioSource;
    [SerializeField]
    Animator anim;

    private void OnEnable()
    {
        PlayAnim();
    }

    private void OnMouseDown()
    {
        Page_6.Ins.StopAllAnims();
        Page_6.Ins.StopAllAudios();
    }

    private void OnMouseUp()
    {
        Page_6.Ins.Show_Miss_Main();
    }

    void PlayAnim()
    {
        audioSource.Play();
        anim.SetBool("IsPlay", true);
    }
}
