/*
 * Starts its sound and IsPlay animation each time it is enabled. A press stops everything through
 * Page_1, and a release switches the page to Miss_Main, which deactivates this object.
 */
using Common.Analytics;
using UnityEngine;

public class Page_1_Open : MonoBehaviour {

	[SerializeField] AudioSource audioSource;
	[SerializeField] Animator anim;

	void OnEnable()
	{
        PlayAnim();		
	}
    void OnMouseDown()
    {
        Page_1.Ins.StopAllAnims();
        Page_1.Ins.StopAllAudios();
    }

    void OnMouseUp()
    {        
        Page_1.Ins.Show_Miss_Main();        
    }

    void PlayAnim()
    {
        audioSource.Play();
        anim.SetBool("IsPlay", true);
    }
}
