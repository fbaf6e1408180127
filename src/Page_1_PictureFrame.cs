/*
 * A release plays the object's sound and turns on the PictureFrameOn sprite, after a press that
 * stops everything through Page_1. Disabling the object hides that sprite again and stops the
 * sound. The mouse callbacks need a collider on this object.
 */
using Common.Analytics;
using Common.Utilities;
using UnityEngine;

public class Page_1_PictureFrame : MonoBehaviour {

	[SerializeField] AudioSource audioSource;
    public GameObject PictureFrameOn;

	void OnEnable()
	{
	}
	void OnDisable()
	{
		StopAnim();
	}

    void OnMouseDown()
    {
        Page_1.Ins.StopAllAnims();
        Page_1.Ins.StopAllAudios();
    }

    void OnMouseUp()
    {
        PlayAnim();
        PictureFrameOn.transform.GetComponent<SpriteRenderer>().enabled = true;
    }

	void PlayAnim()
	{
		audioSource.Play();
	}

    void StopAnim()
    {
        PictureFrameOn.transform.GetComponent<SpriteRenderer>().enabled = false;
        audioSource.Stop();
    }
}
