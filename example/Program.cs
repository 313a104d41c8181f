// Plays the engine host's part: builds the two scenes as the Inspector would set them, loads
// "Splash", then reads commands, one a line: "wait SECONDS" steps frames, "Type.Method [args]"
// calls that method on the live object of that type, as a button's onClick does, or the static one.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// The first argument must name a RuntimePlatform member exactly, such as IPhonePlayer, or
// Enum.Parse throws; with no argument the host plays Android.
Application.platform = args.Length > 0 ? Enum.Parse<RuntimePlatform> (args [0]) : RuntimePlatform.Android;

// Builders run only when SceneManager.LoadScene names them, and each run makes new objects, so
// loading a scene twice builds it twice.
Engine.scenes ["Splash"] = () => new GameObject ("Splash").AddComponent<SplashController> ();
Engine.scenes ["Main"] = () => {
	SoundControl sound = new GameObject ("Sound").AddComponent<SoundControl> ();
	sound.main = new GameObject ("main").AddComponent<AudioSource> ();
	sound.fx = new GameObject ("fx").AddComponent<AudioSource> ();
	sound.click = new GameObject ("click").AddComponent<AudioSource> ();
	GameServicesManager services = new GameObject ("GameServices").AddComponent<GameServicesManager> ();
	services.leaderBoardID = "best_score";
	services.iLeaderBoardID = "ios_best_score";
	services.achievementThresholds = new[] { 10, 50, 100 };
	services.achievementIds = new[] { "score_10", "score_50", "score_100" };
	services.iAchievementIds = new[] { "ios_score_10", "ios_score_50", "ios_score_100" };
	// AddComponent calls Awake at once, before btnSignIn is assigned; Start, which sees the field,
	// waits for the first frame that a wait command steps.
	new GameObject ("Menu").AddComponent<GameController> ().btnSignIn = new GameObject ("btnSignIn");
	Record record = new GameObject ("Record").AddComponent<Record> ();
	record.btnRecord = new GameObject ("btnRecord");
	record.btnRecord.AddComponent<Text> ();
};
// Splash is built here, but nothing gets Start until the first wait.
SceneManager.LoadScene ("Splash");

string line;
while ((line = Console.ReadLine ()) != null) {
	// Empty entries are dropped, so runs of spaces are harmless and blank lines are skipped.
	string[] words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
	if (words.Length == 0) {
		continue;
	}
	// "wait 2" steps 120 frames of 1/60 s; "wait 0" still steps one frame without moving the
	// clock. The number uses a dot whatever the machine's culture.
	if (words [0] == "wait" && words.Length == 2) {
		Engine.Run (double.Parse (words [1], CultureInfo.InvariantCulture));
		continue;
	}
	// Only "Type.Method" with exactly one dot gets past the check below; "SoundControl" or "A.B.C"
	// is reported unknown.
	string[] names = words [0].Split ('.');
	object[] values = words.Skip (1).ToArray<object> ();
	// Types are looked up by short name in the assembly that defines GameObject, and the first
	// match wins.
	Type type = typeof(GameObject).Assembly.GetTypes ().FirstOrDefault (t => t.Name == names [0]);
	// An overload is picked by name and argument count alone, the first public match, before any
	// argument is converted.
	MethodInfo method = type == null || names.Length != 2 ? null : type.GetMethods ().FirstOrDefault (m => m.Name == names [1] && m.GetParameters ().Length == values.Length);
	if (method == null) {
		Console.WriteLine ("Unknown command: " + line);
		continue;
	}
	// An instance method runs on the first live component of that type, in object creation order;
	// destroyed ones are skipped.
	object target = method.IsStatic ? null : UnityEngine.Object.FindObjectOfType (type);
	if (target == null && !method.IsStatic) {
		Console.WriteLine ("No live " + type.Name);
		continue;
	}
	ParameterInfo[] parameters = method.GetParameters ();
	// Each word is converted to its parameter's type, so "300" becomes 300 for an int parameter;
	// text that doesn't convert throws and ends the loop.
	for (int i = 0; i < values.Length; i++) {
		values [i] = Convert.ChangeType (values [i], parameters [i].ParameterType, CultureInfo.InvariantCulture);
	}
	object result = method.Invoke (target, values);
	// Non-void results are printed, so a bool query prints True or False.
	if (method.ReturnType != typeof(void)) {
		Console.WriteLine (result);
	}
}
