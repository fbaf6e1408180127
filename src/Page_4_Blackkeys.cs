/*
 * Plays a black piano key when the pointer is pressed over a collider whose name contains "Black".
 * It first stops everything on the page through Page_4.StopAllAnims, so Page4 must carry a Page_4
 * component. On press it shows the pressed key's SpriteRenderer, and on release it hides this
 * object's own renderer.
 */
using UnityEngine;

public class Page_4_Blackkeys : BaseMono {

	AudioSource audioSource;
	public GameObject Page4;

	void Awake()
		{
			audioSource=GetComponent<AudioSource>();			
		}

	void Update () {

		if (Input.GetMouseButtonDown(0)){
        	Vector3 wp = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        	RaycastHit2D hit = Physics2D.Raycast(wp, Vector2.zero);
           
              if(hit.collider != null && ui.IsTouchEnabled())
              { 
              		
              		if(hit.collider.name.Contains("Black"))
                   {
                    	Page4.transform.GetComponent<Page_4>().StopAllAnims();
              			hit.collider.transform.GetComponent<AudioSource>().Play();
              			hit.collider.transform.GetComponent<SpriteRenderer>().enabled=true;
            		 }

               }
                                  
         }

         if (Input.GetMouseButtonUp(0))
         	{
         		// Release hides only the renderer on the object carrying this script, whichever
         		// collider was pressed.
         		GetComponent<SpriteRenderer>().enabled=false;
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
}
