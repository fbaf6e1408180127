/*
 * Holds the page 6 blue, yellow and red sticker objects and swaps each between its normal and
 * highlighted sprite.
 */
using UnityEngine;

public class Page_6_Highlight_Key : MonoBehaviour
{
    /// <summary>
    /// Both arrays are indexed 0 blue, 1 yellow, 2 red and need at least three entries.
    /// </summary>
    public Sprite[] NormalKeys;
    public Sprite[] HighlightKeys;

    public GameObject Blue_Sticker;
    public GameObject Yellow_Sticker;
    public GameObject Red_Sticker;

    void Start()
    {
       
    }

    //upon mouse down the piano key sticker for the respective key highlights
    public void BlueSticker_Highlight()
    {
        Blue_Sticker.transform.GetComponent<SpriteRenderer>().sprite = HighlightKeys[0];
    }

    public void YellowSticker_Highlight()
    {
        Yellow_Sticker.transform.GetComponent<SpriteRenderer>().sprite = HighlightKeys[1];
    }

    public void RedSticker_Highlight()
    {
        Red_Sticker.transform.GetComponent<SpriteRenderer>().sprite = HighlightKeys[2];
    }

    /// <summary>
    /// Page_6.StopAllAnims calls this, so every click that stops the page returns all stickers to
    /// normal.
    /// </summary>
    public void ResetAll_Stickers()
    {
        Blue_Sticker.transform.GetComponent<SpriteRenderer>().sprite = NormalKeys[0];
        Yellow_Sticker.transform.GetComponent<SpriteRenderer>().sprite = NormalKeys[1];
        Red_Sticker.transform.GetComponent<SpriteRenderer>().sprite = NormalKeys[2];
    }

    void Update()
    {

    }
}
