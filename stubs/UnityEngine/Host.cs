// The driver that a host program uses in place of the Unity player: it registers what each scene
// name creates, loads scenes, runs frames with a fixed time step, feeds the mouse and keys, sends
// the application pause/focus/quit messages, resets the engine between runs, and lets the host
// watch the log. Not part of Unity's API.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace UnityEngine
{
	public static class Host
	{
		static readonly Dictionary<string, Action> s_scenes = new Dictionary<string, Action>();
		static string s_persistentDataPath;
		static string s_resourcesRoot;
		static bool s_resourcesRootSearched;
		static readonly Stopwatch s_frameClock = Stopwatch.StartNew();
		static readonly object s_logLock = new object();

		/// <summary>Seconds of game time one frame advances (unscaled); 1/30 by default.</summary>
		public static float FrameDelta { get; set; } = 1f / 30f;

		/// <summary>
		/// Whether RunFrame waits until FrameDelta of wall-clock time has passed since the previous
		/// frame, for code that waits on outside events (a server's reply) by counting frame time;
		/// false by default (frames run as fast as they can).
		/// </summary>
		public static bool PaceFrames { get; set; }

		/// <summary>How many levels of blank objects a scene's null references get (see RegisterScene); 2 by default.</summary>
		public static int BlankFillDepth { get; set; } = 2;

		/// <summary>The platform Application.platform reports; the host's desktop player by default.</summary>
		public static RuntimePlatform Platform { get; set; } = Application.DefaultPlatform();

		/// <summary>Where the device is (x latitude, y longitude, in degrees) once its user has enabled
		/// location services; null (the default) while not.</summary>
		public static Vector2? Location { get; set; }

		/// <summary>The text on the device's clipboard, which the Android bridge's setPrimaryClip puts
		/// there (see AndroidJava.cs); null until something is copied.</summary>
		public static string Clipboard { get; internal set; }

		/// <summary>The screen size in pixels that Screen.width/height report; 720 x 1280 by default.</summary>
		public static int ScreenWidth { get; set; } = 720;
		public static int ScreenHeight { get; set; } = 1280;

		/// <summary>Whether log lines are also written to the console; true by default.</summary>
		public static bool ConsoleLog { get; set; } = true;

		/// <summary>Every Debug.Log* line and logged exception: type, message, stack trace (may be
		/// empty). Lines logged from other threads (network callbacks) arrive one at a time.</summary>
		public static event Action<LogType, string, string> LogMessage;

		/// <summary>
		/// The folder for files the game keeps (PlayerPrefs; Application.persistentDataPath of the
		/// plug-ins). Default: the setting UNITY_PERSISTENT_DATA_PATH, else a folder under the OS temp.
		/// </summary>
		public static string PersistentDataPath
		{
			get
			{
				if (s_persistentDataPath == null) {
					string env = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH");
					s_persistentDataPath = !string.IsNullOrEmpty(env) ? env : Path.Combine(Path.GetTempPath(), "UnityEngineStandIn", "persistentDataPath");
				}
				Directory.CreateDirectory(s_persistentDataPath);
				return s_persistentDataPath;
			}
			set
			{
				s_persistentDataPath = value;
				PlayerPrefs.Reset();
			}
		}

		/// <summary>
		/// The game's Resources folder that Resources.Load reads. Default: the first
		/// MonsterListPage/Resources found from the app base folder or the current folder upwards;
		/// null when there is none.
		/// </summary>
		public static string ResourcesRoot
		{
			get
			{
				if (s_resourcesRoot == null && !s_resourcesRootSearched) {
					s_resourcesRootSearched = true;
					s_resourcesRoot = FindResourcesRoot(AppContext.BaseDirectory) ?? FindResourcesRoot(Directory.GetCurrentDirectory());
				}
				return s_resourcesRoot;
			}
			set
			{
				s_resourcesRoot = value;
				s_resourcesRootSearched = true;
			}
		}

		static string FindResourcesRoot(string start)
		{
			for (DirectoryInfo dir = new DirectoryInfo(start); dir != null; dir = dir.Parent) {
				string candidate = Path.Combine(dir.FullName, "MonsterListPage", "Resources");
				if (Directory.Exists(candidate)) {
					return candidate;
				}
			}
			return null;
		}

		// ---- scenes ------------------------------------------------------------------------

		/// <summary>
		/// Registers what loading a scene creates. While create runs, the scripts it adds are not
		/// awoken yet (the creator may still set their fields). When it returns, as if the scene file
		/// had been read, each serialized GameObject/Component field still null on a component it
		/// created gets a blank child object of that type (blanks get theirs too, down to
		/// BlankFillDepth levels), and null serialized strings, arrays and lists become empty; then
		/// every script on an active object gets Awake and OnEnable, in creation order. Start
		/// follows in the next frame.
		/// </summary>
		public static void RegisterScene(string name, Action create)
		{
			s_scenes[name] = create;
		}

		public static bool HasScene(string name)
		{
			return name != null && s_scenes.ContainsKey(name);
		}

		internal static Action SceneCreator(string name)
		{
			Action create;
			s_scenes.TryGetValue(name, out create);
			return create;
		}

		/// <summary>Loads a scene now: destroys every root object not kept by DontDestroyOnLoad, sets
		/// Application.loadedLevelName, then runs the scene's registered creator.</summary>
		public static void LoadScene(string name)
		{
			if (!HasScene(name)) {
				throw new ArgumentException("No scene registered under the name '" + name + "'.");
			}
			Engine.LoadScene(name);
		}

		// ---- frames ------------------------------------------------------------------------

		/// <summary>One frame: Start of new scripts, FixedUpdate, Update, coroutines, LateUpdate,
		/// end-of-frame coroutines, pending Destroy, then a scene load that Application.LoadLevel asked for.</summary>
		public static void RunFrame()
		{
			if (PaceFrames) {
				double wait = FrameDelta * 1000.0 - s_frameClock.Elapsed.TotalMilliseconds;
				if (wait > 0) {
					Thread.Sleep(TimeSpan.FromMilliseconds(wait));
				}
			}
			s_frameClock.Restart();
			Engine.RunFrame();
		}

		public static void RunFrames(int count)
		{
			for (int i = 0; i < count; i++) {
				RunFrame();
			}
		}

		/// <summary>Runs frames until the condition holds (checked before each frame); false if it did not within maxFrames.</summary>
		public static bool RunUntil(Func<bool> condition, int maxFrames)
		{
			for (int i = 0; i < maxFrames; i++) {
				if (condition()) {
					return true;
				}
				RunFrame();
			}
			return condition();
		}

		// ---- pointer -----------------------------------------------------------------------

		/// <summary>
		/// Presses the pointer (the mouse's left button, a finger) at a screen point in pixels,
		/// from the bottom left: Input.GetMouseButtonDown(0) holds in the next frame, and
		/// Input.GetMouseButton(0) until the release.
		/// </summary>
		public static void PointerDown(Vector2 screenPoint)
		{
			Input.SetPointer(screenPoint, true);
		}

		/// <summary>Moves the pointer, pressed or not, to a screen point (Input.mousePosition).</summary>
		public static void PointerMove(Vector2 screenPoint)
		{
			Input.SetPointer(screenPoint, Input.s_isDown);
		}

		/// <summary>Releases the pointer where it is: Input.GetMouseButtonUp(0) holds in the next frame.</summary>
		public static void PointerUp()
		{
			Input.SetPointer(Input.mousePosition, false);
		}

		// ---- application events --------------------------------------------------

		/// <summary>Sends OnApplicationQuit to every script of an active object, as Unity does when the player quits.</summary>
		public static void SendApplicationQuit()
		{
			Engine.SendToAll("OnApplicationQuit");
		}

		// ---- reset and log -----------------------------------------------------------------

		/// <summary>
		/// Forgets every object (no messages are sent), coroutine, pending destroy and scene
		/// registration; the pointer is released; the clock, time scale, loaded level name, target
		/// frame rate start over, and PlayerPrefs are read again from their file. Settings (FrameDelta, PaceFrames,
		/// BlankFillDepth, paths, platform, screen, ConsoleLog) and LogMessage handlers stay.
		/// </summary>
		public static void Reset()
		{
			Engine.Reset();
			Input.Reset();
			s_scenes.Clear();
			Time.Reset();
			Application.Reset();
			PlayerPrefs.Reset();
		}

		internal static void WriteLog(LogType type, string message, string stackTrace)
		{
			lock (s_logLock) {
				if (ConsoleLog) {
					string prefix = type == LogType.Log ? string.Empty : type + ": ";
					Console.WriteLine(prefix + message + (type == LogType.Exception && stackTrace.Length > 0 ? Environment.NewLine + stackTrace : string.Empty));
				}
				Action<LogType, string, string> handler = LogMessage;
				if (handler != null) {
					handler(type, message, stackTrace);
				}
			}
		}
	}
}
