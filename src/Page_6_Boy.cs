using UnityEngine;

/// <summary>
/// Tappable boy that also switches the page to the Miss_Boy view.
/// </summary>
public class Page_6_Boy : MonoBehaviour
{
    [SerializeField]
    AudioSource audioSource;
    [SerializeField]
    Animator animBody;

    private void OnDisable()
    {
        StopAnim();
    }

    //onmousedown stopping all the animations and audios and starting a new animation upon mouse up
    private void OnMouseDown()
    {
        Page_6.Ins.StopAllAnims();
        Page_6.Ins.StopAllAudios();
    }

    private void OnMouseUp()
    {
        PlayAnim();
    }

    void PlayAnim()
    {
        // The view is switched first, and Show_Miss_Boy restarts it even if it is already shown.
        Page_6.Ins.Show_Miss_Boy();
        audioSource.Play();
        animBody.SetBool("IsPlay", true);
    }

    void StopAnim()
    {
        audioSource.Stop();
        animBody.SetBool("IsPlay", false);
    }
}
