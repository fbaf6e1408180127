/*
 * Runs a registration form. Email_Address reads the email and referral fields, shows the loading
 * bar, and either reports a missing email or starts LogInAuthenticate. That coroutine sends both
 * values to the server and shows the status message it gets back. The loading bar is hidden on
 * every path that ends a request. OnClose clears the message and hides the form's parent along
 * with Click_Here.
 */
using UnityEngine;
using System.Collections;
using SimpleJSON;
using DG.Tweening;
using UnityEngine.UI;

public class Demo : MonoBehaviour {

	private string RegisterString = "http://bookpublisher.example/api/register.php?";
	public Text requiredfieldForLogin;
	public InputField EmailAddress;
	public InputField ReferralCode;
	private string userId;
	private string Referral_code;


	public GameObject Click_Here;
	// Use this for initialization
	void Start () {
	}


	public string deviceType;

	IEnumerator LogInAuthenticate(string userID,string Ref_code,float time)
	{
		yield return new WaitForSeconds (time);
		deviceType = "android";
		
		// RegisterString already ends in a question mark, so each parameter is joined with an
		// ampersand. The email and referral code are URL-escaped, while the product id and device
		// type are fixed values.
		WWW RegisterWebService = new WWW (RegisterString +"&email="+WWW.EscapeURL(userID)+"&product_id=182&device_type="+deviceType+"&referral_code="+WWW.EscapeURL(Ref_code));

        // Yielding the WWW suspends the coroutine until the request finishes or fails.
        yield return RegisterWebService;
		// A null error means the request succeeded; any failed request shows the server error in
		// the else branch.
		if(RegisterWebService.error == null)
				{
			
				// The inputs are cleared as soon as the server has answered, whatever status it
				// returns.
				EmailAddress.transform.GetComponent<InputField>().text = string.Empty ;
				ReferralCode.transform.GetComponent<InputField>().text = string.Empty ;

			
			// A body that is not JSON, or a status other than 1 and 0, leaves this message.
			requiredfieldForLogin.text = "Server Error";
			Loadingbar.SetActive(false);
            JSONNode RegisterResponse = JSON.Parse(RegisterWebService.text);
			print ("1==="+RegisterWebService.text+" : "+RegisterResponse["status"].AsInt);
				// Statuses 1 and 0 both show responsemessage instead.
				if(RegisterResponse["status"].AsInt == 1)
			{
				print ("2==="+RegisterResponse["status"].AsInt);

				// Indexes 0 and 1 read the first two fields of the response in their order,
				// whatever their keys are.
				print ("SUCESS"+RegisterResponse["responsemessage"].Value +" : "+RegisterResponse[0].Value + " : "+RegisterResponse[1].Value);	

				string message = RegisterResponse["responsemessage"].Value;
				print ("--------"+message);
				print ("--------"+RegisterResponse["responsemessage"].Value);

				requiredfieldForLogin.text = message;

				Loadingbar.SetActive(false);


			}else if(RegisterResponse["status"].AsInt == 0)
			{
				print ("InComplte registration"+RegisterResponse["status"].AsInt+" : "+RegisterResponse["responsemessage"].Value);	
				requiredfieldForLogin.text = RegisterResponse["responsemessage"].Value;

				Loadingbar.SetActive(false);
				
			}
		}        
		else
		{	

			requiredfieldForLogin.text = "Server Error";
			print ("Error Occurs...");
			Loadingbar.SetActive(false);

		}

	}

	public void Click_here_login()
	{
		requiredfieldForLogin.text = string.Empty;
		Application.OpenURL("http://bookpublisher.example/wp-login.php?action=lostpassword");
		OnClose ();
	}


	/// <summary>
	/// Shown while a registration request is pending.
	/// </summary>
	public GameObject Loadingbar;
	public void Email_Address()
	{
		
		Loadingbar.SetActive(true);

		requiredfieldForLogin.text = string.Empty;




		userId = EmailAddress.transform.GetComponent<InputField>().text;
		Referral_code = ReferralCode.transform.GetComponent<InputField>().text;
		
		// Only an empty email is rejected here; the referral code may be empty.
		if(userId == string.Empty)
		{
			requiredfieldForLogin.text = "Please Enter Email Address";
			Loadingbar.SetActive(false);
			
		}else{
			StartCoroutine(LogInAuthenticate(userId,Referral_code,0.0f));
		}		
	}
	
	public void OnClose()
	{
		requiredfieldForLogin.text = string.Empty;
		
		// Deactivates the parent rather than this object, so the whole form container closes.
		this.transform.parent.gameObject.SetActive(false);
		Click_Here.SetActive (false);
	}

	// Update is called once per frame
	void Update () {
	
	}
}
