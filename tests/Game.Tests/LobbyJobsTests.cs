using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Servers;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

// The jobs that start from the lobby hub (flow.md §4 B, C, D, F, G): each boots as BootTests does (the Player's scenes
// and loop against the server stand-in) to the Lobby, for an account past every tutorial, taps the lobby button the
// job starts from (the Player's tap: OnButton_<btn> sent to the lobby's UIRootEx) and checks the state the game
// enters and the data the reply's handler stored.
[Collection("game")]
public class LobbyJobsTests
{
    private readonly ITestOutputHelper output;

    public LobbyJobsTests(ITestOutputHelper output)
    {
        this.output = output;
    }

    // B1: entering the lobby sends Qattendance and QfriendList; the attendance handler keeps the day's attendance,
    // counted by the server at this first login of the day, as the first of the day.
    [Fact]
    public void LobbyHomeAsksForAttendanceAndFriendsAndKeepsTheDaysAttendance()
    {
        InLobby((server, account) =>
        {
            Assert.True(RunUntil(() => ServerAnswered("QfriendList")), "no QfriendList from the lobby");
            Assert.Equal(1, account.attendance_count);
            Assert.Equal(account.attendance_count, GameMain.instance.attendance.attendanceCount);
            Assert.True(GameMain.instance.firestAttendance);
        });
    }

    // D1: btn_adventure sends QworldMapList; the reply's handler keeps the dungeons open to the player and enters
    // WorldMap. A new account, with no stage cleared, has the world map's first dungeon open.
    [Fact]
    public void AdventureButtonOpensTheWorldMapWithTheOpenDungeons()
    {
        InLobby((server, account) =>
        {
            Assert.True(TapAndRunUntil("lobby/btn_adventure", () => State() == GameStateTypes.WorldMap), "no WorldMap after btn_adventure; state " + State());
            Assert.Equal(new[] { GameMain.instance.gameData.worldmap_info.Min(x => x.dungeon_id) }, GameMain.instance.Dungeon_event);
        });
    }

    // C8: btn_album opens the album choice; btn_album_ch sends Qalbumlist (the scrolls are not yet received); the
    // reply's handler keeps the album of each character the player owns and the scrolls, and enters Album.
    [Fact]
    public void CharacterAlbumButtonLoadsTheAlbumAndOpensIt()
    {
        InLobby((server, account) =>
        {
            Assert.False(GameMain.instance.IsReceiveScroll());
            Tap("lobby/btn_album");
            Assert.True(TapAndRunUntil("lobby/btn_album_ch", () => State() == GameStateTypes.Album), "no Album after btn_album_ch; state " + State());
            Assert.True(RunUntil(() => GameMain.instance.IsReceiveScroll()), "the album request's callback never ran");
            Assert.Equal(account.characters.Select(c => c.character_id).Distinct().OrderBy(x => x), GameMain.instance.albumMap.Keys.OrderBy(x => x));
            Assert.Empty(GameMain.instance.m_ScrollInfo);
        });
    }

    // B4: btn_gold_tree sends QgoldTree; the reply's handler has the lobby show the tree, which takes one item per
    // gold tree the game data has this month, with the time it was last filled.
    [Fact]
    public void GoldTreeButtonShowsTheTreesItems()
    {
        InLobby((server, account) =>
        {
            List<lego.TreeItem> before = GameMain.instance.m_GoldTreeItemList;
            Assert.True(TapAndRunUntil("lobby/btn_gold_tree", () => GameMain.instance.m_GoldTreeItemList != before), "the lobby never showed the gold tree");
            List<int> trees = GameMain.instance.gameData.gold_tree
                .Where(x => x.monthly_appear.Count == 0 || x.monthly_appear.Contains(DateTime.UtcNow.Month)).Select(x => x.gold_tree_id).ToList();
            Assert.NotEmpty(trees);
            Assert.Equal(trees, GameMain.instance.m_GoldTreeItemList.Select(x => x.gold_tree_id));
            Assert.All(GameMain.instance.m_GoldTreeItemList, x => Assert.True(x.secs_per_tick > 0 && x.last_update_time >= account.created));
            Assert.Equal(GameStateTypes.Lobby, State());
        });
    }

