// Part of the game-server stand-in: reads the plain data folder (003_Ev/Data) into the lego classes.
//   gamedata/version.json      the scalar fields of lego.GameData (major_ver, minor_ver, gamedata_version)
//   gamedata/<table>.json      the rows of the GameData list property of that name (a JSON array of rows,
//                              field names = the lego row class's property names, enums by name or number)
//   locale/*.txt               lego.LocaleData: one "locale_id=locale_text" per line ("\n" in the text is a line break);
//                              localedata.txt, then a file per job group, in name order
//   slang/slangdata.json       lego.SlangData (common, nickname, block, chat word lists)
//   slang/update.json          the lego.Rslang that Qslang is answered with (version, slang words)
//   server/new_player.json     what a new account starts with (NewPlayerInfo)
//   bundles.txt                other bundles the patch CDN serves, with empty entries: "<bundle>: <asset> <asset> ..."
//   bundles/<bundle>/<file>    other bundles whose entries have content: one file per asset, the entry named
//                              like the file (a file's name without extension is the asset name)
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Servers
{
	internal sealed class GameDataStore
	{
		public lego.GameData GameData = new lego.GameData();
		public lego.LocaleData LocaleData = new lego.LocaleData();
		public lego.SlangData SlangData = new lego.SlangData();
		public lego.Rslang SlangUpdate = new lego.Rslang();
		public NewPlayerInfo NewPlayer = new NewPlayerInfo();
		/// <summary>The other bundles: bundle name to its entries (entry name to content; empty for bundles.txt entries).</summary>
		public SortedDictionary<string, SortedDictionary<string, byte[]>> OtherBundles = new SortedDictionary<string, SortedDictionary<string, byte[]>>(StringComparer.Ordinal);
		public string Folder;

		public static readonly JsonSerializerOptions JsonOptions = new JsonSerializerOptions
		{
			PreferredObjectCreationHandling = JsonObjectCreationHandling.Populate,
			ReadCommentHandling = JsonCommentHandling.Skip,
			AllowTrailingCommas = true,
			Converters = { new JsonStringEnumConverter() },
		};

		public static GameDataStore Load(string folder)
		{
			if (!Directory.Exists(folder))
				throw new DirectoryNotFoundException("game data folder not found: " + folder);
			GameDataStore store = new GameDataStore { Folder = folder };
			store.LoadGameData(Path.Combine(folder, "gamedata"));
			string locale = Path.Combine(folder, "locale");
			if (Directory.Exists(locale))
				foreach (string file in Directory.GetFiles(locale, "*.txt").OrderBy(x => Path.GetFileName(x) == "localedata.txt" ? "" : Path.GetFileName(x), StringComparer.Ordinal))
					store.LoadLocale(file);
			store.SlangData = ReadJson<lego.SlangData>(Path.Combine(folder, "slang", "slangdata.json")) ?? new lego.SlangData();
			store.SlangUpdate = ReadJson<lego.Rslang>(Path.Combine(folder, "slang", "update.json")) ?? new lego.Rslang();
			store.NewPlayer = ReadJson<NewPlayerInfo>(Path.Combine(folder, "server", "new_player.json")) ?? new NewPlayerInfo();
			store.LoadBundleList(Path.Combine(folder, "bundles.txt"));
			store.LoadBundleFolders(Path.Combine(folder, "bundles"));
			return store;
		}

		static T ReadJson<T>(string path) where T : class
		{
			if (!File.Exists(path)) return null;
			try
			{
				return JsonSerializer.Deserialize<T>(File.ReadAllText(path), JsonOptions);
			}
			catch (JsonException e)
			{
				throw new InvalidDataException(path + ": " + e.Message, e);
			}
		}

		void LoadGameData(string folder)
		{
			if (!Directory.Exists(folder)) return;
			string version = Path.Combine(folder, "version.json");
			if (File.Exists(version))
				GameData = ReadJson<lego.GameData>(version);
			foreach (string file in Directory.GetFiles(folder, "*.json").OrderBy(x => x, StringComparer.Ordinal))
			{
				string table = Path.GetFileNameWithoutExtension(file);
				if (table == "version") continue;
				PropertyInfo property = typeof(lego.GameData).GetProperty(table);
				if (property == null || !typeof(IList).IsAssignableFrom(property.PropertyType))
					throw new InvalidDataException(file + ": lego.GameData has no table " + table);
				IList rows = (IList)JsonSerializer.Deserialize(File.ReadAllText(file), property.PropertyType, JsonOptions);
				IList target = (IList)property.GetValue(GameData);
				foreach (object row in rows) target.Add(row);
			}
		}

		void LoadLocale(string path)
		{
			if (!File.Exists(path)) return;
			foreach (string raw in File.ReadAllLines(path, Encoding.UTF8))
			{
				string line = raw.TrimEnd('\r');
				if (line.Length == 0 || line.StartsWith("#")) continue;
				int eq = line.IndexOf('=');
				if (eq <= 0) continue;
				LocaleData.localedata_keyvalue.Add(new lego.LocaleDataKeyValue
				{
					locale_id = line.Substring(0, eq).Trim(),
					locale_text = line.Substring(eq + 1).Replace("\\n", "\n"),
				});
			}
		}

		void LoadBundleList(string path)
		{
			if (!File.Exists(path)) return;
			foreach (string raw in File.ReadAllLines(path))
			{
				string line = raw.Trim();
				if (line.Length == 0 || line.StartsWith("#")) continue;
				int colon = line.IndexOf(':');
				string name = (colon < 0 ? line : line.Substring(0, colon)).Trim();
				List<string> assets = colon < 0 ? new List<string>()
					: line.Substring(colon + 1).Split(new[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
				SortedDictionary<string, byte[]> entries = Entries(name);
				foreach (string asset in assets) entries[asset] = new byte[0];
			}
		}

		void LoadBundleFolders(string path)
		{
			if (!Directory.Exists(path)) return;
			foreach (string folder in Directory.GetDirectories(path))
			{
				SortedDictionary<string, byte[]> entries = Entries(Path.GetFileName(folder));
				foreach (string file in Directory.GetFiles(folder))
					entries[Path.GetFileName(file)] = File.ReadAllBytes(file);
			}
		}

		SortedDictionary<string, byte[]> Entries(string bundle)
		{
			SortedDictionary<string, byte[]> entries;
			if (!OtherBundles.TryGetValue(bundle, out entries))
				OtherBundles[bundle] = entries = new SortedDictionary<string, byte[]>(StringComparer.Ordinal);
			return entries;
		}
	}

	/// <summary>What a new account starts with (server/new_player.json).</summary>
	public sealed class NewPlayerInfo
	{
		public ulong luna { get; set; }
		public ulong silver { get; set; }
		public ulong fp { get; set; }
		public ulong fame_point { get; set; }
		public int ink { get; set; }
		public int infinity_ticket { get; set; }
		public int force_ticket { get; set; }
		public int raid_ticket { get; set; }
		public int exp_potion { get; set; }
		public int max_character { get; set; } = 50;
		public int max_equipment { get; set; } = 50;
		public int max_element { get; set; } = 50;
		public int max_friend { get; set; } = 30;
		public int max_invite { get; set; } = 30;
		public int max_fever { get; set; } = 100;
		/// <summary>Seconds between the client's Qrollingnotice requests.</summary>
		public int rolling_interval_time { get; set; } = 60;
		/// <summary>The character_master ids of the starting party: leader first, then two members.</summary>
		public List<int> party { get; set; } = new List<int>();
		/// <summary>The tutorial ids (TutorialNames values) a new account has already completed.</summary>
		public List<int> complete_tutorial { get; set; } = new List<int>();
		/// <summary>Nickname prefix for accounts created without asking for one.</summary>
		public string nickname_prefix { get; set; } = "Player";
	}
}
