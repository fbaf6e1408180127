/*
 * Controls the third page: it toggles the two cats from button clicks and the other tappable
 * objects from mouse releases, reading each one's Animator bool to choose between stopping
 * everything and restarting that object. StopAllAnims is the shared reset: it broadcasts StopAnim
 * and StopAudio through this object's hierarchy and the Page3_UI hierarchy, and the key scripts
 * call it before they sound a key.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class Page_3 : BaseMono
{
    public GameObject Page3_UI;

    [SerializeField]
    private AudioSource HigherCatSound;

    [SerializeField]
    private AudioSource LowerCatSound;

    private static Dictionary<string, int> p;

    void Start()
    {

    }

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
        switch (btnName)
        {
            case "HigherCat":
                // A click on a cat that is already playing only stops everything, so repeated
                // clicks toggle it. Otherwise everything is stopped first, because a broadcast
                // StopAnim that reached the cat would clear the bool PlayAnim has just set.
                if (HigherCatSound.GetComponent<Animator>().GetBool("Page3HigherCat") == true)
                {
                    StopAllAnims();
                }
                else
                {

                    StopAllAnims();
                    HigherCatSound.transform.GetComponent<Page_3_HigherCat>().PlayAnim();
                }
                break;
            case "LowerCat":
                if (LowerCatSound.GetComponent<Animator>().GetBool("Page3LowerCat") == true)
                {
                    StopAllAnims();
                }
                else
                {
                    StopAllAnims();
                    LowerCatSound.transform.GetComponent<Page_3_LowerCat>().PlayAnim();
                }
                break;
        }
    }
    void Update()
    {

        if (Input.GetMouseButtonUp(0))
        {
            Vector3 touchPoint2D = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            RaycastHit2D hit = Physics2D.Raycast(touchPoint2D, Vector2.zero);
            if (hit.collider != null && ui.IsTouchEnabled())
            {

                // Tone and Black keys are skipped here because Page_3_PianoSound and
                // Page_3_Blackkeys handle them on press. Any other hit must have an Animator and a
                // Page_3_Miss_MM on itself or a child.
                if ((!hit.collider.name.Contains("Tone") )&&(!hit.collider.name.Contains("Black")))
                {
                    if (hit.collider.transform.GetComponentInChildren<Animator>().GetBool("Page3MM"))
                    {
                        StopAllAnims();
                    }
                    else
                    {
                        StopAllAnims();
                        hit.collider.transform.GetComponentInChildren<Page_3_Miss_MM>().PlayAnim();
                    }
                }
            }
        }
    }

    public void StopAllAnims()
    {
        // DontRequireReceiver passes over objects that lack these methods instead of raising an
        // error.
        gameObject.BroadcastMessage("StopAnim", SendMessageOptions.DontRequireReceiver);
        gameObject.BroadcastMessage("StopAudio", SendMessageOptions.DontRequireReceiver);

        Page3_UI.BroadcastMessage("StopAnim", SendMessageOptions.DontRequireReceiver);
        Page3_UI.BroadcastMessage("StopAudio", SendMessageOptions.DontRequireReceiver);
    }
}
