/*
 * A press stops all of Page_1's animations and sounds, and a release plays this object's sound and
 * sets IsPlay on its Animator. Disabling the object stops both, and the mouse callbacks need a
 * collider on it.
 */
using Common.Analytics;
using UnityEngine;

public class Page_1_Lamp : MonoBehaviour {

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
