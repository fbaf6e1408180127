using UnityEngine;

//helper class to disable the steam for miss mm 
public class Page_6_steam : MonoBehaviour
{
    public void StopAnim()
    {
        // Only the renderer is hidden and the object stays active, so Page_6_Burn can show it
        // again.
        transform.GetComponent<SpriteRenderer>().enabled = false;
    }
}
