/*
 * A clickable character with the same press-to-silence, release-to-play cycle as the others on
 * page 2. Its public kidPose methods put sprite 0 or 1 of KidPoseImg onto the KidPose object's
 * SpriteRenderer.
 */
using UnityEngine;

public class Page_2_Cat : MonoBehaviour
{
    [SerializeField] private AudioSource audioSource;
    [SerializeField]  private Animator animBody;
    public Sprite[] KidPoseImg;
    public GameObject KidPose;
    /// <summary>
    /// Stopping on disable leaves "IsPlay" false and the audio silent whenever the object is
    /// deactivated.
    /// </summary>
    private void OnDisable(){
        StopAnim();
    }
    private void OnMouseDown() {
        Page_2.Ins.StopAllAnims();
        Page_2.Ins.StopAllAudios();

    }
    private void OnMouseUp() {
        PlayAnim();
    }
    public void kidPose1(){
        KidPose.transform.GetComponent<SpriteRenderer>().sprite = KidPoseImg[0];
    }
     public void kidPose2(){
        KidPose.transform.GetComponent<SpriteRenderer>().sprite = KidPoseImg[1];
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
