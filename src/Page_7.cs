/*
 * Runs one page's tap handling and decides, per tap, whether to stop everything or stop everything
 * and then start one object. The Buns and Cat buttons come in through OnBtnClick, and a mouse-up
 * over a scene collider comes in through Update. Each path reads the target's animator bool first
 * and then calls StopAllAnims. StopAllAnims broadcasts StopAnim and StopAudio through this
 * object's hierarchy and Page_7_UI's hierarchy. Only when the bool was false does the target's
 * PlayAnim run, so tapping a playing object toggles it off.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using DarkTonic.MasterAudio;
using DG.Tweening;
using System.Linq;

public class Page_7 : BaseMono {
    /// <summary>
    /// Miss_Open_melody is switched on every time the page is enabled; Page_7_UI is a second
    /// hierarchy that StopAllAnims stops along with this one.
    /// </summary>
    public GameObject Miss_Open_melody, Miss_Main, Page_7_UI;
    [SerializeField] AudioSource BunSound, CatSound;
    GameObject[] ColorObj;

    // Use this for initialization
    void Start() {
		
	}
	
	public void OnBtnClick(string btnName) {
        switch (btnName)
        {
            case "Buns":
                // The bool is read before StopAllAnims runs, so the choice reflects the state
                // before the stop: a playing bun is only stopped, an idle one is started after the
                // stop.
                if (BunSound.GetComponent<Animator>().GetBool("Page7Bun"))
                {
                    StopAllAnims();
                }
                else
                {
                    StopAllAnims();
                    BunSound.transform.GetComponent<Page_7_Bun>().PlayAnim();
                }
                break;
            case "Cat":
                if (CatSound.GetComponent<Animator>().GetBool("Page7Cat"))
                {
                    StopAllAnims();
                }
                else
                {
                    StopAllAnims();
                    CatSound.transform.GetComponent<Page_7_Cat>().PlayAnim();
                }
                break;
        }
    }

    public void HomeButtonpage(int PID) {
        StopAllAnims();
        ui.OpenPage(PID);
    }
    void OnEnable(){
		ui.IsNext = false;
		ui.IsPrev = false;
		EnableOpenMelody();
    }

    public void EnableOpenMelody()
    {
        Miss_Open_melody.SetActive(true);
    }

    void Update(){
        //check if mouse if up
        if (Input.GetMouseButtonUp(0))
        {
            // A ray with a zero direction tests only the point under the cursor, so hit holds the
            // collider there, or a null collider when nothing is under it.
            Vector3 mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            RaycastHit2D hit = Physics2D.Raycast(mousePosition, Vector2.zero);

            // Nothing happens while ui.IsTouchEnabled() is false, and colliders whose names
            // contain "Tone" or "Black" are skipped here.
            if (hit.collider != null && ui.IsTouchEnabled() && !hit.collider.name.Contains("Tone") && !hit.collider.name.Contains("Black"))
            {
                // Both lookups take the first matching component on the hit object or its
                // children, so a tappable object needs an Animator with an IsPlayMM bool and a
                // Page_7_MM beneath it.
                if(hit.collider.transform.GetComponentInChildren<Animator>().GetBool("IsPlayMM"))
                {
                    StopAllAnims();
                }
                else
                {
                    StopAllAnims();
                    hit.collider.transform.GetComponentInChildren<Page_7_MM>().PlayAnim();
                }
            }
        }
    }

    public void StopAllAnims()
    {
        // BroadcastMessage reaches this object and every child; DontRequireReceiver lets objects
        // without StopAnim or StopAudio pass silently instead of logging an error.
        gameObject.BroadcastMessage("StopAnim", SendMessageOptions.DontRequireReceiver);
        gameObject.BroadcastMessage("StopAudio", SendMessageOptions.DontRequireReceiver);
        Page_7_UI.BroadcastMessage("StopAnim", SendMessageOptions.DontRequireReceiver);
        Page_7_UI.BroadcastMessage("StopAudio", SendMessageOptions.DontRequireReceiver);
    }

    void PlayAnimOnObject(GameObject obj)
    {
        Miss_Main.transform.gameObject.SetActive(true); 
    }

}
