/*
 * Stretches local x scale by screen aspect over 1.6, logging the values.
 */
using UnityEngine;
public class ResolutionScale : MonoBehaviour
{
	void Start ()
	{
		float target = ((float)Screen.width / (float)Screen.height);
		// At 1280x800 the aspect is exactly 1.6, so the ratio is 1 and scale is unchanged.
		float ratio = target / (1.6f);
		Debug.Log ("Ratio value"+ratio+":"+target+" : "+((float)Screen.width / (float)Screen.height)+" : "+Screen.width+" : "+Screen.height);
		transform.localScale = new Vector3(transform.localScale.x *ratio ,transform.localScale.y,transform.localScale.z);
	}
}
