/*
 * Runs the first page, which shows one of three Miss variants: Miss_Open, Miss_Main or
 * Miss_Guitar. Each Show method activates one variant and deactivates the other two, and showing
 * Miss_Guitar also hides the Guitar object. Child components find this page through Ins: they call
 * StopAllAnims and StopAllAudios on press, and a Show method or their own effect on release.
 * Stopping clears IsPlay on every Animator in anim_list, hides the sprite tagged Picture_Off,
 * hides Miss_Guitar and brings Guitar back.
 */
using System.Collections.Generic;
using Common.Analytics;
using Common.Utilities;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Page_1 : BaseMono {

    [SerializeField] GameObject Miss_Open;
    [SerializeField] GameObject Miss_Main;
    [SerializeField] GameObject Miss_Guitar;
    [SerializeField] List<Animator> anim_list;
    [SerializeField] List<AudioSource> audio_list;
	public GameObject Guitar;
    public bool IsPressed = false;
    public static bool Page3IsAnimdisplay;

    private static Page_1 _ins = null;

    public static Page_1 Ins
    {
        get
        {
            if (_ins == null)
            {
                _ins = FindObjectOfType<Page_1>();
            }
            return _ins;
        }
    }

    /// <summary>
    /// Each time the page is enabled it returns to Miss_Open and clears both navigation flags.
    /// </summary>
    void OnEnable()
    {
        Show_Miss_Open();
        ui.IsPrev = false;
        ui.IsNext = false;
    }

    public void Show_Miss_Open()
    {
        Miss_Main.SetActive(false);
        Miss_Open.SetActive(true);
		Miss_Guitar.SetActive (false);
    }

    public void Show_Miss_Main()
    {
        Miss_Open.SetActive(false);
        Miss_Main.SetActive(true);
        Miss_Guitar.SetActive(false);
        // Page_1_Miss_Main does nothing when it is enabled, so its sound and animation are started
        // explicitly here.
        Miss_Main.transform.GetComponent<Page_1_Miss_Main>().PlayAnim();
    }

    /// <summary>
    /// Same switch as Show_Miss_Main but without starting the animation; Page_1_Miss_Guitar calls
    /// it when it stops.
    /// </summary>
    public void Miss_Main_Enable()
    {
        Miss_Main.SetActive(true);
        Miss_Guitar.SetActive(false);
        Miss_Open.SetActive(false);
        
    }
	public void Show_Miss_Guitar()
	{
		Miss_Guitar.SetActive(true);
		Miss_Open.SetActive(false);
		Miss_Main.SetActive(false);
		GuitarDisable ();
	}

    public void StopAllAnims()
    {
        foreach (Animator anim in anim_list)
        {
            // These steps sit inside the loop, so with an empty anim_list the picture, the Miss
            // variants and Guitar are all left unchanged.
            GameObject.FindGameObjectWithTag("Picture_Off").transform.GetComponent<SpriteRenderer>().enabled = false;
            // Miss_Main becomes visible whenever Miss_Open is not. For example, if Miss_Guitar was
            // showing, Miss_Open is inactive, so Miss_Main comes back.
            Miss_Main.SetActive(!Miss_Open.activeSelf);
            Miss_Guitar.SetActive(false);
            anim.SetBool("IsPlay", false);
			GuitarEnable ();
        }
    }

    public void StopAllAudios()
    {
        foreach (AudioSource item in audio_list)
        {
            item.Stop();
        }
    }

	/// <summary>
	/// StopAudio and StopAnim carry the method names used by the broadcasts elsewhere, so a
	/// broadcast that reaches this object does the same work as StopAllAudios and StopAllAnims.
	/// </summary>
	public void StopAudio()
	{
		foreach (AudioSource item in audio_list)
		{
			item.Stop();
		}
	}


	public void StopAnim()
	{
			foreach (Animator anim in anim_list)
			{
				GameObject.FindGameObjectWithTag("Picture_Off").transform.GetComponent<SpriteRenderer>().enabled = false;
			    Miss_Main.SetActive(!Miss_Open.activeSelf);
				Miss_Guitar.SetActive(false);
				anim.SetBool("IsPlay", false);
				GuitarEnable ();
			}
		}

	public void GuitarDisable()
	{
		Guitar.SetActive (false);
	}

	public void GuitarEnable()
	{
	
		Guitar.SetActive (true);

	}
}
