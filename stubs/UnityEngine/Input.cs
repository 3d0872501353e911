// Stand-in for UnityEngine.Input, Gyroscope and LocationService (Unity 5.x) on a host with no
// device: the mouse and keys are what the host feeds (Host.SetMouse*/SetKey); a button or key
// edge (Down/Up) lasts one frame. The host has no gyroscope (all zero) and the user has not
// enabled location services.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KeyCode
	{
		Escape = 27,
	}

	public sealed class Input
	{
		internal static Vector3 s_mousePosition;
		internal static readonly HashSet<int> s_buttons = new HashSet<int>();
		internal static readonly HashSet<int> s_keys = new HashSet<int>();
		static readonly HashSet<int> s_buttonsLastFrame = new HashSet<int>();
		static readonly HashSet<int> s_keysLastFrame = new HashSet<int>();
		static readonly HashSet<int> s_buttonsThisFrame = new HashSet<int>();
		static readonly HashSet<int> s_keysThisFrame = new HashSet<int>();
		static readonly Gyroscope s_gyro = new Gyroscope();
		static readonly LocationService s_location = new LocationService();

		internal static void Set(HashSet<int> set, int code, bool pressed)
		{
			if (pressed) {
				set.Add(code);
			}
			else {
				set.Remove(code);
			}
		}

		internal static void BeginFrame()
		{
			s_buttonsLastFrame.Clear();
			s_buttonsLastFrame.UnionWith(s_buttonsThisFrame);
			s_buttonsThisFrame.Clear();
			s_buttonsThisFrame.UnionWith(s_buttons);
			s_keysLastFrame.Clear();
			s_keysLastFrame.UnionWith(s_keysThisFrame);
			s_keysThisFrame.Clear();
			s_keysThisFrame.UnionWith(s_keys);
		}

		internal static void Reset()
		{
			s_mousePosition = Vector3.zero;
			s_buttons.Clear();
			s_keys.Clear();
			s_buttonsLastFrame.Clear();
			s_keysLastFrame.Clear();
			s_buttonsThisFrame.Clear();
			s_keysThisFrame.Clear();
		}

		public static bool multiTouchEnabled { get; set; } = true;

		public static Vector3 mousePosition { get { return s_mousePosition; } }

		public static bool GetMouseButton(int button) { return s_buttonsThisFrame.Contains(button); }
		public static bool GetMouseButtonDown(int button) { return s_buttonsThisFrame.Contains(button) && !s_buttonsLastFrame.Contains(button); }
		public static bool GetMouseButtonUp(int button) { return !s_buttonsThisFrame.Contains(button) && s_buttonsLastFrame.Contains(button); }

		public static bool GetKeyUp(KeyCode key) { return !s_keysThisFrame.Contains((int)key) && s_keysLastFrame.Contains((int)key); }

		public static Gyroscope gyro { get { return s_gyro; } }

		public static LocationService location { get { return s_location; } }
	}

	public class Gyroscope
	{
		public bool enabled { get; set; }
		public Vector3 gravity { get { return Vector3.zero; } }
		public Vector3 userAcceleration { get { return Vector3.zero; } }
	}

	public enum LocationServiceStatus
	{
		Stopped = 0,
		Initializing = 1,
		Failed = 3,
	}

	public struct LocationInfo
	{
		public float latitude { get { return 0f; } }
		public float longitude { get { return 0f; } }
	}

	public class LocationService
	{
		public bool isEnabledByUser { get { return false; } }

		/// <summary>With location disabled by the user, starting fails at once.</summary>
		public LocationServiceStatus status { get; private set; }

		public LocationInfo lastData { get { return new LocationInfo(); } }

		public void Start(float desiredAccuracyInMeters)
		{
			status = LocationServiceStatus.Failed;
		}

		public void Stop()
		{
			status = LocationServiceStatus.Stopped;
		}
	}
}
