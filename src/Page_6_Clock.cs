using UnityEngine;

/// <summary>
/// Tappable clock that plays its own sound and animation.
/// </summary>
public class Page_6_Clock : MonoBehaviour
{
    [SerializeField]
    AudioSource audioSource;
    [SerializeField]
    Animator animBody;

    private void OnDisable()
    {
        // Disabling the object silences the clock and clears IsPlay.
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
        audioSource.Play();
        animBody.SetBool("IsPlay", true);
    }

    void StopAnim()
    {
        audioSource.Stop();
        animBody.SetBool("IsPlay", false);
    }
}
