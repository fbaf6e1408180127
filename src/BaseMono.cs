/*
 * Gives subclasses static access to the scene's Main and UI, found by type on first use and
 * searched again once destroyed.
 */
using UnityEngine;
public class BaseMono : MonoBehaviour
{
	private static Main _main;
	public static Main main
	{
		get
		{
			if (_main == null)
			{
				_main = FindObjectOfType<Main>();
			}
			return _main;
		}
	}

	private static UI _ui;
	public static UI ui
	{
		get
		{
			if (_ui == null)
			{
				_ui = FindObjectOfType<UI>();
			}
			return _ui;
		}
	}
}
