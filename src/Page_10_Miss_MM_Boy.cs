/*
 * Animates the boy at the keyboard through the Animator flag "Page10MM_Boy" and exposes
 * parameterless methods that light keys and change his pose. Keyboard_key holds thirteen key
 * overlays: indices 0 to 7 are C, D, E, F, G, A, B and HighC, and indices 8 to 12 are BlackC and
 * the black D, F, G and A. A KeyHighlited method enables that overlay's SpriteRenderer, and the
 * matching KeyNormal method disables it. BoyPose1 to BoyPose6 put BoyPose[0] to BoyPose[5] on
 * BoyNormal's renderer.
 */
using UnityEngine;
using DG.Tweening;

public class Page_10_Miss_MM_Boy : BaseMono
{
    private Animator anim;
    private AudioSource audioSource;
    public Sprite[] BoyPose;
    public GameObject[] Keyboard_key;
    public GameObject BoyNormal;
    void Start()
    {
    }

    /// <summary>
    /// The components are fetched on every enable. SetActive(true) runs OnEnable straight away, so
    /// Page_10's EnableMM_BoyAnimation can call PlayAnim right after activating this object.
    /// </summary>
    void OnEnable()
    {
        anim = GetComponent<Animator>();
        audioSource = GetComponent<AudioSource>();
    }

    public void PlayAnim()
    {
        anim.SetBool("Page10MM_Boy", true);
        
    }

    public void StopAnim()
    {
        // The pose is reset to BoyPose[0] before the flag is cleared, so a stopped boy shows the
        // first pose rather than whichever frame the animation last set.
        BoyPose1();
        anim.SetBool("Page10MM_Boy", false);
    }

    public void PlayAudio()
    {
        if (audioSource == null)
        {
            return;
        }

        audioSource.Play();
    }
    public void StopAudio()
    {
        if (audioSource == null)
        {
            return;
        }

        audioSource.Stop();
    }
	
	public void KeyHighlited_C(){
		// A key is shown by enabling its renderer, not by swapping sprites. For example,
		// KeyHighlited_E shows Keyboard_key[2] until KeyNormal_E hides it again.
		Keyboard_key[0].transform.GetComponent<SpriteRenderer >().enabled = true;
	}
	
	public void KeyHighlited_D(){
		Keyboard_key[1].transform.GetComponent<SpriteRenderer >().enabled = true;
	}
	
	public void KeyHighlited_E(){
		Keyboard_key[2].transform.GetComponent<SpriteRenderer >().enabled = true;
	}
	
	public void KeyHighlited_F(){
		Keyboard_key[3].transform.GetComponent<SpriteRenderer >().enabled = true;
	}
	
	public void KeyHighlited_G(){
		Keyboard_key[4].transform.GetComponent<SpriteRenderer >().enabled = true;
	}
	
	public void KeyHighlited_A(){
		Keyboard_key[5].transform.GetComponent<SpriteRenderer >().enabled = true;
	}
	
	public void KeyHighlited_B(){
		Keyboard_key[6].transform.GetComponent<SpriteRenderer >().enabled = true;
	}
	
	public void KeyHighlited_HighC(){
		Keyboard_key[7].transform.GetComponent<SpriteRenderer >().enabled = true;
	}
	
	public void KeyHighlited_BlackC(){
		// The black keys continue the array after the eight white keys, so BlackC is index 8.
		Keyboard_key[8].transform.GetComponent<SpriteRenderer >().enabled = true;
	}
	
	public void KeyHighlitedBlack_D(){
		Keyboard_key[9].transform.GetComponent<SpriteRenderer >().enabled = true;
	}
	
	public void KeyHighlitedBlack_F(){
		Keyboard_key[10].transform.GetComponent<SpriteRenderer >().enabled = true;
	}
	
	public void KeyHighlitedBlack_G(){
		Keyboard_key[11].transform.GetComponent<SpriteRenderer >().enabled = true;
	}
	
	public void KeyHighlitedBlack_A(){
		Keyboard_key[12].transform.GetComponent<SpriteRenderer >().enabled = true;
	}
	
	public void KeyNormal_C(){
		Keyboard_key[0].transform.GetComponent<SpriteRenderer >().enabled = false;
	}
	
	public void KeyNormal_D(){
		Keyboard_key[1].transform.GetComponent<SpriteRenderer >().enabled = false;
	}
	
	public void KeyNormal_E(){
		Keyboard_key[2].transform.GetComponent<SpriteRenderer >().enabled = false;
	}
	
	public void KeyNormal_F(){
		Keyboard_key[3].transform.GetComponent<SpriteRenderer >().enabled = false;
	}
	
	public void KeyNormal_G(){
		Keyboard_key[4].transform.GetComponent<SpriteRenderer >().enabled = false;
	}
	
	public void KeyNormal_A(){
		Keyboard_key[5].transform.GetComponent<SpriteRenderer >().enabled = false;
	}
	
	public void KeyNormal_B(){
		Keyboard_key[6].transform.GetComponent<SpriteRenderer >().enabled = false;
	}
	
	public void KeyNormal_HighC(){
		Keyboard_key[7].transform.GetComponent<SpriteRenderer >().enabled = false;
	}
	
	public void KeyNormal_BlackC(){
		Keyboard_key[8].transform.GetComponent<SpriteRenderer >().enabled = false;
	}
	
	public void KeyNormalBlack_D(){
		Keyboard_key[9].transform.GetComponent<SpriteRenderer >().enabled = false;
	}
	
	public void KeyNormalBlack_F(){
		Keyboard_key[10].transform.GetComponent<SpriteRenderer >().enabled = false;
	}
	
	public void KeyNormalBlack_G(){
		Keyboard_key[11].transform.GetComponent<SpriteRenderer >().enabled = false;
	}
	
	public void KeyNormalBlack_A(){
		Keyboard_key[12].transform.GetComponent<SpriteRenderer >().enabled = false;
	}
	
	public void BoyPose1(){
		BoyNormal.transform.GetComponent<SpriteRenderer>().sprite = BoyPose[0];
	}
	
	public void BoyPose2(){
		BoyNormal.transform.GetComponent<SpriteRenderer>().sprite = BoyPose[1];
	}
	
	public void BoyPose3(){
		BoyNormal.transform.GetComponent<SpriteRenderer>().sprite = BoyPose[2];
	}
	
	public void BoyPose4(){
		BoyNormal.transform.GetComponent<SpriteRenderer>().sprite = BoyPose[3];
	}
	
	public void BoyPose5(){
		BoyNormal.transform.GetComponent<SpriteRenderer>().sprite = BoyPose[4];
	}
	
	public void BoyPose6(){
		BoyNormal.transform.GetComponent<SpriteRenderer>().sprite = BoyPose[5];
	}
}
