// Stand-in for the art the repository lacks (prefabs, models, textures, sounds): a blank placeholder
// of the kind its reader takes the asset for. Not part of Unity's API; Resources.Load and the game's
// own asset loader use it. The kind and the parts come from the reader's IL: the type it casts the
// loaded object to (isinst/castclass), the children it looks up by name (Transform.Find) and the
// components it looks up by type (GetComponent, GetComponent(s)InChildren/InParent). The object is
// followed through locals, fields (and the collections they hold), the methods and callbacks it is
// handed to, and what they return. A reader that reads it as no art (text, a scriptable object) or
// does not read it at all gets null.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	public static class Placeholder
	{
		static readonly Dictionary<string, Object> s_made = new Dictionary<string, Object>();

		/// <summary>
		/// A blank placeholder for the asset at path, of the kind reader (the callback it is handed to)
		/// reads it as: a GameObject (a prefab, a model) holding just the children and components the
		/// reader looks up, as a scene's objects with nothing set (Host.RegisterScene); a Texture, an
		/// AudioClip, a Material... made with nothing set. Null for no art (see the top of this file)
		/// or an empty path. The same asset asked for again is the same object.
		/// </summary>
		public static Object For(string path, Delegate reader)
		{
			if (string.IsNullOrEmpty(path) || reader == null) {
				return null;
			}
			Reading r = new Reading(reader.Method.Module, null, null, -1);
			r.Follow(reader);
			return Make(path, r.Kind, r);
		}

		/// <summary>The engine's reset forgets the placeholders made, as a new run would not have them.</summary>
		internal static void Reset()
		{
			s_made.Clear();
		}

		/// <summary>Resources.Load(path) without a type: the kind the method that called it reads.</summary>
		internal static Object ForCaller(string path, MethodInfo load)
		{
			if (string.IsNullOrEmpty(path)) {
				return null;
			}
			foreach (StackFrame frame in new StackTrace(false).GetFrames()) {
				MethodBase caller = frame.GetMethod();
				if (caller == null || caller.Module == load.Module) {
					continue;
				}
				int site = Reading.CallSite(caller, load, frame.GetILOffset());
				if (site != Reading.NONE) {
					Reading r = new Reading(caller.Module, load, caller, site);
					r.Scan(caller, Reading.Unknown(caller), 0);
					r.Finish();
					return Make(path, r.Kind, r);
				}
			}
			return null;
		}

		/// <summary>The placeholder of a kind, holding the parts a reading found.</summary>
		static Object Make(string path, Type kind, Reading reading)
		{
			if (string.IsNullOrEmpty(path) || !IsArt(kind)) {
				return null;
			}
			string name = path.Substring(path.LastIndexOf('/') + 1);
			string key = kind.FullName + ":" + path;
			Object made;
			s_made.TryGetValue(key, out made);
			if (kind == typeof(GameObject) || typeof(Component).IsAssignableFrom(kind)) {
				GameObject root = made == null ? null : made is GameObject ? (GameObject)made : ((Component)made).gameObject;
				if (root == null) {
					// a prefab: out of the scene (under an inactive holder) and kept as assets are
					GameObject holder = new GameObject(name + " (placeholder)");
					holder.SetActive(false);
					Object.DontDestroyOnLoad(holder);
					root = new GameObject(name);
					root.transform.SetParent(holder.transform, false);
				}
				Engine.BuildAsScene(() => {
					foreach (KeyValuePair<string, HashSet<Type>> part in reading.Parts) {
						GameObject at = Child(root, part.Key);
						// a derived type first: it answers a look-up by its base type too
						foreach (Type t in part.Value.OrderByDescending(Depth)) {
							Renderer renderer = at.GetComponent(t) == null ? at.AddComponent(t) as Renderer : null;
							if (renderer != null) {
								// what a renderer draws with is art too: a blank material
								renderer.sharedMaterial = new Material(Shader.Find("Standard")) { name = name };
							}
						}
					}
					if (kind != typeof(GameObject) && root.GetComponent(kind) == null) {
						root.AddComponent(kind);
					}
					// a reference a part's script holds is the child of its name, as a scene's blank is
					foreach (KeyValuePair<string, FieldInfo> held in reading.Fields) {
						FieldInfo f = held.Value;
						Component script = Child(root, held.Key).GetComponent(f.DeclaringType);
						if (script != null && f.GetValue(script) == null) {
							GameObject child = Child(script.gameObject, f.Name);
							f.SetValue(script, f.FieldType == typeof(GameObject) ? (object)child : child.GetComponent(f.FieldType));
						}
					}
				});
				made = kind == typeof(GameObject) ? (Object)root : root.GetComponent(kind);
			}
			else if (made == null) {
				// a texture's file loads as a Texture2D, which its readers may take it for
				made = New(kind == typeof(Texture) ? typeof(Texture2D) : kind);
				made.name = name;
			}
			s_made[key] = made;
			return made;
		}

		static bool IsArt(Type kind)
		{
			return kind != null && typeof(Object).IsAssignableFrom(kind) && kind != typeof(Object) && !kind.IsAbstract
				&& !kind.ContainsGenericParameters && !typeof(TextAsset).IsAssignableFrom(kind) && !typeof(ScriptableObject).IsAssignableFrom(kind);
		}

		static int Depth(Type t)
		{
			return t.BaseType == null ? 0 : 1 + Depth(t.BaseType);
		}

		static GameObject Child(GameObject root, string path)
		{
			GameObject at = root;
			foreach (string name in path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries)) {
				Transform found = at.transform.Find(name);
				if (found == null) {
					found = new GameObject(name).transform;
					found.SetParent(at.transform, false);
				}
				at = found.gameObject;
			}
			return at;
		}

		/// <summary>An asset made with nothing set: its plainest constructor, given blank values.</summary>
		static Object New(Type kind)
		{
			ConstructorInfo ctor = kind.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.OrderBy(c => c.IsPublic ? 0 : 1).ThenBy(c => c.GetParameters().Length).First();
			return (Object)ctor.Invoke(ctor.GetParameters().Select(p => p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray());
		}
	}

	/// <summary>
	/// What a reader does with a loaded object, read from its IL: the type it casts it to (Kind) and
	/// the children and components it looks up in it (Parts: the types by the child's path, "" the
	/// object itself). A plain forward pass over each method's instructions keeps a tag on each stack
	/// slot, local and argument; a field that is given the object (or a collection that holds it)
	/// holds it wherever it is read, and a method that returns it returns it to every caller.
	/// </summary>
	internal sealed class Reading
	{
		internal const int NONE = int.MinValue;
		const int MaxDepth = 12;

		/// <summary>The loaded object (Asset) or one of its parts: the object at Path, or a component of it.</summary>
		sealed class Part
		{
			public readonly string Path;
			public readonly bool Asset;
			public Part(string path, bool asset) { Path = path; Asset = asset; }
			public override string ToString() { return (Asset ? "asset:" : "part:") + Path; }
		}

		/// <summary>An object known while reading: the callback's target, a delegate or closure it holds.</summary>
		sealed class Known
		{
			public readonly object Value;
			public Known(object value) { Value = value; }
		}

		/// <summary>An object of a type, not known while reading (the "this" of a method read on its own).</summary>
		sealed class Of
		{
			public readonly Type Type;
			public Of(Type type) { Type = type; }
		}

		/// <summary>Where a value that is not the object was read from, should the object be put into it.</summary>
		sealed class Source
		{
			public readonly FieldInfo Field;
			public readonly int Local;
			public Source(FieldInfo field, int local) { Field = field; Local = local; }
		}

		struct Instr
		{
			public int Offset;
			public OpCode Op;
			public long Operand;
		}

		/// <summary>Who reads each field and who calls each method, in one module.</summary>
		sealed class Index
		{
			public readonly Dictionary<(Module, int), List<MethodBase>> Readers = new Dictionary<(Module, int), List<MethodBase>>();
			public readonly Dictionary<(Module, int), List<MethodBase>> Callers = new Dictionary<(Module, int), List<MethodBase>>();
		}

		static readonly OpCode[] s_oneByte = new OpCode[256];
		static readonly OpCode[] s_twoByte = new OpCode[256];
		static readonly Dictionary<MethodBase, Instr[]> s_code = new Dictionary<MethodBase, Instr[]>();
		static readonly Dictionary<Module, Index> s_indexes = new Dictionary<Module, Index>();
		static readonly object s_lock = new object();

		readonly Module m_module;
		readonly MethodInfo m_load;
		readonly MethodBase m_loadCaller;
		readonly int m_loadSite;
		readonly Dictionary<(Module, int), Part> m_fields = new Dictionary<(Module, int), Part>();
		readonly Dictionary<string, object> m_calls = new Dictionary<string, object>();
		readonly Queue<MethodBase> m_roots = new Queue<MethodBase>();
		readonly HashSet<MethodBase> m_queued = new HashSet<MethodBase>();
		readonly HashSet<MethodBase> m_returning = new HashSet<MethodBase>();
		int m_budget = 400000;

		public Type Kind { get; private set; }
		public readonly Dictionary<string, HashSet<Type>> Parts = new Dictionary<string, HashSet<Type>>();
		/// <summary>The serialized references of the parts' scripts that are looked in: the path of the
		/// script's object and the field (the child of the field's name is the reference).</summary>
		public readonly HashSet<KeyValuePair<string, FieldInfo>> Fields = new HashSet<KeyValuePair<string, FieldInfo>>();

		static Reading()
		{
			foreach (FieldInfo f in typeof(OpCodes).GetFields(BindingFlags.Public | BindingFlags.Static)) {
				OpCode op = (OpCode)f.GetValue(null);
				if (op.Size == 1) {
					s_oneByte[(byte)op.Value] = op;
				}
				else {
					s_twoByte[(byte)op.Value] = op;
				}
			}
		}

		/// <summary>A reading of the object a callback is handed, or (load given) of what the call
		/// of load at an IL offset of loadCaller (-1: every call of it there) returns.</summary>
		internal Reading(Module module, MethodInfo load, MethodBase loadCaller, int loadSite)
		{
			m_module = module;
			m_load = load;
			m_loadCaller = loadCaller;
			m_loadSite = loadSite;
		}

		internal static object Loaded()
		{
			return new Part(string.Empty, true);
		}

		/// <summary>The offset of the call of load that a frame at ilOffset is in (-1 when the offset is
		/// not known), or NONE when the method does not call it.</summary>
		internal static int CallSite(MethodBase method, MethodInfo load, int ilOffset)
		{
			int[] sites = Code(method).Where(x => x.Op.FlowControl == FlowControl.Call && ResolveMethod(method, (int)x.Operand) == load).Select(x => x.Offset).ToArray();
			if (sites.Length == 0) {
				return NONE;
			}
			if (ilOffset < 0) {
				return -1;
			}
			return sites.Where(s => s <= ilOffset).DefaultIfEmpty(sites[0]).Max();
		}

		/// <summary>Reads what a delegate does with the values it is invoked with, then what the fields
		/// and methods it hands them on to do.</summary>
		internal void Follow(Delegate d)
		{
			Invoke(d.Method, d.Target, new object[] { Loaded() }, 0);
			Finish();
		}

		internal void Finish()
		{
			while (m_roots.Count > 0 && m_budget > 0) {
				MethodBase m = m_roots.Dequeue();
				m_queued.Remove(m);
				object result = Scan(m, Unknown(m), 0);
				if (result is Part && m_returning.Add(m)) {
					foreach (MethodBase caller in Lookup(IndexOf().Callers, m)) {
						Enqueue(caller);
					}
				}
			}
		}

		/// <summary>The arguments of a method read on its own: its "this" of its type, the others not known.</summary>
		internal static object[] Unknown(MethodBase method)
		{
			object[] args = new object[method.GetParameters().Length + (method.IsStatic ? 0 : 1)];
			if (!method.IsStatic) {
				args[0] = new Of(method.DeclaringType);
			}
			return args;
		}

		object Invoke(MethodBase method, object target, object[] invokeArgs, int depth)
		{
			object[] args = invokeArgs;
			if (!method.IsStatic) {
				args = new object[invokeArgs.Length + 1];
				args[0] = target == null ? null : new Known(target);
				Array.Copy(invokeArgs, 0, args, 1, invokeArgs.Length);
			}
			return Call(method, args, depth);
		}

		object Call(MethodBase method, object[] args, int depth)
		{
			if (depth > MaxDepth || method.Module != m_module || Code(method).Length == 0) {
				return null;
			}
			args = args.Select(a => a is Source && ((Source)a).Field == null ? null : a).ToArray();
			if (!method.IsStatic && args[0] == null) {
				args[0] = new Of(method.DeclaringType);
			}
			string key = method.Module.Name + method.MetadataToken + "(" + string.Join(",", args.Select(a => a is Part || a is string ? a.ToString()
				: a is Known ? ((Known)a).Value.GetType().Name : a is Of ? ((Of)a).Type.Name : "-")) + ")";
			object result;
			if (m_calls.TryGetValue(key, out result)) {
				return result;
			}
			m_calls[key] = null;
			result = Scan(method, args, depth + 1);
			m_calls[key] = result;
			return result;
		}

		/// <summary>One forward pass over a method, from its arguments' tags; what it returns.</summary>
		internal object Scan(MethodBase method, object[] args, int depth)
		{
			Instr[] code = Code(method);
			MethodBody body = method.GetMethodBody();
			object[] locals = new object[body == null ? 0 : body.LocalVariables.Count];
			List<object> stack = new List<object>();
			Dictionary<int, List<object>> joins = new Dictionary<int, List<object>>();
			bool dead = false;
			object result = null;
			foreach (Instr x in code) {
				if (--m_budget < 0) {
					break;
				}
				List<object> join;
				if (joins.TryGetValue(x.Offset, out join)) {
					if (dead || stack.Count != join.Count) {
						stack = new List<object>(join);
					}
					else {
						for (int i = 0; i < join.Count; i++) {
							stack[i] = stack[i] ?? join[i];
						}
					}
				}
				else if (dead) {
					stack.Clear();
				}
				dead = false;
				OpCode op = x.Op;
				string name = op.Name;
				int index = VarIndex(x);
				if (name.StartsWith("ldarga") || name.StartsWith("ldloca")) {
					stack.Add(name.StartsWith("ldloca") ? new Source(null, index) : null);
				}
				else if (name.StartsWith("ldarg")) {
					stack.Add(index < args.Length ? args[index] : null);
				}
				else if (name.StartsWith("starg")) {
					object v = Pop(stack);
					if (index < args.Length) {
						args[index] = v;
					}
				}
				else if (name.StartsWith("ldloc")) {
					stack.Add(index < locals.Length ? locals[index] ?? new Source(null, index) : null);
				}
				else if (name.StartsWith("stloc")) {
					object v = Pop(stack);
					// a local that may hold the object keeps it (another path may store something else)
					if (index < locals.Length && !(locals[index] is Part && !(v is Part))) {
						locals[index] = v;
					}
				}
				else if (name == "ldstr") {
					stack.Add(Try(() => method.Module.ResolveString((int)x.Operand)));
				}
				else if (name == "ldfld" || name == "ldflda" || name == "ldsfld" || name == "ldsflda") {
					object obj = op.StackBehaviourPop == StackBehaviour.Pop0 ? null : Pop(stack);
					stack.Add(LoadField(ResolveField(method, (int)x.Operand), obj));
				}
				else if (name == "stfld" || name == "stsfld") {
					object v = Pop(stack);
					if (name == "stfld") {
						Pop(stack);
					}
					Part p = v as Part;
					FieldInfo f = ResolveField(method, (int)x.Operand);
					if (p != null && f != null) {
						Hold(f, p);
					}
				}
				else if (name == "isinst" || name == "castclass" || name == "unbox.any") {
					Part p = (stack.Count > 0 ? stack[stack.Count - 1] : null) as Part;
					Type t = p != null && p.Asset && Kind == null ? Try(() => method.Module.ResolveType((int)x.Operand, TypeArgs(method), MethodArgs(method))) : null;
					if (t != null && typeof(Object).IsAssignableFrom(t)) {
						Kind = t;
					}
				}
				else if (name == "dup") {
					stack.Add(stack.Count > 0 ? stack[stack.Count - 1] : null);
				}
				else if (name == "ldftn" || name == "ldvirtftn") {
					if (name == "ldvirtftn") {
						Pop(stack);
					}
					stack.Add(ResolveMethod(method, (int)x.Operand));
				}
				else if (name == "call" || name == "callvirt" || name == "newobj") {
					MethodBase callee = ResolveMethod(method, (int)x.Operand);
					if (callee == null) {
						stack.Clear();
						continue;
					}
					bool isNew = name == "newobj";
					bool hasThis = !callee.IsStatic && !isNew;
					object[] a = new object[callee.GetParameters().Length + (hasThis ? 1 : 0)];
					for (int i = a.Length - 1; i >= 0; i--) {
						a[i] = Pop(stack);
					}
					object r = Called(method, x.Offset, callee, a, hasThis, isNew, locals, depth);
					if (isNew || (callee is MethodInfo && ((MethodInfo)callee).ReturnType != typeof(void))) {
						stack.Add(r);
					}
				}
				else if (name == "ret") {
					object v = Pop(stack);
					if (result == null && (v is Part || v is string)) {
						result = v;
					}
					dead = true;
				}
				else {
					int pops = Count(op.StackBehaviourPop);
					for (int i = 0; i < pops; i++) {
						Pop(stack);
					}
					int pushes = Count(op.StackBehaviourPush);
					for (int i = 0; i < pushes; i++) {
						stack.Add(null);
					}
					if (op.OperandType == OperandType.InlineBrTarget || op.OperandType == OperandType.ShortInlineBrTarget) {
						int target = (int)x.Operand;
						List<object> had;
						if (!joins.TryGetValue(target, out had) || had.Count != stack.Count) {
							joins[target] = new List<object>(stack);
						}
						else {
							for (int i = 0; i < had.Count; i++) {
								had[i] = had[i] ?? stack[i];
							}
						}
					}
					dead = op.FlowControl == FlowControl.Branch || op.FlowControl == FlowControl.Throw || name == "endfinally";
				}
			}
			return result;
		}

		/// <summary>What a call gives back, noting what it does with the object.</summary>
		object Called(MethodBase caller, int offset, MethodBase callee, object[] a, bool hasThis, bool isNew, object[] locals, int depth)
		{
			object receiver = hasThis ? a[0] : null;
			Part self = receiver as Part;
			Part arg = a.Skip(hasThis ? 1 : 0).OfType<Part>().FirstOrDefault();
			Type type = callee.DeclaringType;
			string name = callee.Name;
			if (m_load != null && callee.Equals(m_load)) {
				return caller.Equals(m_loadCaller) && (m_loadSite < 0 || m_loadSite == offset) ? Loaded() : null;
			}
			if (typeof(Delegate).IsAssignableFrom(type)) {
				if (isNew) {
					return a.Length == 2 ? a[1] : null;
				}
				if (name == "Invoke" && arg != null) {
					object[] invokeArgs = a.Skip(1).ToArray();
					Known known = receiver as Known;
					Delegate d = known == null ? null : known.Value as Delegate;
					if (d != null) {
						return Invoke(d.Method, d.Target, invokeArgs, depth);
					}
					if (receiver is MethodBase) {
						return Invoke((MethodBase)receiver, null, invokeArgs, depth);
					}
				}
				return null;
			}
			if (type != null && type.Assembly == typeof(Object).Assembly) {
				if (name == "Instantiate") {
					return a.Length > 0 ? a[0] as Part : null;
				}
				if (self == null) {
					return null;
				}
				if (name == "get_transform" || name == "get_gameObject") {
					return new Part(self.Path, false);
				}
				if (name == "Find" && a.Length == 2 && a[1] is string) {
					string path = self.Path.Length == 0 ? (string)a[1] : self.Path + "/" + a[1];
					PartsAt(path);
					return new Part(path, false);
				}
				if (name.StartsWith("GetComponent")) {
					Type t = callee.IsGenericMethod ? callee.GetGenericArguments()[0] : null;
					if (t != null && typeof(Component).IsAssignableFrom(t) && !t.IsAbstract && !t.ContainsGenericParameters && t != typeof(Transform)) {
						PartsAt(self.Path).Add(t);
					}
					return name.StartsWith("GetComponents") ? null : new Part(self.Path, false);
				}
				return null;
			}
			if (callee.Module == m_module) {
				// a virtual method runs as the receiver's type overrides it
				Type of = receiver is Known ? ((Known)receiver).Value.GetType() : receiver is Of ? ((Of)receiver).Type : null;
				if (callee.IsVirtual && of != null && !of.ContainsGenericParameters) {
					callee = Try(() => of.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, callee.GetParameters().Select(p => p.ParameterType).ToArray(), null)) ?? callee;
				}
				// a name it looks a part up by may come from a getter
				bool named = callee is MethodInfo && ((MethodInfo)callee).ReturnType == typeof(string) && callee.GetParameters().Length == 0;
				return arg != null || self != null || named || ReadsHeld(callee) ? Call(callee, a, depth) : null;
			}
			// the platform's methods: a collection the object is put into holds it, and what comes out
			// of a collection holding it is the object
			if (type == null || !(type.Namespace ?? string.Empty).StartsWith("System")) {
				return null;
			}
			if (arg != null) {
				Source source = receiver as Source;
				if (source != null) {
					Hold(source, arg, locals);
				}
			}
			if (self != null) {
				ParameterInfo[] ps = callee.GetParameters();
				for (int i = 0; i < ps.Length; i++) {
					Source source = a[i + 1] as Source;
					if (ps[i].ParameterType.IsByRef && source != null) {
						Hold(source, self, locals);
					}
				}
			}
			Type returns = callee is MethodInfo ? ((MethodInfo)callee).ReturnType : null;
			return returns != null && !returns.IsValueType && returns != typeof(string) ? self ?? arg : null;
		}

		// ---- fields and collections that hold the object -------------------------------------

		object LoadField(FieldInfo f, object obj)
		{
			if (f == null) {
				return null;
			}
			Part held;
			if (m_fields.TryGetValue(Key(f), out held)) {
				return held;
			}
			// a reference a part's script holds is a blank child of the field's name (Host.RegisterScene)
			Part owner = obj as Part;
			Type ft = f.FieldType;
			if (owner != null && (ft == typeof(GameObject) || (typeof(Component).IsAssignableFrom(ft) && !ft.IsAbstract && ft != typeof(Transform)))
				&& Serialization.SerializedFields(f.DeclaringType).Contains(f)) {
				string path = owner.Path.Length == 0 ? f.Name : owner.Path + "/" + f.Name;
				Fields.Add(new KeyValuePair<string, FieldInfo>(owner.Path, f));
				HashSet<Type> types = PartsAt(path);
				if (ft != typeof(GameObject)) {
					types.Add(ft);
				}
				return new Part(path, false);
			}
			Known known = obj as Known;
			if (known != null && !f.IsStatic && !f.DeclaringType.ContainsGenericParameters && f.DeclaringType.IsInstanceOfType(known.Value)) {
				object v = f.GetValue(known.Value);
				if (v is Delegate || (v != null && v.GetType().IsDefined(typeof(CompilerGeneratedAttribute), false))) {
					return new Known(v);
				}
			}
			return new Source(f, -1);
		}

		void Hold(Source source, Part p, object[] locals)
		{
			if (source.Field != null) {
				Hold(source.Field, p);
			}
			else if (source.Local < locals.Length) {
				locals[source.Local] = p;
			}
		}

		/// <summary>The field holds the object: every method that reads it is read again.</summary>
		void Hold(FieldInfo f, Part p)
		{
			(Module, int) key = Key(f);
			if (m_fields.ContainsKey(key)) {
				return;
			}
			m_fields[key] = p;
			m_calls.Clear();
			foreach (MethodBase reader in Lookup(IndexOf().Readers, key)) {
				Enqueue(reader);
			}
		}

		bool ReadsHeld(MethodBase method)
		{
			if (m_fields.Count == 0) {
				return false;
			}
			foreach (Instr x in Code(method)) {
				if (x.Op.OperandType == OperandType.InlineField && x.Op.Name.StartsWith("ld")) {
					FieldInfo f = ResolveField(method, (int)x.Operand);
					if (f != null && m_fields.ContainsKey(Key(f))) {
						return true;
					}
				}
			}
			return false;
		}

		HashSet<Type> PartsAt(string path)
		{
			HashSet<Type> types;
			if (!Parts.TryGetValue(path, out types)) {
				types = new HashSet<Type>();
				Parts[path] = types;
			}
			return types;
		}

		void Enqueue(MethodBase method)
		{
			if (m_queued.Add(method)) {
				m_roots.Enqueue(method);
			}
		}

		// ---- IL ------------------------------------------------------------------------------

		static (Module, int) Key(MemberInfo member)
		{
			return (member.Module, member.MetadataToken);
		}

		static IEnumerable<MethodBase> Lookup(Dictionary<(Module, int), List<MethodBase>> map, object key)
		{
			List<MethodBase> found;
			MethodBase method = key as MethodBase;
			return map.TryGetValue(method != null ? Key(method) : ((Module, int))key, out found) ? found.ToArray() : new MethodBase[0];
		}

		/// <summary>The readers of each field and the callers of each method of the module, found once.</summary>
		Index IndexOf()
		{
			lock (s_lock) {
				Index index;
				if (s_indexes.TryGetValue(m_module, out index)) {
					return index;
				}
				index = new Index();
				Type[] types;
				try {
					types = m_module.GetTypes();
				}
				catch (ReflectionTypeLoadException e) {
					types = e.Types.Where(t => t != null).ToArray();
				}
				const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
				foreach (Type t in types) {
					foreach (MethodBase m in t.GetMethods(all).Cast<MethodBase>().Concat(t.GetConstructors(all))) {
						foreach (Instr x in Decode(m)) {
							bool field = x.Op.OperandType == OperandType.InlineField && x.Op.Name.StartsWith("ld");
							if (!field && x.Op.OperandType != OperandType.InlineMethod) {
								continue;
							}
							int token = (int)x.Operand;
							// a definition's token is its key; a reference (generic instance) is resolved to its definition
							if ((token >> 24) == 0x0a || (token >> 24) == 0x2b) {
								MemberInfo member = field ? (MemberInfo)ResolveField(m, token) : ResolveMethod(m, token);
								if (member == null || member.Module != m_module) {
									continue;
								}
								token = member.MetadataToken;
							}
							else if ((token >> 24) != 0x04 && (token >> 24) != 0x06) {
								continue;
							}
							Dictionary<(Module, int), List<MethodBase>> map = field ? index.Readers : index.Callers;
							List<MethodBase> list;
							if (!map.TryGetValue((m_module, token), out list)) {
								list = new List<MethodBase>();
								map[(m_module, token)] = list;
							}
							if (!list.Contains(m)) {
								list.Add(m);
							}
						}
					}
				}
				s_indexes[m_module] = index;
				return index;
			}
		}

		static Instr[] Code(MethodBase method)
		{
			lock (s_lock) {
				Instr[] code;
				if (!s_code.TryGetValue(method, out code)) {
					code = Decode(method);
					s_code[method] = code;
				}
				return code;
			}
		}

		static Instr[] Decode(MethodBase method)
		{
			byte[] il = Try(() => method.GetMethodBody() == null ? null : method.GetMethodBody().GetILAsByteArray());
			List<Instr> list = new List<Instr>();
			for (int i = 0; il != null && i < il.Length;) {
				Instr x = new Instr { Offset = i };
				x.Op = il[i] == 0xfe ? s_twoByte[il[++i]] : s_oneByte[il[i]];
				i++;
				switch (x.Op.OperandType) {
				case OperandType.InlineNone:
					break;
				case OperandType.ShortInlineBrTarget:
					x.Operand = (sbyte)il[i] + i + 1;
					i += 1;
					break;
				case OperandType.ShortInlineI:
				case OperandType.ShortInlineVar:
					x.Operand = il[i];
					i += 1;
					break;
				case OperandType.InlineVar:
					x.Operand = BitConverter.ToUInt16(il, i);
					i += 2;
					break;
				case OperandType.InlineBrTarget:
					x.Operand = BitConverter.ToInt32(il, i) + i + 4;
					i += 4;
					break;
				case OperandType.InlineSwitch:
					i += 4 + 4 * BitConverter.ToInt32(il, i);
					break;
				case OperandType.InlineI8:
				case OperandType.InlineR:
					i += 8;
					break;
				default:
					x.Operand = BitConverter.ToInt32(il, i);
					i += 4;
					break;
				}
				list.Add(x);
			}
			return list.ToArray();
		}

		static int VarIndex(Instr x)
		{
			if (x.Op.OperandType == OperandType.ShortInlineVar || x.Op.OperandType == OperandType.InlineVar) {
				return (int)x.Operand;
			}
			char last = x.Op.Name[x.Op.Name.Length - 1];
			return char.IsDigit(last) ? last - '0' : -1;
		}

		/// <summary>How many values a plain instruction pops or pushes (Pop1_pop1: 2; Pop0, Push0: none).</summary>
		static int Count(StackBehaviour behaviour)
		{
			string s = behaviour.ToString();
			return s.StartsWith("Var") || s.EndsWith("0") ? 0 : s.Split('_').Length;
		}

		static object Pop(List<object> stack)
		{
			if (stack.Count == 0) {
				return null;
			}
			object v = stack[stack.Count - 1];
			stack.RemoveAt(stack.Count - 1);
			return v;
		}

		static FieldInfo ResolveField(MethodBase method, int token)
		{
			return Try(() => method.Module.ResolveField(token, TypeArgs(method), MethodArgs(method)));
		}

		static MethodBase ResolveMethod(MethodBase method, int token)
		{
			return Try(() => method.Module.ResolveMethod(token, TypeArgs(method), MethodArgs(method)));
		}

		static Type[] TypeArgs(MethodBase method)
		{
			return method.DeclaringType != null && method.DeclaringType.IsGenericType ? method.DeclaringType.GetGenericArguments() : null;
		}

		static Type[] MethodArgs(MethodBase method)
		{
			return method.IsGenericMethod ? method.GetGenericArguments() : null;
		}

		static T Try<T>(Func<T> get) where T : class
		{
			try {
				return get();
			}
			catch (Exception) {
				return null;
			}
		}
	}
}
