/*
 * Handles a clickable character. Pressing it silences every animator and audio source Page_2
 * tracks, releasing it plays this object's audio and sets its "IsPlay" bool, and disabling it
 * stops both. Public methods swap pose sprites and toggle visibility between Cat and Cat_Img.
 */
using UnityEngine;

public class Page_2_Bear : MonoBehaviour
{

    [SerializeField] private AudioSource audioSource;
    [SerializeField]  private Animator animBody;
    public GameObject Cat_Img;
    public GameObject Kid;
    public GameObject Cat;
    /// <summary>
    /// Entries 0 and 1 are cat poses for Cat_Img and entries 2 and 3 are kid poses for Kid, so the
    /// array needs at least four sprites.
    /// </summary>
    public Sprite[] CatKidpose;
    private void OnDisable(){
        StopAnim();
    }
    private void OnMouseDown() {
        Page_2.Ins.StopAllAnims();
        Page_2.Ins.StopAllAudios();

    }
    public void CatPose1(){
         Cat_Img.transform.GetComponent<SpriteRenderer>().sprite = CatKidpose[0];
    }
      public void CatPose2(){
         Cat_Img.transform.GetComponent<SpriteRenderer>().sprite = CatKidpose[1];
     
    }
    public void KidPose1(){
         Kid.transform.GetComponent<SpriteRenderer>().sprite = CatKidpose[2];
     
    }
     public void KidPose2(){
         Kid.transform.GetComponent<SpriteRenderer>().sprite = CatKidpose[3];

    }
     /// <summary>
     /// CatDisable and CatEnable each leave one of Cat and Cat_Img visible and hide the other.
     /// </summary>
     public void CatDisable(){
         Cat.transform.GetComponent<SpriteRenderer>().enabled=false;
          Cat_Img.transform.GetComponent<SpriteRenderer>().enabled=true;
     
    }
     public void CatEnable(){
         Cat.transform.GetComponent<SpriteRenderer>().enabled=true;
          Cat_Img.transform.GetComponent<SpriteRenderer>().enabled=false;
     
    }
    private void OnMouseUp() {
        PlayAnim();
    }
    void PlayAnim(){
        audioSource.Play();
        animBody.SetBool("IsPlay",true);
    }
    void StopAnim(){
        audioSource.Stop();
        animBody.SetBool("IsPlay",false);
    }
}
