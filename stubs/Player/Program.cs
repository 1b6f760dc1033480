// Stands in for the Unity player executable: starts the server stand-in on loopback, points the scenes' addresses at
// it, loads scene 0 and runs the player loop at the wall clock's pace, printing each scene and state change.
// A tap on "screen/btn_name" does what NGUI's UIButtonMessage does on that button: it sends OnButton_btn_name to the
// screen's UIRootEx.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Servers;
using UnityEngine;

namespace Player
{
	public static class Program
	{
		const string Usage = "usage: Player [--frames N] [--data DIR] [--server-data DIR] [--state FILE] [--complete-tutorial ID|all]... [--tap screen/btn_name]... [--log]";

		public static int Main(string[] args)
		{
			int frames = 900;
			string data = null, serverData = null, state = null;
			bool log = false;
			Queue<string> taps = new Queue<string>();
			List<int> tutorials = new List<int>();
			for (int i = 0; i < args.Length; i++)
			{
				string value = i + 1 < args.Length ? args[i + 1] : null;
				if (args[i] == "--log") { log = true; continue; }
				if (value == null) { Console.Error.WriteLine(Usage); return 2; }
				switch (args[i])
				{
					case "--frames": frames = int.Parse(value); i++; break;
					case "--data": data = value; i++; break;
					case "--server-data": serverData = value; i++; break;
					case "--state": state = value; i++; break;
					case "--complete-tutorial":
						// "all": every tutorial the game names (TutorialNames past 0), so that none takes the lobby.
						if (value == "all") tutorials.AddRange(Enum.GetValues(typeof(TutorialNames)).Cast<int>().Where(x => x > 0));
						else tutorials.Add(int.Parse(value));
						i++;
						break;
					case "--tap": taps.Enqueue(value); i++; break;
					default: Console.Error.WriteLine(Usage); return 2;
				}
			}
			// Application.persistentDataPath (PlayerPrefs, downloaded bundles, tutorial.txt).
			if (data != null) Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", Path.GetFullPath(data));
			serverData = serverData ?? FindServerData();
			// The files the player ships with (DefaultLocaleData.xml) sit beside the server's data.
			if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("UNITY_STREAMING_ASSETS_PATH")))
				Environment.SetEnvironmentVariable("UNITY_STREAMING_ASSETS_PATH", Path.Combine(serverData, "StreamingAssets"));

