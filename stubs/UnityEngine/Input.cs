// Stand-in for UnityEngine.Input, Gyroscope and LocationService (Unity 5.x) on a host with no
// device: the mouse and keys are what the host feeds (Host.SetMouse*/SetKey); a button or key
// edge (Down/Up) lasts one frame. The host has no gyroscope (all zero); location services are on
// only where the host has set the device's place (Host.Location).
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
		Running = 2,
		Failed = 3,
	}

	public struct LocationInfo
	{
		internal Vector2 m_place;

		public float latitude { get { return m_place.x; } }
		public float longitude { get { return m_place.y; } }
	}

	public class LocationService
	{
		public bool isEnabledByUser { get { return Host.Location != null; } }

		/// <summary>Starting runs at once where the host has set a place, and fails at once where not.</summary>
		public LocationServiceStatus status { get; private set; }

		public LocationInfo lastData { get { return new LocationInfo { m_place = Host.Location ?? Vector2.zero }; } }

		public void Start(float desiredAccuracyInMeters)
		{
			status = Host.Location != null ? LocationServiceStatus.Running : LocationServiceStatus.Failed;
		}

		public void Stop()
		{
			status = LocationServiceStatus.Stopped;
		}
	}
}
