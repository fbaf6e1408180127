/*
 * Each frame, checks for a left click on a 2D collider whose name contains White; it then silences
 * the whole page and lights and plays that key.
 */
using UnityEngine;
using UnityEngine.EventSystems;

//white piano key script 
public class Page_6_Keyboard_White : MonoBehaviour
{
    void Start()
    {
    }

    void Update()
    {
        //if mouse is clicked for white_piano key highlight
        if (Input.GetMouseButtonDown(0))
        {
            Vector3 pos =
            Camera.main.ScreenToWorldPoint(Input.mousePosition);
            // A zero direction with distance 10 acts as a point test that returns the collider
            // under the cursor.
            RaycastHit2D hit = Physics2D.Raycast(pos, Vector2.zero, 10f);
            if (hit.collider != null)
            {
                if (hit.collider.name.Contains("White"))
                {
                    Page_6.Ins.StopAllAnims();
                    Page_6.Ins.StopAllAudios();

                    hit.collider.GetComponent<SpriteRenderer>().enabled = true;
                    hit.collider.GetComponent<AudioSource>().Play();
                }
            }
        }
        if (Input.GetMouseButtonUp(0))
        {
            // On release, turns off the renderer on this script's own object, whichever key was
            // hit.
            GetComponent<SpriteRenderer>().enabled = false;
        }
    }
}
