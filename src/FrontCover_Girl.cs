/*
 * Controls the FrontGirl Animator bool and the object's sound as separate calls, since neither
 * animation method touches the audio. The audio calls do nothing when no AudioSource is attached,
 * and the Animator is looked up in Start.
 */
using UnityEngine;
using DG.Tweening;
using Common.Analytics;


public class FrontCover_Girl : MonoBehaviour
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
		anim.SetBool ("FrontGirl", true);



	}
	
	public void StopAnim()
	{
		anim.SetBool ("FrontGirl", false);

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
