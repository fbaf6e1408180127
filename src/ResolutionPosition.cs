/*
 * Scales x and y position by screen aspect over 1.6; 1920x1080 gives 1.778/1.6 ≈ 1.11.
 */
using UnityEngine;
public class ResolutionPosition : MonoBehaviour
{
	void Start ()
	{
		float target = ((float)Screen.width / (float)Screen.height);
		float ratio = target / (1.6f);
		transform.position = new Vector3 (transform.position.x * ratio, transform.position.y * ratio, transform.position.z);
	}
}
