/*
 * Plays its audio and "IsPlay" animation as soon as it is enabled and again on each click release,
 * after a press has silenced everything Page_2 tracks, and stops both when disabled.
 */
using UnityEngine;

public class Page_2_Miss_Main : MonoBehaviour
{
  [SerializeField] private AudioSource audioSource;
    [SerializeField]  private Animator animBody;
    public void OnEnable()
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
       PlayAnim();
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
