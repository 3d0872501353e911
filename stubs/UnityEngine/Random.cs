// Stand-in for UnityEngine.Random (Unity 5.x): a seeded pseudo-random source. Range(int, int)
// excludes max, Range(float, float) includes both ends.
using System;

namespace UnityEngine
{
	public sealed class Random
	{
		static int s_seed = Environment.TickCount;
		static System.Random s_random = new System.Random(s_seed);

		public static int seed
		{
			get { return s_seed; }
			set
			{
				s_seed = value;
				// Reseeding starts a new System.Random, so a given seed yields another sequence
				// than the same seed gives in Unity, whose own generator is not System.Random.
				s_random = new System.Random(value);
			}
		}

		public static float value { get { return (float)(s_random.Next(0, 0x1000000 + 1) / (double)0x1000000); } }

		public static float Range(float min, float max)
		{
			return min + (max - min) * value;
		}

		public static int Range(int min, int max)
		{
			if (max <= min) {
				return min;
			}
			return s_random.Next(min, max);
		}

		[Obsolete("Use Random.Range instead")]
		public static float RandomRange(float min, float max)
		{
			return Range(min, max);
		}

		public static Vector2 insideUnitCircle
		{
			get
			{
				float angle = Range(0f, Mathf.PI * 2f);
				float radius = Mathf.Sqrt(value);
				return new Vector2(Mathf.Cos(angle) * radius, Mathf.Sin(angle) * radius);
			}
		}
	}
}
