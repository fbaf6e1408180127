/*
 * Sets and clears the IsPlay Animator bool without touching the sound, which is why FrontCover
 * calls PlayAudio on its own after PlayAnim. A StopAudio broadcast silences the object, and no
 * source means no effect.
 */
using UnityEngine;
using DG.Tweening;
using Common.Analytics;

public class FrontCover_MM : MonoBehaviour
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
		anim.SetBool ("IsPlay", true);


		
	}
	
	public void StopAnim()
	{
		anim.SetBool ("IsPlay", false);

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
