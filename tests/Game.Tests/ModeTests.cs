using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using Servers;
using Xunit;

// The battle modes (flow.md §4 E1-E4, E6): from the lobby's btn_battle each mode's lobby and ready screens, as the
// Player taps them, against the server stand-in, whose rankings are computed over its accounts.
[Collection("game")]
public class ModeTests : IClassFixture<LobbyRun>
{
    private readonly LobbyRun run;

    public ModeTests(LobbyRun run)
    {
        this.run = run;
        // A test that stops in a fight leaves it as the game's own exits do (its map and units released).
        if (GameRun.State() == GameStateTypes.GameRoom) RoundMgr.instance.ReleaseCommon();
        run.BackToLobby();
    }

    // The end of the season weeksBack weeks before this one (the server's weeks run Monday to Monday, UTC).
    private static int Season(int weeksBack)
    {
        DateTime now = DateTime.UtcNow;
        DateTime monday = now.Date.AddDays(-(((int)now.DayOfWeek + 6) % 7));
        return (int)new DateTimeOffset(monday.AddDays(7 - 7 * weeksBack), TimeSpan.Zero).ToUnixTimeSeconds();
    }

    // The game's account (Me is the newest account, and the peers below make accounts of their own).
    private PlayerState Me { get { return run.Server.Players.All.First(x => x.useruid == GameMain.instance.clientInfo.useruId); } }

    private PlayerState Other(string nickname) { return run.Server.Players.All.First(x => x.nickname == nickname); }

    private static ModeRecord Entered(PlayerState player, string mode, int season, int score)
    {
        ModeRecord record = new ModeRecord { mode = mode, season = season, score = score, enter_count = 1 };
        player.mode_records.Add(record);
        return record;
    }

    private static bool Up(GameStateTypes state)
    {
        return GameRun.State() == state && GameStateMgr.instance.currentGameState.uiRoot != null && GameStateMgr.instance.currentGameState.uiRoot.canAcceptEvent;
    }

    // GameRoom up with its battle loaded (the title dialog gone).
    private static bool InBattle() { return Up(GameStateTypes.GameRoom) && GameMain.instance.completeIngameLoading; }

    private static bool Shown(string path) { return GameStateMgr.instance.currentGameState.uiRoot.GetObject(path).activeSelf; }

    private static string Label(string path) { return GameStateMgr.instance.currentGameState.uiRoot.GetObject(path).GetComponent<UILabel>().text; }

    private static string Popup { get { return PopupMgr.instance.currentPopupInfo == null ? null : PopupMgr.instance.currentPopupInfo.message; } }

    // Whether the game shows a popup with that message other than the one it showed before.
    private static bool Shows(PopupInfo before, string message) { return PopupMgr.instance.currentPopupInfo != before && Popup == message; }

    private void OpenInfinityReady()
    {
        Assert.True(GameRun.TapAndRunUntil("lobby/btn_battle battle_ready/btn_infinity infinity_lobby/btn_ready", () => Up(GameStateTypes.InfiniteReady)),
            "no InfiniteReady; state " + GameRun.State());
    }

    // E1: btn_infinity enters InfiniteLobby, which asks QInfinityRanking; the server ranks this week's records of its
    // accounts (all, and the player's friends with the listed players, whose records of social.json enter every week)
    // and owes the player last week's rank reward; QgetReward pays it into the gift box and the reward dialog shows it;
    // back in the lobby again the server owes nothing more.
    [Fact]
    public void InfinityLobbyRanksTheAccountsAndPaysLastWeeksRewardOnce()
    {
        PlayerState me = Me, aria = Other("Aria"), bran = Other("Bran");
        Entered(me, "infinity", Season(1), 500);
        Entered(aria, "infinity", Season(1), 400);
        me.friends.Add(bran.useruid);
        int gifts = me.gifts.Count;
        Func<int> rankings = () => run.ServerLog().Split('\n').Count(x => x.Contains("-> RInfinityRanking"));
        try
        {
            Assert.True(GameRun.TapAndRunUntil("lobby/btn_battle battle_ready/btn_infinity", () => Up(GameStateTypes.InfiniteLobby)), "no InfiniteLobby; state " + GameRun.State());
            Assert.Equal(new[] { ("Aria", 1, 900), ("Bran", 2, 300) }, GameMain.instance.infinityGeneralRank.Select(x => (x.nickname, x.rank, x.score)));
            Assert.Equal(new[] { "Aria", "Bran" }, GameMain.instance.infinityFriendRank.Select(x => x.nickname));
            Assert.Equal(0, GameMain.instance.infinityMyRank.rank);
            // The board shows first and second place by name in their slots.
            Func<string, bool> board = slot => GUIMgr.instance.GetComponentsInChildren<UILabel>(true).Any(x => x.name == "name" && x.transform.parent.name == slot
                && x.text == (slot.EndsWith("1") ? "Aria" : "Bran"));
            Assert.True(GameRun.RunUntil(() => board("infinity_lobby_all_rank_list_r_1") && board("infinity_lobby_all_rank_list_r_2"), 100), "no board");
            // The tabs are a radio pair: friends, then all, each tap shows its group and lays its board out again.
            int errors = LoggedErrors();
            Func<string, bool> only = group => Shown("infinity_lobby/AnchorCenter/pnl_Center/grp_left/" + group)
                && !Shown("infinity_lobby/AnchorCenter/pnl_Center/grp_left/" + (group == "grp_all_rank" ? "grp_friend_rank" : "grp_all_rank"));
            Assert.True(GameRun.TapAndRunUntil("infinity_lobby/chb_friend", () => only("grp_friend_rank")), "no friends board");
            Assert.True(GameRun.TapAndRunUntil("infinity_lobby/chb_all", () => only("grp_all_rank") && InfinityBoards()), "no all board");
            Assert.False(GameRun.RunUntil(() => LoggedErrors() > errors, 60), "an exception on a tab\n" + run.ServerLog());
            Assert.Equal(lego.DoseNotReward.HAVE_REWARD, GameMain.instance.isGetReward);
            Assert.True(Shown("infinity_lobby/AnchorCenter/pnl_Center/grp_right/btn_reward_get"));

            Assert.True(GameRun.TapAndRunUntil("infinity_lobby/btn_reward_get", () => Shown("infinity_lobby/AnchorCenter/dlg_reward_get")), "no reward dialog\n" + run.ServerLog());
            // Rank 1 of 2: the top-3 row (30 luna) and the every-rank row (1000 silver).
            Assert.Equal(new[] { (1, 30), (2, 1000) }, me.gifts.Skip(gifts).Select(x => (x.atype, x.aqty)));
            Assert.Equal("1000", Label("infinity_lobby/AnchorCenter/dlg_reward_get/grp_reward/lbl_count"));

            int asked = rankings();
            Assert.True(GameRun.TapAndRunUntil("infinity_lobby/btn_confirm infinity_lobby/btn_back battle_ready/btn_infinity",
                () => Up(GameStateTypes.InfiniteLobby) && rankings() == asked + 1), "not back in InfiniteLobby; state " + GameRun.State() + "\n" + run.ServerLog());
            Assert.Equal(lego.DoseNotReward.NOT_REWARD, GameMain.instance.isGetReward);
            Assert.False(Shown("infinity_lobby/AnchorCenter/pnl_Center/grp_right/btn_reward_get"));
            Assert.Equal(gifts + 2, me.gifts.Count);
        }
        finally
        {
            foreach (PlayerState p in new[] { me, aria, bran }) p.mode_records.Clear();
            me.friends.Remove(bran.useruid);
        }
    }

