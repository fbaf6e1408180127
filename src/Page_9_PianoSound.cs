/*
 * Plays piano tones on click: a press raycasts at the cursor, and if touch is enabled and the hit
 * collider's name contains "Tone", it stops Page_9's animations, plays that key's audio and shows
 * its sprite.
 */
using UnityEngine;
public class Page_9_PianoSound : BaseMono
{
	private AudioSource audioSource;
	public GameObject Page9;
	private void Awake()
	{
		audioSource = GetComponent<AudioSource> ();
	}
	void Update ()
	{
		if (Input.GetMouseButtonDown(0))
		{
			Vector3 pos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			// A zero-direction 2D ray hits only colliders overlapping the point itself.
			RaycastHit2D hit = Physics2D.Raycast(pos, Vector2.zero);
			if(hit.collider != null)
			{
				if(BaseMono.ui.IsTouchEnabled() == true)
				{
					if(hit.collider.name.Contains("Tone"))
					{
						Page9.transform.GetComponent<Page_9> ().StopAllAnims ();
						hit.collider.transform.GetComponent<AudioSource> ().Play ();
						hit.collider.transform.GetComponent<SpriteRenderer> ().enabled=true;
					}
				}
			}
		}
		if(Input.GetMouseButtonUp(0))
		{
			// Release hides this object's own sprite, not the pressed key's, unless the script
			// sits on that key.
			GetComponent<SpriteRenderer>().enabled=false;
		}
	}
	public void PlayAudio()
	{
		audioSource.Play ();
	}
	public void StopAudio()
	{
		audioSource.Stop ();
	}
}
