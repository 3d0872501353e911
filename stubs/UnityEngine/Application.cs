// Stand-in for UnityEngine.Application, RuntimePlatform, Screen and SystemInfo (Unity 5.x) on a
// host with no device: LoadLevel goes through the scenes the host registered (Host.RegisterScene)
// and happens at the end of the frame, as in Unity; persistentDataPath is the host's folder; the
// platform is the host's desktop one unless the host sets another; OpenURL only logs the address.
using System.Runtime.InteropServices;

namespace UnityEngine
{
	public enum RuntimePlatform
	{
		OSXEditor = 0,
		OSXPlayer = 1,
		WindowsPlayer = 2,
		OSXWebPlayer = 3,
		WindowsWebPlayer = 5,
		IPhonePlayer = 8,
		Android = 11,
		LinuxPlayer = 13,
	}

	public sealed class Application
	{
		static string s_loadedLevelName = string.Empty;
		static int s_targetFrameRate = -1;

		internal static RuntimePlatform DefaultPlatform()
		{
			if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows)) {
				return RuntimePlatform.WindowsPlayer;
			}
			if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX)) {
				return RuntimePlatform.OSXPlayer;
			}
			return RuntimePlatform.LinuxPlayer;
		}

		public static bool isPlaying { get { return true; } }

		/// <summary>The host's folder for kept files (Host.PersistentDataPath).</summary>
		public static string persistentDataPath { get { return Host.PersistentDataPath; } }

		public static RuntimePlatform platform { get { return Host.Platform; } }

		public static string unityVersion { get { return "5.6.0f3"; } }

		public static int targetFrameRate
		{
			get { return s_targetFrameRate; }
			set { s_targetFrameRate = value; }
		}

		public static string loadedLevelName { get { return s_loadedLevelName; } }

		internal static void SetLoadedLevel(string name)
		{
			s_loadedLevelName = name;
		}

		internal static void Reset()
		{
			s_loadedLevelName = string.Empty;
			s_targetFrameRate = -1;
		}

		public static void LoadLevel(string name)
		{
			if (!Host.HasScene(name)) {
				Debug.LogError("Level '" + name + "' (-1) couldn't be loaded because it has not been added to the build settings.");
				return;
			}
			Engine.RequestScene(name);
		}

		public static void OpenURL(string url)
		{
			Debug.Log("Application.OpenURL: " + url);
		}
	}

	public sealed class Screen
	{
		static bool s_fullScreen = true;

		public static int width { get { return Host.ScreenWidth; } }
		public static int height { get { return Host.ScreenHeight; } }

		public static bool fullScreen
		{
			get { return s_fullScreen; }
			set { s_fullScreen = value; }
		}
	}

	public sealed class SystemInfo
	{
		/// <summary>The host has no gyroscope.</summary>
		public static bool supportsGyroscope { get { return false; } }
	}
}