    // E2: InfiniteReady's start sends QentInfinityFight with the party; the server spends a ticket, starts the run at
    // round 1 and the game enters GameRoom with the wallet it answered. When the party falls the die dialog offers the
    // floor's paid retry (infinity_round_info's consume_luna); its confirm sends QretryInfinityFight, the server takes
    // the luna and the party fights on.
    [Fact]
    public void InfinityStartSpendsATicketAndAFallenPartyBuysTheRetry()
    {
        PlayerState me = Me;
        OpenInfinityReady();
        int tickets = me.wallet.infinity_ticket.last_value;
        Assert.True(GameRun.TapAndRunUntil("infinity_ready/btn_start", InBattle, 600), "no GameRoom\n" + run.ServerLog());
        Assert.Equal(tickets - 1, me.wallet.infinity_ticket.last_value);
        Assert.Equal(me.wallet.infinity_ticket.last_value, GameMain.instance.clientInfo.wallet.infinityTicket.inklastvalue);
        Assert.Equal((1, 1, 0), (me.infinity_run.inf_fight_id, me.infinity_run.round, me.infinity_run.score));

        ulong luna = me.wallet.luna;
        // On auto the party falls, mostly on floor 3 (its leader's hit points carry over from floor to floor).
        GameRun.Tap("ingame/chb_auto_run");
        Assert.True(GameRun.RunUntil(() => Shown("ingame/AnchorCenter/dlg_ingame_die"), 1200), "no die dialog\n" + run.ServerLog());
        Assert.Equal("3", Label("ingame/AnchorCenter/dlg_ingame_die/lbl_cost"));
        Assert.True(GameRun.TapAndRunUntil("ingame/btn_ingame_die_confirm", () => !Shown("ingame/AnchorCenter/dlg_ingame_die")), "no retry\n" + run.ServerLog());
        Assert.Equal((luna - 3, luna - 3, me.infinity_run.round), (me.wallet.luna, GameMain.instance.clientInfo.wallet.luna, me.infinity_run.retried_round));
        Assert.True(GameMain.instance.currentParty[0].isAlive);
    }

    private int Answered(string reply) { return run.ServerLog().Split('\n').Count(x => x.Contains("-> " + reply + " ")); }

    // The infinity lobby's boards (the newest of each) show the ranking's first two places by name in their slots.
    private static bool InfinityBoards()
    {
        Func<string, string, bool> place = (slot, nickname) => GUIMgr.instance.GetComponentsInChildren<UILabel>(true)
            .LastOrDefault(x => x.name == "name" && x.transform.parent.name == slot) is UILabel label && label.text == nickname;
        return place("infinity_lobby_all_rank_list_r_1", GameMain.instance.infinityGeneralRank[0].nickname)
            && place("infinity_lobby_all_rank_list_r_2", GameMain.instance.infinityGeneralRank[1].nickname)
            && place("infinity_lobby_friends_rank_list_r_1", GameMain.instance.infinityFriendRank[0].nickname)
            && place("infinity_lobby_friends_rank_list_r_2", GameMain.instance.infinityFriendRank[1].nickname);
    }

    private int LoggedErrors() { return run.ServerLog().Split('\n').Count(x => x.StartsWith("logerror from ")); }

    // The character models GUIMgr holds with the UIRootEx root its loader needs (the infinity boards' places 3-5).
    private static int Models() { return GUIMgr.instance.transform.Cast<UnityEngine.Transform>().Count(x => x.GetComponent<UIRootEx>() != null && GameMain.instance.gameData.character_master.Any(c => c.prefabname == x.name)); }

