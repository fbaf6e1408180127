/*
 * Opens the device dialer through tel: URLs, each method formatting the number differently.
 */
using UnityEngine;
public class Caller : MonoBehaviour
{
	public void Call1()
	{
		Application.OpenURL ("tel://5555551212");
	}
	public void Call2()
	{
		Application.OpenURL ("tel:+15550100199");
	}
	public void Call3()
	{
		Application.OpenURL ("tel://+15550100199");
	}
}
