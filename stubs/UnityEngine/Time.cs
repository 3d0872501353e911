// Stand-in for UnityEngine.Time (Unity 5.x): the clock the host advances by a fixed step per
// frame (Host.FrameDelta); scaled by timeScale. realtimeSinceStartup is that clock unscaled.
namespace UnityEngine
{
	public sealed class Time
	{
		static float s_time;
		static float s_deltaTime;
		static float s_unscaledTime;
		static float s_unscaledDeltaTime;
		static float s_timeScale = 1f;
		static int s_frameCount;

		public static float time { get { return s_time; } }
		public static float deltaTime { get { return s_deltaTime; } }
		public static float unscaledDeltaTime { get { return s_unscaledDeltaTime; } }
		public static float realtimeSinceStartup { get { return s_unscaledTime; } }
		public static int frameCount { get { return s_frameCount; } }

		public static float timeScale
		{
			get { return s_timeScale; }
			set { s_timeScale = value < 0f ? 0f : value; }
		}

		internal static void Advance(float delta)
		{
			s_frameCount++;
			s_unscaledDeltaTime = delta;
			s_unscaledTime += delta;
			s_deltaTime = delta * s_timeScale;
			s_time += s_deltaTime;
		}

		internal static void Reset()
		{
			s_time = 0f;
			s_deltaTime = 0f;
			s_unscaledTime = 0f;
			s_unscaledDeltaTime = 0f;
			s_timeScale = 1f;
			s_frameCount = 0;
		}
	}
}
