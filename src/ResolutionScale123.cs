/*
 * Scales only local x against a 640x400 reference; a 640x400 screen gives exactly 1.
 */
using UnityEngine;
public class ResolutionScale123 : MonoBehaviour
{
	void Start ()
	{
		float Height = 400f;
		float Width = 640f;
		float Tx = (Height * (Screen.width/Width)) / Screen.height;
		transform.localScale = new Vector3(transform.localScale.x *Tx ,transform.localScale.y,transform.localScale.z);
	}
}
