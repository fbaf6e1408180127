using UnityEngine;

public class Page_6_Miss_Boy : MonoBehaviour
{
    [SerializeField]
    Animator animBody;

    private void OnEnable()
    {
        // Plays on every activation, so the off-then-on in Show_Miss_Boy restarts it.
        PlayAnim();
    }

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

    public void Miss_Boy_close()
    {
        // Swaps the views without starting Miss_Main's animation or audio, unlike Show_Miss_Main.
        Page_6.Ins.Miss_Boy.SetActive(false);
        Page_6.Ins.Miss_Main.SetActive(true);
    }

    private void OnMouseUp()
    {
        // Release replaces this view with Miss_Main and starts its sound and animation.
        Page_6.Ins.Show_Miss_Main();
    }

    void PlayAnim()
    {
        animBody.SetBool("IsPlay", true);
    }

    void StopAnim()
    {
        animBody.SetBool("IsPlay", false);
    }
}
