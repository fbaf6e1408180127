/*
 * Pressing silences every animator and audio source listed on Page_2, releasing plays this
 * object's audio and sets "IsPlay", and disabling stops both.
 */
using UnityEngine;

public class Page_2_Doll : MonoBehaviour
{
    [SerializeField] private AudioSource audioSource;
    [SerializeField]  private Animator animBody;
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
