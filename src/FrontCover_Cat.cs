/*
 * Pairs the IsPlay Animator bool with the object's sound: PlayAnim sets the bool and starts the
 * audio, and StopAnim clears it and stops the audio. FrontCover reads the bool to decide whether a
 * tap stops or starts, and the audio calls do nothing when no source is attached.
 */
using UnityEngine;
using DG.Tweening;
using Common.Analytics;


public class FrontCover_Cat : MonoBehaviour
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

		PlayAudio();

	}
	
	public void StopAnim()
	{
		anim.SetBool ("IsPlay", false);

		StopAudio();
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
