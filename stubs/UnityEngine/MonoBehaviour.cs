// Stand-in for UnityEngine.MonoBehaviour (Unity 5.x): the base of game scripts. The engine calls
// their messages (Awake, OnEnable, Start, FixedUpdate, Update, LateUpdate, OnDisable, OnDestroy;
// OnApplicationPause/Focus/Quit when the host sends them) by name through reflection, as Unity does.
using System;
using System.Collections;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		internal bool m_awoken;
		internal bool m_started;
		internal bool m_live;   // OnEnable called and no OnDisable since

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return Coroutines.Start(this, routine, null);
		}

		public Coroutine StartCoroutine(string methodName)
		{
			return StartCoroutine(methodName, null);
		}

		public Coroutine StartCoroutine(string methodName, object value)
		{
			return Coroutines.StartByName(this, methodName, value);
		}

		public void StopCoroutine(IEnumerator routine)
		{
			Coroutines.Stop(this, c => ReferenceEquals(c.m_routine, routine));
		}

		public void StopCoroutine(Coroutine routine)
		{
			Coroutines.Stop(this, c => ReferenceEquals(c, routine));
		}

		public void StopCoroutine(string methodName)
		{
			Coroutines.Stop(this, c => c.m_methodName == methodName);
		}

		public void StopAllCoroutines()
		{
			Coroutines.Stop(this, c => true);
		}
	}
}
