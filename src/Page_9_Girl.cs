/*
 * Controls the "Page9Girl" animation and its note highlighting. HighlightNotes raises a counter
 * and gives "Note_N" the GlowSticker sprite, and Normalnotes returns that same note to
 * NormalSprite. StopAnim clears the counter and, 0.1 s later, resets every note under
 * "Notes_9_Page". Girl1change and Girl2change swap the Girl image from GirlBg.
 */
using UnityEngine;
using UnityEngine.UI;

public class Page_9_Girl : MonoBehaviour {
	Animator anim;
	AudioSource audioSource;
	public Sprite GlowSticker,NormalSprite;
	int Counter = 0;
	public Sprite[] GirlBg;
	public GameObject Girl;
	void Start () {
		anim = GetComponent<Animator>();
		audioSource = GetComponent<AudioSource>();
	}
	public void PlayAnim()
	{
		anim.SetBool("Page9Girl", true);
	}

	public void StopAnim()
	{
		anim.SetBool("Page9Girl", false);
		Counter = 0;
		   // Invoke looks the method up by name, so renaming NormalAllNotes means changing this
		   // string.
		   Invoke("NormalAllNotes", 0.1f);
	
	}
	
	 public void NormalAllNotes()
         {
		 Debug.Log("1");
        Transform parent = GameObject.Find("Notes_9_Page").transform;

        foreach (Transform child in parent)
        {
            if (child.childCount > 0)
            {
                child.GetChild(0).GetComponent<Image>().sprite = NormalSprite;
            }
        }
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
	public void Girl1change()
	{
		Girl.transform.GetComponent<Image>().sprite = GirlBg[0];
	}
	public void Girl2change()
	{
		Girl.transform.GetComponent<Image>().sprite = GirlBg[1];
	}
	public void HighlightNotes()
	{
		// Starting from 0, the first call lights Note_1 and the next Note_2; the count returns to
		// 0 through StopAnim or CounteFlush.
		Counter += 1;
		GameObject.Find("Note_" + Counter.ToString()).transform.GetComponent<Image>().sprite = GlowSticker;
	}
	public void Normalnotes() {
		GameObject.Find("Note_" + Counter.ToString()).transform.GetComponent<Image>().sprite = NormalSprite;
	}
	public void CounteFlush()
	{
		Counter = 0;
	}

}
