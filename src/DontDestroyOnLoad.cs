/*
 * Keeps this object's GameObject alive across scene loads.
 */
using UnityEngine;
public class DontDestroyOnLoad : GameEngine
{
	private void Awake()
	{
		DontDestroyOnLoad (this.transform.gameObject);
	}
}
