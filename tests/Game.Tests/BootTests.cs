using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Servers;
using UnityEngine;
using Xunit;

// The boot of flow.md 1.1 through the game's own classes: the Player's scenes and player loop against the server
// stand-in on 127.0.0.1, Intro -> login -> LoadingScene (patch download, data load) -> SDKLogin -> Waiting -> the
// tap on the waiting screen -> Lobby, for an account past the pre-ingame tutorial.
[Collection("game")]
public class BootTests
{
    [Fact]
    public void BootReachesTheLobbyHoldingTheServersAccount()
    {
        string folder = Path.Combine(Path.GetTempPath(), "boot-" + Guid.NewGuid().ToString("N"));
        string data = DataFolder();
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", folder);
        Environment.SetEnvironmentVariable("UNITY_STREAMING_ASSETS_PATH", Path.Combine(data, "StreamingAssets"));
        PlayerLoop.Reset();
        try
        {
            using (GameServer server = GameServer.Start(data, 0))
            {
                server.Log = null;
                server.NewPlayerCompleteTutorial = new List<int> { 1 };
                Player.Program.Start(server);
                Player.Program.Run(1500, new Queue<string>(new[] { "waiting/btn_touch_screen" }),
                    () => GameStateMgr.instance != null && GameStateMgr.instance.currentGameState is LobbyState, s => { });

                Assert.IsType<LobbyState>(GameStateMgr.instance.currentGameState);
                PlayerState account = Assert.Single(server.Players.All);
                lego.Rmyinfo info = GameMain.instance.myInfo;
                Assert.Equal(account.useruid, info.user.useruid);
                Assert.Equal(account.nickname, info.user.nickname);
                Assert.Equal(new[] { account.wallet.luna, account.wallet.silver, account.wallet.fp }, new[] { info.user.wallet.luna, info.user.wallet.silver, info.user.wallet.fp });
                Assert.Equal(account.characters.Select(c => c.characteruid), info.character.Select(c => c.characteruid));
                Assert.Equal(account.party.Select(p => (p.slot, p.lcharacteruid, p.p1characteruid, p.p2characteruid)),
                    info.party.Select(p => (p.slot, p.lcharacteruid, p.p1characteruid, p.p2characteruid)));
            }
        }
        finally
        {
            PlayerLoop.Reset();
            Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", null);
            Environment.SetEnvironmentVariable("UNITY_STREAMING_ASSETS_PATH", null);
            Directory.Delete(folder, true);
        }
    }

    // 003_Ev/Data (the server stand-in's data and the player's StreamingAssets), found from this file's place.
    internal static string DataFolder([CallerFilePath] string source = "")
    {
        return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(source), "..", "..", "003_Ev", "Data"));
    }
}
