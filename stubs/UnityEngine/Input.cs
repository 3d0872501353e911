// Stand-in for UnityEngine.Input, Gyroscope and LocationService (Unity 5.x) on a host with no
// device: no mouse button or key is ever pressed (the host taps through the game's own
// handlers). The host has no gyroscope (all zero); location services are on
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

		public static Vector3 mousePosition { get { return Vector3.zero; } }

		public static bool GetMouseButton(int button) { return false; }
		public static bool GetMouseButtonDown(int button) { return false; }
		public static bool GetMouseButtonUp(int button) { return false; }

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
