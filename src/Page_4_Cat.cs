/*
 * Toggles the Animator bool "Page4Cat" and swaps the frame_change Image between three cat sprites.
 * Stopping the sound also switches frame_change's Animator back on.
 */
using UnityEngine;
using UnityEngine.UI;
public class Page_4_Cat : MonoBehaviour {
Animator anim;
AudioSource audioSource;
public GameObject frame_change;
public Sprite cat_1;
public Sprite cat_2;
public Sprite cat_3;
	// Use this for initialization
	void Start () {
	anim=GetComponent<Animator>();
	audioSource=GetComponent<AudioSource>();
	}
	
	public void PlayAnim()
	{
		anim.SetBool("Page4Cat",true);
	}

	public void StopAnim()
	{
		anim.SetBool("Page4Cat",false);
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
			// audioSource came from GetComponent, so this finds the Page_4_Cat on this same object
			// and uses its frame_change.
			audioSource.transform.GetComponent<Page_4_Cat>().frame_change.transform.GetComponent<Animator>().enabled=true;
		}

		public void Cat_move1()
		{

             // The first move shows cat_2 and the second shows cat_1, so the order of the poses
             // does not follow the field order.
             frame_change.transform.GetComponent<Image>().sprite=cat_2;
			 print("1");
		}

			public void Cat_move2()
		{

             frame_change.transform.GetComponent<Image>().sprite=cat_1;
			 print("2");
		}

			public void Cat_move3()
		{

             frame_change.transform.GetComponent<Image>().sprite=cat_3;
			 print("3");
			
		}

}
