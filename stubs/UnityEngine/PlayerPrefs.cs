// Stand-in for UnityEngine.PlayerPrefs (Unity 5.x): string preferences kept in a file
// (PlayerPrefs.json) under the host's persistent data folder, written on each change.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public sealed class PlayerPrefs
	{
		static Dictionary<string, string> s_values;

		static string FilePath
		{
			get { return Path.Combine(Host.PersistentDataPath, "PlayerPrefs.json"); }
		}

		static Dictionary<string, string> Values
		{
			get
			{
				if (s_values == null) {
					s_values = File.Exists(FilePath)
						? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath))
						: new Dictionary<string, string>();
				}
				return s_values;
			}
		}

		/// <summary>Drops the values held in memory, so that they are read again from the file.</summary>
		internal static void Reset()
		{
			s_values = null;
		}

		public static void SetString(string key, string value)
		{
			Values[key] = value;
			Save();
		}

		static void Save()
		{
			Directory.CreateDirectory(Host.PersistentDataPath);
			File.WriteAllText(FilePath, JsonSerializer.Serialize(Values));
		}
	}
}
