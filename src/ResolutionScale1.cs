/*
 * Scales local x and y by aspect over 1.6, keeping proportions; 2048x1536 gives 1.333/1.6 ≈ 0.83.
 */
using UnityEngine;
public class ResolutionScale1 : MonoBehaviour
{
	void Start ()
	{
		float target = ((float)Screen.width / (float)Screen.height);
		float ratio = target / (1.6f);
		transform.localScale = new Vector3(transform.localScale.x *ratio ,transform.localScale.y*ratio,transform.localScale.z);
	}
}