    // E2 fight: in GameRoom on auto each floor's monsters fall; each floor cleared sends
    // QnextInfinityFight and the next floor comes; the last one's clear sends QresultInfinityFight; the server keeps the
    // week's best run and pays its silver; the result dialog's confirm goes back, and the lobby ranks the player and
    // shows its boards again, with their places 3-5's models, with no exception.
    [Fact]
    public void InfinityFloorsClearedEndInTheResultAndTheBestIsKept()
    {
        PlayerState me = Me;
        OpenInfinityReady();
        ulong silver = me.wallet.silver;
        int nexts = Answered("RnextInfinityFight"), results = Answered("RresultInfinityFight");
        try
        {
            Assert.True(GameRun.TapAndRunUntil("infinity_ready/btn_start", () => Up(GameStateTypes.GameRoom)), "no GameRoom\n" + run.ServerLog());
            GameRun.Tap("ingame/chb_auto_run");
            string die = "ingame/AnchorCenter/dlg_ingame_die";
            Func<bool> ended = () => Answered("RresultInfinityFight") > results;
            // On auto; where the party falls (mostly on floor 3) the die dialog's confirm buys the floor's retry, once a
            // run: a second fall leaves the dialog only its cancel, which ends the run on that floor.
            for (int tries = 0; tries < 3 && !ended(); tries++)
                if (GameRun.RunUntil(() => ended() || Shown(die), 2700) && !ended())
                    Assert.True(GameRun.TapAndRunUntil(Shown(die + "/btn_ingame_die_confirm") ? "ingame/btn_ingame_die_confirm" : "ingame/btn_ingame_die_cancel",
                        () => !Shown(die)), "the die dialog stayed\n" + run.ServerLog());
            Assert.True(ended(), "the run never ended\n" + run.ServerLog());
            Assert.True(GameRun.RunUntil(() => Shown("ingame/AnchorCenter/dlg_infinity_result"), 600), "no result dialog; state " + GameRun.State() + "\n" + run.ServerLog());
            // The week keeps the floors cleared (all three, unless the party fell twice); each cleared floor but the
            // last sent QnextInfinityFight, and each paid its silver (100, 150, 200).
            ModeRecord week = Week(me, "infinity");
            int cleared = week.best_round;
            Assert.Equal(cleared == 3 ? 2 : cleared, Answered("RnextInfinityFight") - nexts);
            Assert.Equal(silver + (ulong)new[] { 0, 100, 250, 450 }[cleared], me.wallet.silver);
            Assert.Equal(cleared.ToString(), Label("ingame/AnchorCenter/dlg_infinity_result/grp_in/grp_round/lbl_round_count"));

            Assert.True(GameRun.TapAndRunUntil("ingame/btn_infinity_result_confirm", () => Up(GameStateTypes.InfiniteReady)), "not back; state " + GameRun.State());
            int errors = LoggedErrors(), models = Models();
            Assert.True(GameRun.TapAndRunUntil("infinity_ready/btn_back", () => Up(GameStateTypes.InfiniteLobby) && InfinityBoards()), "no lobby or boards; state " + GameRun.State());
            int places = Math.Max(0, Math.Min(5, GameMain.instance.infinityGeneralRank.Count) - 2) + Math.Max(0, Math.Min(5, GameMain.instance.infinityFriendRank.Count) - 2);
            Assert.True(places > 0 && GameRun.RunUntil(() => Models() >= models + places, 60), "places 3-5 got no model");
            Assert.Equal((GameMain.instance.infinityGeneralRank.FindIndex(x => x.useruid == me.useruid) + 1, week.score),
                (GameMain.instance.infinityMyRank.rank, GameMain.instance.infinityMyRank.score));
            Assert.False(GameRun.RunUntil(() => LoggedErrors() > errors, 60), "an exception back in the lobby\n" + run.ServerLog());
        }
        finally
        {
            me.mode_records.Clear();
            me.infinity_run = null;
        }
    }

    // E2 refusal: with no ticket left on the server the entry is refused with the wallet and shown; the game takes
    // the wallet, and its next start offers the luna entry instead (consume_luna 3000) without asking the server.
    [Fact]
    public void InfinityEntryWithoutATicketIsRefusedAndShown()
    {
        PlayerState me = Me;
        OpenInfinityReady();
        int tickets = me.wallet.infinity_ticket.last_value;
        me.wallet.infinity_ticket.last_value = 0;
        try
        {
            PopupInfo shown = PopupMgr.instance.currentPopupInfo;
            Assert.True(GameRun.TapAndRunUntil("infinity_ready/btn_start", () => Shows(shown, "You do not have enough to enter.")), "no refusal shown; popup " + Popup + "\n" + run.ServerLog());
            Assert.Equal(0, GameMain.instance.clientInfo.wallet.infinityTicket.inklastvalue);
            Assert.Equal(GameStateTypes.InfiniteReady, GameRun.State());
            int seq = me.last_seq;
            Assert.True(GameRun.TapAndRunUntil("infinity_ready/btn_start", () => Shown("infinity_ready/AnchorCenter/dlg_use_luna")), "no luna entry dialog");
            Assert.Equal("5", Label("infinity_ready/AnchorCenter/dlg_use_luna/lbl_cost"));
            Assert.Equal(seq, me.last_seq);
        }
        finally
        {
            me.wallet.infinity_ticket.last_value = tickets;
            Client.instance.SyncWallet(me.wallet);
        }
    }

    // The account's PvP party (the main one), as the party screen would have set it (Client.SyncParty of a reply).
    private void PvpParty() { Client.instance.SyncParty(Me.party[0], PartyType.Pvp); }

    // E3: btn_pvp enters PvPLobby, which asks QForceRanking (this week's PvP scores of the accounts, its board); PvPReady's
    // start sends QentForceFight with the PvP party; the server spends a ticket and matches the account nearest in
    // score (the first account at the same score), whose party the game takes as the enemy before it enters GameRoom.
    [Fact]
    public void PvpLobbyRanksTheAccountsAndStartFightsTheNearestOne()
    {
        PlayerState me = Me, aria = Other("Aria"), bran = Other("Bran");
        Entered(aria, "force", Season(0), 1000);
        Entered(bran, "force", Season(0), 800);
        PvpParty();
        int tickets = me.wallet.force_ticket.last_value;
        try
        {
            Assert.True(GameRun.TapAndRunUntil("lobby/btn_battle battle_ready/btn_pvp", () => Up(GameStateTypes.PvPLobby) && run.ServerAnswered("QForceRanking")),
                "no PvPLobby; state " + GameRun.State());
            Assert.Equal(new[] { ("Aria", 1, 1000), ("Bran", 2, 800) }, GameMain.instance.pvpAllRanker.Where(x => x.nickname == "Aria" || x.nickname == "Bran").Select(x => (x.nickname, x.rank, x.score)));
            Assert.Equal(0, GameMain.instance.pvpMyRankerInfo.rank);
            // The lobby keeps its board, which shows a slot, with a copy of the ranker's model, for each ranked account: the
            // podium's first two; its leaving unloads the board.
            Func<UnityEngine.Transform[]> boards = () => GUIMgr.instance.transform.Cast<UnityEngine.Transform>().Where(x => x.name == "itm_pvp_lobby_all_rank_list").ToArray();
            Func<string, bool> board = slot => boards().Length == 1 && boards()[0].Find(slot).gameObject.activeInHierarchy;
            Assert.True(GameRun.RunUntil(() => board("first_rank") && board("second_rank")), "no PvP board");
            Assert.False(board("third_rank"));

            Assert.True(GameRun.TapAndRunUntil("pvp_lobby/btn_ready pvp_ready/btn_start", () => Up(GameStateTypes.GameRoom)), "no GameRoom\n" + run.ServerLog());
            Assert.Equal("Aria", GameMain.instance.pvpUserName);
            Assert.Empty(boards());
            lego.Party theirs = aria.party[0];
            Assert.Equal(new[] { theirs.lcharacteruid, theirs.p1characteruid, theirs.p2characteruid }, GameMain.instance.m_PVPUserUnitDatas.Select(x => x.characteruid));
            Assert.Equal(tickets - 1, me.wallet.force_ticket.last_value);
            Assert.Equal(tickets - 1, GameMain.instance.clientInfo.wallet.forceTicket.inklastvalue);
            Assert.Equal((1000, 1), (me.mode_records.Single(x => x.mode == "force").score, me.mode_records.Single(x => x.mode == "force").enter_count));
        }
        finally
        {
            foreach (PlayerState p in new[] { me, aria, bran }) p.mode_records.Clear();
            me.mode_fight = null;
        }
    }

