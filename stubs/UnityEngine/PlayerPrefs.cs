// Stand-in for UnityEngine.PlayerPrefs (Unity 4.x): int, float and string values kept in a plain file
// (<persistentDataPath>/PlayerPrefs.txt, one "kind<TAB>key<TAB>value" line each), written on every change.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static Dictionary<string, object> s_Values;
		static string s_File;
		static readonly object s_Lock = new object();

		static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); } }

		static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r"); }

		static string Unescape(string s)
		{
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < s.Length; i++)
			{
				if (s[i] == '\\' && i + 1 < s.Length)
				{
					char c = s[++i];
					sb.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c);
				}
				else sb.Append(s[i]);
			}
			return sb.ToString();
		}

		/// <summary>
		/// The cache is dropped and the file read again whenever Application.persistentDataPath
		/// changes, so each data path keeps its own values; Unity's store does not follow
		/// persistentDataPath.
		/// </summary>
		static Dictionary<string, object> Values
		{
			get
			{
				string file = FilePath;
				if (s_Values != null && s_File == file) return s_Values;
				s_File = file;
				s_Values = new Dictionary<string, object>();
				if (File.Exists(file))
				{
					foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
					{
						string[] parts = line.Split('\t');
						if (parts.Length != 3) continue;
						string key = Unescape(parts[1]), value = Unescape(parts[2]);
						if (parts[0] == "i") s_Values[key] = int.Parse(value, CultureInfo.InvariantCulture);
						else if (parts[0] == "f") s_Values[key] = float.Parse(value, CultureInfo.InvariantCulture);
						else s_Values[key] = value;
					}
				}
				return s_Values;
			}
		}

		public static void Save()
		{
			lock (s_Lock)
			{
				StringBuilder sb = new StringBuilder();
				foreach (KeyValuePair<string, object> p in Values)
				{
					string kind = p.Value is int ? "i" : p.Value is float ? "f" : "s";
					string v = p.Value is float ? ((float)p.Value).ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(p.Value, CultureInfo.InvariantCulture);
					sb.Append(kind).Append('\t').Append(Escape(p.Key)).Append('\t').Append(Escape(v)).Append('\n');
				}
				File.WriteAllText(FilePath, sb.ToString(), new UTF8Encoding(false));
			}
		}

		static void Set(string key, object value)
		{
			lock (s_Lock) Values[key] = value;
			Save();
		}

		public static void SetInt(string key, int value) { Set(key, value); }
		public static void SetFloat(string key, float value) { Set(key, value); }
		public static void SetString(string key, string value) { Set(key, value ?? ""); }

		public static int GetInt(string key) { return GetInt(key, 0); }

		public static int GetInt(string key, int defaultValue)
		{
			lock (s_Lock) { object v; return Values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue; }
		}

		public static float GetFloat(string key) { return GetFloat(key, 0f); }

		public static float GetFloat(string key, float defaultValue)
		{
			lock (s_Lock) { object v; return Values.TryGetValue(key, out v) && v is float ? (float)v : defaultValue; }
		}

		public static string GetString(string key) { return GetString(key, ""); }

		public static string GetString(string key, string defaultValue)
		{
			lock (s_Lock) { object v; return Values.TryGetValue(key, out v) && v is string ? (string)v : defaultValue; }
		}

		public static bool HasKey(string key) { lock (s_Lock) return Values.ContainsKey(key); }

		public static void DeleteKey(string key)
		{
			bool removed;
			lock (s_Lock) removed = Values.Remove(key);
			if (removed) Save();
		}

		public static void DeleteAll()
		{
			lock (s_Lock) Values.Clear();
			Save();
		}
	}
}