			// --state: the server keeps its accounts in this file, so a later start logs in the same player again.
			using (GameServer server = GameServer.Start(serverData, 0, state))
			{
				// --complete-tutorial: a new account starts with these tutorials done (past the pre-ingame one).
				if (tutorials.Count > 0) server.NewPlayerCompleteTutorial = tutorials;
				Start(server);
				// --log: the game's own log, which GameMain.Awake switches off, stays on.
				int run = Run(frames, taps, () => { if (log) DebugFileLogger.is_use_origin_logger = true; return false; }, Console.WriteLine);
				Console.WriteLine("[player] stopped after " + run + " frames");
			}
			return 0;
		}

		// Points the scenes at the server, registers them and asks for scene 0 (built on the first frame).
		public static void Start(GameServer server)
		{
			Scenes.platformUrl = server.PlatformUrl;
			Scenes.gameServerUrl = server.GameUrl;
			Scenes.patchUrl = server.PatchUrl;
			Scenes.gameDataUrl = server.GameDataUrl;
			Scenes.Register();
			Application.LoadLevel(0);
		}

		// How many times faster than the wall clock game time may pass (the tests run the game faster; 1 = real time).
		public static double Speed = 1;

		// Runs frames (no faster than game time passes on the wall clock, times Speed) until `until` holds, Application.Quit or
		// maxFrames; prints each scene, state and tutorial change, and presses each tap once its screen is up.
		public static int Run(int maxFrames, Queue<string> taps, Func<bool> until, Action<string> print)
		{
			Stopwatch clock = Stopwatch.StartNew();
			float start = Time.time;
			string scene = null, state = null, tutorial = null;
			lego.Rmyinfo shown = null;
			int frame = 0;
			while (frame < maxFrames && !PlayerLoop.QuitRequested && !until())
			{
				PlayerLoop.RunFrame();
				frame++;
				double ahead = (Time.time - start) / Speed - clock.Elapsed.TotalSeconds;
				if (ahead > 0) Thread.Sleep(TimeSpan.FromSeconds(ahead));

				if (Application.loadedLevelName != scene) print("[player] frame " + frame + ": scene " + (scene = Application.loadedLevelName));
				GameState current = GameStateMgr.instance == null ? null : GameStateMgr.instance.currentGameState;
				string now = current == null ? null : current.gameStateType.ToString();
				if (now != state && now != null) print("[player] frame " + frame + ": state " + (state = now));
				lego.Rmyinfo info = GameMain.instance == null ? null : GameMain.instance.myInfo;
				if (info != null && info != shown) print("[player] frame " + frame + ": " + MyInfo(shown = info));
				string tu = TutorialMgr.instance == null ? null : TutorialMgr.instance.currentTutorialName;
				if (!string.IsNullOrEmpty(tu) && tu != tutorial) print("[player] frame " + frame + ": tutorial " + (tutorial = tu));
				if (taps.Count > 0 && Tap(taps.Peek())) print("[player] frame " + frame + ": tap " + taps.Dequeue());
			}
			return frame;
		}

		// What UIButtonMessage does for a button named btn_name under the screen: the screen's root gets
		// OnButton_btn_name(button). False while that screen is not up or does not take input yet: NGUI drops a press
		// while UICamera.enableInput is off, and a state's screen drops it until its loading ends (canAcceptEvent).
		static Transform s_SeenCheckbox;

		public static bool Tap(string path)
		{
			int slash = path.IndexOf('/');
			string screen = path.Substring(0, slash), button = path.Substring(slash + 1);
			UIRootEx root = UnityEngine.Object.FindObjectsOfType<UIRootEx>().FirstOrDefault(r => r.gameObject.name == screen);
			if (root == null || !UICamera.enableInput) return false;
			GameState current = GameStateMgr.instance == null ? null : GameStateMgr.instance.currentGameState;
			if (current != null && current.uiRoot == root && !root.canAcceptEvent) return false;
			Transform target = root.transform.GetComponentsInChildren<Transform>(true).FirstOrDefault(t => t.name == button);
			// A checkbox (chb_name) is clicked as NGUI clicks it: its UICheckbox flips and sends OnCheckBox_chb_name. It can be
			// clicked once it is drawn, from the frame after the one it is first seen in.
			if (button.StartsWith("chb_") && target != null && target.GetComponent<UICheckbox>() != null)
			{
				if (s_SeenCheckbox != target) { s_SeenCheckbox = target; return false; }
				s_SeenCheckbox = null;
				target.gameObject.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
				return true;
			}
			root.gameObject.SendMessage("OnButton_" + button, target == null ? null : target.gameObject, SendMessageOptions.RequireReceiver);
			return true;
		}

		// The account, wallet and party the game holds (GameMain.myInfo).
		static string MyInfo(lego.Rmyinfo info)
		{
			if (info.user == null) return "myInfo: no user";
			lego.User u = info.user;
			string wallet = u.wallet == null ? "none" : string.Format("luna {0}, silver {1}, fp {2}", u.wallet.luna, u.wallet.silver, u.wallet.fp);
			string party = string.Join("; ", info.party.Select(p => string.Format("slot {0}: {1} {2} {3}", p.slot, p.lcharacteruid, p.p1characteruid, p.p2characteruid)));
			return string.Format("myInfo: user {0} \"{1}\", wallet {2}, {3} characters, party [{4}]", u.useruid, u.nickname, wallet, info.character.Count, party);
		}

		// 003_Ev/Data, looked for upward from the working folder and from the program's folder.
		static string FindServerData()
		{
			foreach (string from in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
				for (DirectoryInfo d = new DirectoryInfo(from); d != null; d = d.Parent)
				{
					string p = Path.Combine(d.FullName, "003_Ev", "Data");
					if (Directory.Exists(p)) return p;
				}
			throw new DirectoryNotFoundException("003_Ev/Data not found; pass --server-data DIR");
		}
	}
}
