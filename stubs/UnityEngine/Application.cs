// Stand-in for UnityEngine.Application (Unity 4.x): scene loading through the host's builder, the data folders
// (from environment settings), the platform (a setting), Quit, OpenURL (logged) and the log callback.
using System;
using System.IO;

namespace UnityEngine
{
	public static class Application
	{
		public delegate void LogCallback(string condition, string stackTrace, LogType type);

		static LogCallback s_LogCallback;
		static readonly object s_LogLock = new object();
		[ThreadStatic] static bool s_InCallback;   // a line logged by the callback itself is not handed back to it

		static string Setting(string env, string fallback)
		{
			string v = Environment.GetEnvironmentVariable(env);
			string path = string.IsNullOrEmpty(v) ? fallback : v;
			return Path.GetFullPath(path).Replace('\\', '/').TrimEnd('/');
		}

		static string Default(string sub) { return Path.Combine(Directory.GetCurrentDirectory(), "PlayerData", sub); }

		// Where the game writes (PlayerPrefs, downloaded bundles): env UNITY_PERSISTENT_DATA_PATH, default ./PlayerData/persistent.
		public static string persistentDataPath
		{
			get { string p = Setting("UNITY_PERSISTENT_DATA_PATH", Default("persistent")); Directory.CreateDirectory(p); return p; }
		}

		// Files shipped with the player: env UNITY_STREAMING_ASSETS_PATH, default ./PlayerData/StreamingAssets.
		public static string streamingAssetsPath { get { return Setting("UNITY_STREAMING_ASSETS_PATH", Default("StreamingAssets")); } }

		// The player's data folder: env UNITY_DATA_PATH, default ./PlayerData/Data.
		public static string dataPath { get { return Setting("UNITY_DATA_PATH", Default("Data")); } }

		public static string temporaryCachePath
		{
			get { string p = Setting("UNITY_TEMPORARY_CACHE_PATH", Default("cache")); Directory.CreateDirectory(p); return p; }
		}

		// The platform the game believes it runs on: env UNITY_PLATFORM (a RuntimePlatform name), default Android.
		public static RuntimePlatform platform
		{
			get
			{
				RuntimePlatform p;
				string v = Environment.GetEnvironmentVariable("UNITY_PLATFORM");
				return !string.IsNullOrEmpty(v) && Enum.TryParse(v, true, out p) ? p : RuntimePlatform.Android;
			}
		}

		public static bool isEditor { get { return platform == RuntimePlatform.WindowsEditor || platform == RuntimePlatform.OSXEditor; } }

		/// <summary>
		/// Always true in this stub; Unity gives false in the editor outside play mode.
		/// </summary>
		public static bool isPlaying { get { return true; } }

		public static bool isMobilePlatform { get { return platform == RuntimePlatform.Android || platform == RuntimePlatform.IPhonePlayer; } }

		public static bool runInBackground { get; set; }

		public static ThreadPriority backgroundLoadingPriority { get; set; } = ThreadPriority.BelowNormal;

		public static int targetFrameRate { get; set; } = -1;

		/// <summary>
		/// A fixed string in this stub, where Unity reports the engine that is actually running.
		/// </summary>
		public static string unityVersion { get { return "4.6.0f3"; } }

		/// <summary>
		/// Fixed to English in this stub, where Unity reports the device's language.
		/// </summary>
		public static SystemLanguage systemLanguage { get { return SystemLanguage.English; } }

		// Reachability as the host sets it (default: via local area network).
		public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;

		// ---- levels ----
		public static string loadedLevelName { get; internal set; } = "";

		public static int loadedLevel { get; internal set; } = -1;

		public static bool isLoadingLevel { get { return PlayerLoop.s_PendingLoads.Count > 0; } }

		public static int levelCount { get { return PlayerLoop.SceneNames == null ? 0 : PlayerLoop.SceneNames.Length; } }

		public static void LoadLevel(string name) { PlayerLoop.RequestLoad(name, -1, false); }

		public static void LoadLevel(int index) { PlayerLoop.RequestLoad(null, index, false); }

		public static AsyncOperation LoadLevelAsync(string levelName) { return PlayerLoop.RequestLoad(levelName, -1, false); }

		public static AsyncOperation LoadLevelAsync(int index) { return PlayerLoop.RequestLoad(null, index, false); }

		public static void LoadLevelAdditive(string name) { PlayerLoop.RequestLoad(name, -1, true); }

		public static void LoadLevelAdditive(int index) { PlayerLoop.RequestLoad(null, index, true); }

		public static AsyncOperation LoadLevelAdditiveAsync(string levelName) { return PlayerLoop.RequestLoad(levelName, -1, true); }

		public static AsyncOperation LoadLevelAdditiveAsync(int index) { return PlayerLoop.RequestLoad(null, index, true); }

		// ---- the player ----
		public static void Quit() { PlayerLoop.s_QuitRequested = true; }

		/// <summary>
		/// Only logged in this stub; Unity opens the address with the system's browser or handler.
		/// </summary>
		public static void OpenURL(string url) { Debug.Log("Application.OpenURL: " + url); }

		public static void RegisterLogCallback(LogCallback handler) { s_LogCallback = handler; }

		public static void RegisterLogCallbackThreaded(LogCallback handler) { s_LogCallback = handler; }

		internal static void Write(LogType type, object message, string stackTrace)
		{
			string text = message == null ? "Null" : message.ToString();
			lock (s_LogLock)
			{
				string prefix = type == LogType.Log ? "" : type.ToString() + ": ";
				Console.Out.WriteLine(prefix + text);
				if (!string.IsNullOrEmpty(stackTrace)) Console.Out.WriteLine(stackTrace);
				Console.Out.Flush();
			}
			LogCallback cb = s_LogCallback;
			if (cb != null && !s_InCallback)
			{
				s_InCallback = true;
				try { cb(text, stackTrace ?? "", type); }
				catch (Exception e) { Console.Out.WriteLine("Exception in log callback: " + e); }
				finally { s_InCallback = false; }
			}
		}
	}

	public enum RuntimePlatform
	{
		OSXEditor = 0,
		OSXPlayer = 1,
		WindowsPlayer = 2,
		OSXWebPlayer = 3,
		OSXDashboardPlayer = 4,
		WindowsWebPlayer = 5,
		WindowsEditor = 7,
		IPhonePlayer = 8,
		Android = 11,
		LinuxPlayer = 13
	}

	public enum NetworkReachability { NotReachable = 0, ReachableViaCarrierDataNetwork = 1, ReachableViaLocalAreaNetwork = 2 }

	public enum ThreadPriority { Low = 0, BelowNormal = 1, Normal = 2, High = 4 }

	public enum SystemLanguage
	{
		Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch, English, Estonian, Faroese,
		Finnish, French, German, Greek, Hebrew, Hugarian, Icelandic, Indonesian, Italian, Japanese, Korean, Latvian, Lithuanian,
		Norwegian, Polish, Portuguese, Romanian, Russian, SerboCroatian, Slovak, Slovenian, Spanish, Swedish, Thai, Turkish,
		Ukrainian, Vietnamese, Unknown = 42, Hungarian = 18
	}
}
