/*
 * Starts the cat animation 0.1 s after PlayAnim through a coroutine, but stops it immediately;
 * both audio calls do nothing when there is no AudioSource.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class Page_7_Cat : MonoBehaviour {

    // Use this for initialization
    Animator anim;
    AudioSource audioSource;
    void Start()
    {
        anim = GetComponent<Animator>();
        audioSource = GetComponent<AudioSource>();
    }
    public void PlayAnim()
    {
        StartCoroutine(DelayAnim());
        
    }
    IEnumerator DelayAnim()
    {
        yield return new WaitForSeconds(0.1f);
        anim.SetBool("Page7Cat", true);
    }

    public void StopAnim()
    {
        // Cancelling coroutines drops a start still waiting out its 0.1 s, so calling StopAnim
        // just after PlayAnim leaves Page7Cat false.
        StopAllCoroutines();
        anim.SetBool("Page7Cat", false);
    }

    public void PlayAudio()
    {
        if (audioSource == null) { return; }
        audioSource.Play();
    }

    public void StopAudio()
    {
        if (audioSource == null) { return; }
        audioSource.Stop();
    }
}
