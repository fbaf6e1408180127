/*
 * Gives the same behaviour as the other page 2 characters: press to silence everything on Page_2,
 * release to play its inspector-assigned audio and "IsPlay" animation, and stop both on disable.
 */
using UnityEngine;

public class Page_2_Bear2 : MonoBehaviour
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
