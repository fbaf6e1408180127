/*
 * On each left click, picks the 2D collider under the pointer and, if touch is enabled and its
 * name contains "Black", stops Page_7's animations, plays that key's sound and shows its sprite.
 * Releasing the button hides this object's own sprite.
 */
using UnityEngine;

public class Page_7_Blackkeys : BaseMono {
    private AudioSource audioSource;
    public GameObject Page7;
    // Use this for initialization
    void Awake () {
        // Cached here so PlayAudio and StopAudio reuse this object's AudioSource.
        audioSource = GetComponent<AudioSource>();
	}
    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            Vector3 mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            RaycastHit2D hit;
            // A zero direction makes the ray a point test, so it hits whatever collider covers the
            // clicked spot.
            hit = Physics2D.Raycast(mousePosition, Vector2.zero);

            if (hit.collider != null && ui.IsTouchEnabled())
            {
                if (hit.collider.name.Contains("Black"))
                {
                    Page7.transform.GetComponent<Page_7>().StopAllAnims();
                    hit.collider.transform.GetComponent<AudioSource>().Play();
                    hit.collider.transform.GetComponent<SpriteRenderer>().enabled = true;
                }
            }
        }

        if (Input.GetMouseButtonUp(0))
        {
            GetComponent<SpriteRenderer>().enabled = false;
        }

    }
    public void PlayAudio()
    {
        audioSource.Play();
    }
    public void StopAudio()
    {
        audioSource.Stop();
    }
}
