// Stand-in for Unity's serializer, as far as the runtime needs it: which fields of a script are
// serialized (public or [SerializeField], instance, not [NonSerialized], of a type Unity keeps),
// the empty value a scene would give them, and the copy Instantiate makes of them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	internal static class Serialization
	{
		const int MaxDepth = 7;

		static readonly Dictionary<Type, FieldInfo[]> s_fields = new Dictionary<Type, FieldInfo[]>();

		/// <summary>The serialized fields of a type and its bases, leaving out the engine's own.</summary>
		internal static FieldInfo[] SerializedFields(Type type)
		{
			FieldInfo[] fields;
			if (s_fields.TryGetValue(type, out fields)) {
				return fields;
			}
			List<FieldInfo> list = new List<FieldInfo>();
			for (Type t = type; t != null && t != typeof(object) && t.Assembly != typeof(Serialization).Assembly; t = t.BaseType) {
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					if (f.IsInitOnly || f.IsLiteral || f.IsDefined(typeof(NonSerializedAttribute), false)) {
						continue;
					}
					if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), true)) {
						continue;
					}
					if (!IsSerializable(f.FieldType)) {
						continue;
					}
					list.Add(f);
				}
			}
			fields = list.ToArray();
			s_fields[type] = fields;
			return fields;
		}

		internal static bool IsSerializable(Type t)
		{
			if (t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t)) {
				return true;
			}
			if (t.IsArray) {
				return t.GetArrayRank() == 1 && !t.GetElementType().IsArray && IsSerializable(t.GetElementType());
			}
			if (IsList(t)) {
				Type e = t.GetGenericArguments()[0];
				return !e.IsArray && !IsList(e) && IsSerializable(e);
			}
			if (t.IsValueType && t.Assembly == typeof(Serialization).Assembly) {
				return true;
			}
			return IsSerializableClass(t);
		}

		static bool IsList(Type t)
		{
			return t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>);
		}

		static bool IsSerializableClass(Type t)
		{
			return t.IsDefined(typeof(SerializableAttribute), false) && !t.IsAbstract && !t.IsInterface && !t.ContainsGenericParameters
				&& !typeof(Delegate).IsAssignableFrom(t) && !t.IsPrimitive && t.Namespace != "System"
				&& !(t.Namespace ?? string.Empty).StartsWith("System.");
		}

		/// <summary>What Unity's deserializer leaves in a field with no data: "" for a string, an empty
		/// array or list, a new instance of a serializable class; null for anything else.</summary>
		internal static object EmptyValue(Type t, int depth)
		{
			if (t == typeof(string)) {
				return string.Empty;
			}
			if (t.IsArray) {
				return Array.CreateInstance(t.GetElementType(), 0);
			}
			if (IsList(t)) {
				return Activator.CreateInstance(t);
			}
			if (!t.IsValueType && IsSerializableClass(t) && depth < MaxDepth) {
				object o = NewInstance(t);
				foreach (FieldInfo f in SerializedFields(t)) {
					if (f.GetValue(o) == null && !typeof(Object).IsAssignableFrom(f.FieldType)) {
						object v = EmptyValue(f.FieldType, depth + 1);
						if (v != null) {
							f.SetValue(o, v);
						}
					}
				}
				return o;
			}
			return null;
		}

		static object NewInstance(Type t)
		{
			if (t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null) {
				return Activator.CreateInstance(t, true);
			}
			return RuntimeHelpers.GetUninitializedObject(t);
		}

		/// <summary>Copies a component's serialized fields into its copy, pointing references into
		/// the copied tree at their copies.</summary>
		internal static void CopyFields(object source, object target, Dictionary<Object, Object> map, int depth)
		{
			foreach (FieldInfo f in SerializedFields(source.GetType())) {
				f.SetValue(target, CopyValue(f.GetValue(source), map, depth));
			}
		}

		static object CopyValue(object value, Dictionary<Object, Object> map, int depth)
		{
			if (value == null) {
				return null;
			}
			Object o = value as Object;
			if (o != null) {
				Object mapped;
				return map.TryGetValue(o, out mapped) ? mapped : o;
			}
			Type t = value.GetType();
			// A struct is handed back as it is, so the copy gets the struct's bytes while any
			// list, array or class inside it is still shared with the original and any Object
			// reference inside it keeps pointing at the original tree. Unity's Instantiate
			// rebuilds a serialized struct, giving those members their own copies and remapped
			// references.
			if (t.IsPrimitive || t.IsEnum || t == typeof(string) || t.IsValueType) {
				return value;
			}
			Array a = value as Array;
			if (a != null) {
				Array copy = Array.CreateInstance(t.GetElementType(), a.Length);
				for (int i = 0; i < a.Length; i++) {
					copy.SetValue(CopyValue(a.GetValue(i), map, depth), i);
				}
				return copy;
			}
			if (IsList(t)) {
				IList copy = (IList)Activator.CreateInstance(t);
				foreach (object item in (IList)value) {
					copy.Add(CopyValue(item, map, depth));
				}
				return copy;
			}
			if (depth >= MaxDepth) {
				return null;
			}
			object instance = NewInstance(t);
			CopyFields(value, instance, map, depth + 1);
			return instance;
		}
	}

	internal static class Cloner
	{
		internal static Object Instantiate(Object original)
		{
			if (original == null) {
				throw new ArgumentException("The Object you want to instantiate is null.");
			}
			GameObject sourceGo = original as GameObject;
			if (sourceGo == null && original is Component) {
				sourceGo = ((Component)original).gameObject;
			}
			if (sourceGo == null) {
				Object asset = original.CloneAsset();
				asset.name = original.name + "(Clone)";
				return asset;
			}

			Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			List<KeyValuePair<Component, Component>> pairs = new List<KeyValuePair<Component, Component>>();
			GameObject root;
			Engine.s_suppressAwake++;
			try {
				root = CopyTree(sourceGo, map, pairs);
				foreach (KeyValuePair<Component, Component> p in pairs) {
					p.Value.CopyEngineState(p.Key, map);
					Serialization.CopyFields(p.Key, p.Value, map, 0);
				}
				// the copy is a root object where the original stands in the world
				root.name = sourceGo.name + "(Clone)";
				root.transform.localPosition = sourceGo.transform.position;
				root.transform.localRotation = sourceGo.transform.rotation;
			}
			finally {
				Engine.s_suppressAwake--;
			}
			if (Engine.s_suppressAwake == 0) {
				Engine.AwakenTree(root);
			}
			return map[original];
		}

		static GameObject CopyTree(GameObject source, Dictionary<Object, Object> map, List<KeyValuePair<Component, Component>> pairs)
		{
			GameObject copy = new GameObject(source.name);
			copy.m_activeSelf = source.m_activeSelf;
			copy.layer = source.layer;
			copy.tag = source.tag;
			map[source] = copy;
			foreach (Component c in source.m_components.ToArray()) {
				if (c.m_destroyed) {
					continue;
				}
				Component d;
				if (c is Transform) {
					d = copy.transform;
				}
				else {
					d = Engine.NewComponent(c.GetType());
					Engine.Attach(copy, d);
				}
				map[c] = d;
				pairs.Add(new KeyValuePair<Component, Component>(c, d));
			}
			foreach (Transform child in source.transform.m_children.ToArray()) {
				GameObject childCopy = CopyTree(child.m_gameObject, map, pairs);
				childCopy.transform.m_parent = copy.transform;
				copy.transform.m_children.Add(childCopy.transform);
			}
			return copy;
		}
	}
}
