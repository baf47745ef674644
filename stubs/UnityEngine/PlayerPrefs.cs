// Stand-in for Unity's PlayerPrefs: the values live in a text file (one "type<TAB>key<TAB>value" a line) that outlives the process.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
	/// <summary>
	/// Only int and string values exist here. There is no float getter or setter, which Unity has.
	/// </summary>
	public static class PlayerPrefs
	{
		static string path = "PlayerPrefs.txt";
		static Dictionary<string, object> values;
		static bool dirty;

		/// <summary>The file the values are kept in; setting it reads that file anew.</summary>
		public static string FilePath
		{
			get { return path; }
			set
			{
				path = value;
				values = null;
			}
		}

		static Dictionary<string, object> Values
		{
			get
			{
				if (values != null) return values;
				values = new Dictionary<string, object>();
				if (!File.Exists(path)) return values;
				foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
				{
					string[] parts = line.Split('\t');
					if (parts.Length != 3) continue;
					string value = Unescape(parts[2]);
					if (parts[0] == "int") values[parts[1]] = int.Parse(value, CultureInfo.InvariantCulture);
					else values[parts[1]] = value;
				}
				return values;
			}
		}

		public static void SetInt(string key, int value) { Set(key, value); }

		public static void SetString(string key, string value) { Set(key, value ?? string.Empty); }

		public static int GetInt(string key, int defaultValue)
		{
			object v;
			return Values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue;
		}

		public static string GetString(string key) { return GetString(key, string.Empty); }

		public static string GetString(string key, string defaultValue)
		{
			object v;
			return Values.TryGetValue(key, out v) && v is string ? (string)v : defaultValue;
		}

		public static bool HasKey(string key) { return Values.ContainsKey(key); }

		public static void Save()
		{
			dirty = true;
			Flush();
		}

		static void Set(string key, object value)
		{
			Values[key] = value;
			dirty = true;
		}

		internal static void Flush()
		{
			if (!dirty) return;
			dirty = false;
			StringBuilder text = new StringBuilder();
			foreach (KeyValuePair<string, object> pair in Values)
			{
				text.Append(pair.Value is int ? "int" : "string").Append('\t').Append(pair.Key).Append('\t').Append(Escape(pair.Value.ToString())).Append('\n');
			}
			string dir = Path.GetDirectoryName(Path.GetFullPath(path));
			Directory.CreateDirectory(dir);
			File.WriteAllText(path, text.ToString(), new UTF8Encoding(false));
		}

		/// <summary>Forgets what is held in memory, so the next read comes from the file, as a new start does.</summary>
		internal static void Reload()
		{
			Flush();
			values = null;
		}

		static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n"); }

		static string Unescape(string s)
		{
			StringBuilder b = new StringBuilder();
			for (int i = 0; i < s.Length; i++)
			{
				if (s[i] == '\\' && i + 1 < s.Length)
				{
					char n = s[++i];
					b.Append(n == 't' ? '\t' : n == 'n' ? '\n' : n);
				}
				else b.Append(s[i]);
			}
			return b.ToString();
		}
	}
}
