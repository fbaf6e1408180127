/*
 * On a left click over a collider whose name contains "Black", stops the Page_8 animations, then
 * plays that key's AudioSource and shows its sprite; releasing the button hides this object's own
 * sprite.
 */
using UnityEngine;

public class Page_8_Blackkeys : BaseMono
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
			// A zero-direction cast tests only the clicked point itself.
			RaycastHit2D hit = Physics2D.Raycast(mousePos, Vector2.zero);
			if (hit.collider != null && ui.IsTouchEnabled())
			{
				if (hit.collider.name.Contains("Black"))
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
