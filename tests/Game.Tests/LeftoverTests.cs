using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

// Jobs whose first tests began past the player's own way in (flow.md §4), from one run booted to the Lobby for an
// account past every tutorial, as the Player taps them.
[Collection("game")]
public class LeftoverTests : IClassFixture<LobbyRun>
{
    private readonly LobbyRun run;

    public LeftoverTests(LobbyRun run)
    {
        this.run = run;
        // A battle a test left is let go as the battle's exit buttons do (ReleaseCommon), so no unit stays.
        if (GameRun.State() == GameStateTypes.GameRoom) RoundMgr.instance.ReleaseCommon();
        run.BackToLobby();
    }

    private static bool Up(GameStateTypes state)
    {
        return GameRun.State() == state && GameStateMgr.instance.currentGameState.uiRoot != null && GameStateMgr.instance.currentGameState.uiRoot.canAcceptEvent;
    }

    private static bool Shown(string path) { return GameStateMgr.instance.currentGameState.uiRoot.GetObject(path).activeInHierarchy; }

    private static string Label(string path) { return GameStateMgr.instance.currentGameState.uiRoot.GetObject(path).GetComponent<UILabel>().text; }

    // B10 ticket countdown: an infinity entry spends one of the full tickets (the server starts its refill time then);
    // back on the infinity lobby the count shows one below the VIP cap and the time to the next ticket counts down
    // from the wallet's ticket time (one an hour); once an hour has passed the ticket is credited and the count is full.
    [Fact]
    public void InfinityTicketCountsDownOnceOneIsSpent()
    {
        const string Join = "infinity_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_join_time/";
        int cap = GameMain.instance.vipMgr.GetAddInfinityInk();
        Assert.True(GameRun.TapAndRunUntil("lobby/btn_battle battle_ready/btn_infinity infinity_lobby/btn_ready infinity_ready/btn_start",
            () => Up(GameStateTypes.GameRoom)), "no GameRoom\n" + run.ServerLog());
        run.BackToLobby();
        Assert.True(GameRun.TapAndRunUntil("lobby/btn_battle battle_ready/btn_infinity", () => Up(GameStateTypes.InfiniteLobby)), "no InfiniteLobby; state " + GameRun.State());

        Assert.Equal((cap - 1).ToString(), Label(Join + "grp_high_score/lbl_able_now_count"));
        Assert.True(GameRun.RunUntil(() => Regex.IsMatch(Label(Join + "grp_charge/lbl_time"), "^59:5[0-9]$")), "ticket time " + Label(Join + "grp_charge/lbl_time"));
        GameMain.instance.clientInfo.wallet.infinityTicket.inklastupdate -= 3600;
        Assert.True(GameRun.RunUntil(() => Label(Join + "grp_high_score/lbl_able_now_count") == cap.ToString()), "the due ticket was not credited");
    }

    // A15: an exception that escapes a routine started by CoroutineEx is logged as Unity logs one escaping a coroutine,
    // so the crash report gets it: a pending gift purchase whose receiver is no number throws on the lobby's entry (in
    // WaitingLoadComplete's CheckBuyCashExceptional), and the server gets it as Qlogerror.
    [Fact]
    public void ExceptionInARoutineIsReportedToTheServer()
    {
        ulong user = run.Account.useruid;
        UnityEngine.PlayerPrefs.SetInt(user + "_user_id", (int)user);
        UnityEngine.PlayerPrefs.SetInt(user + "_buy_cash_target", (int)BuyCashTarget.QbuyGiftCash);
        UnityEngine.PlayerPrefs.SetString(user + "_receive_useruid", "nobody");
        try
        {
            Assert.True(GameRun.TapAndRunUntil("lobby/btn_friend", () => Up(GameStateTypes.Friend)), "no friend screen; state " + GameRun.State());
            run.BackToLobby();
            Assert.True(GameRun.RunUntil(() => run.ServerLog().Split('\n').Any(x => x.StartsWith("logerror from " + user + " (")
                && x.EndsWith("): FormatException: The input string 'nobody' was not in a correct format."))), "no Qlogerror; " + run.ServerLog());
        }
        finally
        {
            UnityEngine.PlayerPrefs.DeleteKey(user + "_receive_useruid");
        }
    }

    // B6: the lobby asks for a review once the player has been in three battles (GameRoomState counts each entry; the
    // lobby's attendance answer, whose review flag stays on until the review is paid, then opens the dialog): before
    // the third no dialog comes, after it the dialog's btn_go_review opens the market page and QReviewReward pays; the
    // app's resume then shows the review's done dialog.
    [Fact]
    public void ReviewDialogComesAfterTheThirdBattle()
    {
        const string Review = "lobby/AnchorCenter/dlg_review";
        while (GameMain.instance.reviewPopupCnt < 3)
        {
            Assert.True(GameRun.RunUntil(() => run.ServerAnswered("Qattendance") && Up(GameStateTypes.Lobby)), "no attendance");
            Assert.False(Shown(Review), "a review dialog after " + GameMain.instance.reviewPopupCnt + " battles");
            Assert.True(GameRun.TapAndRunUntil("lobby/btn_adventure itm_worldmap_1/btn_ep_1 itm_adv_dungeon_stage_list$1/btn_enter adv_adventureready/btn_start adv_adventureready/btn_adv_normal",
                () => GameRun.State() == GameStateTypes.GameRoom, 600), "no GameRoom; state " + GameRun.State() + "\n" + run.ServerLog());
            Assert.True(GameRun.RunUntil(() => GameMain.instance.completeIngameLoading, 600), "the battle never loaded");
            RoundMgr.instance.ReleaseCommon();
            run.BackToLobby();
        }
        Assert.True(GameRun.RunUntil(() => Shown(Review)), "no review dialog after three battles");
        ulong luna = run.Account.wallet.luna;
        Assert.True(GameRun.TapAndRunUntil("lobby/btn_go_review", () => GameMain.instance.canReviewReward), "no review reward");
        Assert.Equal(luna + (ulong)run.Server.Lobby.review_reward_luna, run.Account.wallet.luna);
        // Back from the market page (the Player's --pause: OnApplicationPause true, then false) the "done" dialog opens.
        GameRun.Tap("pause:");
        Assert.True(Shown("lobby/AnchorCenter/dlg_review_fin") && !GameMain.instance.canReviewReward, "no review done dialog");
    }
}
