/*
 * Starts the BcoverEye Animator bool every time the object is enabled. It exposes the StopAnim and
 * StopAudio methods that BackCover's broadcasts call, and its audio methods do nothing when no
 * AudioSource is attached.
 */
using UnityEngine;
using DG.Tweening;
using Common.Analytics;
public class Backcover_MM : MonoBehaviour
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
		anim.SetBool ("BcoverEye", true);

	}
	
	public void StopAnim()
	{
		anim.SetBool ("BcoverEye", false);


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
