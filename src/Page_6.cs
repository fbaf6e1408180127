/*
 * Coordinates page 6 as a lazily found singleton. Other page 6 scripts reach it through Ins to
 * stop every listed Animator and AudioSource before they start their own. It also switches between
 * the three Miss views, showing one of Miss_Main, Miss_Open and Miss_Boy at a time.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

public class Page_6 : BaseMono
{
    private static Page_6 _ins = null;

    public static Page_6 Ins
    {
        get
        {
            // Unity treats a destroyed instance as null, so a new search runs; if none exists, Ins
            // returns null.
            if (_ins == null)
            {
                _ins = FindObjectOfType<Page_6>();
            }

            return _ins;
        }
    }

    [SerializeField]
    List<Animator> anim_list;

    [SerializeField]
    List<AudioSource> audio_list;

    public GameObject Miss_Main;
    [SerializeField]
    GameObject Miss_Open;
    public GameObject Miss_Boy;

    public bool IsPressed = false;
    public static bool Page7IsAnimdisplay = false;

    void OnEnable()
    {
        ui.IsPrev = false;
        ui.IsNext = false;
    }

    public void Show_Miss_Open()
    {
        Miss_Open.SetActive(true);
        Miss_Main.SetActive(false);
        Miss_Boy.SetActive(false);

    }

    public void Show_Miss_Main()
    {
        Miss_Main.SetActive(true);
        Miss_Open.SetActive(false);
        Miss_Boy.SetActive(false);

        // Play comes after SetActive(true) because an AudioSource on an inactive object does not
        // play.
        Miss_Main.GetComponent<Animator>().SetBool("IsPlay", true);
        Miss_Main.GetComponent<AudioSource>().Play();
    }

    public void Show_Miss_Boy()
    {
        // Turning Miss_Boy off first forces OnDisable and OnEnable even if it was already showing,
        // which restarts its animation.
        Miss_Boy.SetActive(false);
        Miss_Boy.SetActive(true);
        Miss_Main.SetActive(false);
        Miss_Open.SetActive(false);
    }

    public void StopAllAnims()
    {
        // Needs a Page_6_Highlight_Key on this same GameObject.
        GetComponent<Page_6_Highlight_Key>().ResetAll_Stickers();
        foreach (Animator anim in anim_list)
        {
            // Steam is hidden once per list entry, so with an empty anim_list it stays visible.
            GameObject.FindGameObjectWithTag("Steam").transform.GetComponent<SpriteRenderer>().enabled = false;
            anim.SetBool("IsPlay", false);
        }
    }

    public void StopAllAudios()
    {
        foreach (AudioSource audio in audio_list)
        {
            audio.Stop();
        }
    }

    //stop animations and audio for all scene objects
    public void StopAnim()
    {
        GetComponent<Page_6_Highlight_Key>().ResetAll_Stickers();
        foreach (Animator anim in anim_list)
        {
            GameObject.FindGameObjectWithTag("Steam").transform.GetComponent<SpriteRenderer>().enabled = false;
            anim.SetBool("IsPlay", false);
        }
    }

    public void StopAudio()
    {
        foreach (AudioSource audio in audio_list)
        {
            audio.Stop();
        }
    }


}
