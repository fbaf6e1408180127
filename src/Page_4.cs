/*
 * Coordinates one page. On enable it clears the page's next and previous flags. Buttons toggle the
 * two cat animations, and releasing the pointer over any other collider toggles that collider's
 * character animation. Every new animation is preceded by StopAllAnims, which broadcasts StopAnim
 * and StopAudio to this object's hierarchy and to Page4_UI, so any descendant script with those
 * method names is reached.
 */
using UnityEngine;

public class Page_4 : BaseMono {

	public GameObject  Page4_UI;
	[SerializeField]AudioSource LowerCatSound,CatSound;

	void Start () {
	
	}

	public void OnEnable()
  	{
    	ui.IsNext=false;
    	ui.IsPrev=false;
  	}

  	/// <summary>
  	/// Stops every animation and sound before handing the page id to ui.OpenPage.
  	/// </summary>
  	public void HomeButtonpage(int PID)
 	{
	
	  StopAllAnims();  
  	  ui.OpenPage(PID);

	}

	public void OnBtnClick(string btnName)
	{
		switch (btnName) 
		{
			case "LowerCat" : 
							// Tapping a playing cat only stops it. Tapping an idle cat first stops
							// everything, because the StopAnim broadcast would otherwise clear the
							// bool that PlayAnim has just set.
							if(LowerCatSound.GetComponent<Animator>().GetBool("Page4LowerCat"))
							{StopAllAnims();}
							else
							{
							StopAllAnims();
							LowerCatSound.transform.GetComponent<Page_4_LowerCat>().PlayAnim();
							}
							
							break;

			case "HigherCat" : 
							if(CatSound.GetComponent<Animator>().GetBool("Page4HigherCat"))
							{
							Debug.Log("ON");
							StopAllAnims();
							}
							else{
							Debug.Log("OFF");
							StopAllAnims();
							CatSound.transform.GetComponent<Page_4_HigherCat>().PlayAnim();
							}
							break;
		}


	}

	void Update () 
{
    	// A raycast with zero direction returns the collider under the pointer. Colliders whose
    	// names contain "Tone" or "Black" are skipped here, because Page_4_PianoSound and
    	// Page_4_Blackkeys handle those on mouse down.
    	if (Input.GetMouseButtonUp(0)){
        	Vector3 wp = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        	RaycastHit2D hit = Physics2D.Raycast(wp, Vector2.zero);
            if(hit.collider != null && ui.IsTouchEnabled())
              { 

	              	if(hit.collider.name.Contains("Tone"))
	              	{return;}
	              		if(hit.collider.name.Contains("Black"))
	              		{return;}

			    		// Any other collider that is hit must have an Animator and a
			    		// Page_4_Miss_MM on itself or on a child.
			    		if(hit.collider.transform.GetComponentInChildren<Animator>().GetBool("Page4MM"))
			    		{
			    		StopAllAnims();
			    		}
			    		else{
			    		StopAllAnims();
			    		hit.collider.transform.GetComponentInChildren<Page_4_Miss_MM>().PlayAnim();
			    		
			    			}
              
              }
                                  
                }

}

	public void StopAllAnims()
	{
		// DontRequireReceiver lets objects without these methods be passed over silently.
		transform.gameObject.BroadcastMessage("StopAnim",SendMessageOptions.DontRequireReceiver);
		transform.gameObject.BroadcastMessage("StopAudio",SendMessageOptions.DontRequireReceiver);
    	Page4_UI.BroadcastMessage("StopAnim",SendMessageOptions.DontRequireReceiver);
		Page4_UI.BroadcastMessage("StopAudio",SendMessageOptions.DontRequireReceiver);
    	
	}

}
