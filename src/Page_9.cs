/*
 * Runs page 9 the same way Page_8 runs page 8. The "Girl" and "Cat" buttons, and mouse releases
 * over 2D colliders, either stop a playing animation or stop everything and start a new one. The
 * Animator bools "Page9Girl", "Page9Cat" and "Page9MM" decide which. StopAllAnims broadcasts
 * StopAnim and StopAudio through this object and Page9_UI, so scripts under either one that have
 * those methods are reset.
 */
using UnityEngine;

public class Page_9 : BaseMono {

	public GameObject Page9_UI;
	[SerializeField] AudioSource GirlSound;
	[SerializeField] AudioSource CatSound;

	void Start () {
		
	}
	
	/// <summary>
	/// Runs on every enable, not just the first, so both flags are cleared each time the page is
	/// shown.
	/// </summary>
	public void OnEnable()
	{
		ui.IsNext = false;
		ui.IsPrev = false;
	}
	
	public void HomeButtonpage(int PID)
	{
		StopAllAnims();
		ui.OpenPage(PID);
	}
	public void OnBtnClick(string btnName)
	{
		switch (btnName) {
            case "Girl":
			if (GirlSound.GetComponent<Animator>().GetBool("Page9Girl")) {
				StopAllAnims();
			
            } else {
				StopAllAnims();
				GirlSound.transform.GetComponentInChildren<Page_9_Girl>().PlayAnim();
				}
				break;
            case "Cat":
				if (CatSound.GetComponent<Animator>().GetBool("Page9Cat")) {
					StopAllAnims();
            } else {
					StopAllAnims();
					CatSound.transform.GetComponentInChildren<Page_9_Cat>().PlayAnim();
					}
				break;
	}
 }
	 void Update()
    {
        if (Input.GetMouseButtonUp(0))
        {
            Vector3 worldpoint = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            RaycastHit2D hit = Physics2D.Raycast(worldpoint, Vector2.zero);

            // Taps are ignored when there is no collider under the pointer or ui.IsTouchEnabled
            // returns false.
            if (hit.collider != null && ui.IsTouchEnabled())
            {
                if (!hit.collider.name.Contains("Tone") && !hit.collider.name.Contains("Black"))
                {
                    // The hit object or one of its children must carry an Animator, or this line
                    // throws.
                    if (hit.collider.transform.GetComponentInChildren<Animator>().GetBool("Page9MM"))
                    {
                        StopAllAnims();
                    }
                    else
                    {
                        StopAllAnims();
                        hit.collider.transform.GetComponentInChildren<Page_9_Miss_MM>().PlayAnim();
                    }
                }
            }
          
        }
    }
    public void StopAllAnims()
    {
        gameObject.BroadcastMessage("StopAnim", SendMessageOptions.DontRequireReceiver);
        gameObject.BroadcastMessage("StopAudio", SendMessageOptions.DontRequireReceiver);
		Page9_UI.BroadcastMessage("StopAnim", SendMessageOptions.DontRequireReceiver);
        Page9_UI.BroadcastMessage("StopAudio", SendMessageOptions.DontRequireReceiver);
       }

}
