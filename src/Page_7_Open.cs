/*
 * Fires the Playing trigger on its Animator when PlayAnim is called; StopAnim only logs the object
 * name, and StopAudio stops the AudioSource if one exists.
 */
using UnityEngine;
using DG.Tweening;

public class Page_7_Open : MonoBehaviour {

	// Use this for initialization
    Animator anim;
    AudioSource audioSource;
	void Start () {
        anim = GetComponent<Animator>();
        audioSource = GetComponent<AudioSource>();
	}
    public void PlayAnim()
    {
        anim.SetTrigger("Playing");
    }
    public void StopAnim()
    {
        print("stopanim: "+gameObject.name);
    }
    public void StopAudio()
    {
        if (audioSource == null) { return; }
        audioSource.Stop();
    }
}
