// Stand-in for UnityEngine.AssetBundle and AssetBundleCreateRequest/AssetBundleRequest (Unity 4.x), in the stand-in's
// own plain format: a zip (System.IO.Compression) whose entries are the named assets, an asset's name being the entry's
// file name with or without its extension ("gamedata.bytes" is asset "gamedata"). An entry read as a TextAsset gives
// its bytes and text; an entry read as a GameObject (a ".prefab" entry, or any entry asked for as a GameObject) is a
// prefab built from its text (Assets.Prefab: "components: ClassA, ClassB" and "child a/b: ClassC" lines; empty gives a
// blank prefab); an entry asked for as an AnimationClip is a clip with no curves whose "length: seconds" and
// "wrapMode: Loop" lines give its timing (Assets.Clip); other art comes back as a blank object of that name. The first
// entry is mainAsset.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
	public sealed class AssetBundle : Object
	{
		readonly Dictionary<string, byte[]> m_Entries = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
		readonly Dictionary<string, Object> m_Loaded = new Dictionary<string, Object>(StringComparer.OrdinalIgnoreCase);
		string m_MainName;

		AssetBundle() { }

		static AssetBundle FromBytes(byte[] binary)
		{
			if (binary == null) return null;
			AssetBundle b = new AssetBundle();
			try
			{
				using (ZipArchive zip = new ZipArchive(new MemoryStream(binary), ZipArchiveMode.Read))
				{
					foreach (ZipArchiveEntry e in zip.Entries)
					{
						if (e.FullName.EndsWith("/")) continue;
						MemoryStream ms = new MemoryStream();
						using (Stream s = e.Open()) s.CopyTo(ms);
						string key = e.FullName.Replace('\\', '/');
						b.m_Entries[key] = ms.ToArray();
						if (b.m_MainName == null) b.m_MainName = key;
					}
				}
			}
			catch (InvalidDataException e)
			{
				Debug.LogError("AssetBundle: the data is not an asset bundle (" + e.Message + ")");
				return null;
			}
			return b;
		}

		public static AssetBundleCreateRequest CreateFromMemory(byte[] binary)
		{
			AssetBundleCreateRequest r = new AssetBundleCreateRequest();
			r.m_Bundle = FromBytes(binary);
			r.Complete();
			return r;
		}

		public static AssetBundle CreateFromMemoryImmediate(byte[] binary) { return FromBytes(binary); }

		public static AssetBundle CreateFromFile(string path)
		{
			if (!File.Exists(path)) { Debug.LogError("AssetBundle.CreateFromFile: no file " + path); return null; }
			AssetBundle b = FromBytes(File.ReadAllBytes(path));
			if (b != null) b.name = Path.GetFileNameWithoutExtension(path);
			return b;
		}

		// The entry for an asset name: the entry path itself, or its file name with or without the extension.
		string FindEntry(string name)
		{
			if (string.IsNullOrEmpty(name)) return null;
			if (m_Entries.ContainsKey(name)) return name;
			foreach (string key in m_Entries.Keys)
			{
				string file = Path.GetFileName(key);
				if (string.Equals(file, name, StringComparison.OrdinalIgnoreCase) || string.Equals(Path.GetFileNameWithoutExtension(file), name, StringComparison.OrdinalIgnoreCase)
				    || string.Equals(Path.ChangeExtension(key, null), name, StringComparison.OrdinalIgnoreCase))
					return key;
			}
			return null;
		}

		public bool Contains(string name) { return FindEntry(name) != null; }

		public Object mainAsset { get { return m_MainName == null ? null : Load(Path.GetFileNameWithoutExtension(m_MainName)); } }

		public Object Load(string name) { return Load(name, typeof(Object)); }

		public Object Load(string name, Type type)
		{
			if (m_Destroyed) return null;
			type = type ?? typeof(Object);
			string entry = FindEntry(name);
			string assetName = entry == null ? name : Path.GetFileNameWithoutExtension(entry);
			string key = type.FullName + ":" + (entry ?? name);
			Object found;
			if (m_Loaded.TryGetValue(key, out found) && !IsNull(found)) return found;
			Object result = null;
			bool prefab = entry != null && Assets.IsPrefabFile(entry);
			if (entry != null && (type == typeof(GameObject) || prefab && type == typeof(Object)))
				result = Assets.Prefab(assetName, m_Entries[entry]);
			else if (entry != null && type == typeof(AnimationClip))
				result = Assets.Clip(assetName, m_Entries[entry]);
			else if (entry != null && !prefab && (type == typeof(Object) || type == typeof(TextAsset)))
				result = new TextAsset(assetName, m_Entries[entry]);
			else if (type != typeof(TextAsset))
				result = Assets.Placeholder(assetName, type);
			if (result != null) m_Loaded[key] = result;
			return result;
		}

		public AssetBundleRequest LoadAsync(string name, Type type)
		{
			AssetBundleRequest r = new AssetBundleRequest();
			r.m_Asset = Load(name, type);
			r.Complete();
			return r;
		}

		public Object[] LoadAll(Type type)
		{
			List<Object> list = new List<Object>();
			foreach (string key in m_Entries.Keys)
			{
				Object o = Load(key, type);
				if (o != null) list.Add(o);
			}
			return list.ToArray();
		}

		public Object[] LoadAll() { return LoadAll(typeof(Object)); }

		public void Unload(bool unloadAllLoadedObjects)
		{
			if (unloadAllLoadedObjects)
				foreach (Object o in m_Loaded.Values) o.m_Destroyed = true;
			m_Loaded.Clear();
			m_Entries.Clear();
			m_Destroyed = true;
		}
	}

	public sealed class AssetBundleCreateRequest : AsyncOperation
	{
		internal AssetBundle m_Bundle;

		public AssetBundle assetBundle { get { return m_Bundle; } }
	}

	public sealed class AssetBundleRequest : AsyncOperation
	{
		internal Object m_Asset;

		public Object asset { get { return m_Asset; } }
	}
}
