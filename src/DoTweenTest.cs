/*
 * Caps the frame rate at 60, then tweens the object's position and its audio volume, logging tween
 * progress.
 */
using UnityEngine;
using DG.Tweening;
public class DoTweenTest : MonoBehaviour
{
	private AudioSource audioSource;
	private void Awake()
	{
		Application.targetFrameRate = 60;
	}
	private void Start()
	{
		audioSource = GetComponent<AudioSource> ();

		// Waits two seconds, then bounces to (1,1,1) over one second.
		transform.DOMove(Vector3.one*1f,1f).OnComplete(OnComplete).SetDelay(2f).SetEase(Ease.InBounce).OnUpdate(_OnUpdate);
		audioSource.DOFade (1f,1f);
	}
	private void OnComplete()
	{
		print ("_OnComplete");
	}
	private void _OnUpdate()
	{
		print ("_OnUpdate");
	}
}
