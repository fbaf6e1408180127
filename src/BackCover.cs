/*
 * Runs the back cover page. Update raycasts at the pointer on each mouse release and, when the
 * shared ui allows touch, either swaps Miss_Open for Miss_MM or toggles the hand animation.
 * OnBtnClick does the same kind of toggling for the theme animation and for the coming-soon sound
 * with its scale tween. Each new effect first calls StopAllAnims, which broadcasts StopAnim and
 * StopAudio through this object and through backcoverUI, so any component below either one that
 * defines those methods halts.
 */
using Common.Analytics;
using UnityEngine;
using DG.Tweening;


public class BackCover : BaseMono 
{

	public GameObject themesong;
	public GameObject Comingsoon;
    AudioSource audioSource;
	public GameObject backcoverUI;
	public GameObject Miss_Open;
	public GameObject Miss_MM;
	// Use this for initialization
	void Start ()
	{
	}


	// Url Link

	public void HyperLinkLink()
	{
		// Stops every animation and sound before the browser is opened.
		StopAllAnims ();
        Application.OpenURL("http://bookpublisher.example/");
	}




    public void OnEnable()
    {
        // Each time the page is enabled, both navigation flags on the shared ui are cleared and
        // Miss_Open becomes the visible variant.
        ui.IsNext = false;
        ui.IsPrev = false;

        Miss_Open.SetActive(true);
        Miss_MM.SetActive(false);
    }

    public void OnBtnClick(string btnName)
    {
        switch (btnName)
        {
		case "Theme":
			
			
			// The Animator bool BCTheme serves as the playing flag. A tap while it is set only
			// stops everything, so the button toggles; otherwise everything is stopped before the
			// theme restarts.
			if(themesong.transform.GetComponent<Animator>().GetBool("BCTheme"))
			{
				StopAllAnims();
			}else{
				StopAllAnims();
				themesong.transform.GetComponent<Backcover_Theme>().PlayAnim();
			}
			break;
		case "comingsoon":
			
			// Coming soon
			if(Comingsoon.transform.GetComponent<AudioSource>().isPlaying)
			{
				// A second press while the clip is playing stops only this clip.
				Comingsoon.transform.GetComponent<AudioSource>().Stop();
				
			}else{
				StopAllAnims();
				themesong.transform.GetComponent<AudioSource>().Stop();
				// Scales to 1 over one second, and the two Yoyo loops bring it back to its
				// starting scale, so the object pulses once while the clip plays.
				Comingsoon.transform.DOScale(1f,1f).SetEase(Ease.InOutBack).SetLoops(2,LoopType.Yoyo);
				
				Comingsoon.transform.GetComponent<AudioSource>().Play();
				
			}	
			break;
        }
    }


	public void EnableMainAnimation()
	{
		Miss_Open.SetActive (false);
		Miss_MM.SetActive (true);
		// FindChild searches only direct children by exact name, so these names must match the
		// hierarchy character for character.
		Miss_MM.transform.FindChild("BackCover_MIss_Hand_Anim").GetComponent<Backcover_MM_Hand>().PlayAnim();
		Miss_MM.transform.FindChild("BackCover_MIss_Eye").GetComponent<Backcover_MM>().PlayAnim();
	}

	void Update()
	{
		if (Input.GetMouseButtonUp (0)) 
		{
			Vector3 pos = Camera.main.ScreenToWorldPoint (Input.mousePosition);
			RaycastHit2D hit = Physics2D.Raycast(pos,Vector2.zero);
			//raycast 2d
			if (hit.collider != null)
			{
				if (ui.IsTouchEnabled ()) 
				{
					// Names are matched by substring, so any collider whose name contains this
					// text takes this branch.
					if (hit.collider.name.Contains ("BackCover_Miss_Open")) {
						StopAllAnims();
						EnableMainAnimation ();
					} else if (hit.transform.gameObject.name.Contains ("BackCover_Miss_1")) {
						// The hand Animator's BcoverHand bool acts as the playing flag, which
						// makes taps on this object toggle the main animation.
						if (hit.transform.gameObject.transform.FindChild ("BackCover_MIss_Hand_Anim").GetComponent<Animator> ().GetBool ("BcoverHand")) {
							UnityEngine.Debug.Log ("come here");
							StopAllAnims ();
						} 
						else {
							UnityEngine.Debug.Log ("come here 1");
							StopAllAnims ();
							EnableMainAnimation ();
						}
					} 
				}
			}
		}
	}
    
	void StopAllAnims()
	{
		// DontRequireReceiver lets each broadcast pass over objects that lack the method instead
		// of logging an error.
		backcoverUI.gameObject.BroadcastMessage ("StopAnim",SendMessageOptions.DontRequireReceiver);
		backcoverUI.gameObject.BroadcastMessage ("StopAudio",SendMessageOptions.DontRequireReceiver);
		this.gameObject.BroadcastMessage ("StopAnim",SendMessageOptions.DontRequireReceiver);
		this.gameObject.BroadcastMessage ("StopAudio",SendMessageOptions.DontRequireReceiver);
		
	}
}
