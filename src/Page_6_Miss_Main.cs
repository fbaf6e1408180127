using UnityEngine;

public class Page_6_Miss_Main : MonoBehaviour
{
    [SerializeField]
    AudioSource audioSource;
    [SerializeField]
    Animator animBody;

    /// <summary>
    /// Nothing starts on enable. Show_Miss_Main starts the Animator and AudioSource on this object.
    /// </summary>
    private void OnEnable()
    {

    }

    private void OnDisable()
    {
        // Disabling the view silences it and clears IsPlay.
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
