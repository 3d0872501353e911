// Stand-in for UnityEngine.Resources, TextAsset, AsyncOperation and ScriptableObject (Unity 5.x).
// Resources.Load gives a TextAsset for a text file under the game's own Resources folder
// (<root>/<path>.txt, .bytes, .csv, .tsv, .json or .xml; Host.ResourcesRoot) and null for
// anything else: the other assets (prefabs, textures, sounds) are not in the repository.
using System;
using System.IO;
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

		public static Object Load(string path)
		{
			if (string.IsNullOrEmpty(path)) {
				return null;
			}
			string root = Host.ResourcesRoot;
			if (root == null) {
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
