using UnityEngine;

public class Page_5_PianoSound : BaseMono
{
    AudioSource audioSource;
    public GameObject Page5;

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
            if (hit.collider != null && ui.IsTouchEnabled() && hit.collider.name.Contains("Tone"))
            {
                Page5.transform.GetComponent<Page_5>().StopAllAnims();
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
    /// Plays this object's AudioSource cached in Awake, not a tone's.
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
