/*
 * Handles clicks on piano tones: a press over a collider whose name contains "Tone" stops the
 * Page_8 animations, plays that collider's AudioSource and shows its sprite, while a release hides
 * this object's own sprite.
 */
using UnityEngine;

public class Page_8_PianoSound : BaseMono
{
	private AudioSource audioSource;
	public GameObject Page8;

	private void Awake()
	{
		audioSource = GetComponent<AudioSource>();
	}
	// Update is called once per frame
	void Update()
	{
		if (Input.GetMouseButtonDown(0))
		{
			Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			RaycastHit2D hit = Physics2D.Raycast(mousePos, Vector2.zero);
			// Clicks that hit nothing, or arrive while IsTouchEnabled returns false, are ignored.
			if (hit.collider != null && ui.IsTouchEnabled())
			{
				if (hit.collider.name.Contains("Tone"))
				{
					Page8.transform.GetComponent<Page_8>().StopAllAnims();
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
