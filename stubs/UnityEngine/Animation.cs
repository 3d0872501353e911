// Stand-in for UnityEngine's animation and effect components (Unity 5.x): Animation,
// AnimationState, AnimationClip, AnimationCurve, WrapMode, Animator, AudioClip and ParticleSystem
// (with its EmissionModule and MinMaxCurve). Nothing moves or is emitted: an Animation keeps its
// clips, and a clip plays for its length of game time (or until stopped when it loops).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum WrapMode
	{
		Loop = 2,
	}

	public sealed class AnimationClip : Object
	{
		public float length { get; internal set; }
	}

	public sealed class AnimationState
	{
		internal readonly AnimationClip m_clip;
		internal float m_startTime;
		internal bool m_playing;

		internal AnimationState(AnimationClip clip, string name)
		{
			m_clip = clip;
			this.name = name;
		}

		public string name { get; private set; }
		public float length { get { return m_clip == null ? 0f : m_clip.length; } }
		public WrapMode wrapMode { get; set; }

		internal bool Running
		{
			get { return m_playing && (wrapMode == WrapMode.Loop || Time.time - m_startTime < length); }
		}
	}

	public sealed class Animation : Behaviour, IEnumerable
	{
		readonly List<AnimationState> m_states = new List<AnimationState>();

		public AnimationState this[string name]
		{
			get { return m_states.FirstOrDefault(s => s.name == name); }
		}

		public void AddClip(AnimationClip clip, string newName)
		{
			m_states.RemoveAll(s => s.name == newName);
			m_states.Add(new AnimationState(clip, newName));
		}

		public AnimationClip GetClip(string name)
		{
			AnimationState s = this[name];
			return s == null ? null : s.m_clip;
		}

		/// <summary>Plays the default clip; the stand-in's animations have none.</summary>
		public bool Play()
		{
			return false;
		}

		public bool Play(string animation)
		{
			AnimationState s = this[animation];
			if (s == null) {
				Debug.LogWarning("The animation state " + animation + " could not be played because it couldn't be found!");
				return false;
			}
			foreach (AnimationState other in m_states) {
				other.m_playing = false;
			}
			s.m_playing = true;
			s.m_startTime = Time.time;
			return true;
		}

		public void Stop()
		{
			foreach (AnimationState s in m_states) {
				s.m_playing = false;
			}
		}

		public bool isPlaying
		{
			get { return m_states.Any(s => s.Running); }
		}

		public IEnumerator GetEnumerator()
		{
			return m_states.ToArray().GetEnumerator();
		}

		internal override void CopyEngineState(Component original, Dictionary<Object, Object> map)
		{
			base.CopyEngineState(original, map);
			foreach (AnimationState s in ((Animation)original).m_states) {
				AddClip(s.m_clip, s.name);
				this[s.name].wrapMode = s.wrapMode;
			}
		}
	}

	/// <summary>The scene's curve data is missing: a curve with no keys, which evaluates to 0 as in Unity.</summary>
	[Serializable]
	public class AnimationCurve
	{
		public float Evaluate(float time)
		{
			return 0f;
		}
	}

	public sealed class Animator : Behaviour
	{
		readonly Dictionary<string, float> m_floats = new Dictionary<string, float>();

		public void SetFloat(string name, float value) { m_floats[name] = value; }
	}

	public sealed class AudioClip : Object
	{
	}

	/// <summary>Keeps its settings; nothing is emitted or simulated.</summary>
	public sealed class ParticleSystem : Component
	{
		internal MinMaxCurve m_rate = new MinMaxCurve(10f);

		public bool enableEmission { get; set; } = true;
		public float startLifetime { get; set; } = 5f;
		public float startRotation { get; set; }

		public EmissionModule emission { get { return new EmissionModule(this); } }

		public void Play(bool withChildren) { }

		public void Stop() { }

		public void Stop(bool withChildren) { }

		public void Emit(int count) { }

		public void Simulate(float t, bool withChildren, bool restart) { }

		internal override void CopyEngineState(Component original, Dictionary<Object, Object> map)
		{
			ParticleSystem p = (ParticleSystem)original;
			enableEmission = p.enableEmission;
			startLifetime = p.startLifetime;
			startRotation = p.startRotation;
			m_rate = p.m_rate;
		}

		public struct EmissionModule
		{
			readonly ParticleSystem m_ParticleSystem;

			internal EmissionModule(ParticleSystem particleSystem)
			{
				m_ParticleSystem = particleSystem;
			}

			public MinMaxCurve rate
			{
				get { return m_ParticleSystem.m_rate; }
			}
		}

		/// <summary>A constant rate: constantMin..constantMax (0..the constant for a single constant).</summary>
		public struct MinMaxCurve
		{
			internal MinMaxCurve(float constant)
			{
				constantMin = 0f;
				constantMax = constant;
			}

			public float constantMin { get; private set; }
			public float constantMax { get; private set; }
		}
	}
}
