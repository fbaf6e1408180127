/*
 * Scales only x position against a 640x400 reference; 1920x1080 gives 400×3/1080 ≈ 1.11.
 */
using UnityEngine;
public class ResolutionPosition123 : MonoBehaviour
{
	void Start ()
	{
		float Height = 400f;
		float Width = 640f;
		float Tx = (Height * (Screen.width/Width)) / Screen.height;
		transform.position = new Vector3 (transform.position.x * Tx, transform.position.y, transform.position.z);
	}
}
