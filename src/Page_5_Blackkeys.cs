/*
 * Lets a click sound a black piano key: a left-button press is raycast at the pointer, and a hit
 * collider named with "Black" stops Page4's Page_5 animations, plays its own AudioSource and shows
 * its sprite.
 */
using UnityEngine;

public class Page_5_Blackkeys : BaseMono
{
    AudioSource audioSource;
    public GameObject Page4;

    // Use this for initialization
    void Awake()
    {
        audioSource = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {

        if (Input.GetMouseButtonDown(0))
        {
            var mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            // A zero direction makes the ray test only the point under the pointer.
            var hit = Physics2D.Raycast(mousePos, Vector2.zero);
            if (hit.collider != null && ui.IsTouchEnabled() &&  hit.collider.name.Contains("Black"))
            {
                Page4.transform.GetComponent<Page_5>().StopAllAnims();
                hit.collider.transform.GetComponent<AudioSource>().Play();
                hit.collider.transform.GetComponent<SpriteRenderer>().enabled = true;
            }
        }
        if (Input.GetMouseButtonUp(0))
        {
            GetComponent<SpriteRenderer>().enabled = false;
        }
    }

    /// <summary>
    /// Plays this object's AudioSource cached in Awake, not a key's.
    /// </summary>
    public void PlayAudio()
    {
        audioSource.Play();
    }

    public void StopAudio()
    {
        audioSource.Stop();
    }
}
