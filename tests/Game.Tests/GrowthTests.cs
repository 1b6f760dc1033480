using System;
using System.Linq;
using Servers;
using UnityEngine;
using Xunit;

// The party and growth jobs (flow.md §4 C1-C7, C9), each from the lobby as the Player reaches it: the lobby's party
// choice opens the party screen, whose buttons, character rows and equipment rows lead to each job; the server
// stand-in computes each answer from the account and the game data. One boot for the class (LobbyRun); each test
// uses characters and equipment of its own from what a new account starts with (new_player.json "growth").
[Collection("game")]
public class GrowthTests : IClassFixture<LobbyRun>
{
    private readonly LobbyRun run;

    public GrowthTests(LobbyRun run)
    {
        this.run = run;
        run.BackToLobby();
    }

    // The lobby's party choice, then the main party's screen.
    private static void OpenParty()
    {
        GameRun.Tap("lobby/btn_party");
        Assert.True(GameRun.TapAndRunUntil("lobby/btn_normal_party", () => GameRun.State() == GameStateTypes.Party
            && GameStateMgr.instance.currentGameState.uiRoot != null && GameStateMgr.instance.currentGameState.uiRoot.canAcceptEvent), "no party screen; state " + GameRun.State());
    }

    // The party screen's row of a character (its character popup opens on btn_leader).
    private static string CharacterRow(ulong characteruid)
    {
        Assert.True(GameRun.RunUntil(() => UnityEngine.Object.FindObjectsOfType<ITEMitm_party_ch_list>().Any(x => x.charUid == characteruid)), "no row of character " + characteruid);
        return UnityEngine.Object.FindObjectsOfType<ITEMitm_party_ch_list>().First(x => x.charUid == characteruid).gameObject.name;
    }

    // The character popup's equipment row of a piece (a click on its chb_select chooses it).
    private static string EquipmentRow(ulong equipmentuid)
    {
        Assert.True(GameRun.RunUntil(() => UnityEngine.Object.FindObjectsOfType<ITEMitm_party_dlg_item_have_list>().Any(x => x.equipmentUid == equipmentuid)), "no row of equipment " + equipmentuid);
        return UnityEngine.Object.FindObjectsOfType<ITEMitm_party_dlg_item_have_list>().First(x => x.equipmentUid == equipmentuid).gameObject.name;
    }

    private bool Answered(string request, int before)
    {
        return run.ServerLog().Split('\n').Count(x => x.StartsWith("game: " + request + " seq ")) > before;
    }

    private int Count(string request)
    {
        return run.ServerLog().Split('\n').Count(x => x.StartsWith("game: " + request + " seq "));
    }

    // Taps, then frames until the server has answered the request once more.
    private void TapUntilAnswered(string taps, string request)
    {
        int before = Count(request);
        Assert.True(GameRun.TapAndRunUntil(taps, () => Answered(request, before)), "no " + request + " after " + taps + "; state " + GameRun.State() + "\n" + run.ServerLog());
    }

    // The refusal the game shows (PopupMgr's popup), closed with its OK button.
    private static PopupInfo Refusal()
    {
        Assert.True(GameRun.RunUntil(() => PopupMgr.instance.currentPopupInfo != null), "the game showed no refusal");
        PopupInfo shown = PopupMgr.instance.currentPopupInfo;
        string dialog = UnityEngine.Object.FindObjectsOfType<UIRootEx>().Any(x => x.gameObject.name == "okpopup") ? "okpopup" : "okcancelpopup";
        GameRun.Tap(dialog + "/btn_ok");
        return shown;
    }

    // C1: a crew change on the party screen (the bench member, btn_team_change, then the leader's place) sends Qsetparty;
    // the server keeps the swapped party, which the screen shows.
    [Fact]
    public void PartyCrewChangeSwapsLeaderAndBenchAndTheServerKeepsIt()
    {
        PlayerState account = run.Account;
        lego.Party before = account.party[0];
        ulong leader = before.lcharacteruid, bench = before.p1characteruid;
        OpenParty();
        GameRun.Tap("party/btn_ch_2");
        GameRun.Tap("party/btn_team_change");
        TapUntilAnswered("party/btn_leader", "Qsetparty");

        Assert.Equal((bench, leader), (account.party[0].lcharacteruid, account.party[0].p1characteruid));
        Assert.Equal(new[] { bench, leader }, GameMain.instance.partyInfos[0].unitInfo.Take(2).Select(x => x.characteruid));
        Assert.All(account.characters.Where(c => c.characteruid == bench || c.characteruid == leader), c => Assert.Equal(1, c.status));
    }
}
