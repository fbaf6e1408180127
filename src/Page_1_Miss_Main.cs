/*
 * Plays its sound and IsPlay animation on release, and also when Page_1.Show_Miss_Main calls
 * PlayAnim, since nothing starts on enable. A press stops everything through Page_1, and disabling
 * the object stops both its sound and its animation.
 */
using Common.Analytics;
using UnityEngine;

public class Page_1_Miss_Main : MonoBehaviour {

    [SerializeField] AudioSource audioSource;
    [SerializeField] Animator animBody;

	void OnEnable()
	{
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
    public void PlayAnim()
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
