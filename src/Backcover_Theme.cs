/*
 * Controls the BCTheme Animator bool, which BackCover reads as the theme's playing flag, together
 * with the object's sound. Pressing the object stops both and releasing it restarts both; the
 * mouse callbacks need a collider on this object. The Animator is looked up in Start, so the
 * animation calls rely on Start having run first.
 */
using UnityEngine;
using DG.Tweening;
using Common.Analytics;

public class Backcover_Theme : MonoBehaviour
{
	Animator anim;
	AudioSource audioSource;
	// Use this for initialization
	void Start ()
	{
		anim = GetComponent<Animator> ();
		
		audioSource = GetComponent<AudioSource>();
	}
	
	
	public void PlayAnim()
	{
			anim.SetBool ("BCTheme", true);
		
	}

	public void OnMouseDown()
	{
		StopAudio ();
		StopAnim ();
	}

	public void OnMouseUp()
	{
		PlayAnim ();
		PlayAudio ();
	}
	
	public void StopAnim()
	{
        anim.SetBool ("BCTheme", false);

    }
	
	public void PlayAudio()
	{
		
		if (audioSource == null)
			return;
		
		audioSource.Play ();

		
	}
	
	public void StopAudio()
	{
		if (audioSource == null)
			return;
		
		audioSource.Stop ();
	}
}