    // E3 rewards: the PvP lobby builds a reward row for each row of the PvP tables (force_rank_reward on the ranking tab,
    // force_join_reward on the join tab) from GameMain's PvP reward lists; btn_reward opens the dialog on the ranking tab,
    // chb_join shows the join rewards, btn_close closes it.
    [Fact]
    public void PvpLobbyRewardDialogHasARowForEachReward()
    {
        Func<PvPLobbyState> lobby = () => GameStateMgr.instance.currentGameState as PvPLobbyState;
        Func<UIRootEx, int> rows = list => list == null ? 0 : list.subRoots.Count(x => x != null && x != list && x.GetType() == list.GetType());
        string dialog = "pvp_lobby/AnchorCenter/dlg_reward";
        lego.GameData data = GameMain.instance.gameData;
        Assert.True(GameRun.TapAndRunUntil("lobby/btn_battle battle_ready/btn_pvp", () => Up(GameStateTypes.PvPLobby) && lobby() != null
            && rows(lobby().m_GUIPVPRankReward) == data.force_rank_reward.Count && rows(lobby().m_GUIPVPJoinReward) == data.force_join_reward.Count),
            "no reward rows; state " + GameRun.State());
        Assert.True(GameRun.TapAndRunUntil("pvp_lobby/btn_reward", () => Shown(dialog) && Shown(dialog + "/grp_rank_reward_list")), "no reward dialog");
        Assert.False(Shown(dialog + "/grp_join_reward_list"));
        Assert.True(GameRun.TapAndRunUntil("pvp_lobby/chb_join", () => Shown(dialog + "/grp_join_reward_list") && !Shown(dialog + "/grp_rank_reward_list")), "no join tab");
        Assert.True(GameRun.TapAndRunUntil("pvp_lobby/btn_close", () => !Shown(dialog)), "the dialog stayed");
    }

    // The PvP party set as a player does: the lobby's party choice (btn_team_party: party slot 1), then for each member its
    // row, btn_team_in and the slot (its empty-slot button, or its face when the slot holds one); each sends Qsetparty.
    private void PvpPartyByTaps(ulong[] members)
    {
        GameRun.Tap("lobby/btn_party");
        Assert.True(GameRun.TapAndRunUntil("lobby/btn_team_party", () => Up(GameStateTypes.Party)), "no party screen; state " + GameRun.State());
        string[] empty = { "btn_empty_leader", "btn_empty_ch2", "btn_empty_ch3" }, face = { "btn_leader", "btn_ch_2", "btn_ch_3" };
        for (int i = 0; i < members.Length; i++)
        {
            Assert.True(GameRun.RunUntil(() => UnityEngine.Object.FindObjectsOfType<ITEMitm_party_ch_list>().Any(x => x.charUid == members[i])), "no row of " + members[i]);
            string row = UnityEngine.Object.FindObjectsOfType<ITEMitm_party_ch_list>().First(x => x.charUid == members[i]).gameObject.name;
            int sets = Answered("Rsetparty");
            string slot = GameMain.instance.partyInfos[1].unitInfo[i] == null || GameMain.instance.partyInfos[1].unitInfo[i].characteruid == 0 ? empty[i] : face[i];
            Assert.True(GameRun.TapAndRunUntil(row + "/btn_leader party/btn_team_in party/" + slot, () => Answered("Rsetparty") > sets && Up(GameStateTypes.Party)),
                "no Qsetparty for " + row + "\n" + run.ServerLog());
        }
        Assert.True(GameRun.TapAndRunUntil("party/btn_lobby", () => Up(GameStateTypes.Lobby)), "not back in the lobby; state " + GameRun.State());
    }

    // E3 fight: the PvP party set on the party screen (the server keeps it); on auto the leaders fight and each one fallen
    // is followed by the next of its party (the round's ContinueRound) until one party has fallen; WinRound or LoseRound
    // ends the game and the game sends QresultForceFight; the server moves the player's and the opponent's scores by the
    // same points and pays the win's or the loss's fp; the PvP result dialog shows the scores and its confirm goes back to
    // the PvP ready screen.
    [Fact]
    public void PvpFightOnAutoMovesBothScores()
    {
        PlayerState me = Me, aria = Other("Aria");
        // Characters outside the main party, one of each kind (another test may have put the main one's in the PvP slot).
        ulong[] main = { me.party[0].lcharacteruid, me.party[0].p1characteruid, me.party[0].p2characteruid };
        ulong[] members = me.characters.Where(c => !main.Contains(c.characteruid)).GroupBy(c => c.character_id).Select(g => g.First().characteruid).Take(3).ToArray();
        ulong fp = me.wallet.fp;
        try
        {
            PvpPartyByTaps(members);
            Assert.Equal(members, new[] { me.pvp_party[0].lcharacteruid, me.pvp_party[0].p1characteruid, me.pvp_party[0].p2characteruid }.Take(members.Length));
            Assert.Equal(members, GameMain.instance.partyInfos[1].unitInfo.Take(members.Length).Select(x => x.characteruid));
            Assert.True(GameRun.TapAndRunUntil("lobby/btn_battle battle_ready/btn_pvp pvp_lobby/btn_ready pvp_ready/btn_start", () => Up(GameStateTypes.GameRoom)),
                "no GameRoom\n" + run.ServerLog());
            GameRun.Tap("ingame/chb_auto_run");
            PlayerState them = Other(GameMain.instance.pvpUserName);
            int results = Answered("RresultForceFight");
            Assert.True(GameRun.RunUntil(() => Answered("RresultForceFight") > results, 1800), "no result\n" + run.ServerLog());
            // The fight's end on auto: either side may fall; the score moves by the same points both ways.
            bool won = GameMain.instance.pvpResult == PVPResult.Win;
            string dialog = won ? "dlg_pvp_win" : "dlg_pvp_lose";
            Assert.True(GameRun.RunUntil(() => Shown("ingame/AnchorCenter/" + dialog), 300), "no result dialog; result " + GameMain.instance.pvpResult);
            int delta = won ? 16 : -16;
            Assert.Equal((1000 + delta, 1000 - delta), (Week(me, "force").score, Week(them, "force").score));
            Assert.Equal(fp + (won ? 10UL : 3UL), me.wallet.fp);
            Assert.Equal(delta.ToString(), Label("ingame/AnchorCenter/" + dialog + "/grp_in/grp_get_score/lbl_score_count"));
            Assert.True(GameRun.TapAndRunUntil(won ? "ingame/btn_pvp_win_confirm" : "ingame/btn_pvp_result_confirm", () => Up(GameStateTypes.PvPReady)), "not back; state " + GameRun.State());
        }
        finally
        {
            foreach (PlayerState p in run.Server.Players.All) p.mode_records.RemoveAll(x => x.mode == "force");
            me.mode_fight = null;
            me.pvp_party.Clear();
        }
    }

