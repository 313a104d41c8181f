using UnityEngine;

/// <summary>
/// Menu controller: shows the game services sign-in button only while the user is signed out.
/// </summary>
public class GameController : MonoBehaviour
{

	public GameObject btnSignIn;

	// Called by GameServicesManager after each sign-in attempt
	public void SetGameServicesState ()
	{
		btnSignIn.SetActive (!GameServicesManager.Instance.IsLoggedIn ());
	}
}
