using System.Collections.Generic;
using System.Linq;
using Servers;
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
        using (GameRun run = new GameRun(server => server.NewPlayerCompleteTutorial = new List<int> { 1 }))
        {
            Assert.True(GameRun.TapAndRunUntil("waiting/btn_touch_screen", () => GameStateMgr.instance != null && GameStateMgr.instance.currentGameState is LobbyState, 1500),
                "no Lobby; state " + GameRun.State() + "\n" + run.ServerLog());

            PlayerState account = Assert.Single(run.Server.Players.All, x => x.sessionid != null); // the one that logged in
            lego.Rmyinfo info = GameMain.instance.myInfo;
            Assert.Equal(account.useruid, info.user.useruid);
            Assert.Equal(account.nickname, info.user.nickname);
            Assert.Equal(new[] { account.wallet.luna, account.wallet.silver, account.wallet.fp }, new[] { info.user.wallet.luna, info.user.wallet.silver, info.user.wallet.fp });
            Assert.Equal(account.characters.Select(c => c.characteruid), info.character.Select(c => c.characteruid));
            Assert.Equal(account.party.Select(p => (p.slot, p.lcharacteruid, p.p1characteruid, p.p2characteruid)),
                info.party.Select(p => (p.slot, p.lcharacteruid, p.p1characteruid, p.p2characteruid)));
        }
    }
}
