/*
 * Starts the BackcoverOpen Animator bool every time the object is enabled and clears it when
 * StopAnim arrives, for example from BackCover's broadcast. The audio methods do nothing when no
 * AudioSource is attached.
 */
using UnityEngine;
using DG.Tweening;
using Common.Analytics;

public class Backcover_Open : MonoBehaviour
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
			anim.SetBool ("BackcoverOpen", true);
	}
	
	public void StopAnim()
	{
			anim.SetBool ("BackcoverOpen", false);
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
