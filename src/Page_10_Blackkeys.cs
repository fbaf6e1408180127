/*
 * On a left click, finds the collider under the pointer and, when touch is enabled and its name
 * contains "Black", stops the Page_10 animations, plays that object's sound and shows its sprite;
 * releasing the button hides this object's sprite.
 */
using UnityEngine;

public class Page_10_Blackkeys : BaseMono
{
    private AudioSource audioSource;
    public GameObject Page10;

    private void Awake()
    {
        audioSource = GetComponent<AudioSource>();
    }

    void Update()
    {
		if (Input.GetMouseButtonDown(0)) {
			Vector3 mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			// A zero-length 2D raycast returns only a collider that contains the click point.
			RaycastHit2D hit = Physics2D.Raycast(mousePosition, Vector2.zero);
			if (hit.collider != null && ui.IsTouchEnabled ()) {
				if (hit.collider.name.Contains ("Black")) {
                    Page10.transform.GetComponent<Page_10>().StopAllAnims();
                    hit.collider.transform.GetComponent<AudioSource> ().Play ();
					hit.collider.transform.GetComponent<SpriteRenderer> ().enabled = true;
				}
			}
		}
		if (Input.GetMouseButtonUp (0)) {
			GetComponent<SpriteRenderer> ().enabled = false;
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
