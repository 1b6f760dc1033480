// Stands in for the Unity player executable: starts the server stand-in on loopback, points the scenes' addresses at
// it, loads scene 0 and runs the player loop at the wall clock's pace, printing each scene and state change.
// A tap on "screen/btn_name" does what NGUI's UIButtonMessage does on that button, once it is on the screen and shown:
// it sends OnButton_btn_name to the screen's UIRootEx. --scene starts a development scene (MapTool, PreSetTool,
// DumpViewer) instead of scene 0; --gui, --click and --key are queued with the taps: a click on an IMGUI control by its text ("Name=text" types into the
// field Name), a left click at a screen point, a key pressed and released; --touch is a finger on the battle field (a
// unit, a point of the ground or of the screen: InputMgr's click); --pinch DELTA spreads two fingers DELTA pixels in the
// battle, --long-press screen/btn_name holds a finger on that button (FingerGestures' recognizers). --type "screen/input_name=text" types into
// that screen's NGUI input; a tap on a checkbox (chb_*) clicks it (one with no UICheckbox gets what UICheckbox
// sends when ticked: OnCheckBox_chb_name(true)); --pause sends the app to the background and back (the scripts'
// OnApplicationFocus and OnApplicationPause). It also prints the message of each popup shown. --server URL joins the server another
// Player started (it prints its URL) instead of starting one, so that two players meet there (a raid room); either way the
// Player fetches the pushes the server sends its device and hands them to the SDK stand-in, as a phone's push service does
// (before the game listens for them, it keeps one in raidinvite.txt, as the phone's push activity does).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Servers;
using UnityEngine;

namespace Player
{
	public static class Program
	{
		const string Usage = "usage: Player [--frames N] [--data DIR] [--server-data DIR] [--state FILE] [--complete-tutorial ID|all|-ID]... [--last-clear-stage N] [--server URL] [--tap screen/btn_name]... [--type screen/input_name=text]... [--log]"
			+ " [--scene NAME] [--gui TEXT]... [--click X,Y]... [--key KEY]... [--pick FILE] [--touch unit:ID|field:X,Z|X,Y]... [--pinch DELTA]... [--long-press screen/btn_name]... [--pause]..."
			+ " [--ask-nickname] [--activation-code CODE] [--maintenance 1|2] [--update 2] [--ban REASON] [--heartbeat SECONDS]";

		public static int Main(string[] args)
		{
			int frames = 900;
			string data = null, serverData = null, state = null, scene = null, serverUrl = null;
			int lastClearStage = 0;
			bool log = false;
			Queue<string> taps = new Queue<string>();
			List<int> tutorials = new List<int>();
			PlatformSettings platform = new PlatformSettings();
			bool askNickname = false;
			for (int i = 0; i < args.Length; i++)
			{
				string value = i + 1 < args.Length ? args[i + 1] : null;
				if (args[i] == "--log") { log = true; continue; }
				if (args[i] == "--ask-nickname") { askNickname = true; continue; }
				// --pause: the app goes to the background and comes back, in order with the taps.
				if (args[i] == "--pause") { taps.Enqueue("pause:"); continue; }
				if (value == null) { Console.Error.WriteLine(Usage); return 2; }
				switch (args[i])
				{
					case "--frames": frames = int.Parse(value); i++; break;
					case "--data": data = value; i++; break;
					case "--server-data": serverData = value; i++; break;
					case "--state": state = value; i++; break;
					case "--complete-tutorial":
						// "all": every tutorial the game names (TutorialNames past 0), so that none takes the lobby.
						// The Flow* ids (the raid invite's and the timed raid's way to the raid) and SequenceAdventure (the
						// repeated run, which stops and never completes) are no tutorials to complete.
						if (value == "all") tutorials.AddRange(Enum.GetValues(typeof(TutorialNames)).Cast<TutorialNames>().Where(x => (int)x > 0 && !x.ToString().StartsWith("Flow") && x != TutorialNames.SequenceAdventure).Cast<int>());
						// "-ID" (after "all"): that tutorial left to play.
						else if (value.StartsWith("-")) tutorials.Remove(-int.Parse(value));
						else tutorials.Add(int.Parse(value));
						i++;
						break;
					case "--last-clear-stage": lastClearStage = int.Parse(value); i++; break;
					case "--server": serverUrl = value; i++; break;
					case "--tap": taps.Enqueue(value); i++; break;
					// Typed text: taken in order with the taps, once the screen is up (screen/input_name=text).
					case "--type": taps.Enqueue(value); i++; break;
					case "--scene": scene = value; i++; break;
					case "--gui": case "--click": case "--key": case "--touch": case "--pinch": case "--long-press": taps.Enqueue(args[i].Substring(2) + ":" + value); i++; break;
					case "--pick": FileBrowser.pick = Path.GetFullPath(value); i++; break;
					// The platform operator's switches (PlatformSettings).
					case "--activation-code": platform.ActivationCode = value; i++; break;
					case "--maintenance": platform.Maintenance = int.Parse(value); i++; break;
					case "--update": platform.Update = int.Parse(value); i++; break;
					case "--ban": platform.BanReason = value; i++; break;
					case "--heartbeat": platform.HeartbeatSeconds = int.Parse(value); i++; break;
					default: Console.Error.WriteLine(Usage); return 2;
				}
			}
			// Application.persistentDataPath (PlayerPrefs, downloaded bundles, tutorial.txt).
			if (data != null) Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", Path.GetFullPath(data));
			serverData = serverData ?? FindServerData();
			// The files the player ships with (DefaultLocaleData.xml) sit beside the server's data.
			if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("UNITY_STREAMING_ASSETS_PATH")))
				Environment.SetEnvironmentVariable("UNITY_STREAMING_ASSETS_PATH", Path.Combine(serverData, "StreamingAssets"));

