// Stand-in for UnityEngine.Input, Gyroscope and LocationService (Unity 5.x) on a host with no
// device: the mouse's left button (a finger on a phone) is the pointer that the host presses,
// moves and releases at a screen point (Host.PointerDown/Move/Up); no other button or key is
// ever pressed. The host has no gyroscope (all zero); location services are on
// only where the host has set the device's place (Host.Location).
namespace UnityEngine
{
	public enum KeyCode
	{
		Escape = 27,
	}

	public sealed class Input
	{
		static readonly Gyroscope s_gyro = new Gyroscope();
		static readonly LocationService s_location = new LocationService();

		public static bool multiTouchEnabled { get; set; } = true;

		// the pointer: where it is, whether it is down, the frames in which it went down and up
		static Vector3 s_pointer;
		internal static bool s_isDown;
		static int s_downFrame = -1;
		static int s_upFrame = -1;

		public static Vector3 mousePosition { get { return s_pointer; } }

		public static bool GetMouseButton(int button) { return button == 0 && s_isDown; }
		public static bool GetMouseButtonDown(int button) { return button == 0 && s_downFrame == Time.frameCount; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && s_upFrame == Time.frameCount; }

		/// <summary>The host moves the pointer, and presses or releases it in the next frame.</summary>
		internal static void SetPointer(Vector2 position, bool isDown)
		{
			s_pointer = position;
			if (isDown != s_isDown) {
				if (isDown) {
					s_downFrame = Time.frameCount + 1;
				}
				else {
					s_upFrame = Time.frameCount + 1;
				}
			}
			s_isDown = isDown;
		}

		internal static void Reset()
		{
			s_pointer = Vector3.zero;
			s_isDown = false;
			s_downFrame = -1;
			s_upFrame = -1;
		}

		public static bool GetKeyUp(KeyCode key) { return false; }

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
