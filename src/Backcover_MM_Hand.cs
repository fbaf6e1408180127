/*
 * Starts the BcoverHand Animator bool every time the object is enabled. BackCover reads that bool
 * as the hand's playing flag and clears it by broadcasting StopAnim; the audio methods do nothing
 * when no AudioSource is attached.
 */
using UnityEngine;
using DG.Tweening;
using Common.Analytics;


public class Backcover_MM_Hand : MonoBehaviour
{
	Animator anim;
	AudioSource audioSource;
	// Use this for initialization

	void OnEnable()
	{
		anim = GetComponent<Animator> ();

		audioSource = GetComponent<AudioSource> ();
		PlayAnim ();

	}

	public void PlayAnim()
	{
		anim.SetBool ("BcoverHand", true);

	}
	
	public void StopAnim()
	{
		anim.SetBool ("BcoverHand", false);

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
