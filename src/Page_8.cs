/*
 * Runs page 8, where tapping a character starts its animation and tapping it again stops it. The
 * "Cat" and "Boy" buttons go through OnBtnClick, and mouse releases over 2D colliders go through
 * Update. Both read the target's Animator bool to choose, and both call StopAllAnims before
 * starting anything, so at most one animation started here runs at a time. StopAllAnims reaches
 * scripts through BroadcastMessage, so any component under this object or Page8_UI with StopAnim
 * or StopAudio is reset.
 */
using UnityEngine;

public class Page_8 : BaseMono {

	public GameObject Page8_UI;
	[SerializeField] AudioSource Catsound;
	[SerializeField] AudioSource Boysound;

	void Start () {		
	}
	public void OnEnable()
	{
		ui.IsNext = false;
		ui.IsPrev = false;
	}
	
	/// <summary>
	/// Stops everything on this page before ui.OpenPage switches away.
	/// </summary>
	public void HomeButtonpage(int PID)
	{
		StopAllAnims();
		ui.OpenPage(PID);
	}
	public void OnBtnClick(string btnName)
	{
		switch (btnName) {
            case "Cat":
			// A true "Page8Cat" bool means the cat is already playing, so this tap only stops it.
			if (Catsound.GetComponent<Animator>().GetBool("Page8Cat")) {
				StopAllAnims();
			
            } else {
				StopAllAnims();
				Catsound.transform.GetComponentInChildren<Page_8_Cat>().PlayAnim();
				}
				break;
            case "Boy":
				if (Boysound.GetComponent<Animator>().GetBool("Page8Boy")) {
					StopAllAnims();
            } else {
					StopAllAnims();
					Boysound.transform.GetComponent<Page_8_boy>().PlayAnim();
					}
				break;
	}
 }
	 void Update()
    {
        if (Input.GetMouseButtonUp(0))
        {
            Vector3 worldpoint = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            // A zero direction makes the raycast a point test that returns the collider under the
            // released pointer, if there is one.
            RaycastHit2D hit = Physics2D.Raycast(worldpoint, Vector2.zero);

            if (hit.collider != null && ui.IsTouchEnabled())
            {
                if (!hit.collider.name.Contains("Tone") && !hit.collider.name.Contains("Black"))
                {
                    if (hit.collider.transform.GetComponentInChildren<Animator>().GetBool("Page8MM"))
                    {
                        StopAllAnims();
                    }
                    else
                    {
                        StopAllAnims();
                        hit.collider.transform.GetComponentInChildren<Page_8_Miss_MM>().PlayAnim();
                    }
                }
            }
          
        }
    }
    public void StopAllAnims()
    {
        gameObject.BroadcastMessage("StopAnim", SendMessageOptions.DontRequireReceiver);
        gameObject.BroadcastMessage("StopAudio", SendMessageOptions.DontRequireReceiver);
		Page8_UI.BroadcastMessage("StopAnim", SendMessageOptions.DontRequireReceiver);
        Page8_UI.BroadcastMessage("StopAudio", SendMessageOptions.DontRequireReceiver);
       }

}
