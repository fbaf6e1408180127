/*
 * Forwards sticker highlight and reset requests to the Page_6_Highlight_Key on the Page_6
 * singleton's GameObject, so objects without a direct reference can reach it.
 */
using UnityEngine;

//helper class for page highlight + cat - added this script into cat hover area
public class Page_6_Highlight_Helper : MonoBehaviour
{
    void Start()
    {
       
    }

    public void HighlightBlue()
    {
        // Throws if Page_6.Ins is null or lacks that component.
        Page_6.Ins.GetComponent<Page_6_Highlight_Key>().BlueSticker_Highlight();
    }

    public void HighlightYellow()
    {
        Page_6.Ins.GetComponent<Page_6_Highlight_Key>().YellowSticker_Highlight();
    }

    public void HighlightRed()
    {
        Page_6.Ins.GetComponent<Page_6_Highlight_Key>().RedSticker_Highlight();
    }
    public void ResetAll()
    {
        Page_6.Ins.GetComponent<Page_6_Highlight_Key>().ResetAll_Stickers();
    }


    void Update()
    {

    }
}