    // E3 refusal: with no PvP ticket left on the server the entry is refused; the game goes back to the PvP lobby and
    // shows the refusal.
    [Fact]
    public void PvpEntryWithoutATicketIsRefusedAndShown()
    {
        PlayerState me = Me;
        PvpParty();
        int tickets = me.wallet.force_ticket.last_value;
        me.wallet.force_ticket.last_value = 0;
        try
        {
            Assert.True(GameRun.TapAndRunUntil("lobby/btn_battle battle_ready/btn_pvp pvp_lobby/btn_ready", () => Up(GameStateTypes.PvPReady)), "no PvPReady");
            PopupInfo shown = PopupMgr.instance.currentPopupInfo;
            Assert.True(GameRun.TapAndRunUntil("pvp_ready/btn_start", () => Shows(shown, "You do not have enough to enter.") && GameRun.State() == GameStateTypes.PvPLobby),
                "no refusal shown; popup " + Popup + "; state " + GameRun.State() + "\n" + run.ServerLog());
            Assert.Empty(me.mode_records);
            Assert.Null(me.mode_fight);
        }
        finally
        {
            me.wallet.force_ticket.last_value = tickets;
            me.mode_records.Clear();
        }
    }

    // The account's first corps party (the main one's members), as the party screen would have set it.
    private void CorpsParty()
    {
        lego.Party main = Me.party[0];
        Client.instance.SyncParty(new lego.Party { slot = 1, lcharacteruid = main.lcharacteruid, p1characteruid = main.p1characteruid, p2characteruid = main.p2characteruid }, PartyType.Suppression);
    }

    // E4: btn_corps enters CorpsLobby, which asks QCorpsRank (this week's medals of the accounts) and QCorpsHistory;
    // btn_corps_ready (confirming the empty corps parties) starts the legion mode: QEntCorpsFight with the corps
    // parties; the server spends command_silver, counts the day's entry and matches the account nearest in medals (the
    // first account at the same medals), whose party the game sets up as the enemy legion before it enters GameRoom.
    [Fact]
    public void CorpsLobbyRanksTheAccountsAndStartFightsTheNearestOne()
    {
        PlayerState me = Me, aria = Other("Aria"), bran = Other("Bran");
        Entered(aria, "corps", Season(0), 0);
        Entered(bran, "corps", Season(0), 10);
        CorpsParty();
        ulong silver = me.wallet.silver;
        try
        {
            Assert.True(GameRun.TapAndRunUntil("lobby/btn_battle battle_ready/btn_corps", () => Up(GameStateTypes.CorpsLobby)), "no CorpsLobby; state " + GameRun.State());
            Assert.Equal(new[] { ("Bran", 1, 10), ("Aria", 2, 0) }, GameMain.instance.corpsAllRanker.Select(x => (x.nickname, x.rank, x.score)));
            // The lobby opens on its all tab (chb_all starts checked): the all board shown, the friends board hidden.
            Assert.Equal((true, false), (Shown("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_all_rank"), Shown("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_friend_rank")));
            Assert.True(run.ServerAnswered("QCorpsHistory"));

            Assert.True(GameRun.TapAndRunUntil("corps_lobby/btn_corps_ready okcancelpopup/btn_ok", () => Up(GameStateTypes.GameRoom)), "no GameRoom\n" + run.ServerLog());
            Assert.Equal("Aria", GameMain.instance.currentEnemyLegionInfo.playerNickName);
            lego.Party theirs = aria.party[0];
            Assert.Equal(new[] { theirs.lcharacteruid, theirs.p1characteruid, theirs.p2characteruid }.OrderBy(x => x),
                GameMain.instance.currentEnemyLegionInfo.partyinfos[0].unitInfo.Where(x => x != null).Select(x => x.characteruid).OrderBy(x => x));
            Assert.Equal(silver - 100, me.wallet.silver);
            Assert.Equal(me.wallet.silver, GameMain.instance.clientInfo.wallet.silver);
            Assert.Equal((1, 1), (me.corps.today_enter_count, GameMain.instance.corpsPlayerInfo.todayEnterCount));
            Assert.Equal(aria.useruid, me.mode_fight.opponent);
        }
        finally
        {
            foreach (PlayerState p in new[] { me, aria, bran }) p.mode_records.Clear();
            me.mode_fight = null;
            me.corps = null;
            me.wallet.silver = silver;
            Client.instance.SyncWallet(me.wallet);
        }
    }

