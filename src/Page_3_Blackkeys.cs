/*
 * Sounds a key whose collider name contains "Black". On mouse press, a zero-length 2D raycast
 * finds the collider under the pointer; if touch is enabled, Page_3 stops everything, then the hit
 * key's AudioSource plays and its SpriteRenderer is shown. On release, the SpriteRenderer on this
 * script's own object is hidden.
 */
using UnityEngine;

public class Page_3_Blackkeys : BaseMono
{
    
    private AudioSource audioSource;

    public GameObject Page3;

    void Awake()
    {
        audioSource = GetComponent<AudioSource>();
    }
    // Update is called once per frame
    void Update()
    {

        if (Input.GetMouseButtonDown(0))
        {
            Vector3 touchPoint2D = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            RaycastHit2D hit = Physics2D.Raycast(touchPoint2D, Vector2.zero);
            if (hit.collider != null && ui.IsTouchEnabled())
            {
                
                if ((hit.collider.name.Contains("Black")))
                {
                    // Stopping first keeps the broadcast StopAudio from cutting off the key sound
                    // that starts next.
                    Page3.transform.GetComponent<Page_3>().StopAllAnims();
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
