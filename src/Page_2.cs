/*
 * Controls page 2: each time it is enabled it shows Miss_Open, hides Miss_Main and sets ui's
 * IsPrev and IsNext to false. The page's clickable objects reach it through the static Ins
 * property. They use it to switch between the two objects and to silence every animator and audio
 * source listed in the inspector before one of them plays.
 */
using System.Collections.Generic;
using UnityEngine;

public class Page_2 : BaseMono
{
    [SerializeField] private GameObject Miss_Main, Miss_Open;
    [SerializeField] private List<Animator> anim_list;
    [SerializeField] private List<AudioSource> audio_list;
    public static Page_2 Ins{
        get{
            // Finds the first active Page_2 in the scene and caches it; while none exists, the
            // search runs again on each access and returns null.
            if(_ins == null){
                _ins = FindObjectOfType<Page_2>();
            }
            return _ins;
        }
    }
    private static Page_2 _ins = null;
    private void OnEnable(){
        Show_Miss_Open();
        ui.IsPrev = false;
        ui.IsNext = false;
    }
    public void Show_Miss_Open(){
            Miss_Main.SetActive(false);
            Miss_Open.SetActive(true);
    }
    public void Show_Miss_Main(){
            Miss_Main.SetActive(true);
            Miss_Open.SetActive(false);
    }
   
     public void StopAllAnims(){
        // Each listed animator shows the "Cat" tagged sprite and hides the "Cat1" tagged sprite
        // again, so an empty anim_list leaves both sprites unchanged.
        foreach(Animator anim in anim_list){
            
            GameObject.FindGameObjectWithTag("Cat").transform.GetComponent<SpriteRenderer>().enabled=true;
            GameObject.FindGameObjectWithTag("Cat1").transform.GetComponent<SpriteRenderer>().enabled=false;
            anim.SetBool("IsPlay",false);
        }
     }
     public void StopAllAudios(){
            foreach(AudioSource audio in audio_list){
            audio.Stop();
            }
        
     }
     public void StopAnim(){
        foreach(Animator anim in anim_list){
            GameObject.FindGameObjectWithTag("Cat").transform.GetComponent<SpriteRenderer>().enabled=true;
            GameObject.FindGameObjectWithTag("Cat1").transform.GetComponent<SpriteRenderer>().enabled=false;
            anim.SetBool("IsPlay",false);
        }
     }
     public void StopAudio(){
            foreach(AudioSource audio in audio_list){
            audio.Stop();
            }
        
     }
     public bool IsPressed;
     public  static bool Page4IsAnimdisplay;
}
