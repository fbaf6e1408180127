/*
 * Toggles the Animator bool "Page4LowerCat" and swaps the Lowercat Image between two poses, with
 * sound control that tolerates a missing AudioSource. MoveCat uses Catpose[1] and NoramlCat uses
 * Catpose[0], so the array needs at least two entries.
 */
using UnityEngine;
using UnityEngine.UI;
public class Page_4_LowerCat12 : MonoBehaviour {
Animator anim;
AudioSource audioSource;
public GameObject Lowercat;
public Sprite[] Catpose;
	// Use this for initialization
	void Start () {
	// anim is set only here, so PlayAnim or StopAnim called before Start runs would find it unset.
	anim=GetComponent<Animator>();
	audioSource=GetComponent<AudioSource>();
	}
	
	public void PlayAnim()
	{
		anim.SetBool("Page4LowerCat",true);
	}

	public void StopAnim()
	{
		anim.SetBool("Page4LowerCat",false);
	}

		public void PlayAudio()
		{
			if(audioSource==null)
			return;
			audioSource.Play();
		}

		public void StopAudio()
		{
			if(audioSource==null)
			return;
			audioSource.Stop();
		}

		public void MoveCat()
		{
			Lowercat.transform.GetComponent<Image>().sprite=Catpose[1];
		}
		public void NoramlCat()
		{
			Lowercat.transform.GetComponent<Image>().sprite=Catpose[0];
		}
}
