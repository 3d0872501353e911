// Stand-in for Unity's coroutine scheduler and its yield instructions (Unity 5.x): a coroutine
// runs at once up to its first yield, then resumes after Update (null, WaitForSeconds in scaled
// time, WaitWhile), after FixedUpdate (WaitForFixedUpdate), at the end of the frame
// (WaitForEndOfFrame), or when the coroutine or nested IEnumerator it yielded has finished (never,
// when that one was stopped).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class YieldInstruction
	{
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour m_owner;
		internal IEnumerator m_routine;
		internal string m_methodName;
		internal bool m_done;
		internal Coroutines.Phase m_phase;
		internal int m_yieldFrame;
		internal float m_resumeTime;
		internal object m_waitingOn;       // a Coroutine, a CustomYieldInstruction or an AsyncOperation
		internal Coroutine m_nestedParent;  // set for an IEnumerator yielded by another coroutine
		internal readonly List<Coroutine> m_waiters = new List<Coroutine>();

		internal Coroutine() { }
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float m_Seconds;

		public WaitForSeconds(float seconds)
		{
			m_Seconds = seconds;
		}
	}

	public sealed class WaitForEndOfFrame : YieldInstruction
	{
	}

	public sealed class WaitForFixedUpdate : YieldInstruction
	{
	}

	/// <summary>
	/// Unlike Unity's CustomYieldInstruction, which implements IEnumerator with MoveNext returning
	/// keepWaiting, this one is not an IEnumerator, so it cannot be iterated or passed to
	/// StartCoroutine. When yielded, keepWaiting is first checked after Update of a later frame.
	/// </summary>
	public abstract class CustomYieldInstruction
	{
		public abstract bool keepWaiting { get; }
	}

	public sealed class WaitWhile : CustomYieldInstruction
	{
		readonly Func<bool> m_Predicate;

		public WaitWhile(Func<bool> predicate) { m_Predicate = predicate; }

		public override bool keepWaiting { get { return m_Predicate(); } }
	}

	internal static class Coroutines
	{
		internal enum Phase
		{
			Update,         // resumes after the Update of a later frame
			Time,           // resumes after Update once Time.time reaches m_resumeTime
			FixedUpdate,
			EndOfFrame,
			Waiting,        // resumes when m_waitingOn is done
		}

		static readonly List<Coroutine> s_running = new List<Coroutine>();

		internal static void Reset()
		{
			s_running.Clear();
		}

		internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine, string methodName)
		{
			if (routine == null) {
				throw new NullReferenceException("routine is null");
			}
			if (owner.m_destroyed || !owner.gameObject.activeInHierarchy) {
				Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
				return null;
			}
			Coroutine co = new Coroutine { m_owner = owner, m_routine = routine, m_methodName = methodName };
			s_running.Add(co);
			Step(co);
			return co;
		}

		internal static Coroutine StartByName(MonoBehaviour owner, string methodName, object value)
		{
			MethodInfo m = Engine.FindMethod(owner.GetType(), methodName, value == null ? 0 : 1);
			if (m == null && value == null) {
				m = Engine.FindMethod(owner.GetType(), methodName, 1);
			}
			if (m == null || !typeof(IEnumerator).IsAssignableFrom(m.ReturnType)) {
				Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
				return null;
			}
			object[] args = m.GetParameters().Length == 0 ? new object[0] : new[] { value };
			IEnumerator routine = (IEnumerator)Engine.Call(owner, m, args);
			if (routine == null) {
				return null;
			}
			return Start(owner, routine, methodName);
		}

		internal static void Stop(MonoBehaviour owner, Func<Coroutine, bool> match)
		{
			foreach (Coroutine co in s_running.ToArray()) {
				if (co.m_owner == (object)owner && !co.m_done && co.m_nestedParent == null && match(co)) {
					Finish(co, true);
				}
			}
		}

		internal static void StopAll(MonoBehaviour owner)
		{
			foreach (Coroutine co in s_running.ToArray()) {
				if (ReferenceEquals(co.m_owner, owner) && !co.m_done) {
					Finish(co, true);
				}
			}
		}

		static void Step(Coroutine co)
		{
			if (co.m_done) {
				return;
			}
			bool moved;
			try {
				moved = co.m_routine.MoveNext();
			}
			catch (Exception e) {
				Debug.LogException(e);
				Finish(co, false);
				return;
			}
			if (co.m_done) {
				return;   // stopped from inside its own step
			}
			if (!moved) {
				Finish(co, false);
				return;
			}
			Wait(co, co.m_routine.Current);
		}

		static void Wait(Coroutine co, object instruction)
		{
			co.m_yieldFrame = Time.frameCount;
			co.m_waitingOn = null;
			if (instruction is WaitForSeconds) {
				co.m_phase = Phase.Time;
				co.m_resumeTime = Time.time + ((WaitForSeconds)instruction).m_Seconds;
			}
			else if (instruction is WaitForEndOfFrame) {
				co.m_phase = Phase.EndOfFrame;
			}
			else if (instruction is WaitForFixedUpdate) {
				co.m_phase = Phase.FixedUpdate;
			}
			else if (instruction is Coroutine) {
				Coroutine other = (Coroutine)instruction;
				if (other.m_done) {
					co.m_phase = Phase.Update;
				}
				else {
					co.m_phase = Phase.Waiting;
					co.m_waitingOn = other;
					other.m_waiters.Add(co);
				}
			}
			else if (instruction is CustomYieldInstruction || instruction is AsyncOperation) {
				co.m_phase = Phase.Waiting;
				co.m_waitingOn = instruction;
			}
			else if (instruction is IEnumerator) {
				Coroutine nested = new Coroutine {
					m_owner = co.m_owner, m_routine = (IEnumerator)instruction, m_nestedParent = co,
				};
				co.m_phase = Phase.Waiting;
				co.m_waitingOn = nested;
				nested.m_waiters.Add(co);
				s_running.Add(nested);
				Step(nested);
			}
			else {
				co.m_phase = Phase.Update;
			}
		}

		static void Finish(Coroutine co, bool stopped)
		{
			if (co.m_done) {
				return;
			}
			co.m_done = true;
			s_running.Remove(co);
			if (stopped) {
				// a nested IEnumerator belongs to the coroutine that yielded it; what waits on a
				// stopped coroutine is never resumed
				foreach (Coroutine nested in s_running.Where(c => c.m_nestedParent == co).ToArray()) {
					Finish(nested, true);
				}
				return;
			}
			foreach (Coroutine waiter in co.m_waiters.ToArray()) {
				if (!waiter.m_done && waiter.m_waitingOn == co) {
					waiter.m_waitingOn = null;
					Step(waiter);
				}
			}
		}

		/// <summary>Resumes the coroutines whose wait ends at this point of the frame.</summary>
		internal static void Resume(Phase phase)
		{
			int frame = Time.frameCount;
			foreach (Coroutine co in s_running.ToArray()) {
				if (co.m_done) {
					continue;
				}
				bool due = false;
				switch (co.m_phase) {
				case Phase.Update:
					due = phase == Phase.Update && co.m_yieldFrame < frame;
					break;
				case Phase.Time:
					due = phase == Phase.Update && co.m_yieldFrame < frame && Time.time >= co.m_resumeTime;
					break;
				case Phase.FixedUpdate:
					due = phase == Phase.FixedUpdate && co.m_yieldFrame < frame;
					break;
				case Phase.EndOfFrame:
					due = phase == Phase.EndOfFrame;
					break;
				case Phase.Waiting:
					if (phase == Phase.Update && co.m_yieldFrame < frame) {
						CustomYieldInstruction custom = co.m_waitingOn as CustomYieldInstruction;
						AsyncOperation op = co.m_waitingOn as AsyncOperation;
						due = (custom != null && !custom.keepWaiting) || (op != null && op.isDone);
					}
					break;
				}
				if (due) {
					Step(co);
				}
			}
		}
	}
}
