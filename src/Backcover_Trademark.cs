/*
 * Holds only an AudioSource, fetched on each enable. StopAudio lets parent broadcasts silence it,
 * and both audio calls do nothing when no source is attached.
 */
using UnityEngine;
using DG.Tweening;
using Common.Analytics;

public class Backcover_Trademark : MonoBehaviour
{

	AudioSource audioSource;
	// Use this for initialization

	void OnEnable()
	{
		audioSource = GetComponent<AudioSource> ();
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