    // E4 fight, played on auto: the legion's rounds, one a corps party (round 1 the corps party against the opponent's
    // first; the second and third, empty on both sides, count as the enemy's loss); the best of three sends
    // QResultCorpsFight; the server pays the win's medals and keeps the fight in both histories; the win dialog shows
    // them, its confirm goes back to the corps lobby, whose battle data lists the fight.
    [Fact]
    public void CorpsFightWonGivesTheMedals()
    {
        PlayerState me = Me;
        CorpsParty();
        try
        {
            Assert.True(GameRun.TapAndRunUntil("lobby/btn_battle battle_ready/btn_corps corps_lobby/btn_corps_ready okcancelpopup/btn_ok", () => Up(GameStateTypes.GameRoom)),
                "no GameRoom\n" + run.ServerLog());
            PlayerState them = Other(GameMain.instance.currentEnemyLegionInfo.playerNickName);
            int results = Answered("RResultCorpsFight");
            Assert.True(GameRun.TapAndRunUntil("ingame/chb_auto_run", () => Answered("RResultCorpsFight") > results, 1800), "no result\n" + run.ServerLog());
            Assert.True(GameRun.RunUntil(() => Shown("ingame/AnchorCenter/dlg_corps_win"), 300), "no win dialog");
            Assert.Equal(("10", "+10"), (Label("ingame/AnchorCenter/dlg_corps_win/grp_in/grp_get_score/lbl_score_count"),
                Label("ingame/AnchorCenter/dlg_corps_win/grp_in/grp_medal/lbl_win_count")));
            Assert.Equal((10, 10), (me.corps.today_medal, Week(me, "corps").score));
            Assert.Equal(lego.CorpsHistroyStatus.ATTACKED_LOSE, them.corps.history.Last().status);
            Func<string, string> row = path => { UnityEngine.GameObject item = UnityEngine.GameObject.Find("itm_corps_win_list$1");
                return item == null ? null : item.transform.Find(path).GetComponent<UILabel>().text; };
            // Back in the corps lobby, its win list is built from the history it asks for; then the battle data opens it.
            Assert.True(GameRun.TapAndRunUntil("ingame/btn_corps_win_confirm", () => Up(GameStateTypes.CorpsLobby) && GameMain.instance.corpsWinHistory.Count > 0
                && UnityEngine.Object.FindObjectsOfType<ITEMitm_corps_win_list>().Any()), "not back; state " + GameRun.State());
            Assert.True(GameRun.TapAndRunUntil("corps_lobby/btn_battle_data", () => !string.IsNullOrEmpty(row("lbl_notice"))), "no battle data");
            Assert.Equal(("You beat " + them.nickname + ".", "+10"), (row("lbl_notice"), row("grp_medal_count/lbl_medal_count")));
        }
        finally
        {
            foreach (PlayerState p in run.Server.Players.All) { p.mode_records.RemoveAll(x => x.mode == "corps"); p.corps = null; }
            me.mode_fight = null;
        }
    }

    // E4 give-up: the give-up dialog's confirm in a corps fight sends QResultCorpsFight as lost (GameMain.GiveUpLegion);
    // the server counts it lost (command_lose_order medals, a lost fight in the history) and the game goes back to the
    // corps lobby.
    [Fact]
    public void CorpsFightGivenUpCountsAsLost()
    {
        PlayerState me = Me;
        CorpsParty();
        try
        {
            Assert.True(GameRun.TapAndRunUntil("lobby/btn_battle battle_ready/btn_corps corps_lobby/btn_corps_ready okcancelpopup/btn_ok",
                InBattle, 600), "no GameRoom\n" + run.ServerLog());
            int results = Answered("RResultCorpsFight");
            Assert.True(GameRun.TapAndRunUntil("ingame/btn_give_up ingame/btn_give_up_confirm", () => Answered("RResultCorpsFight") > results
                && Up(GameStateTypes.CorpsLobby)), "not back in the corps lobby; state " + GameRun.State() + "\n" + run.ServerLog());
            Assert.Equal((2, lego.CorpsHistroyStatus.NORMAL_LOSE), (me.corps.today_medal, me.corps.history.Last().status));
            Assert.Null(me.mode_fight);
        }
        finally
        {
            foreach (PlayerState p in run.Server.Players.All) { p.mode_records.RemoveAll(x => x.mode == "corps"); p.corps = null; }
            me.mode_fight = null;
        }
    }

    // E4 medals: the server rolls the corps day over (yesterday's medals kept), the corps lobby shows them, and btn_medal
    // sends QCorpsFightReward with them all; the server turns each into a fame point and the lobby's popup tells it.
    [Fact]
    public void CorpsMedalsOfYesterdayBecomeFamePoints()
    {
        PlayerState me = Me;
        me.corps = new CorpsDay { day = DateTimeOffset.UtcNow.ToUnixTimeSeconds() / 86400 - 1, today_medal = 4 };
        ulong fame = me.wallet.fame_point;
        try
        {
            Assert.True(GameRun.TapAndRunUntil("lobby/btn_battle battle_ready/btn_corps", () => Up(GameStateTypes.CorpsLobby)
                && GameMain.instance.corpsPlayerInfo.yesterdayMedal == 4), "no medals in the corps lobby\n" + run.ServerLog());
            PopupInfo shown = PopupMgr.instance.currentPopupInfo;
            Assert.True(GameRun.TapAndRunUntil("corps_lobby/btn_medal", () => Shows(shown, "4 medals exchanged for 4 fame points.")), "no exchange\n" + run.ServerLog());
            Assert.Equal((fame + 4, 0), (me.wallet.fame_point, me.corps.yesterday_medal));
        }
        finally
        {
            me.corps = null;
        }
    }

    // E4 refusal: without the command_silver the corps entry is refused; the game takes the wallet and shows it.
    [Fact]
    public void CorpsEntryWithoutTheSilverIsRefusedAndShown()
    {
        PlayerState me = Me;
        CorpsParty();
        ulong silver = me.wallet.silver;
        me.wallet.silver = 50;
        try
        {
            Assert.True(GameRun.TapAndRunUntil("lobby/btn_battle battle_ready/btn_corps", () => Up(GameStateTypes.CorpsLobby)), "no CorpsLobby");
            PopupInfo shown = PopupMgr.instance.currentPopupInfo;
            Assert.True(GameRun.TapAndRunUntil("corps_lobby/btn_corps_ready okcancelpopup/btn_ok", () => Shows(shown, GameMain.instance.GetLocaleString("CORPS_FIGHT_COST_NOT_ENOUGH_ERROR"))),
                "no refusal shown; popup " + Popup + "\n" + run.ServerLog());
            Assert.Equal(50UL, GameMain.instance.clientInfo.wallet.silver);
            Assert.Equal(GameStateTypes.CorpsLobby, GameRun.State());
            Assert.Null(me.mode_fight);
        }
        finally
        {
            me.wallet.silver = silver;
            me.corps = null;
            Client.instance.SyncWallet(me.wallet);
        }
    }

