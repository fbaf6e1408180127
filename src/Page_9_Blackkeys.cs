/*
 * The same key handling for page nine: pressing over a collider whose name contains "Black" stops
 * the Page_9 animations, plays that key's sound and shows its sprite; releasing hides this
 * object's sprite.
 */
using UnityEngine;

public class Page_9_Blackkeys : BaseMono
{
	private AudioSource audioSource;
	public GameObject Page9;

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
			if (hit.collider != null && ui.IsTouchEnabled())
			{
				if (hit.collider.name.Contains("Black"))
				{
					Page9.transform.GetComponent<Page_9>().StopAllAnims();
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
	/// <summary>
	/// PlayAudio and StopAudio drive the AudioSource cached from this object in Awake, not a
	/// clicked key's.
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
