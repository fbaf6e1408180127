/*
 * Plays a white piano key when the pointer is pressed over a collider whose name contains "Tone".
 * It first stops every animation and sound on the page through Page_4.StopAllAnims, then plays the
 * key's AudioSource and shows its SpriteRenderer as the pressed state. On release it hides the
 * renderer on this script's own object.
 */
using UnityEngine;

public class Page_4_PianoSound : BaseMono {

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
              		if(hit.collider.name.Contains("Tone"))
              		{
              			// Page4 must carry a Page_4 component. This check runs on press, while
              			// Page_4 reacts on release and ignores these keys.
              			Page4.transform.GetComponent<Page_4>().StopAllAnims();
              			hit.collider.transform.GetComponent<AudioSource>().Play();
              			hit.collider.transform.GetComponent<SpriteRenderer>().enabled=true;
              		}
              		
               }
                                  
         }

         if (Input.GetMouseButtonUp(0))
         	{
         		// Only the renderer on this object is hidden, whichever key was pressed.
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
