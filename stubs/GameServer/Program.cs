// Console entry of the game-server stand-in: starts it on 127.0.0.1 and prints what it serves.
//   dotnet run --project stubs/GameServer -- [--port N] [--data 003_Ev/Data] [--state players.json] [--ask-nickname]
//                                            [--complete-tutorial 3,4]   (tutorial ids a new account has completed)
//                                            [--activation-code CODE] [--maintenance 1|2] [--update 2] [--ban REASON]
//                                            [--heartbeat SECONDS]       (the platform's switches, PlatformSettings)
using System;
using System.IO;
using System.Threading;

namespace Servers
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			int port = 0;
			string data = null;
			string state = null;
			bool askNickname = false;
			System.Collections.Generic.List<int> tutorials = null;
			PlatformSettings platform = new PlatformSettings();
			for (int i = 0; i < args.Length; i++)
			{
				string arg = args[i];
				if (arg == "--port" && i + 1 < args.Length) port = int.Parse(args[++i]);
				else if (arg == "--data" && i + 1 < args.Length) data = args[++i];
				else if (arg == "--state" && i + 1 < args.Length) state = args[++i];
				else if (arg == "--ask-nickname") askNickname = true;
				else if (arg == "--activation-code" && i + 1 < args.Length) platform.ActivationCode = args[++i];
				else if (arg == "--maintenance" && i + 1 < args.Length) platform.Maintenance = int.Parse(args[++i]);
				else if (arg == "--update" && i + 1 < args.Length) platform.Update = int.Parse(args[++i]);
				else if (arg == "--ban" && i + 1 < args.Length) platform.BanReason = args[++i];
				else if (arg == "--heartbeat" && i + 1 < args.Length) platform.HeartbeatSeconds = int.Parse(args[++i]);
				else if (arg == "--complete-tutorial" && i + 1 < args.Length)
					tutorials = new System.Collections.Generic.List<int>(Array.ConvertAll(args[++i].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries), int.Parse));
				else
				{
					Console.Error.WriteLine("usage: GameServer [--port N] [--data <folder>] [--state <file>] [--ask-nickname] [--complete-tutorial id,id]"
						+ " [--activation-code CODE] [--maintenance 1|2] [--update 2] [--ban REASON] [--heartbeat SECONDS]");
					return 2;
				}
			}
			data = data ?? FindDataFolder();
			if (data == null)
			{
				Console.Error.WriteLine("no data folder: pass --data <path to 003_Ev/Data>");
				return 2;
			}

			GameServer server = GameServer.Start(data, port, state);
			server.AskNickname = askNickname;
			server.Platform = platform;
			if (tutorials != null) server.NewPlayerCompleteTutorial = tutorials;
			Console.WriteLine("data        " + server.DataFolder);
			Console.WriteLine("platform    " + server.PlatformUrl + "  (/getconfiginfo /activate /heartbeat)");
			Console.WriteLine("game        " + server.GameUrl + "<Q type name>");
			Console.WriteLine("patch       " + server.PatchUrl + "<platform>/Info.txt");
			Console.WriteLine("gamedata    " + server.GameDataUrl);
			Console.WriteLine("chat        tcp 127.0.0.1:" + server.ChatPort);
			Console.WriteLine("raid        tcp 127.0.0.1:" + server.RaidPort);
			Console.WriteLine("Ctrl+C stops.");

			ManualResetEvent stop = new ManualResetEvent(false);
			Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
			AppDomain.CurrentDomain.ProcessExit += (s, e) => stop.Set();
			stop.WaitOne();
			server.Stop();
			return 0;
		}

		/// <summary>003_Ev/Data in the current folder or one of its parents.</summary>
		static string FindDataFolder()
		{
			for (DirectoryInfo dir = new DirectoryInfo(Directory.GetCurrentDirectory()); dir != null; dir = dir.Parent)
			{
				string candidate = Path.Combine(dir.FullName, "003_Ev", "Data");
				if (Directory.Exists(candidate)) return candidate;
			}
			return null;
		}
	}
}
