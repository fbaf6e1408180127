/*
 * Runs the higher cat's animation, swaps the cat between two poses and lights note images one
 * after another. Counter is shared state: HighlightNotes increments it and then lights "Note_"
 * plus the count, Normalnotes dims that same note, and StopAnim or CounterFlush sets it back to 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class Page_4_HigherCat : BaseMono {
	Animator anim;
	AudioSource audioSource;
	public Sprite[] Catpose;
	public GameObject Cat;
	int Counter=0;
	void OnEnable ()
	{
	anim=GetComponent<Animator>();
	audioSource=GetComponent<AudioSource>();
	
	}
	public void PlayAnim()
	{
		anim.SetBool("Page4HigherCat",true);
	}

	public void StopAnim()
	{
		anim.SetBool("Page4HigherCat",false);
		Counter = 0;
		// After 0.1 seconds this resets the notes under "Notes_4_Page". It gives the first child
		// of each child the normal sprite ui.HighlightNote[0], and skips children that have no
		// children.
		Invoke("NormalAllNotes",0.1f);
	}

	public void NormalAllNotes()
	{
		Debug.Log("1");
		foreach(Transform child in GameObject.Find("Notes_4_Page").transform)
		{
			if(child.childCount>0)
			{
				child.GetChild(0).GetComponent<Image>().sprite=ui.HighlightNote[0];

			}
		}
	}

	public void PlayAudio()
		{
			
			audioSource.Play();
		}

		public void StopAudio()
		{
			
			audioSource.Stop();
		}

	 public void CatMove() {

            Cat.transform.GetComponent<Image>().sprite=Catpose[1];

        }

        public void CatNormal() {

            Cat.transform.GetComponent<Image>().sprite = Catpose[0];

        }

        public void HighlightNotes() {
          // Starting from 0, three calls light Note_1, Note_2 and Note_3. A following Normalnotes
          // call dims Note_3.
          Counter++;
          GameObject.Find("Note_"+Counter.ToString()).transform.GetComponent<Image>().sprite=ui.HighlightNote[1];

        }

        public void Normalnotes() {
          
          GameObject.Find("Note_" + Counter.ToString()).transform.GetComponent<Image>().sprite = ui.HighlightNote[0];

        }

        public void CounterFlush()
        {
          Counter = 0;
        }
}
