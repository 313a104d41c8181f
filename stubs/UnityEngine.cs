// Stand-in for the Unity engine, which is not rebuilt here: the plain part of UnityEngine that the
// game's scripts call, with scenes that a host registers in code and frames stepped on a simulated
// clock (Engine), so that the scripts run as Unity runs them. Devices only keep and print what
// they are given.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// The host's side of the engine: scene builders by name, the live objects and a clock.
	/// </summary>
	public static class Engine
	{
		public static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action> ();
		public static string scene;
		public static double time;
		internal static readonly List<GameObject> objects = new List<GameObject> ();
		static readonly List<Routine> routines = new List<Routine> ();

		class Routine
		{
			internal MonoBehaviour owner;
			internal IEnumerator body;
			internal double due;
		}

		/// <summary>
		/// Clears every object, scene, saved value and the clock, as a new start of the player does.
		/// </summary>
		public static void Reset ()
		{
			scenes.Clear ();
			scene = null;
			time = 0;
			objects.Clear ();
			routines.Clear ();
			PlayerPrefs.values.Clear ();
			Application.platform = RuntimePlatform.Android;
			Social.Active = new SocialPlatforms.GameCenter.GameCenterPlatform ();
		}

		/// <summary>
		/// Steps frames of 1/60 s for that long, at least one: Start for new scripts, then the clock,
		/// then the coroutines and Invokes that are due.
		/// </summary>
		public static void Run (double seconds)
		{
			double end = time + seconds;
			do {
				foreach (MonoBehaviour script in Live ().OfType<MonoBehaviour> ().ToList ()) {
					if (!script.started && script.Alive) {
						script.started = true;
						Call (script, "Start");
					}
				}
				time = Math.Min (time + 1.0 / 60, end);
				foreach (Routine routine in routines.ToArray ()) {
					if (!routine.owner.Alive) {
						routines.Remove (routine);
					} else if (routine.due <= time) {
						routines.Remove (routine);
						Advance (routine.owner, routine.body);
					}
				}
			} while (time < end);
		}

		internal static IEnumerable<Component> Live ()
		{
			return objects.SelectMany (o => o.components).Where (c => c.Alive);
		}

		internal static void Call (object target, string method)
		{
			MethodInfo info = target.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (info != null) {
				info.Invoke (target, null);
			}
		}

		internal static void Advance (MonoBehaviour owner, IEnumerator body)
		{
			if (body.MoveNext ()) {
				WaitForSeconds wait = body.Current as WaitForSeconds;
				routines.Add (new Routine { owner = owner, body = body, due = time + (wait == null ? 0 : wait.seconds) });
			}
		}
	}

	public class Object
	{
		internal bool destroyed;

		public static void Destroy (Object obj)
		{
			obj.destroyed = true;
		}

		public static void DontDestroyOnLoad (Object target)
		{
			((GameObject)target).persistent = true;
		}

		public static Object FindObjectOfType (Type type)
		{
			return Engine.Live ().FirstOrDefault (type.IsInstanceOfType);
		}

		public static T FindObjectOfType<T> () where T : Object
		{
			return FindObjectOfType (typeof(T)) as T;
		}
	}

	public class GameObject : Object
	{
		public string name;
		public bool activeSelf = true;
		internal bool persistent;
		internal readonly List<Component> components = new List<Component> ();

		public GameObject (string name)
		{
			this.name = name;
			Engine.objects.Add (this);
		}

		public void SetActive (bool value)
		{
			activeSelf = value;
			Debug.Log ("GameObject " + name + ": SetActive " + value);
		}

		public T AddComponent<T> () where T : Component, new()
		{
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			Engine.Call (component, "Awake");
			return component;
		}

		public T GetComponentInChildren<T> () where T : Component
		{
			return components.OfType<T> ().FirstOrDefault ();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		internal bool Alive {
			get { return !destroyed && !gameObject.destroyed; }
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool started;

		public void Invoke (string methodName, float time)
		{
			StartCoroutine (Delayed (methodName, time));
		}

		public void StartCoroutine (IEnumerator routine)
		{
			Engine.Advance (this, routine);
		}

		IEnumerator Delayed (string methodName, float time)
		{
			yield return new WaitForSeconds (time);
			Engine.Call (this, methodName);
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class AudioSource : Component
	{
		public bool isPlaying;
		bool muted;

		public bool mute {
			get { return muted; }
			set {
				muted = value;
				Debug.Log ("AudioSource " + gameObject.name + ": mute " + value);
			}
		}

		public void Play ()
		{
			isPlaying = true;
			Debug.Log ("AudioSource " + gameObject.name + ": Play");
		}

		public void Stop ()
		{
			isPlaying = false;
			Debug.Log ("AudioSource " + gameObject.name + ": Stop");
		}
	}

	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, string> values = new Dictionary<string, string> ();

		public static string GetString (string key, string defaultValue)
		{
			string value;
			return values.TryGetValue (key, out value) ? value : defaultValue;
		}

		public static void SetString (string key, string value)
		{
			values [key] = value;
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}
	}

	public enum RuntimePlatform
	{
		Android,
		IPhonePlayer
	}

	public static class Application
	{
		public static RuntimePlatform platform;
	}

	public class HeaderAttribute : Attribute
	{
		public HeaderAttribute (string header)
		{
		}
	}

	/// <summary>
	/// Forwards to the active social platform: Game Center until another is activated.
	/// </summary>
	public static class Social
	{
		public static SocialPlatforms.SocialPlatform Active = new SocialPlatforms.GameCenter.GameCenterPlatform ();

		public static SocialPlatforms.ILocalUser localUser {
			get { return Active.localUser; }
		}

		public static void ReportScore (long score, string board, Action<bool> callback)
		{
			Active.ReportScore (score, board, callback);
		}

		public static void ReportProgress (string achievementID, double progress, Action<bool> callback)
		{
			Active.ReportProgress (achievementID, progress, callback);
		}

		public static void ShowAchievementsUI ()
		{
			Active.ShowAchievementsUI ();
		}

		public static void ShowLeaderboardUI ()
		{
			Active.ShowLeaderboardUI ();
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		string value;

		public string text {
			get { return value; }
			set {
				this.value = value;
				Debug.Log ("Text " + gameObject.name + ": " + value);
			}
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		/// <summary>
		/// Destroys every object not kept by DontDestroyOnLoad, then builds the scene the host
		/// registered under that name.
		/// </summary>
		public static void LoadScene (string sceneName)
		{
			foreach (GameObject o in Engine.objects) {
				o.destroyed |= !o.persistent;
			}
			Engine.objects.RemoveAll (o => o.destroyed);
			Engine.scene = sceneName;
			Debug.Log ("Scene " + sceneName + " loaded");
			Engine.scenes [sceneName] ();
		}
	}
}

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser
	{
		void Authenticate (Action<bool> callback);

		bool authenticated { get; }
	}

	/// <summary>
	/// A sign-in service stand-in, its own local user: sign-in succeeds unless signInFails is set,
	/// and every call is kept in calls and printed.
	/// </summary>
	public class SocialPlatform : ILocalUser
	{
		public bool signInFails;
		public readonly List<string> calls = new List<string> ();
		readonly string name;

		protected SocialPlatform (string name)
		{
			this.name = name;
		}

		public bool authenticated { get; private set; }

		public ILocalUser localUser {
			get { return this; }
		}

		public void Authenticate (Action<bool> callback)
		{
			authenticated = !signInFails;
			Note (authenticated ? "signed in" : "sign-in failed");
			callback (authenticated);
		}

		public void ReportScore (long score, string board, Action<bool> callback)
		{
			Note ("score " + score + " reported to " + board);
			callback (true);
		}

		public void ReportProgress (string achievementID, double progress, Action<bool> callback)
		{
			Note ("progress " + progress + " reported for " + achievementID);
			callback (true);
		}

		public void ShowAchievementsUI ()
		{
			Note ("achievements shown");
		}

		public void ShowLeaderboardUI ()
		{
			Note ("leaderboard shown");
		}

		protected void Note (string call)
		{
			calls.Add (call);
			Debug.Log (name + ": " + call);
		}
	}
}

namespace UnityEngine.SocialPlatforms.GameCenter
{
	public class GameCenterPlatform : SocialPlatform
	{
		public static bool completionBanner;

		public GameCenterPlatform () : base ("GameCenter")
		{
		}

		public static void ShowDefaultAchievementCompletionBanner (bool value)
		{
			completionBanner = value;
			Debug.Log ("GameCenter: achievement completion banner " + value);
		}
	}
}
