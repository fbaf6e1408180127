/*
 * Sets and clears the "Page9Cat" Animator bool that Page_9 reads, switches the Cat image between
 * CatBg[0] and CatBg[1], and plays or stops audio only when an AudioSource exists.
 */
using UnityEngine;
using UnityEngine.UI;
public class Page_9_Cat : MonoBehaviour {
	Animator anim;
	AudioSource audioSource;
	public Sprite[] CatBg;
	public GameObject Cat;
	/// <summary>
	/// Components are cached in Start, so calls arriving earlier would find anim null.
	/// </summary>
	void Start () {
		anim = GetComponent<Animator>();
		audioSource = GetComponent<AudioSource>();
	}
	public void PlayAnim()
	{
		anim.SetBool("Page9Cat", true);
	}

	public void StopAnim()
	{
		anim.SetBool("Page9Cat", false);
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
	public void CatBgchange1()
	{
		Cat.transform.GetComponent<Image>().sprite = CatBg[0];
	}
	public void CatBgchange2()
	{
		Cat.transform.GetComponent<Image>().sprite = CatBg[1];
	}
}
