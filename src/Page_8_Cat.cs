/*
 * Sets and clears the "Page8Cat" Animator bool that Page_8 checks, swaps the CatAnimChange image
 * through catchange1-3, and plays or stops this object's audio.
 */
using UnityEngine;
using UnityEngine.UI;

public class Page_8_Cat : MonoBehaviour {
	Animator anim;
	AudioSource audioSource;
	public Sprite[] Catpicture;
	public GameObject CatAnimChange;
	/// <summary>
	/// References are cached in Start, so a PlayAnim or StopAnim arriving before Start would find
	/// anim null.
	/// </summary>
	void Start () {
		anim = GetComponent<Animator>();
		audioSource = GetComponent<AudioSource>();
	}
	public void PlayAnim()
	{
		anim.SetBool("Page8Cat", true);
	}

	public void StopAnim()
	{
		anim.SetBool("Page8Cat", false);
	}
	/// <summary>
	/// Catpicture needs at least three sprites for the three swap methods.
	/// </summary>
	public void catchange1()
	{
		CatAnimChange.transform.GetComponent<Image>().sprite = Catpicture[0];
	}
	public void catchange2()
	{
		CatAnimChange.transform.GetComponent<Image>().sprite = Catpicture[1];
	}
	public void catchange3()
	{
		CatAnimChange.transform.GetComponent<Image>().sprite = Catpicture[2];
	}

	public void PlayAudio() {
		if (audioSource == null) {
			return;
		}
		audioSource.Play();
	}

	public void StopAudio() {
		if (audioSource == null) {
			return;
		}
		audioSource.Stop();
	}
}