    // G1: btn_giftbox enters GiftBox, whose screen asks for the gift list (QgiftList); the reply's handler keeps the
    // player's gifts: here the day's attendance reward that the first login of the day put in the box.
    [Fact]
    public void GiftBoxButtonOpensTheBoxWithThePlayersGifts()
    {
        InLobby((server, account) =>
        {
            Assert.True(TapAndRunUntil("lobby/btn_giftbox", () => State() == GameStateTypes.GiftBox && ServerAnswered("QgiftList")), "no QgiftList from the gift box; state " + State());
            Assert.True(RunUntil(() => GameMain.instance.giftInfoList.Count > 0), "the gift list never came");
            lego.Gift gift = Assert.Single(account.gifts);
            lego.ATTENDANCE_INFO day = GameMain.instance.gameData.attendance_info.Single(x => x.month == DateTime.UtcNow.Month && x.attendance_count == account.attendance_count);
            Assert.Equal(new[] { (int)day.gift_type, day.gift_amount }, new[] { gift.atype, gift.aqty });
            GiftInfo kept = Assert.Single(GameMain.instance.giftInfoList);
            Assert.Equal((gift.giftboxuid, gift.atype, gift.aqty, gift.id), (kept.giftboxuid, kept.atype, kept.aqty, kept.id));
        });
    }

    ////////////////////////////////////////////////////////////////
    // helpers

    private static List<string> serverLog;

    // Boots to the Lobby (as BootTests does) for a new account past every tutorial, runs the job and ends the run.
    private void InLobby(Action<GameServer, PlayerState> job)
    {
        string folder = Path.Combine(Path.GetTempPath(), "lobbyjobs-" + Guid.NewGuid().ToString("N"));
        string data = BootTests.DataFolder();
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", folder);
        Environment.SetEnvironmentVariable("UNITY_STREAMING_ASSETS_PATH", Path.Combine(data, "StreamingAssets"));
        PlayerLoop.Reset();
        ForgetPlatformConfig();
        serverLog = new List<string>();
        try
        {
            using (GameServer server = GameServer.Start(data, 0))
            {
                server.Log = s => { lock (serverLog) serverLog.Add(s); };
                server.NewPlayerCompleteTutorial = Enum.GetValues(typeof(TutorialNames)).Cast<int>().Where(x => x > 0).ToList();
                Player.Program.Start(server);
                Player.Program.Run(1500, new Queue<string>(new[] { "waiting/btn_touch_screen" }), LobbyTakesTaps, s => { });
                Assert.True(LobbyTakesTaps(), "the lobby never took taps; state " + State());
                job(server, Assert.Single(server.Players.All));
            }
        }
        catch (Exception)
        {
            // The server's log goes with the failure.
            lock (serverLog) serverLog.ForEach(output.WriteLine);
            throw;
        }
        finally
        {
            PlayerLoop.Reset();
            ForgetPlatformConfig();
            Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", null);
            Environment.SetEnvironmentVariable("UNITY_STREAMING_ASSETS_PATH", null);
            Directory.Delete(folder, true);
        }
    }

    // The platform config an earlier boot in this process fetched (a new process starts without one; with one kept,
    // Dalrivik.Initialize would report success at once with the earlier server's addresses).
    private static void ForgetPlatformConfig()
    {
        DranoRix.Dalrivik.configinfo.Clear();
        DalrivikContainer.configInfo.Clear();
    }

    private static GameStateTypes? State()
    {
        GameState state = GameStateMgr.instance == null ? null : GameStateMgr.instance.currentGameState;
        return state == null ? (GameStateTypes?)null : state.gameStateType;
    }

    private static bool LobbyTakesTaps()
    {
        GameState state = GameStateMgr.instance == null ? null : GameStateMgr.instance.currentGameState;
        return state is LobbyState && state.uiRoot != null && state.uiRoot.canAcceptEvent;
    }

    // The Player's tap on screen/btn, then frames until `done` holds.
    private static bool TapAndRunUntil(string button, Func<bool> done, int maxFrames = 300)
    {
        Player.Program.Run(maxFrames, new Queue<string>(new[] { button }), done, s => { });
        return done();
    }

    // Whether the server stand-in has answered a request of that type (its log line "game: <type> seq ...").
    private static bool ServerAnswered(string request)
    {
        lock (serverLog) return serverLog.Any(x => x.StartsWith("game: " + request + " seq "));
    }

    private static void Tap(string button)
    {
        Assert.True(Player.Program.Tap(button), button + ": no such screen");
    }

    private static bool RunUntil(Func<bool> done, int maxFrames = 300)
    {
        Player.Program.Run(maxFrames, new Queue<string>(), done, s => { });
        return done();
    }
}