    // Another account beside the game, asking the game service over HTTP with its own session cookie.
    private sealed class Peer
    {
        private static readonly ProtoBufDLL model = new ProtoBufDLL();
        private readonly GameServer server;
        private readonly HttpClient http = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });
        public PlayerState Account;

        public Peer(GameServer server, string username)
        {
            this.server = server;
            Post<lego.Rzenvalorlogin>(new lego.Qzenvalorlogin { username = username, sessionid = "s-" + username, gamedata_version = GameMain.instance.gameData.gamedata_version });
            Account = server.Players.Find(username);
        }

        public lego.Party Party { get { return Account.party[0]; } }

        public T Post<T>(object request)
        {
            using (MemoryStream body = new MemoryStream())
            {
                model.Serialize(body, request);
                HttpResponseMessage reply = http.PostAsync(server.GameUrl + request.GetType().Name, new ByteArrayContent(body.ToArray())).Result;
                using (Stream stream = reply.Content.ReadAsStreamAsync().Result)
                    return (T)model.Deserialize(stream, null, typeof(T));
            }
        }
    }

    private static ModeRecord Week(PlayerState player, string mode) { return player.mode_records.Single(x => x.mode == mode && x.season == Season(0)); }

    // A PvP score this week (1000 before the first fight).
    private static int ForceScore(PlayerState player) { return player.mode_records.Where(x => x.mode == "force" && x.season == Season(0)).Select(x => x.score).DefaultIfEmpty(1000).Single(); }

    // E2 rules (direct requests): each floor's score may grow the run by at most the floor's max_score and must be the
    // run's floor; the end keeps the week's best run (its floor and time) and pays the cleared floors' silver; a floor
    // is fought again for its luna once.
    [Fact]
    public void InfinityRunKeepsTheBestAndRefusesWrongFloors()
    {
        Peer peer = new Peer(run.Server, "mode-infinity");
        ulong silver = peer.Account.wallet.silver, luna = peer.Account.wallet.luna;
        Func<lego.EnterInfinityFightResult> enter = () => peer.Post<lego.RentInfinityFight>(new lego.QentInfinityFight { inf_fight_id = 1, party = peer.Party,
            enter_infinity_type = lego.ENTER_WALLET_TYPE.ENTER_TICKET, wallet = new lego.Wallet { infinity_ticket = new lego.Ink { last_value = 1 } } }).res;
        Func<int, int, lego.NextInfinityFightResult> next = (round, score) => peer.Post<lego.RnextInfinityFight>(new lego.QnextInfinityFight { inf_fight_id = 1, round_number = round, round_score = score }).res;
        Func<int, int, lego.RresultInfinityFight> end = (round, score) => peer.Post<lego.RresultInfinityFight>(new lego.QresultInfinityFight { inf_fight_id = 1, round_number = round, round_score = score, clear_time = 90 });

        Assert.Equal(lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_PACKET_RESULT_OK, enter());
        Assert.Equal(lego.NextInfinityFightResult.NEXT_INFINITY_FIGHT_PACKET_RESULT_OK, next(1, 100));
        Assert.Equal(lego.NextInfinityFightResult.NEXT_INFINITY_FIGHT_ROUND_NUMBER_ERROR, next(1, 200));
        Assert.Equal(lego.NextInfinityFightResult.NEXT_INFINITY_FIGHT_MAX_SCORE_OVER_ERROR, next(2, 100 + 1501));
        Assert.Equal(lego.NextInfinityFightResult.NEXT_INFINITY_FIGHT_PACKET_RESULT_OK, next(2, 400));
        lego.RresultInfinityFight first = end(3, 450);
        Assert.Equal((2, 450, 450, 250), (first.clear_round, first.score, first.best_score, first.get_silver));
        Assert.Equal(silver + 250, peer.Account.wallet.silver);
        Assert.Equal(lego.NextInfinityFightResult.NEXT_INFINITY_FIGHT_NOT_ONGOING_ERROR, next(3, 500));

        Assert.Equal(lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_PACKET_RESULT_OK, enter());
        Func<lego.RetryInfinityFightResult> retry = () => peer.Post<lego.RretryInfinityFight>(new lego.QretryInfinityFight { inf_fight_id = 1, round_number = 1, wallet = new lego.Wallet { luna = 3 } }).res;
        Assert.Equal(lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_PACKET_RESULT_OK, retry());
        Assert.Equal(lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_ALREADY_RETRY_ERROR, retry());
        Assert.Equal(luna - 3, peer.Account.wallet.luna);
        lego.RresultInfinityFight second = end(1, 50);
        Assert.Equal((0, 50, 450, 500), (second.clear_round, second.score, second.best_score, second.total_score));
        ModeRecord week = Week(peer.Account, "infinity");
        Assert.Equal((450, 2, 90, 2), (week.score, week.best_round, week.best_time, week.enter_count));
        peer.Account.mode_records.Clear();
    }

    // E3 rules: a PvP result moves both the player's and the opponent's week score by the same points (Elo, K 32),
    // pays the teamforce fp and counts the streak, whose force_streak_info bonus multiplies a win's points; a result
    // without a fight is refused.
    [Fact]
    public void PvpResultMovesBothScoresByTheSamePoints()
    {
        Peer peer = new Peer(run.Server, "mode-pvp");
        Func<lego.RentForceFight> enter = () => peer.Post<lego.RentForceFight>(new lego.QentForceFight { force_fight_id = 1, party = peer.Party,
            enter_force_type = lego.ENTER_WALLET_TYPE.ENTER_TICKET, wallet = new lego.Wallet { force_ticket = new lego.Ink { last_value = 1 } } });
        Func<lego.ForceFightWinLoseResult, lego.RresultForceFight> end = winlose => peer.Post<lego.RresultForceFight>(new lego.QresultForceFight { force_fight_id = 1, winlose = winlose });
        try
        {
            Assert.Equal(lego.ResultForceFightResult.RESULT_FORCE_FIGHT_NOT_ONGOING_ERROR, end(lego.ForceFightWinLoseResult.FORCE_FIGHT_WIN).res);
            ulong fp = peer.Account.wallet.fp;
            string opponent = enter().e_nickname;
            PlayerState them = Other(opponent);
            lego.RresultForceFight won = end(lego.ForceFightWinLoseResult.FORCE_FIGHT_WIN);
            Assert.Equal((1016, 1, 1), (won.force_fight_my_info.current_score, won.force_fight_my_info.win_count, won.force_fight_my_info.current_continue_win_count));
            Assert.Equal(984, Week(them, "force").score);
            Assert.Equal(fp + 10, peer.Account.wallet.fp);

            Week(peer.Account, "force").continue_win_count = 2;
            them = Other(enter().e_nickname);
            int before = Week(peer.Account, "force").score, theirs = ForceScore(them);
            lego.RresultForceFight third = end(lego.ForceFightWinLoseResult.FORCE_FIGHT_WIN);
            int gained = third.force_fight_my_info.current_score - before;
            Assert.Equal((int)Math.Round(32 * (1 - 1 / (1 + Math.Pow(10, (theirs - before) / 400.0))) * 1.5), gained);
            Assert.Equal(theirs - gained, Week(them, "force").score);

            them = Other(enter().e_nickname);
            before = Week(peer.Account, "force").score;
            theirs = ForceScore(them);
            lego.RresultForceFight lost = end(lego.ForceFightWinLoseResult.FORCE_FIGHT_LOSE);
            Assert.Equal(0, lost.force_fight_my_info.current_continue_win_count);
            Assert.Equal(before - lost.force_fight_my_info.current_score, Week(them, "force").score - theirs);
            Assert.True(lost.force_fight_my_info.current_score < before);
        }
        finally
        {
            foreach (PlayerState p in run.Server.Players.All) p.mode_records.RemoveAll(x => x.mode == "force");
        }
    }

    // E4 rules: a corps win earns command_win_order medals and the defender command_defence_lose_order; the defender's
    // lost defence can be avenged once (command_revenge_win_order), the second time the history is expired; a result
    // without a fight is refused.
    [Fact]
    public void CorpsResultGivesMedalsBothWaysAndARevengeOnce()
    {
        Peer attacker = new Peer(run.Server, "mode-corps");
        Func<Peer, long, lego.REntCorpsFight> enter = (peer, history) => peer.Post<lego.REntCorpsFight>(new lego.QEntCorpsFight { history_id = history, party = { peer.Party } });
        Func<Peer, lego.RResultCorpsFight> win = peer => peer.Post<lego.RResultCorpsFight>(new lego.QResultCorpsFight { result = lego.FightResult.FIGHT_WIN });
        try
        {
            Assert.Equal(lego.CorpsFightResult.CORPS_FIGHT_NOT_ONGOING_ERROR, win(attacker).res);
            Assert.Equal(lego.CorpsFightResult.CORPS_FIGHT_PACKET_RESULT_OK, enter(attacker, 0).res);
            Peer defender = new Peer(run.Server, run.Server.Players.All.First(x => x.useruid == attacker.Account.mode_fight.opponent).username);
            lego.RResultCorpsFight won = win(attacker);
            Assert.Equal((10, 10, lego.CorpsHistroyStatus.NORMAL_WIN), (won.medal_change, won.corps_fight_info.today_medal, won.history.status));
            lego.CorpsHistory attacked = defender.Post<lego.RCorpsHistory>(new lego.QCorpsHistory()).lose_history.Single();
            Assert.Equal((lego.CorpsHistroyStatus.ATTACKED_LOSE, (int)attacker.Account.useruid), (attacked.status, attacked.enemyuid));

            lego.REntCorpsFight revenge = enter(defender, attacked.history_id);
            Assert.Equal((lego.CorpsFightResult.CORPS_FIGHT_PACKET_RESULT_OK, attacker.Account.nickname), (revenge.res, revenge.e_nickname));
            lego.RResultCorpsFight avenged = win(defender);
            Assert.Equal((15, lego.CorpsHistroyStatus.REVENGE_WIN), (avenged.medal_change, avenged.history.status));
            Assert.Equal(15, Week(defender.Account, "corps").score);
            Assert.Equal(lego.CorpsHistroyStatus.ATTACKED_LOSE, attacker.Post<lego.RCorpsHistory>(new lego.QCorpsHistory()).lose_history.Single().status);
            Assert.Equal(lego.CorpsFightResult.CORPS_FIGHT_EXPIRED_ERROR, enter(defender, attacked.history_id).res);
        }
        finally
        {
            foreach (PlayerState p in run.Server.Players.All) { p.mode_records.RemoveAll(x => x.mode == "corps"); p.corps = null; p.mode_fight = null; }
        }
    }

    // E6: in a raid room alone, btn_ready_alone asks QSoloRaidFriendList (the other accounts' parties as helpers);
    // a helper taken and the start send QEntSoloRaid; the server spends a raid ticket and the game enters GameRoom with
    // the helper's party; the boss falls, the round's end sends QSoloRaidResult WIN and the server
    // pays the map's raid_reward_info silver and luna; the game goes back to the raid room.
    [Fact]
    public void SoloRaidWithAHelperEndsInTheRewards()
    {
        PlayerState me = Me;
        int tickets = me.wallet.raid_ticket.last_value;
        ulong silver = me.wallet.silver;
        int results = Answered("RSoloRaidResult");
        try
        {
            Assert.True(GameRun.TapAndRunUntil("lobby/btn_battle battle_ready/btn_raid raid_lobby/btn_fast", () => Up(GameStateTypes.RaidReady)
                && GameMain.instance.raidUsers.Count == 1, 600), "not in a raid room; state " + GameRun.State() + "\n" + run.ServerLog());
            Assert.True(GameRun.TapAndRunUntil("raid_ready/btn_ready_alone", () => Shown("raid_ready/AnchorCenter/dlg_raid_help_friend")
                && GameMain.instance.soloPartyInfos.Count > 0), "no helper dialog\n" + run.ServerLog());
            Assert.True(GameRun.TapAndRunUntil("itm_raid_ready_dlg_raid_help_friend_list/btn_select raid_ready/btn_raid_help_friend_with", () => Up(GameStateTypes.GameRoom)),
                "no GameRoom\n" + run.ServerLog());
            Assert.Equal(tickets - 1, me.wallet.raid_ticket.last_value);
            ulong helper = Assert.Single(me.support_used).Key;
            Assert.Equal(new[] { me.useruid, helper }, GameMain.instance.raidUsers.Select(x => x.useruid));
            // The solo raid (GameSubTypes.RaidAuto) plays itself: the party and the helper's bring the boss down.
            Assert.True(GameRun.RunUntil(() => Answered("RSoloRaidResult") > results, 900), "no result\n" + run.ServerLog());
            Assert.Contains("-> RSoloRaidResult SOLORAID_RESULT_PACKET_OK", run.ServerLog());
            Assert.True(me.wallet.silver > silver);
            // The result dialog's button goes back to the raid room, where the game logs in to the raid server again.
            Func<int> logins = () => run.ServerLog().Split('\n').Count(x => x == "raid: login " + me.nickname);
            int before = logins();
            Assert.True(GameRun.TapAndRunUntil("ingame/btn_raid_result_waiting_room", () => Up(GameStateTypes.RaidReady) && logins() > before, 600),
                "not back in the raid room\n" + run.ServerLog());
        }
        finally
        {
            me.wallet.raid_ticket.last_value = tickets;
            me.support_used.Clear();
            me.solo_raid = 0;
        }
    }
}
