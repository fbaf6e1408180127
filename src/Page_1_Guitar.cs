/*
 * Has no effects of its own: a press stops all of Page_1's animations and sounds, and a release
 * switches the page to the Miss_Guitar variant.
 */
using Common.Analytics;
using UnityEngine;

public class Page_1_Guitar : MonoBehaviour {

	void OnEnable()
	{

	}
	void OnDisable()
	{
	}

    void OnMouseDown()
    {
        Page_1.Ins.StopAllAnims();
        Page_1.Ins.StopAllAudios();
    }

    void OnMouseUp()
    {
        Page_1.Ins.Show_Miss_Guitar();
    }
}
