/*
 * Runs page 11. The Miss figure starts in its opening state; a tap on it swaps to the main figure
 * and starts its animation, and later taps toggle that animation. Lesson icons and buttons call
 * OnIconClick and OnBtnClick. LessonsSound and LessonsSound_AudioList are parallel arrays, so
 * index P names both an icon object and its audio. Every path calls StopAllAnims, which broadcasts
 * StopAnim and StopAudio through this object and Page_11_UI. Starting the cat, a lesson sound or
 * the main figure also stops every lesson sound explicitly.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

public class Page_11 : BaseMono
{
    

    //First Miss animation on this page
    public GameObject Miss_Open;
    public GameObject Miss_Main;

    public GameObject Page_11_UI;
    public GameObject CatAnim;
    public GameObject[] LessonsSound;
    public AudioSource[] LessonsSound_AudioList;
    static Dictionary<string, int> LessonsSound_Type;
    void Start()
    {

    }

    /// <summary>
    /// Each time the page is shown, it goes back to the opening Miss and clears ui's IsNext and
    /// IsPrev flags.
    /// </summary>
    public void OnEnable()
    {
        EnableOpenMiss();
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
           
            case "Cat":
                // A set "Page11Cat" flag means the cat is playing, so this tap only stops
                // everything. Otherwise the lesson sounds are silenced before the cat starts.
                if (CatAnim.GetComponent<Animator>().GetBool("Page11Cat"))
                {
                    StopAllAnims();
                }
                else
                {
                    StopAllAnims();
                    for (int i = 0; i < LessonsSound_AudioList.Length; i++)
                    {
                        LessonsSound_AudioList[i].Stop();
                    }
                    CatAnim.transform.GetComponent<Page_11_Cat>().PlayAnim();
                }
                break;
            default:
                break;
        }
    }

    public void OnIconClick(int P)
    {
        // The playing state of P is read once, before anything is stopped, which makes the icon a
        // toggle. Take P = 2 with four sources: if source 2 was playing, each pass for i = 0 to 3
        // stops source 2 and source i, leaving all four silent. Otherwise the else branch runs
        // once. A P outside the array throws here.
        bool wasPlaying = LessonsSound_AudioList[P].isPlaying;
        for (int i = 0; i < LessonsSound_AudioList.Length; i++)
        {
            if (wasPlaying)
            {
                Debug.LogError("On Icon Click in Ifff... : " +i+ " : " +P);
                StopAllAnims();
                LessonsSound_AudioList[P].Stop();
                LessonsSound_AudioList[i].Stop();
            }
            else
            {
                Debug.LogError("On Icon Click in Elseee... : " + i + " : " + P);
                StopAllAnims();

                // The icon scales to 1.1 over one second, and the two Yoyo loops bring it back,
                // giving a two-second pulse.
                LessonsSound[P].transform.DOScale(Vector3.one*1.1f, 1f).SetEase(Ease.InOutBack).SetLoops(2, LoopType.Yoyo);

                for (int j = 0; j < LessonsSound_AudioList.Length; j++)
                {
                    LessonsSound_AudioList[j].Stop();
                }
                // The break ends the loop after the first pass, once every sound is stopped and P
                // starts.
                LessonsSound_AudioList[P].Play();
                break;
            }
        }
    }

    public void EnableOpenMiss()
    {
        Miss_Main.SetActive(false);
        Miss_Open.SetActive(true);
    }

    public void EnableMainAnimation()
    {
        for (int i = 0; i < LessonsSound_AudioList.Length; i++)
        {
                LessonsSound_AudioList[i].Stop();
        }
        // Miss_Main is activated before the lookup because GetComponentInChildren, without
        // includeInactive, skips inactive objects. Miss_Open is hidden only after that.
        Miss_Main.SetActive(true);
        Miss_Main.transform.GetComponentInChildren<Page_11_MM>().PlayAnim();
        Miss_Open.SetActive(false);
    }

    private void Update()
    {

        if (Input.GetMouseButtonUp(0))
        {
            Vector2 touchPoint = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            RaycastHit2D objRaycast = Physics2D.Raycast(touchPoint, Vector2.zero);

            // The opening figure's name is tested first, so a tap on it always switches to the
            // main figure rather than toggling.
            if (objRaycast && ui.IsTouchEnabled() && objRaycast.collider.name.Contains("Page_11_MM_Open"))
            {
                StopAllAnims();
                EnableMainAnimation();
            }

            else if (objRaycast && ui.IsTouchEnabled() && objRaycast.collider.name.Contains("Page_11_Miss_MM"))
            {
                // The hit object's child "Page_11_Miss_Anim" carries both the Animator whose
                // "Page11MM" flag marks a running animation and the Page_11_MM that starts it. A
                // set flag turns the tap into a stop.
                if (objRaycast.transform.FindChild("Page_11_Miss_Anim").GetComponent<Animator>().GetBool("Page11MM"))
                {
                    Debug.Log("here it comes");
                    StopAllAnims();
                }
                else
                {
                    StopAllAnims();
                    objRaycast.transform.FindChild("Page_11_Miss_Anim").GetComponent<Page_11_MM>().PlayAnim();
                }
            }
        }
    }


    private void StopAllAnims()
    {
        gameObject.BroadcastMessage("StopAnim", SendMessageOptions.DontRequireReceiver);
        gameObject.BroadcastMessage("StopAudio", SendMessageOptions.DontRequireReceiver);
        Page_11_UI.gameObject.BroadcastMessage("StopAnim", SendMessageOptions.DontRequireReceiver);
        Page_11_UI.gameObject.BroadcastMessage("StopAudio", SendMessageOptions.DontRequireReceiver);
    }

    private void PlayAnimOnObject(GameObject obj)
    {
        Miss_Main.transform.gameObject.SetActive(true);
    }

}
