// Part of the game-server stand-in: the forced tutorials' account state. A tutorial's steps point at characters the
// player holds (ChnForceTutoFive reinforces character 26 with character 11; ChnForceTutoSeven combines the first
// character of the party screen's level order, which must be at its max level and reinforce, with a partner):
// server/new_player.json "tutorial_characters" lists them by tutorial id (TutorialNames), and an account made with
// that tutorial still ahead gets them, as the earlier tutorials leave it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace Servers
{
	internal sealed partial class GameService
	{
		partial void AddTutorialHandlers()
		{
			m_Server.Players.Created += GiveTutorialCharacters;
		}

		void GiveTutorialCharacters(PlayerState player)
		{
			foreach (KeyValuePair<int, List<TutorialStart.Item>> tutorial in TutorialStart.Load(m_Data.Folder).tutorial_characters)
				if (!player.complete_tutorial.Contains(tutorial.Key))
					foreach (TutorialStart.Item c in tutorial.Value) AddCharacter(player, c.id, Math.Max(1, c.level), c.reinforce, 0);
		}

		sealed class TutorialStart
		{
			public sealed class Item
			{
				public int id { get; set; }
				public int level { get; set; }
				public int reinforce { get; set; }
			}

			public Dictionary<int, List<Item>> tutorial_characters { get; set; } = new Dictionary<int, List<Item>>();

			public static TutorialStart Load(string folder)
			{
				string path = Path.Combine(folder ?? string.Empty, "server", "new_player.json");
				if (!File.Exists(path)) return new TutorialStart();
				return JsonSerializer.Deserialize<TutorialStart>(File.ReadAllText(path), GameDataStore.JsonOptions) ?? new TutorialStart();
			}
		}
	}
}
