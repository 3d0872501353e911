// Stand-in for the Unity player loop (the engine's native core): it keeps the live objects,
// calls the script messages at the points Unity would (Awake/OnEnable when an object becomes
// active, Start before the first update, FixedUpdate/Update/LateUpdate each frame, OnDisable,
// OnDestroy), destroys objects at the end of the frame and loads the scenes the host registered.
// Plain: nothing is drawn, nothing collides. Also UnityEngine.MissingReferenceException.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	internal static class Engine
	{
		sealed class PendingDestroy
		{
			public Object target;
			public float time;
		}

		static readonly List<GameObject> s_gameObjects = new List<GameObject>();
		static readonly List<MonoBehaviour> s_behaviours = new List<MonoBehaviour>();
		static readonly List<PendingDestroy> s_destroyQueue = new List<PendingDestroy>();
		static readonly Dictionary<(Type, string, int), MethodInfo> s_methodCache = new Dictionary<(Type, string, int), MethodInfo>();

		/// <summary>While above zero, scripts added are not awoken yet (a scene being built, a copy being made).</summary>
		internal static int s_suppressAwake;
		/// <summary>While above zero, a scene is being built: its components are noted for FillBlanks.</summary>
		internal static int s_sceneCreation;
		static readonly List<KeyValuePair<Component, int>> s_sceneComponents = new List<KeyValuePair<Component, int>>();
		static int s_blankDepth;

		internal static bool s_inFrame;
		static string s_pendingScene;

		internal static void Reset()
		{
			foreach (GameObject go in s_gameObjects.ToArray()) {
				foreach (Component c in go.m_components) {
					c.m_destroyed = true;
				}
				go.m_destroyed = true;
			}
			s_gameObjects.Clear();
			s_behaviours.Clear();
			s_destroyQueue.Clear();
			s_suppressAwake = 0;
			s_sceneCreation = 0;
			s_sceneComponents.Clear();
			s_blankDepth = 0;
			s_inFrame = false;
			s_pendingScene = null;
			Coroutines.Reset();
			Placeholder.Reset();
		}

		// ---- registry ----------------------------------------------------------------------

		internal static void Register(GameObject go)
		{
			s_gameObjects.Add(go);
		}

		internal static IEnumerable<GameObject> LiveGameObjects()
		{
			return s_gameObjects.Where(g => !g.m_destroyed).ToArray();
		}

		internal static void Attach(GameObject go, Component c)
		{
			c.m_gameObject = go;
			go.m_components.Add(c);
			if (s_sceneCreation > 0 && !(c is Transform)) {
				s_sceneComponents.Add(new KeyValuePair<Component, int>(c, s_blankDepth));
			}
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb != null) {
				s_behaviours.Add(mb);
			}
		}

		internal static IEnumerable<Object> FindObjects(Type type)
		{
			if (type == typeof(GameObject)) {
				return LiveGameObjects().Where(g => g.activeInHierarchy).Cast<Object>();
			}
			return LiveGameObjects().Where(g => g.activeInHierarchy)
				.SelectMany(g => g.m_components)
				.Where(c => !c.m_destroyed && type.IsInstanceOfType(c))
				.Cast<Object>();
		}

		internal static GameObject FindGameObject(string name)
		{
			if (name == null) {
				return null;
			}
			if (name.IndexOf('/') < 0) {
				return LiveGameObjects().FirstOrDefault(g => g.name == name && g.activeInHierarchy);
			}
			bool rooted = name.StartsWith("/");
			string path = rooted ? name.Substring(1) : name;
			int slash = path.IndexOf('/');
			string first = slash < 0 ? path : path.Substring(0, slash);
			string rest = slash < 0 ? null : path.Substring(slash + 1);
			foreach (GameObject g in LiveGameObjects()) {
				if (g.name != first || (rooted && g.transform.parent != null)) {
					continue;
				}
				Transform found = rest == null ? g.transform : g.transform.Find(rest);
				if (found != null && found.gameObject.activeInHierarchy) {
					return found.gameObject;
				}
			}
			return null;
		}

		// ---- components and activation -----------------------------------------------------

		internal static Component AddComponent(GameObject go, Type type)
		{
			if (go.m_destroyed) {
				throw new MissingReferenceException("The object of type 'GameObject' has been destroyed but you are still trying to access it.");
			}
			if (type == null || !typeof(Component).IsAssignableFrom(type) || type.IsAbstract || type.ContainsGenericParameters) {
				Debug.LogError("AddComponent asking for invalid type " + (type == null ? "null" : type.FullName));
				return null;
			}
			if (type == typeof(Transform)) {
				return go.transform;
			}
			// Only the first type named by each RequireComponent is added in this stub; Unity also
			// adds the second and third types the attribute can name.
			foreach (RequireComponent req in type.GetCustomAttributes(typeof(RequireComponent), true)) {
				if (req.m_Type0 != null && go.GetComponent(req.m_Type0) == null) {
					AddComponent(go, req.m_Type0);
				}
			}
			Component c = NewComponent(type);
			Attach(go, c);
			if (s_suppressAwake == 0 && go.activeInHierarchy) {
				Awaken(c);
			}
			return c;
		}

		internal static Component NewComponent(Type type)
		{
			try {
				return (Component)Activator.CreateInstance(type, true);
			}
			catch (TargetInvocationException e) {
				throw e.InnerException;
			}
		}

		/// <summary>Awake then OnEnable, as a script on an active object gets them.</summary>
		static void Awaken(Component c)
		{
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb == null || mb.m_destroyed) {
				return;
			}
			if (!mb.m_awoken) {
				mb.m_awoken = true;
				SendMessageTo(mb, "Awake");
			}
			if (mb.m_enabled && !mb.m_live && !mb.m_destroyed && mb.m_gameObject.activeInHierarchy) {
				mb.m_live = true;
				SendMessageTo(mb, "OnEnable");
			}
		}

		static void Quiesce(MonoBehaviour mb)
		{
			if (mb.m_live) {
				mb.m_live = false;
				SendMessageTo(mb, "OnDisable");
			}
		}

		/// <summary>Wakes every script under a root that is active now and not awoken yet.</summary>
		internal static void AwakenTree(GameObject go)
		{
			if (go.m_destroyed || !go.activeInHierarchy) {
				return;
			}
			foreach (Component c in go.m_components.ToArray()) {
				Awaken(c);
			}
			foreach (Transform child in go.transform.m_children.ToArray()) {
				AwakenTree(child.m_gameObject);
			}
		}

		/// <summary>Wakes every script of an active object that is not awoken yet, in creation order.</summary>
		internal static void AwakenAll()
		{
			foreach (MonoBehaviour mb in s_behaviours.ToArray()) {
				if (!mb.m_destroyed && mb.m_gameObject.activeInHierarchy) {
					Awaken(mb);
				}
			}
		}

		static void DeactivateTree(GameObject go)
		{
			foreach (Component c in go.m_components.ToArray()) {
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb != null && !mb.m_destroyed) {
					Quiesce(mb);
					Coroutines.StopAll(mb);
				}
			}
			foreach (Transform child in go.transform.m_children.ToArray()) {
				if (child.m_gameObject.m_activeSelf) {
					DeactivateTree(child.m_gameObject);
				}
			}
		}

		internal static void SetActive(GameObject go, bool value)
		{
			if (go.m_destroyed || go.m_activeSelf == value) {
				return;
			}
			bool was = go.activeInHierarchy;
			go.m_activeSelf = value;
			bool now = go.activeInHierarchy;
			ActivationChanged(go, was, now);
		}

		internal static void ActivationChanged(GameObject go, bool was, bool now)
		{
			if (was == now) {
				return;
			}
			if (now) {
				if (s_suppressAwake == 0) {
					AwakenTree(go);
				}
				else {
					// scripts wait for the end of the build; those awoken before come back now
					ReenableTree(go);
				}
			}
			else {
				DeactivateTree(go);
			}
		}

		static void ReenableTree(GameObject go)
		{
			if (!go.activeInHierarchy) {
				return;
			}
			foreach (Component c in go.m_components.ToArray()) {
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb != null && mb.m_awoken) {
					Awaken(mb);
				}
			}
			foreach (Transform child in go.transform.m_children.ToArray()) {
				ReenableTree(child.m_gameObject);
			}
		}

		internal static void SetEnabled(Behaviour b, bool value)
		{
			if (b.m_enabled == value) {
				return;
			}
			b.m_enabled = value;
			MonoBehaviour mb = b as MonoBehaviour;
			if (mb == null || mb.m_destroyed || !mb.m_awoken || !mb.m_gameObject.activeInHierarchy) {
				return;
			}
			if (value) {
				Awaken(mb);
			}
			else {
				Quiesce(mb);
			}
		}

		// ---- destruction -------------------------------------------------------------------

		internal static void QueueDestroy(Object obj, float delay)
		{
			s_destroyQueue.Add(new PendingDestroy { target = obj, time = Time.time + delay });
		}

		static void FlushDestroyQueue()
		{
			float now = Time.time;
			PendingDestroy[] due = s_destroyQueue.Where(p => p.time <= now).ToArray();
			foreach (PendingDestroy p in due) {
				s_destroyQueue.Remove(p);
			}
			foreach (PendingDestroy p in due) {
				if (!p.target.m_destroyed) {
					DestroyNow(p.target);
				}
			}
		}

		internal static void DestroyNow(Object obj)
		{
			if (obj.m_destroyed) {
				return;
			}
			GameObject go = obj as GameObject;
			if (go != null) {
				DestroyGameObject(go);
				return;
			}
			Component c = obj as Component;
			if (c != null) {
				DestroyComponent(c);
				return;
			}
			obj.m_destroyed = true;
		}

		static void DestroyGameObject(GameObject go)
		{
			if (go.activeInHierarchy) {
				DeactivateTree(go);
			}
			SendDestroyTree(go);
			Transform parent = go.transform.m_parent;
			if (parent != null) {
				parent.m_children.Remove(go.transform);
				go.transform.m_parent = null;
			}
			MarkDestroyed(go);
		}

		static void SendDestroyTree(GameObject go)
		{
			foreach (Component c in go.m_components.ToArray()) {
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb != null && mb.m_awoken && !mb.m_destroyed) {
					SendMessageTo(mb, "OnDestroy");
				}
			}
			foreach (Transform child in go.transform.m_children.ToArray()) {
				SendDestroyTree(child.m_gameObject);
			}
		}

		static void MarkDestroyed(GameObject go)
		{
			foreach (Transform child in go.transform.m_children.ToArray()) {
				MarkDestroyed(child.m_gameObject);
			}
			foreach (Component c in go.m_components) {
				c.m_destroyed = true;
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb != null) {
					Coroutines.StopAll(mb);
					s_behaviours.Remove(mb);
				}
			}
			go.m_destroyed = true;
			s_gameObjects.Remove(go);
		}

		static void DestroyComponent(Component c)
		{
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb != null) {
				Quiesce(mb);
				Coroutines.StopAll(mb);
				if (mb.m_awoken) {
					SendMessageTo(mb, "OnDestroy");
				}
				s_behaviours.Remove(mb);
			}
			c.m_destroyed = true;
			if (c.m_gameObject != null) {
				c.m_gameObject.m_components.Remove(c);
			}
		}

		// ---- messages ----------------------------------------------------------------------

		/// <summary>The script method Unity would call for a message: the most derived one of that name.</summary>
		internal static MethodInfo FindMethod(Type type, string name, int parameterCount)
		{
			(Type, string, int) key = (type, name, parameterCount);
			MethodInfo found;
			if (s_methodCache.TryGetValue(key, out found)) {
				return found;
			}
			for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType) {
				found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(m => m.Name == name && m.GetParameters().Length == parameterCount && !m.ContainsGenericParameters);
				if (found != null) {
					break;
				}
			}
			s_methodCache[key] = found;
			return found;
		}

		/// <summary>Calls a message on a script if it has it; an exception is logged, as Unity does.</summary>
		internal static object SendMessageTo(MonoBehaviour mb, string name, params object[] args)
		{
			MethodInfo m = FindMethod(mb.GetType(), name, args.Length);
			if (m == null) {
				return null;
			}
			return Call(mb, m, args);
		}

		internal static object Call(MonoBehaviour mb, MethodInfo m, object[] args)
		{
			try {
				return m.Invoke(mb, args);
			}
			catch (TargetInvocationException e) {
				Debug.LogException(e.InnerException ?? e);
			}
			catch (ArgumentException e) {
				Debug.LogException(e);
			}
			return null;
		}

		/// <summary>SendMessage: every script on the object with a method of that name (no or one parameter).</summary>
		internal static bool SendMessageTo(GameObject go, string name, object value)
		{
			bool received = false;
			foreach (Component c in go.m_components.ToArray()) {
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb == null || mb.m_destroyed) {
					continue;
				}
				MethodInfo m = FindMethod(mb.GetType(), name, 1);
				if (m != null && (value == null ? !m.GetParameters()[0].ParameterType.IsValueType : m.GetParameters()[0].ParameterType.IsInstanceOfType(value))) {
					received = true;
					Call(mb, m, new[] { value });
					continue;
				}
				m = FindMethod(mb.GetType(), name, 0);
				if (m != null) {
					received = true;
					Call(mb, m, new object[0]);
				}
			}
			return received;
		}

		/// <summary>A message sent to every script of every live object (OnApplicationPause and the like).</summary>
		internal static void SendToAll(string name, params object[] args)
		{
			foreach (MonoBehaviour mb in s_behaviours.ToArray()) {
				if (!mb.m_destroyed && mb.m_gameObject.activeInHierarchy) {
					SendMessageTo(mb, name, args);
				}
			}
		}

		// ---- frames ------------------------------------------------------------------------

		internal static void RunFrame()
		{
			if (s_pendingScene != null) {
				string scene = s_pendingScene;
				s_pendingScene = null;
				LoadScene(scene);
			}
			s_inFrame = true;
			try {
				// Each frame advances game time by the fixed Host.FrameDelta in this stub, while
				// Unity measures the real time the previous frame took.
				Time.Advance(Host.FrameDelta);
				RunStarts();
				// FixedUpdate runs at most once per frame here, however long the frame is; Unity
				// runs it as many times as fixed steps fit into the elapsed time, which can be
				// zero or several.
				if (Time.timeScale > 0f) {
					ForEachLive(mb => SendMessageTo(mb, "FixedUpdate"));
					Coroutines.Resume(Coroutines.Phase.FixedUpdate);
				}
				ForEachLive(mb => SendMessageTo(mb, "Update"));
				RunStarts();
				Coroutines.Resume(Coroutines.Phase.Update);
				ForEachLive(mb => SendMessageTo(mb, "LateUpdate"));
				Coroutines.Resume(Coroutines.Phase.EndOfFrame);
				FlushDestroyQueue();
			}
			finally {
				s_inFrame = false;
			}
			if (s_pendingScene != null) {
				string scene = s_pendingScene;
				s_pendingScene = null;
				LoadScene(scene);
			}
		}

		static void RunStarts()
		{
			for (int pass = 0; pass < 100; pass++) {
				MonoBehaviour[] due = s_behaviours.Where(mb => !mb.m_started && mb.m_awoken && !mb.m_destroyed && mb.isActiveAndEnabled).ToArray();
				if (due.Length == 0) {
					return;
				}
				foreach (MonoBehaviour mb in due) {
					if (mb.m_started || mb.m_destroyed || !mb.isActiveAndEnabled) {
						continue;
					}
					mb.m_started = true;
					MethodInfo m = FindMethod(mb.GetType(), "Start", 0);
					if (m == null) {
						continue;
					}
					object result = Call(mb, m, new object[0]);
					if (result is System.Collections.IEnumerator) {
						mb.StartCoroutine((System.Collections.IEnumerator)result);
					}
				}
			}
		}

		static void ForEachLive(Action<MonoBehaviour> action)
		{
			foreach (MonoBehaviour mb in s_behaviours.ToArray()) {
				if (mb.m_started && !mb.m_destroyed && mb.m_live && mb.m_enabled && mb.m_gameObject.activeInHierarchy) {
					action(mb);
				}
			}
		}

		// ---- scenes ------------------------------------------------------------------------

		internal static void RequestScene(string name)
		{
			s_pendingScene = name;
		}

		internal static void LoadScene(string name)
		{
			Action creator = Host.SceneCreator(name);
			foreach (GameObject go in LiveGameObjects()) {
				if (!go.m_destroyed && go.transform.m_parent == null && !go.m_dontDestroyOnLoad) {
					DestroyNow(go);
				}
			}
			s_destroyQueue.RemoveAll(p => p.target.m_destroyed);
			Application.SetLoadedLevel(name);
			BuildAsScene(creator);
			if (s_suppressAwake == 0) {
				AwakenAll();
			}
		}

		/// <summary>Builds objects as a scene file's are read: the scripts added are not awoken, and
		/// the references build left null get blanks (FillBlanks) when it returns.</summary>
		internal static void BuildAsScene(Action build)
		{
			int first = s_sceneComponents.Count;
			s_suppressAwake++;
			s_sceneCreation++;
			try {
				if (build != null) {
					build();
				}
				// blanks for the references the creator left null, down to Host.BlankFillDepth
				for (int i = first; i < s_sceneComponents.Count; i++) {
					KeyValuePair<Component, int> entry = s_sceneComponents[i];
					if (!entry.Key.m_destroyed) {
						FillBlanks(entry.Key, entry.Value);
					}
				}
			}
			finally {
				s_sceneComponents.RemoveRange(first, s_sceneComponents.Count - first);
				s_sceneCreation--;
				s_suppressAwake--;
			}
		}

		// ---- blank references --------------------------------------------------------------

		/// <summary>
		/// A scene's serialized references that the scene file would have set: each null serialized
		/// GameObject or Component field of a component at a depth below Host.BlankFillDepth gets a
		/// blank child object of that type (of an abstract type: of the first, by name, of the types
		/// beside it that derive from it; the blank's components are at depth + 1); arrays, lists
		/// and strings become empty.
		/// </summary>
		static void FillBlanks(Component c, int depth)
		{
			foreach (FieldInfo f in Serialization.SerializedFields(c.GetType())) {
				if (f.GetValue(c) != null) {
					continue;
				}
				Type ft = f.FieldType;
				if (ft.IsAbstract && typeof(Component).IsAssignableFrom(ft)) {
					ft = ft.Assembly.GetTypes().Where(t => ft.IsAssignableFrom(t) && !t.IsAbstract).OrderBy(t => t.Name).FirstOrDefault() ?? ft;
				}
				// Unity leaves an unassigned serialized reference null and creates no object for
				// it; the blank child objects made here, including the concrete type picked for an
				// abstract field, exist only in this stub.
				if (ft == typeof(GameObject) || typeof(Component).IsAssignableFrom(ft)) {
					if (depth >= Host.BlankFillDepth || ft.IsAbstract || ft.ContainsGenericParameters) {
						continue;
					}
					s_blankDepth = depth + 1;
					try {
						GameObject blank = new GameObject(f.Name);
						blank.transform.SetParent(c.transform, false);
						object value = blank;
						if (ft == typeof(Transform)) {
							value = blank.transform;
						}
						else if (ft != typeof(GameObject)) {
							value = AddComponent(blank, ft);
						}
						f.SetValue(c, value);
					}
					finally {
						s_blankDepth = 0;
					}
				}
				else {
					object empty = Serialization.EmptyValue(ft, 0);
					if (empty != null) {
						f.SetValue(c, empty);
					}
				}
			}
		}
	}

	public class MissingReferenceException : Exception
	{
		public MissingReferenceException(string message) : base(message) { }
	}
}