			// --server: the game plays on another Player's server (its accounts, rooms and settings).
			if (serverUrl != null)
			{
				Start(serverUrl, scene);
				int joined = Run(frames, taps, () => { if (log) DebugFileLogger.is_use_origin_logger = true; return false; }, Console.WriteLine);
				Console.WriteLine("[player] stopped after " + joined + " frames");
				return 0;
			}
			// --state: the server keeps its accounts in this file, so a later start logs in the same player again.
			using (GameServer server = GameServer.Start(serverData, 0, state))
			{
				Console.WriteLine("[player] server " + server.BaseUrl);
				// --last-clear-stage: a new account has cleared the stages up to this one.
				server.NewPlayerLastClearStage = lastClearStage;
				// --complete-tutorial: a new account starts with these tutorials done (past the pre-ingame one).
				if (tutorials.Count > 0) server.NewPlayerCompleteTutorial = tutorials;
				server.AskNickname = askNickname;
				server.Platform = platform;
				Start(server, scene);
				// --log: the game's own log, which GameMain.Awake switches off, stays on.
				int run = Run(frames, taps, () => { if (log) DebugFileLogger.is_use_origin_logger = true; return false; }, Console.WriteLine);
				Console.WriteLine("[player] " + (PlayerLoop.QuitRequested ? "the game quit" : "stopped") + " after " + run + " frames");
			}
			return 0;
		}

		// Points the scenes at the server, registers them and asks for scene 0, or the named one (built on the first frame).
		public static void Start(GameServer server, string scene = null)
		{
			Start(server.BaseUrl, scene);
		}

		// The same for a running server's base URL (GameServer.BaseUrl): its services at the paths GameServer serves them.
		public static void Start(string serverUrl, string scene = null)
		{
			string baseUrl = serverUrl.TrimEnd('/') + "/";
			Scenes.platformUrl = baseUrl.TrimEnd('/');
			Scenes.gameServerUrl = baseUrl + "game/";
			Scenes.patchUrl = baseUrl + "bundle/";
			Scenes.gameDataUrl = baseUrl + "gamedata/";
			Scenes.webUrl = baseUrl + "web/";
			PushUrl = baseUrl + "push/";
			Scenes.Register();
			if (scene == null) Application.LoadLevel(0);
			else Application.LoadLevel(scene);
		}

		// How many times faster than the wall clock game time may pass (the tests run the game faster; 1 = real time).
		public static double Speed = 1;

		// Runs frames (no faster than game time passes on the wall clock, times Speed) until `until` holds, Application.Quit or
		// maxFrames; prints each scene, state and tutorial change, and presses each tap once its screen is up.
		public static int Run(int maxFrames, Queue<string> taps, Func<bool> until, Action<string> print)
		{
			Stopwatch clock = Stopwatch.StartNew();
			float start = Time.time;
			string scene = null, state = null, tutorial = null, popup = null;
			lego.Rmyinfo shown = null;
			List<string> shownBefore = new List<string>();
			int frame = 0;
			while (frame < maxFrames && !PlayerLoop.QuitRequested && !until())
			{
				PlayerLoop.RunFrame();
				frame++;
				if (PushUrl != null && frame % 30 == 0) Pushes(frame, print);
				double ahead = (Time.time - start) / Speed - clock.Elapsed.TotalSeconds;
				if (ahead > 0) Thread.Sleep(TimeSpan.FromSeconds(ahead));

				if (Application.loadedLevelName != scene) print("[player] frame " + frame + ": scene " + (scene = Application.loadedLevelName));
				GameState current = GameStateMgr.instance == null ? null : GameStateMgr.instance.currentGameState;
				string now = current == null ? null : current.gameStateType.ToString();
				if (now != state && now != null) print("[player] frame " + frame + ": state " + (state = now));
				lego.Rmyinfo info = GameMain.instance == null ? null : GameMain.instance.myInfo;
				if (info != null && info != shown) print("[player] frame " + frame + ": " + MyInfo(shown = info));
				string tu = TutorialMgr.instance == null || TutorialMgr.instance.currentTutorialName == "" ? null : TutorialMgr.instance.currentTutorialName;
				// One tutorial's end and the next one's start can fall in the same frame (its step starts the next): both are printed.
				if (tu != tutorial && tutorial != null) print("[player] frame " + frame + ": tutorial " + tutorial + " ends");
				if (tu != tutorial && tu != null) print("[player] frame " + frame + ": tutorial " + tu);
				tutorial = tu;
				string message = Popup();
				if (message != popup && (popup = message) != null) print("[player] frame " + frame + ": popup \"" + message + "\"");
				if (taps.Count > 0 && Press(taps.Peek())) print("[player] frame " + frame + ": " + (taps.Peek().Contains(':') ? "" : "tap ") + taps.Dequeue());
				foreach (string text in GUI.shown.Except(shownBefore).Where(t => t.Trim().Length > 0)) print("[player] frame " + frame + ": shows " + text);
				shownBefore = GUI.shown.ToList();
			}
			return frame;
		}

		// What UIButtonMessage does for a button named btn_name under the screen: the screen's root gets
		// OnButton_btn_name(button); a checkbox gets the click. False while that screen is not up or does not take input yet: NGUI drops a press
		// while UICamera.enableInput is off, and a state's screen drops it until its loading ends (canAcceptEvent).
		// A screen instantiated from a prefab (the platform's web-view screens, "agree(Clone)") goes by its prefab's name.
		static Transform s_Shown;
		static int s_ShownFrames;
		const int ReadingFrames = 10;
		static string s_Seen;
		static int s_SeenFrames;
		const int ReactionFrames = 2;

		public static bool Tap(string path)
		{
			int slash = path.IndexOf('/');
			string screen = path.Substring(0, slash), button = path.Substring(slash + 1);
			UIRootEx root = FindScreen(screen);
			GameState current = GameStateMgr.instance == null ? null : GameStateMgr.instance.currentGameState;
			if (root == null || !UICamera.enableInput || (current != null && current.uiRoot == root && !root.canAcceptEvent)) { s_Seen = null; return false; }
			// The battle's screen drops its buttons until the battle has loaded (completeIngameLoading): a player sees it first.
			if (root is GUIingame && !GameMain.instance.completeIngameLoading) { s_Seen = null; return false; }
			int equals = button.IndexOf('=');
			// The shown one where the screen has several of that name (a dialog's, hidden, and the screen's own).
			Transform[] named = root.transform.GetComponentsInChildren<Transform>(true).Where(t => t.name == (equals < 0 ? button : button.Substring(0, equals))).ToArray();
			Transform target = named.FirstOrDefault(t => t.gameObject.activeInHierarchy) ?? named.FirstOrDefault();
			// A button (checkbox, input) that is not on the screen cannot be pressed: the tap waits, as for a hidden one.
			if (target == null) { s_Seen = null; return false; }
			// A tutorial's step screen shows the button of the step it waits for over the state's screen: the tap waits until
			// that button is shown and the screen below takes input, and the player reads the step's hint for a moment.
			if (root is UITutorial)
			{
				if (current != null && current.uiRoot != null && !current.uiRoot.canAcceptEvent) return false;
				Transform shown = target.gameObject.activeInHierarchy ? target : null;
				if (shown == null || shown != s_Shown) { s_Shown = shown; s_ShownFrames = 0; return false; }
				if (++s_ShownFrames < ReadingFrames) return false;
				s_Shown = null;
			}
			// A tutorial that has left its last step is closing (its end goes to the server): the player waits for its
			// screen to go before tapping the screen below, where the next tutorial may start.
			Tutorial tu = TutorialMgr.instance == null ? null : TutorialMgr.instance.currentTutorial;
			int at = tu == null || tu.m_keyStrings == null ? -1 : tu.m_keyStrings.IndexOf(tu.currentStateName);
			if (!(root is UITutorial) && at >= 0 && tu.m_ValueTutorialState[at].tutorial == null) return false;
			// A button that is hidden (not active in the hierarchy, e.g. on a closed dialog) cannot be pressed yet.
			if (!target.gameObject.activeInHierarchy) return false;
			// Typed text goes into the input (or label) of that name; an input that sends its text on Enter (its
			// functionName, as the chat's do) gets the Enter too. A checkbox (chb_*) gets NGUI's click.
			// A press comes two frames after its screen was seen taking input (the screen finishes what it shows first, as
			// a list a loading end refills; a player's finger is no faster); a checkbox, made with its list, is drawn from the
			// frame after it is first seen.
			if (s_Seen != path) { s_Seen = path; s_SeenFrames = 0; return false; }
			if (++s_SeenFrames < ReactionFrames) return false;
			s_Seen = null;
			UIInput input = equals < 0 ? null : target.GetComponent<UIInput>();
			if (input != null)
			{
				input.text = button.Substring(equals + 1);
				if (!string.IsNullOrEmpty(input.functionName)) { input.selected = true; input.SendMessage("OnInput", "\n"); }
				return true;
			}
			if (equals >= 0 && target.GetComponent<UILabel>() != null) { target.GetComponent<UILabel>().text = button.Substring(equals + 1); return true; }
			// A checkbox takes the click once it has started (Unity runs Start before a frame's input; before it the
			// click would flip NGUI's unset state and send nothing).
			UICheckbox box = target.GetComponent<UICheckbox>();
			if (box != null && !(bool)typeof(UICheckbox).GetField("mStarted", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box)) return false;
			if (box != null) { target.gameObject.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver); return true; }
			if (button.StartsWith("chb_")) root.gameObject.SendMessage("OnCheckBox_" + button, true, SendMessageOptions.RequireReceiver);
			else root.gameObject.SendMessage("OnButton_" + button, target.gameObject, SendMessageOptions.RequireReceiver);
			return true;
		}

		// The screen (or list row) of that name that is up; a row named "name$N" that no row's key names is the Nth row named
		// "name", in the order they were made (a grid whose rows all keep one name, as the point shop's itm_pointshop_list).
		static UIRootEx FindScreen(string name)
		{
			UIRootEx[] roots = UnityEngine.Object.FindObjectsOfType<UIRootEx>();
			UIRootEx root = roots.FirstOrDefault(r => r.gameObject.name == name || r.gameObject.name == name + "(Clone)");
			int dollar = name.LastIndexOf('$'), n;
			if (root != null || dollar < 0 || !int.TryParse(name.Substring(dollar + 1), out n) || n < 1) return root;
			return roots.Where(r => r.gameObject.name == name.Substring(0, dollar)).ElementAtOrDefault(n - 1);
		}

		// One step of a queued input; true once it is done. "gui:TEXT": GUI.pressed is set, and done once a control took it;
		// "click:X,Y" and "key:KEY": the key (the left mouse button at X,Y) goes down in one frame and up in the next.
		static int s_Step;
		static bool Press(string input)
		{
			int colon = input.IndexOf(':');
			if (colon < 0) return Tap(input);
			string kind = input.Substring(0, colon), value = input.Substring(colon + 1);
			if (kind == "gui")
			{
				if (s_Step == 0) GUI.pressed = value;
				s_Step = GUI.pressed == null ? 0 : 1;
				return s_Step == 0;
			}
			if (kind == "pinch" || kind == "long-press") return Fingers(kind, value);
			// Once the game takes input again (no request in flight), the app is paused and resumed (no frame runs between).
			if (kind == "pause")
			{
				if (!UICamera.enableInput) return false;
				PlayerLoop.ApplicationPause(true);
				PlayerLoop.ApplicationPause(false);
				return true;
			}
			KeyCode key = KeyCode.Mouse0;
			if (kind == "click")
			{
				string[] xy = value.Split(',');
				Input.mousePosition = new Vector3(float.Parse(xy[0], CultureInfo.InvariantCulture), float.Parse(xy[1], CultureInfo.InvariantCulture), 0f);
			}
			else if (kind == "touch")
			{
				if (s_Step == 0)
				{
					Vector3? point = TouchPoint(value);
					if (point == null) return false;
					Input.mousePosition = point.Value;
				}
			}
			else key = (KeyCode)Enum.Parse(typeof(KeyCode), value, true);
			s_Step++;
			Input.down = s_Step == 1 ? key : KeyCode.None;
			Input.up = s_Step == 2 ? key : KeyCode.None;
			if (s_Step < 3) return false;
			s_Step = 0;
			return true;
		}

		// The battle takes input (InputMgr) in a ready round, the player's unit alive.
		static bool BattleTakesInput()
		{
			return InputMgr.instance != null && InputMgr.instance.acceptInput && RoundMgr.instance != null && RoundMgr.instance.readyRound
				&& Camera.main != null && UnitMgr.instance.me != null && UnitMgr.instance.me.IsAlive;
		}

		// A finger on the battle field, once the battle takes input: the screen point (Camera.main) of the body of the living
		// unit of that character id nearest the player's unit ("unit:ID"), of a point of the ground ("field:X,Z"), or a
		// screen point ("X,Y"); null until then.
		static Vector3? TouchPoint(string value)
		{
			if (!BattleTakesInput()) return null;
			string[] xy = value.Substring(value.IndexOf(':') + 1).Split(',');
			if (value.StartsWith("unit:"))
			{
				Unit me = UnitMgr.instance.me.Target;
				Unit unit = UnitMgr.instance.GetUnits(UnitActiveTypes.All).Where(u => u != null && u.isAlive && u.gameObject.activeInHierarchy
					&& u.unitInfo.characterId == int.Parse(xy[0])).OrderBy(u => (u.transform.position - me.transform.position).sqrMagnitude).FirstOrDefault();
				if (unit == null) return null;
				Collider body = unit.GetComponent<Collider>();
				return Camera.main.WorldToScreenPoint(body == null ? unit.transform.position : body.bounds.center);
			}
			float x = float.Parse(xy[0], CultureInfo.InvariantCulture), y = float.Parse(xy[1], CultureInfo.InvariantCulture);
			return value.StartsWith("field:") ? Camera.main.WorldToScreenPoint(new Vector3(x, 0f, y)) : new Vector3(x, y, 0f);
		}

		// Fingers on the screen (Input.touches) once the battle takes input: a pinch puts two fingers 200 pixels apart about
		// the middle, then DELTA pixels further apart, then lifts them; a long press holds one finger on the button (its
		// screen's camera's view of it) for the screen's LongPressRecognizer time and lifts it, and NGUI sends the button's
		// click on the release (OnButton_btn_name).
		static bool Fingers(string kind, string value)
		{
			if (s_Step == 0 && !BattleTakesInput()) return false;
			if (kind == "pinch")
			{
				float gap = 200f + (s_Step == 0 ? 0f : float.Parse(value, CultureInfo.InvariantCulture));
				Vector2 middle = new Vector2(Screen.width / 2f, Screen.height / 2f), half = new Vector2(gap / 2f, 0f);
				Input.touches = s_Step < 2 ? new[] { new Touch { fingerId = 0, position = middle - half }, new Touch { fingerId = 1, position = middle + half } } : new Touch[0];
				if (++s_Step < 3) return false;
				s_Step = 0;
				return true;
			}
			int slash = value.IndexOf('/');
			UIRootEx root = UnityEngine.Object.FindObjectsOfType<UIRootEx>().FirstOrDefault(r => r.gameObject.name == value.Substring(0, slash) && r.canAcceptEvent);
			Transform button = root == null ? null : root.transform.GetComponentsInChildren<Transform>().FirstOrDefault(t => t.name == value.Substring(slash + 1));
			Camera camera = root == null ? null : root.GetComponent<Camera>();
			if (button == null || camera == null) { Input.touches = new Touch[0]; s_Step = 0; return false; }
			LongPressRecognizer recognizer = root.GetComponent<LongPressRecognizer>();
			int frames = (int)Math.Ceiling((recognizer == null ? 1f : recognizer.Duration) * 30f) + 2;
			Collider body = button.GetComponent<Collider>();
			Vector3 point = camera.WorldToScreenPoint(body == null ? button.position : body.bounds.center);
			Input.touches = s_Step < frames ? new[] { new Touch { fingerId = 0, position = new Vector2(point.x, point.y) } } : new Touch[0];
			if (++s_Step <= frames) return false;
			s_Step = 0;
			root.gameObject.SendMessage("OnButton_" + button.name, button.gameObject, SendMessageOptions.DontRequireReceiver);
			return true;
		}

		// Where the server hands out the pushes waiting for a device (GET <PushUrl><udid>: one "title|msg|ext" line each).
		public static string PushUrl;
		static readonly System.Net.Http.HttpClient s_Http = new System.Net.Http.HttpClient { Timeout = TimeSpan.FromSeconds(5) };

		// Fetches this device's pushes and hands each to the SDK, which delivers it to the game's push listener. One that comes
		// while the game has no push listener yet (a push waiting from before the start, or the game still booting) is kept,
		// as the phone's push activity keeps it, in the file AndNotification.StartNotification gives that activity
		// (SetRaidInviteMsgDir: raidinvite.txt in persistentDataPath) in the form RaidInviteDialog reads ("msg$$ext"); the
		// lobby shows it on entry.
		static readonly FieldInfo s_PushListener = typeof(DranoRix.Dalrivik).GetField("pushListener", BindingFlags.Static | BindingFlags.NonPublic);
		static void Pushes(int frame, Action<string> print)
		{
			string text;
			try { text = s_Http.GetStringAsync(PushUrl + BrivoRix.Unity3d.SdkU3d.getUdid()).Result; }
			catch (Exception) { return; }
			foreach (string line in text.Split('\n', StringSplitOptions.RemoveEmptyEntries))
			{
				string[] parts = line.Split('|', 3);
				if (parts.Length < 3) continue;
				bool kept = s_PushListener.GetValue(null) == null;
				print("[player] frame " + frame + ": push \"" + parts[1] + "\" (" + parts[2] + ")" + (kept ? " kept in raidinvite.txt" : ""));
				if (kept) File.WriteAllText(Application.persistentDataPath + "/raidinvite.txt", parts[1] + "$$" + parts[2]);
				else BrivoRix.Unity3d.SdkU3d.receivePush(parts[0], parts[1], parts[2]);
			}
		}

		// The message of the popup PopupMgr shows (its OK or OK/Cancel dialog), else the screen's own notice; null while none is up.
		static string Popup()
		{
			if (PopupMgr.instance == null) return null;
			foreach (string dialog in new[] { "okpopup", "okcancelpopup" })
			{
				Transform label = PopupMgr.instance.transform.Find(dialog + "/AnchorCenter/pnl_Center/lbl_notice");
				if (label != null && label.gameObject.activeInHierarchy) return label.GetComponent<UILabel>().text;
			}
			// The screen's own notices: a dlg_* under its AnchorCenter with a lbl_notice (the shop's and the point shop's
			// dlg_no_btn, the party's dlg_error_btn, the reinforce screens' dlg_go_shop_btn, ...).
			GameState current = GameStateMgr.instance == null ? null : GameStateMgr.instance.currentGameState;
			Transform center = current == null || current.uiRoot == null ? null : current.uiRoot.transform.Find("AnchorCenter");
			if (center != null)
				foreach (Transform dialog in center)
				{
					Transform label = dialog.name.StartsWith("dlg_") ? dialog.Find("lbl_notice") : null;
					if (label != null && label.gameObject.activeInHierarchy && label.GetComponent<UILabel>().text != "") return label.GetComponent<UILabel>().text;
				}
			return null;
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
