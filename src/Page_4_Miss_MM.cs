/*
 * Runs a character's animation, lights note images one at a time, and switches the tagged key
 * stickers between normal and highlighted sprites. Counter links HighlightNotes, which moves to
 * the next note and lights it, with Normalnotes, which dims the current note. StopAnim clears the
 * "Page4MM" bool that Page_4 reads to decide whether a tap starts or stops this character, then
 * resets Counter and, after 0.1 seconds, all notes.
 */
using UnityEngine;
using UnityEngine.UI;

public class Page_4_Miss_MM : BaseMono {
	Animator anim;
	AudioSource audioSource;
	int Counter=0;
	void OnEnable ()
	{
	// Components are fetched again on every enable.
	anim=GetComponent<Animator>();
	audioSource=GetComponent<AudioSource>();
	
	}
	public void PlayAnim()
	{
		anim.SetBool("Page4MM",true);
	}

	public void StopAnim()
	{
		anim.SetBool("Page4MM",false);
		Counter = 0;
		Invoke("NormalAllNotes",0.1f);
	}

	public void NormalAllNotes()
	{
		Debug.Log("1");
		// Only each child's first child is reset. GameObject.Find returns null when "Notes_4_Page"
		// is inactive.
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

		public void HighlightNotes() {
          // With Counter at 2, the next call lights Note_3. CounterFlush or StopAnim sets it back
          // to 0, so the next run starts again at Note_1.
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
        
	 /// <summary>
	 /// Sticker sprites come from ui.HighlightKey as normal and glow pairs: blue 0 and 1, red 2 and
	 /// 3, yellow 4 and 5.
	 /// </summary>
	 public void HighlightBlue()
	{
		GameObject.FindGameObjectWithTag("Blue_Sticker").transform.GetComponent<SpriteRenderer>().sprite=ui.HighlightKey[1];
	}

	public void HighlightYellow()
	{
		GameObject.FindGameObjectWithTag("Yellow_Sticker").transform.GetComponent<SpriteRenderer>().sprite=ui.HighlightKey[5];
	}

	  public void HighlightRed()
	{
		GameObject.FindGameObjectWithTag("Red_Sticker").transform.GetComponent<SpriteRenderer>().sprite=ui.HighlightKey[3];
	}

	  public void NoramlBlue()
	{
		GameObject.FindGameObjectWithTag("Blue_Sticker").transform.GetComponent<SpriteRenderer>().sprite=ui.HighlightKey[0];
	}

	  public void NoramlYellow()
	{
		GameObject.FindGameObjectWithTag("Yellow_Sticker").transform.GetComponent<SpriteRenderer>().sprite=ui.HighlightKey[4];
	}

	  public void NoramlRed()
	{
		GameObject.FindGameObjectWithTag("Red_Sticker").transform.GetComponent<SpriteRenderer>().sprite=ui.HighlightKey[2];
	}

}
