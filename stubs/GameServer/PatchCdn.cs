// Part of the game-server stand-in: the patch CDN the client's Patcher downloads from.
//   /bundle/<platform>/Info.txt                 the active folder name
//   /bundle/<platform>/<active>/Config.txt      one "name|md5|length" line per tar ("\n"-separated)
//   /bundle/<platform>/<active>/<name>.tar      a tar of <bundle>.unity3d files
// Bundles are in the UnityEngine stand-in's format: a zip whose entries are the named assets. gamedata,
// localedata and slangdata hold one TextAsset each (the ProtoBufDLL bytes of lego.GameData, LocaleData,
// SlangData); gamedata (and every name AssetBundleEx.IsEncrypt lists) is AES-CBC/PKCS7 encrypted with the
// key and IV AssetBundleEx passes to Crypto. The bundles listed in bundles.txt hold empty named entries.
using System;
using System.Collections.Generic;
using System.Formats.Tar;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Servers
{
	internal sealed class PatchCdn
	{
		public const string ActiveFolder = "live";
		static readonly DateTimeOffset FixedTime = new DateTimeOffset(2020, 1, 1, 0, 0, 0, TimeSpan.Zero);
		static readonly byte[] BundleKey = Encoding.UTF8.GetBytes("ASSET_BUNDLE_AES_KEY_PLACEHOLDER");
		static readonly byte[] BundleIV = Encoding.UTF8.GetBytes("1234567812345678");
		static readonly string[] EncryptedPrefixes =
		{
			"gamedata", "xml_ai", "xml_buff", "xml_fsm", "map_inf", "xml_mes", "xml_mission", "xml_projectile", "map_rnd_",
			"xml_Skill_Boss", "xml_Skill_Buff", "xml_Skill_Heal", "xml_Skill_Normal", "xml_Skill_PassiveSkill",
			"xml_Skill_Projectile", "xml_Skill_RaidBoss", "xml_Skill_Striker", "xml_Skill_TeamSkill",
		};

		readonly GameServer m_Server;
		readonly Dictionary<string, byte[]> m_Tars = new Dictionary<string, byte[]>(StringComparer.Ordinal);
		readonly byte[] m_GameDataBytes;
		readonly byte[] m_LocaleDataBytes;
		string m_Config;

		/// <summary>The bundle files (name.unity3d to bytes) as served, for checks.</summary>
		public readonly SortedDictionary<string, byte[]> Bundles = new SortedDictionary<string, byte[]>(StringComparer.Ordinal);

		public PatchCdn(GameDataStore data, GameServer server)
		{
			m_Server = server;
			ProtoBufDLL model = new ProtoBufDLL();
			m_GameDataBytes = Serialize(model, data.GameData);
			m_LocaleDataBytes = Serialize(model, data.LocaleData);

			Dictionary<string, byte[]> dataBundles = new Dictionary<string, byte[]>
			{
				{ "gamedata", Bundle("gamedata", new Dictionary<string, byte[]> { { "gamedata.bytes", m_GameDataBytes } }) },
				{ "localedata", Bundle("localedata", new Dictionary<string, byte[]> { { "localedata.bytes", m_LocaleDataBytes } }) },
				{ "slangdata", Bundle("slangdata", new Dictionary<string, byte[]> { { "slangdata.bytes", Serialize(model, data.SlangData) } }) },
			};
			Dictionary<string, byte[]> placeholders = new Dictionary<string, byte[]>();
			foreach (var pair in data.OtherBundles)
			{
				if (dataBundles.ContainsKey(pair.Key)) continue;
				placeholders[pair.Key] = Bundle(pair.Key, pair.Value.ToDictionary(x => x.Key, x => x.Value));
			}

			m_Tars["z000_000_001_001.tar"] = Tar(dataBundles);
			if (placeholders.Count > 0)
				m_Tars["z000_000_002_001.tar"] = Tar(placeholders);

			StringBuilder config = new StringBuilder();
			foreach (var pair in m_Tars.OrderBy(x => x.Key, StringComparer.Ordinal))
				config.Append(pair.Key).Append('|').Append(Md5(pair.Value)).Append('|').Append(pair.Value.Length).Append('\n');
			m_Config = config.ToString();
		}

		public string ConfigText { get { return m_Config; } }
		public IEnumerable<string> TarNames { get { return m_Tars.Keys; } }
		public byte[] GetTar(string name) { byte[] tar; return m_Tars.TryGetValue(name, out tar) ? tar : null; }

		static byte[] Serialize(ProtoBufDLL model, object value)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				model.Serialize(ms, value);
				return ms.ToArray();
			}
		}

		byte[] Bundle(string name, Dictionary<string, byte[]> assets)
		{
			byte[] zip;
			using (MemoryStream ms = new MemoryStream())
			{
				using (ZipArchive archive = new ZipArchive(ms, ZipArchiveMode.Create, true))
				{
					foreach (var asset in assets)
					{
						ZipArchiveEntry entry = archive.CreateEntry(asset.Key, CompressionLevel.Optimal);
						entry.LastWriteTime = FixedTime;
						using (Stream s = entry.Open()) s.Write(asset.Value, 0, asset.Value.Length);
					}
				}
				zip = ms.ToArray();
			}
			if (EncryptedPrefixes.Any(x => name.StartsWith(x, StringComparison.Ordinal)))
				zip = Encrypt(zip);
			Bundles[name + ".unity3d"] = zip;
			return zip;
		}

		/// <summary>AES-CBC with PKCS7 padding, as AssetBundleEx.Decrypt reverses it.</summary>
		public static byte[] Encrypt(byte[] data)
		{
			using (Aes aes = Aes.Create())
			{
				aes.Mode = CipherMode.CBC;
				aes.Padding = PaddingMode.PKCS7;
				aes.Key = BundleKey;
				aes.IV = BundleIV;
				using (ICryptoTransform encryptor = aes.CreateEncryptor())
					return encryptor.TransformFinalBlock(data, 0, data.Length);
			}
		}

		static byte[] Tar(Dictionary<string, byte[]> bundles)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				using (TarWriter writer = new TarWriter(ms, TarEntryFormat.Ustar, true))
				{
					foreach (var bundle in bundles.OrderBy(x => x.Key, StringComparer.Ordinal))
					{
						UstarTarEntry entry = new UstarTarEntry(TarEntryType.RegularFile, bundle.Key + ".unity3d");
						entry.ModificationTime = FixedTime;
						entry.Mode = UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.GroupRead | UnixFileMode.OtherRead;
						entry.DataStream = new MemoryStream(bundle.Value);
						writer.WriteEntry(entry);
					}
				}
				return ms.ToArray();
			}
		}

		static string Md5(byte[] data)
		{
			using (MD5 md5 = MD5.Create())
				return string.Concat(md5.ComputeHash(data).Select(x => x.ToString("x2")));
		}

		/// <summary>parts: "bundle", platform, then Info.txt, or the active folder and a file name.</summary>
		public Reply Handle(string[] parts)
		{
			if (parts.Length == 3 && parts[2] == "Info.txt")
				return Reply.Text(200, ActiveFolder);
			if (parts.Length == 4 && parts[2] == ActiveFolder)
			{
				if (parts[3] == "Config.txt")
					return Reply.Text(200, m_Config);
				byte[] tar = GetTar(parts[3]);
				if (tar != null)
				{
					m_Server.Write("patch: sending " + parts[3] + " (" + tar.Length + " bytes)");
					return Reply.Bytes(tar, "application/x-tar");
				}
			}
			m_Server.Write("patch: no file /" + string.Join("/", parts));
			return Reply.Text(404, "not found");
		}

		/// <summary>The game-data host: gamedata.gad and localedata*.gad, the plain ProtoBufDLL bytes.</summary>
		public Reply HandleGameData(string[] parts)
		{
			string file = parts[parts.Length - 1];
			if (file == "gamedata.gad")
				return Reply.Bytes(m_GameDataBytes);
			if (file.StartsWith("localedata", StringComparison.Ordinal) && file.EndsWith(".gad", StringComparison.Ordinal))
				return Reply.Bytes(m_LocaleDataBytes);
			m_Server.Write("gamedata: no file " + file);
			return Reply.Text(404, "not found");
		}
	}
}
