/*
 * Plays its sound and IsPlay animation whenever it is enabled, and again on release after a press
 * that stops everything through Page_1. Stopping happens on disable. It also re-enables the Guitar
 * object and switches the page back to Miss_Main, so hiding this variant restores the main one.
 */
using Common.Analytics;
using UnityEngine;

public class Page_1_Miss_Guitar : MonoBehaviour {

    [SerializeField] AudioSource audioSource;
    [SerializeField] Animator animBody;

	void OnEnable()
	{
        PlayAnim();
	}
	void OnDisable()
	{
        StopAnim();
	}

    void OnMouseDown()
    {
        Page_1.Ins.StopAllAnims();
        Page_1.Ins.StopAllAudios();
    }

    void OnMouseUp()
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
        Page_1.Ins.GuitarEnable();
        Page_1.Ins.Miss_Main_Enable();
    }
}
