/*
 * Tweens the attached camera's background color to white over two seconds on start.
 */
using UnityEngine;
using DG.Tweening;
public class DoTweenCam : MonoBehaviour
{
	private Camera cam;
	private void Awake()
	{
		cam = GetComponent<Camera> ();
	}
	private void Start()
	{
		cam.DOColor (Color.white, 2f);
	}
	void Update ()
	{
	}
}
