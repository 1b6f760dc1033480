using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Servers;
using UnityEngine;
using Xunit;

// One run of the game as the Player starts it: the server stand-in on 127.0.0.1 with 003_Ev/Data, the Player's
// scenes and loop, a fresh persistentDataPath; the Player's taps. A test class shares one run through a class
// fixture (LobbyRun: booted to the Lobby for an account past every tutorial), or starts its own.
public class GameRun : IDisposable
{
    public readonly GameServer Server;
    public readonly string Folder;
    private readonly List<string> log = new List<string>();

    // Game time runs this many times faster than the wall clock in the tests.
    private const double TestSpeed = 3;

    public GameRun(Action<GameServer> configure = null)
    {
        Folder = Path.Combine(Path.GetTempPath(), "gamerun-" + Guid.NewGuid().ToString("N"));
        string data = DataFolder();
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", Folder);
        Environment.SetEnvironmentVariable("UNITY_STREAMING_ASSETS_PATH", Path.Combine(data, "StreamingAssets"));
        PlayerLoop.Reset();
        ForgetPlatformConfig();
        Player.Program.Speed = TestSpeed;
        Server = GameServer.Start(data, 0);
        Server.Log = s => { lock (log) log.Add(s); };
        if (configure != null) configure(Server);
        Player.Program.Start(Server);
    }

    public virtual void Dispose()
    {
        Server.Dispose();
        PlayerLoop.Reset();
        ForgetPlatformConfig();
        Player.Program.Speed = 1;
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", null);
        Environment.SetEnvironmentVariable("UNITY_STREAMING_ASSETS_PATH", null);
        try { Directory.Delete(Folder, true); } catch (IOException) { }
    }

    // 003_Ev/Data (the server stand-in's data and the player's StreamingAssets), found from this file's place.
    public static string DataFolder([CallerFilePath] string source = "")
    {
        return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(source), "..", "..", "003_Ev", "Data"));
    }

    // The platform config an earlier run in this process fetched (a new process starts without one; with one kept,
    // Dalrivik.Initialize would report success at once with the earlier server's addresses).
    private static void ForgetPlatformConfig()
    {
        DranoRix.Dalrivik.configinfo.Clear();
        DalrivikContainer.configInfo.Clear();
    }

    // The server's log so far, for a failing assertion's message.
    public string ServerLog()
    {
        lock (log) return string.Join("\n", log);
    }

    // Whether the server stand-in has answered a request of that type (its log line "game: <type> seq ...").
    public bool ServerAnswered(string request)
    {
        lock (log) return log.Any(x => x.StartsWith("game: " + request + " seq "));
    }

    // The account of this run (the newest one the server made).
    public PlayerState Account { get { return Server.Players.All.Last(); } }

    public static GameStateTypes? State()
    {
        GameState state = GameStateMgr.instance == null ? null : GameStateMgr.instance.currentGameState;
        return state == null ? (GameStateTypes?)null : state.gameStateType;
    }

    // Frames until `done` holds (or maxFrames); whether it holds.
    public static bool RunUntil(Func<bool> done, int maxFrames = 300)
    {
        Player.Program.Run(maxFrames, new Queue<string>(), done, s => { });
        return done();
    }

    // The Player's taps on screen/btn (each once its screen takes input), then frames until `done` holds.
    public static bool TapAndRunUntil(string buttons, Func<bool> done, int maxFrames = 300)
    {
        Queue<string> taps = new Queue<string>(buttons.Split(' ', StringSplitOptions.RemoveEmptyEntries));
        Player.Program.Run(maxFrames, taps, () => taps.Count == 0 && done(), s => { });
        return taps.Count == 0 && done();
    }

    // The Player's tap on screen/btn once its screen takes input.
    public static void Tap(string button)
    {
        Assert.True(TapAndRunUntil(button, () => true), button + ": the screen never took the tap; state " + State());
    }
}

// A run booted to the Lobby for a new account past every tutorial (the README's lobby command).
public class LobbyRun : GameRun
{
    public LobbyRun() : base(server => server.NewPlayerCompleteTutorial = Enum.GetValues(typeof(TutorialNames)).Cast<int>().Where(x => x > 0).ToList())
    {
        Assert.True(TapAndRunUntil("waiting/btn_touch_screen", () => State() == GameStateTypes.Lobby, 3000), "the lobby never came; state " + State() + "\n" + ServerLog());
    }

    // Back to the Lobby from wherever a test left the game (GameStateMgr's own move, as the screens' home buttons do).
    public void BackToLobby()
    {
        if (State() != GameStateTypes.Lobby) GameStateMgr.instance.SetState(GameStateTypes.Lobby);
        Assert.True(RunUntil(() => State() == GameStateTypes.Lobby && GameStateMgr.instance.currentGameState.uiRoot != null
            && GameStateMgr.instance.currentGameState.uiRoot.canAcceptEvent), "not back in the lobby; state " + State());
    }
}
