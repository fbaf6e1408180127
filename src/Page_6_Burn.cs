using UnityEngine;

/// <summary>
/// Tappable burner that also shows the steam sprite.
/// </summary>
public class Page_6_Burn : MonoBehaviour
{
    [SerializeField]
    AudioSource audioSource;
    [SerializeField]
    Animator animBody;

    public GameObject SteamObj;

    private void OnDisable()
    {
        StopAnim();
    }
    //onmousedown stopping all the animations and audios and starting a new animation upon mouse up
    private void OnMouseDown()
    {
        Page_6.Ins.StopAllAnims();
        Page_6.Ins.StopAllAudios();
    }

    private void OnMouseUp()
    {
        PlayAnim();
    }

    void PlayAnim()
    {
        // The steam turns on here. StopAllAnims hides the object tagged "Steam", and this StopAnim
        // leaves it on.
        SteamObj.transform.GetComponent<SpriteRenderer>().enabled = true;
        audioSource.Play();
        animBody.SetBool("IsPlay", true);
    }

    void StopAnim()
    {
        audioSource.Stop();
        animBody.SetBool("IsPlay", false);
    }
}
