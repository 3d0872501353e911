// Stand-in for UnityEngine.Resources, TextAsset, AsyncOperation and ScriptableObject (Unity 5.x).
// Resources.Load gives a TextAsset for a text file under the game's own Resources folder
// (<root>/<path>.txt, .bytes, .csv, .tsv, .json or .xml; Host.ResourcesRoot). The other assets
// (prefabs, textures, sounds) are not in the repository: for them it gives a blank placeholder of
// the kind the caller reads (Placeholder), and null to a caller that reads no art (text) or for "".
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;

namespace UnityEngine
{
	public class TextAsset : Object
	{
		readonly byte[] m_bytes;

		internal TextAsset(byte[] bytes)
		{
			m_bytes = bytes;
		}

		public string text
		{
			get
			{
				using (StreamReader reader = new StreamReader(new MemoryStream(m_bytes), Encoding.UTF8, true)) {
					return reader.ReadToEnd();
				}
			}
		}

		public override string ToString() { return text; }
	}

	public class ScriptableObject : Object
	{
		public static T CreateInstance<T>() where T : ScriptableObject
		{
			return (T)Activator.CreateInstance(typeof(T), true);
		}
	}

	public class AsyncOperation : YieldInstruction
	{
		/// <summary>The stand-in's operations finish at once.</summary>
		public bool isDone { get { return true; } }
	}

	public sealed class Resources
	{
		static readonly string[] s_textExtensions = { ".txt", ".bytes", ".csv", ".tsv", ".json", ".xml" };

		static readonly MethodInfo s_load = typeof(Resources).GetMethod("Load", new[] { typeof(string) });

		/// <summary>The text file at path, else a placeholder of the kind the calling method reads.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Object Load(string path)
		{
			return LoadText(path) ?? Placeholder.ForCaller(path, s_load);
		}

		/// <summary>The text file at path if a TextAsset is asked for, else null.</summary>
		public static Object Load(string path, Type systemTypeInstance)
		{
			return systemTypeInstance.IsAssignableFrom(typeof(TextAsset)) ? LoadText(path) : null;
		}

		static TextAsset LoadText(string path)
		{
			string root = Host.ResourcesRoot;
			if (string.IsNullOrEmpty(path) || root == null) {
				return null;
			}
			foreach (string ext in s_textExtensions) {
				string file = Path.Combine(root, path.Replace('/', Path.DirectorySeparatorChar) + ext);
				if (File.Exists(file)) {
					TextAsset asset = new TextAsset(File.ReadAllBytes(file));
					asset.name = Path.GetFileName(path);
					return asset;
				}
			}
			return null;
		}

		public static AsyncOperation UnloadUnusedAssets()
		{
			return new AsyncOperation();
		}
	}
}
