/*
 * Runs the front cover page. On each mouse release, Update raycasts at the pointer and, when the
 * ui allows touch, chooses a handler by substring of the hit collider's name. Every tappable
 * object keeps an IsPlay bool on an Animator on itself or its children. Tapping an object that is
 * already playing only stops everything, while tapping an idle one stops everything and then
 * starts it. StopAllAnims broadcasts StopAnim and StopAudio through this object and through
 * FrontcoverUI, and other code can reach it through Ins.
 */
using UnityEngine;
using DG.Tweening;
using Common.Analytics;

public class FrontCover : BaseMono
{

    [SerializeField] AudioSource CompanyLogo;
    [SerializeField] GameObject RegistrationPopup;
    /// <summary>
    /// Cache behind Ins.
    /// </summary>
    private static FrontCover _ins;

	void OnEnable()
	{
		ui.IsNext = false;
		ui.IsPrev = false;
	}

    public static FrontCover Ins
    {
        get
        {
            // The scene is searched only while the cache is empty; if no FrontCover exists, Ins
            // returns null and searches again on the next access.
            if (_ins == null) _ins = FindObjectOfType<FrontCover>();
            return _ins;
        }
    }
    public GameObject FrontcoverUI;
    public void OnBtnClick(string btnName)
    {
        switch (btnName)
        {
            case "Click":
                ShowIntroPupup();
                break;
            default:
                break;

        }
    }

    void ShowIntroPupup()
    {
        StopAllAnims();
        // Slides the intro popup to world y of -0.5 over half a second, then dims the background.
        ui.Intropopup.DOMoveY(-0.5f, 0.5f).SetEase(Ease.OutCirc);
        ui.ShowBgOpac();
    }

    public void ShowRegistrationPopup()
    {
        // GetInt returns 0 for a missing key, so animations are stopped only once FirstLaunch has
        // been stored as 1.
        if (PlayerPrefs.GetInt("FirstLaunch") == 1)
        {
            StopAllAnims();
        }
        RegistrationPopup.SetActive(true);
        // GameObject.Find returns only active objects, so Foreground must be active here; its
        // first child is then hidden.
        GameObject.Find("Foreground").transform.GetChild(0).gameObject.SetActive(false);        
    }

    private void Update()
    {
        if (Input.GetMouseButtonUp(0))
        {
            Vector3 pos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            RaycastHit2D hit = Physics2D.Raycast(pos, Vector2.zero);

            //raycast 2d
            if ((hit.collider != null) && ui.IsTouchEnabled() && hit.collider.name.Contains("FC_Miss"))
            {
                // GetComponentInChildren checks the hit object first and then its children, so the
                // first Animator found supplies the IsPlay flag.
                if (hit.transform.GetComponentInChildren<Animator>().GetBool("IsPlay"))
                {
                    StopAllAnims();
                }
                else
                {
                    StopAllAnims();
                    // FrontCover_MM.PlayAnim sets only the Animator bool, so its sound is started
                    // here separately.
                    hit.transform.GetComponent<FrontCover_MM>().PlayAnim();
                    hit.transform.GetComponent<FrontCover_MM>().PlayAudio();
                }
            } else if ((hit.collider != null) && ui.IsTouchEnabled() && hit.collider.name.Contains("FC_Cat"))
            {
                if (hit.transform.GetComponentInChildren<Animator>().GetBool("IsPlay"))
                {
                    StopAllAnims();
                }
                else
                {
                    StopAllAnims();
                    hit.transform.GetComponent<FrontCover_Cat>().PlayAnim();
                }
            } else if ((hit.collider != null) && ui.IsTouchEnabled() && hit.collider.name.Contains("FC_Theme"))
            {
                if (hit.transform.GetComponentInChildren<Animator>().GetBool("IsPlay"))
                {
                    StopAllAnims();
                }
                else
                {
                    StopAllAnims();
                    hit.transform.GetComponent<FrontCover_Theme>().PlayAnim();
                }
            } else if ((hit.collider != null) && ui.IsTouchEnabled() && hit.collider.name.Contains("Book_2"))
            {
                if (hit.transform.GetComponentInChildren<Animator>().GetBool("IsPlay"))
                {
                    StopAllAnims();
                }
                else
                {
                    StopAllAnims();
                    hit.transform.GetComponent<FrontCover_Book>().PlayAnim();
                }
            }
        }
    }
	
    public void StopAllAnims()
    {
        this.gameObject.BroadcastMessage("StopAnim", SendMessageOptions.DontRequireReceiver);
        this.gameObject.BroadcastMessage("StopAudio", SendMessageOptions.DontRequireReceiver);
        FrontcoverUI.gameObject.BroadcastMessage("StopAnim", SendMessageOptions.DontRequireReceiver);
        FrontcoverUI.gameObject.BroadcastMessage("StopAudio", SendMessageOptions.DontRequireReceiver);
    }

    void PlayAnimOnObject(GameObject obj)
    {
        // Sends PlayAnim to obj and to every child that defines the method.
        obj.BroadcastMessage("PlayAnim", SendMessageOptions.DontRequireReceiver);
    }
}
