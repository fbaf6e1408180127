using UnityEngine;
using UnityEngine.EventSystems;

//piano black key script ... 3 different piano black keys handled through here
public class Page_6_Keyboard_Black : MonoBehaviour
{
    void Start()
    {
    }

    void Update()
    {
        //if mouse is clicked for black_piano key highlight
        if (Input.GetMouseButtonDown(0))
        {
            Vector3 pos =
            Camera.main.ScreenToWorldPoint(Input.mousePosition);
            // A ray with zero direction works as a point test and returns the 2D collider under
            // the cursor.
            RaycastHit2D hit = Physics2D.Raycast(pos, Vector2.zero, 10f);
            if (hit.collider != null)
            {
                // Only colliders whose name contains "Black" react. White keys are handled by
                // Page_6_Keyboard_White.
                if (hit.collider.name.Contains("Black"))
                {
                    // The page-wide stop runs before the key sounds, so it cannot cut off the
                    // key's own audio.
                    Page_6.Ins.StopAllAnims();
                    Page_6.Ins.StopAllAudios();

                    hit.collider.GetComponent<SpriteRenderer>().enabled = true;
                    hit.collider.GetComponent<AudioSource>().Play();
                }
            }
        }

        //mouse button release for black piano key highlight
        if (Input.GetMouseButtonUp(0))
        {
            // On release only the SpriteRenderer on this object is hidden, whatever key was
            // pressed.
            GetComponent<SpriteRenderer>().enabled = false;
        }
    }
}
