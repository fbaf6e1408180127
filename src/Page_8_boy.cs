/*
 * Controls the "Page8Boy" animation that Page_8 toggles and the visuals that go with it. A counter
 * steps through note images named "Note_N", Boy and Girl images swap from Boybg and GirlBg, and a
 * cat image swaps from Catpicture. StopAnim clears the bool and counter and, 0.1 s later, returns
 * every note under "Notes_8_Page" to ui.HighlightNote[0].
 */
using UnityEngine;
using UnityEngine.UI;

public class Page_8_boy : BaseMono {
	Animator anim;
	AudioSource audioSource;
	public Sprite[] Boybg,GirlBg;
	public GameObject Boy,Girl;
	public Sprite[] Catpicture;
	 public GameObject CatAnimChange;
	int Counter = 0;
	void Start () {
		anim = GetComponent<Animator>();
		audioSource = GetComponent<AudioSource>();
	}
	public void PlayAnim()
	{
		anim.SetBool("Page8Boy", true);
	}

	public void StopAnim()
	{
		anim.SetBool("Page8Boy", false);
		Counter = 0;
		   // Invoke finds NormalAllNotes by name, so renaming it means changing this string.
		   Invoke("NormalAllNotes", 0.1f);
	
	}
	
	 public void NormalAllNotes()
         {
		 Debug.Log("1");
        Transform parent = GameObject.Find("Notes_8_Page").transform;

        foreach (Transform child in parent)
        {
            // Only the first child of each note slot is reset; slots with no children are skipped.
            if (child.childCount > 0)
            {
                child.GetChild(0).GetComponent<Image>().sprite = ui.HighlightNote[0];
            }
        }
    }
	public void PlayAudio() {
		if (audioSource == null) {
			return;
		}
		audioSource.Play();
	}
	public void HighlightNotes()
	{
		// The counter rises first, so starting from 0 the calls light Note_1, then Note_2, and so
		// on; CounterFlush or StopAnim sets it back to 0.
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
	public void StopAudio() {
		if (audioSource == null) {
			return;
		}
		audioSource.Stop();
	}
	/// <summary>
	/// Boybg and GirlBg each need at least three sprites for these index-based swaps.
	/// </summary>
	public void Boy1change()
	{
		Boy.transform.GetComponent<Image>().sprite = Boybg[0];

	}
	public void Boy2change()
	{
		Boy.transform.GetComponent<Image>().sprite = Boybg[1];

	}
	public void Boy3change()
	{
		Boy.transform.GetComponent<Image>().sprite = Boybg[2];
	}
	public void Girl1change()
	{
		Girl.transform.GetComponent<Image>().sprite = GirlBg[0];
	}
	public void Girl2change()
	{
		Girl.transform.GetComponent<Image>().sprite = GirlBg[1];
	}
	public void Girl3change()
	{
		Girl.transform.GetComponent<Image>().sprite = GirlBg[2];
	}
}
