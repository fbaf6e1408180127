/*
 * Coordinates another page in the same way as Page_4. On enable it clears the next and previous
 * flags, buttons toggle the boy and cat animations, and releasing the pointer over any collider
 * other than a piano key toggles its Page_5_Miss_MM animation. Before anything starts,
 * StopAllAnims broadcasts StopAnim and StopAudio through this object and Page_5_UI.
 */
using UnityEngine;

public class Page_5 : BaseMono {

	public GameObject Page_5_UI;
	[SerializeField]AudioSource BoySound,CatSound;

	void Start () {
	
	}
	
	public void OnEnable()
  	{
    	ui.IsNext=false;
    	ui.IsPrev=false;
  	}

  	/// <summary>
  	/// Stops everything before passing the page id to ui.OpenPage.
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
			case "Boy" : 
							// The boy's Animator is searched in children, but the cat's only on
							// its own object, so the two sound objects must be set up differently.
							// Stopping before playing keeps the StopAnim broadcast from clearing
							// the new bool.
							if(BoySound.GetComponentInChildren<Animator>().GetBool("Page5Boy"))
							{StopAllAnims();}
							else
							{
							StopAllAnims();
							BoySound.transform.GetComponent<Page_5_Boy>().PlayAnim();
							}
							
							break;

			case "Cat" : 
							if(CatSound.GetComponent<Animator>().GetBool("Page5Cat"))
							{StopAllAnims();}
							else
							{
							StopAllAnims();
							CatSound.transform.GetComponent<Page_5_Cat>().PlayAnim();
							}
							break;
		}


	}

	void Update () 
{
    	// A raycast with zero direction picks the collider under the released pointer. Keys named
    	// "Tone" or "Black" are left to their own scripts.
    	if (Input.GetMouseButtonUp(0)){
        	Vector3 wp = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        	RaycastHit2D hit = Physics2D.Raycast(wp, Vector2.zero);
            if(hit.collider != null && ui.IsTouchEnabled())
              { 

	              	if(hit.collider.name.Contains("Tone"))
	              	{return;}
	              		if(hit.collider.name.Contains("Black"))
	              		{return;}

			    		// Every other collider that is hit needs an Animator and a Page_5_Miss_MM
			    		// on itself or on a child.
			    		if(hit.collider.transform.GetComponentInChildren<Animator>().GetBool("Page5MM"))
			    		{
			    		StopAllAnims();
			    		}
			    		else{
			    		StopAllAnims();
			    		hit.collider.transform.GetComponentInChildren<Page_5_Miss_MM>().PlayAnim();
			    		
			    			}
              
              }
                                  
                }

}

	public void StopAllAnims()
	{
		// DontRequireReceiver skips objects that lack these methods.
		transform.gameObject.BroadcastMessage("StopAnim",SendMessageOptions.DontRequireReceiver);
		transform.gameObject.BroadcastMessage("StopAudio",SendMessageOptions.DontRequireReceiver);
    	Page_5_UI.gameObject.BroadcastMessage("StopAnim",SendMessageOptions.DontRequireReceiver);
		Page_5_UI.gameObject.BroadcastMessage("StopAudio",SendMessageOptions.DontRequireReceiver);
    	
	}
}
