/*
 * Plays its audio and "IsPlay" animation whenever it is enabled, and on a click release asks
 * Page_2 to show Miss_Main in place of Miss_Open.
 */
using UnityEngine;

public class Page_2_Miss_Open : MonoBehaviour
{
    [SerializeField] private AudioSource audioSource;
    [SerializeField]  private Animator animBody;
    private void OnEnable()
    {
        PlayAnim();
    }
    private void OnDisable(){
        StopAnim();
    }
    private void OnMouseDown() {
        Page_2.Ins.StopAllAnims();
        Page_2.Ins.StopAllAudios();

    }
    private void OnMouseUp() {
        // Show_Miss_Main deactivates Miss_Open and activates Miss_Main, so any object disabled by
        // the switch runs its OnDisable stop.
        Page_2.Ins.Show_Miss_Main();
    }
    void PlayAnim(){
        audioSource.Play();
        animBody.SetBool("IsPlay",true);
    }
    void StopAnim(){
        audioSource.Stop();
        animBody.SetBool("IsPlay",false);
    }
}
