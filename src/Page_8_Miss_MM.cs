/*
 * Drives page 8's piano animation through the "Page8MM" Animator bool that Page_8 checks on tap. A
 * counter lights note images named "Note_1", "Note_2" and so on, and the class also shows three
 * piano key overlays and sets three tagged stickers. StopAnim is the reset path reached by
 * Page_8's broadcast: it clears the bool, the counter and the overlays, then restores every note
 * 0.1 s later.
 */
using UnityEngine;
using UnityEngine.UI;

public class Page_8_Miss_MM : BaseMono {
	Animator anim;
	AudioSource audioSource;
	public GameObject[] PianoKeys;

	int Counter = 0;
	public Sprite BlackKeys;
	bool isAnimon = false;
	void OnEnable () {
		anim = GetComponent<Animator>();
		audioSource = GetComponent<AudioSource>();
	}
	public void PlayAnim()
	{
		anim.SetBool("Page8MM", true);
	}

	public void StopAnim()
	{
		anim.SetBool("Page8MM", false);
		Counter = 0;
		BluekeyNormal();
		YellowkeyNormal();
		RedkeyNormal();
		// Invoke finds the method by name, so this string must change along with NormalAllNotes.
		Invoke("NormalAllNotes", 0.1f);
	
	}
	 public void NormalAllNotes()
         {
		 Debug.Log("1");
        // GameObject.Find only returns active objects; if "Notes_8_Page" is missing or inactive,
        // this line throws.
        Transform parent = GameObject.Find("Notes_8_Page").transform;

        foreach (Transform child in parent)
        {
            if (child.childCount > 0)
            {
                child.GetChild(0).GetComponent<Image>().sprite = ui.HighlightNote[0];
            }
        }
    }
	/// <summary>
	/// An AudioSource is required here, because StopAllAnims broadcasts StopAudio to this object
	/// too.
	/// </summary>
	public void PlayAudio() {
		audioSource.Play();
	}

	public void StopAudio() {
		audioSource.Stop();
	}
	/// <summary>
	/// PianoKeys is read as 0 blue, 1 yellow, 2 red and needs those three entries.
	/// </summary>
	public void BluekeyNormal()
	{
		PianoKeys[0].transform.GetComponent<SpriteRenderer>().enabled=false;
	}
	 public void YellowkeyNormal()
	{
		PianoKeys[1].transform.GetComponent<SpriteRenderer>().enabled =false;
	}
	  public void RedkeyNormal()
	{
		PianoKeys[2].transform.GetComponent<SpriteRenderer>().enabled=false;
	}
	public void Bluekeyhighlited()
	{
		 PianoKeys[0].transform.GetComponent<SpriteRenderer>().enabled=true;
		
	}
	public void Yellowkeyhighlited()
	{
		 PianoKeys[1].transform.GetComponent<SpriteRenderer>().enabled =true;
		
	}
	public void Redkeyhighlited()
	{
		PianoKeys[2].transform.GetComponent<SpriteRenderer>().enabled =true;
		
	}
	/// <summary>
	/// Counter rises before the lookup, so starting from 0 the first call lights Note_1 and the
	/// second lights Note_2; Normalnotes then resets that same note without moving the counter.
	/// </summary>
	public void HighlightNotes()
	{
		Counter += 1;
		GameObject.Find("Note_" + Counter.ToString()).transform.GetComponent<Image>().sprite = ui.HighlightNote[1];
	}
	public void Normalnotes() {
		GameObject.Find("Note_" + Counter.ToString()).transform.GetComponent<Image>().sprite = ui.HighlightNote[0];
	}
	public void CounterFlush()
	{
		Counter = 0;
	}
	/// <summary>
	/// ui.HighlightKey is read in normal/glow pairs: blue 0/1, red 2/3, yellow 4/5. It therefore
	/// needs six sprites.
	/// </summary>
	public void HighlightBlue()
	{
		GameObject .FindGameObjectWithTag("Blue_Sticker").transform.GetComponent<SpriteRenderer>().sprite = ui.HighlightKey[1];
	}
	public void HighlightYellow()
	{
		GameObject .FindGameObjectWithTag("Yellow_Sticker").transform.GetComponent<SpriteRenderer>().sprite = ui.HighlightKey[5];
	}
	public void HighlightRed()
	{
		GameObject .FindGameObjectWithTag("Red_Sticker").transform.GetComponent<SpriteRenderer>().sprite = ui.HighlightKey[3];
	}
	public void NoramlBlue()
	{
		GameObject .FindGameObjectWithTag("Blue_Sticker").transform.GetComponent<SpriteRenderer>().sprite = ui.HighlightKey[0];
	}
	public void NoramlYellow()
	{
		GameObject .FindGameObjectWithTag("Yellow_Sticker").transform.GetComponent<SpriteRenderer>().sprite = ui.HighlightKey[4];
	}
	public void NoramlRed()
	{
		GameObject .FindGameObjectWithTag("Red_Sticker").transform.GetComponent<SpriteRenderer>().sprite = ui.HighlightKey[2];
	}
}
