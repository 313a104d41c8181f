/*
 * Waits two seconds after start, then loads the scene named "Main", which must exist in the build.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class SplashController : MonoBehaviour
{
	void Start()
	{
		StartCoroutine(StartMenu());
	}
	
	void Update()
	{
	}
	
	IEnumerator StartMenu()
	{
		// Load Main Menu after 2 seconds
		yield return new WaitForSeconds(2);
		SceneManager.LoadScene ("Main");
	}
}
