/*
 * Drives page 10's tap interactions. Each release of the mouse button is raycast into the 2D
 * scene, and the hit collider's name picks what to toggle: the cat, the piano, or one of the two
 * Miss figures. Every branch first calls StopAllAnims, which broadcasts StopAnim and StopAudio
 * through this object and Page10_UI. The chosen animation then starts only if its Animator flag
 * was not already set, so a second tap on a playing item just stops it. Miss_MM1 and Miss_Boy are
 * kept exclusive: OnEnable, EnableMMAnimation and EnableMM_BoyAnimation each leave exactly one of
 * them active.
 */
using DG.Tweening;
using UnityEngine;

public class Page_10 : BaseMono
{
    public GameObject Page10_UI;
    public GameObject Miss_MM1;
    public GameObject Miss_Boy;
    

    
    void Start()
    {
    }

    /// <summary>
    /// Each time the page is shown, it goes back to the Miss_MM1 figure and clears ui's IsNext and
    /// IsPrev flags.
    /// </summary>
    public void OnEnable()
    {
        Miss_Boy.SetActive(false);
        Miss_MM1.SetActive(true);
        ui.IsNext = false;
        ui.IsPrev = false;
    }

    public void HomeButtonpage(int PID)
    {
        StopAllAnims();
        ui.OpenPage(PID);
    }


    private void Update()
    {

        if (Input.GetMouseButtonUp(0))
        {
            Vector2 touchPoint = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            // A zero direction makes the raycast a point test, so it hits whichever 2D collider
            // lies under the released pointer.
            RaycastHit2D objRaycast = Physics2D.Raycast(touchPoint, Vector2.zero);

            // Colliders whose names contain "Tone" or "Black" are ignored completely.
            if (objRaycast && ui.IsTouchEnabled() && !objRaycast.collider.name.Contains("Tone") && !objRaycast.collider.name.Contains("Black"))
            {
                // Names are matched with Contains in this order, and the first match wins, so a
                // name containing both "Open" and "MM" takes the Open branch.
                if (objRaycast.collider.name.Contains("Cat"))
                {
                    if(objRaycast.collider.transform.GetComponent<Animator>().GetBool("Page10Cat")){
                        StopAllAnims();
                    }
                    else
                    {
                        StopAllAnims();
                        objRaycast.collider.transform.GetComponent<Page_10_Cat>().PlayAnim();
                    }
                }
                else if (objRaycast.collider.name.Contains("Open"))
                {
                    if (objRaycast.collider.transform.FindChild("Page_10_Miss_Anim").GetComponent<Animator>().GetBool("Page10MM"))
                    {
                        Debug.Log("MM animation is on progrss so stop and boy is now is in process..");
                        StopAllAnims();
                    }
                    else
                    {
                        StopAllAnims();
                        EnableMMAnimation();
                    }
                }
                else if (objRaycast.collider.name.Contains("MM"))
                {
                    if(objRaycast.collider.transform.FindChild("Page_10_Miss_Boy_Anim").GetComponent<Animator>().GetBool("Page10MM_Boy"))
                    {
                        Debug.Log("MM animation is on progrss so stop and boy is now is in process..");
                        StopAllAnims();
                    }
                    else
                    {
                        StopAllAnims();
                        EnableMMAnimation();
                    }

                }
                else if (objRaycast.collider.name.Contains("Boy"))
                {
                    // Passing true lets GetComponentInChildren search inactive children, which
                    // this check needs because one of Miss_MM1 and Miss_Boy is inactive. If either
                    // figure is mid-animation, the tap only stops it.
                    if (Miss_MM1.transform.GetComponentInChildren<Animator>(true).GetBool("Page10MM") || Miss_Boy.transform.GetComponentInChildren<Animator>(true).GetBool("Page10MM_Boy"))
                    {
                        StopAllAnims();
                    }
                    else
                    {
                        StopAllAnims();
                        EnableMM_BoyAnimation();
                    }
                }
                else if (objRaycast.collider.name.Contains("Piano"))
                {
                    if (objRaycast.collider.transform.GetComponent<Animator>().GetBool("Page10Piano"))
                    {
                        StopAllAnims();
                    }
                    else
                    {
                        StopAllAnims();
                        objRaycast.collider.transform.GetComponentInChildren<Page_10_Piano>().PlayAnim();
                    }
                }
            }
        }
    }

    public void EnableMMAnimation()
    {
        // The figure is activated before the lookup because GetComponentInChildren, without its
        // includeInactive argument, skips inactive objects.
        Miss_Boy.SetActive(false);
        Miss_MM1.SetActive(true);
        Miss_MM1.transform.GetComponentInChildren<Page_10_Miss_MM>().PlayAnim();

    }

    public void EnableMM_BoyAnimation()
    {
        Miss_MM1.SetActive(false);
        Miss_Boy.SetActive(true);
        Miss_Boy.transform.GetComponentInChildren<Page_10_Miss_MM_Boy>().PlayAnim();

    }

    public void StopAllAnims()
    {
        // DontRequireReceiver lets the broadcast pass over objects that have no StopAnim or
        // StopAudio method without raising an error.
        gameObject.BroadcastMessage("StopAnim", SendMessageOptions.DontRequireReceiver);
        gameObject.BroadcastMessage("StopAudio", SendMessageOptions.DontRequireReceiver);
        Page10_UI.BroadcastMessage("StopAnim", SendMessageOptions.DontRequireReceiver);
        Page10_UI.BroadcastMessage("StopAudio", SendMessageOptions.DontRequireReceiver);
    }
}
