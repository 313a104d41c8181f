/*
 * Keeps one persistent object holding the main, fx and click audio sources across scene loads,
 * with calls to play or stop each source and to mute or unmute all three at once.
 */
using UnityEngine;

public class SoundControl : MonoBehaviour
{

	public AudioSource main;
	public AudioSource fx;
	public AudioSource click;

	public static SoundControl instance;
	
	void Awake ()
	{
		// Singleton pattern
		if (instance != null && instance != this) {
			Destroy (gameObject);
		} else {
			instance = (SoundControl)FindObjectOfType (typeof(SoundControl));
			DontDestroyOnLoad (gameObject);
		}
		
	}
	// Use this for initialization
	void Start ()
	{
		// main starts stopped and fx starts playing, so PlayMain must be called before main is
		// heard.
		main.Stop ();
		fx.Play ();
	}
	
	public void PlayMain ()
	{
		main.Play ();
	}

	public void StopMain ()
	{
		main.Stop ();
	}

	public void PlayFx ()
	{
		fx.Play ();
	}

	public void StopFx ()
	{
		fx.Stop ();
	}

	public void PlayClick ()
	{
		click.Play ();
	}

	public void SoundOff()
	{
		main.mute = true;
		fx.mute = true;
		click.mute = true;
	}

	public void SoundOn()
	{
		main.mute = false;
		fx.mute = false;
		click.mute = false;
	}
}
