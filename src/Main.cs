/*
 * Runs in the background at 60 fps and clears the UI's IsNext and IsPrev flags whenever enabled.
 */
using UnityEngine;
public class Main : BaseMono
{
	private void Awake()
	{
		Application.runInBackground=true; 
		Application.targetFrameRate = 60;
	}
	private void OnEnable()
	{
		ui.IsNext = false;
		ui.IsPrev = false;
	}
}
