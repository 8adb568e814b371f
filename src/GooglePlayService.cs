/*
 * Makes Play Games the active Social platform and signs the user in at start.
 */
using UnityEngine;
using GooglePlayGames;

public class GooglePlayService : MonoBehaviour 
{
	void Start() 
	{
		PlayGamesPlatform.Activate();
		Social.localUser.Authenticate((bool success) => {
		});
	}
	
	void Update ()
	{
	}
	
	void OnGUI()
	{
	}

}
