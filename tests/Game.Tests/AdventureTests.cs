using System.Linq;
using Servers;
using Xunit;

// The adventure jobs (flow.md §4 D2, D3): from the lobby's world map a dungeon, its stage list, a stage's adventure
// ready screen and the start button, as the Player taps them, against the server stand-in.
[Collection("game")]
public class AdventureTests : IClassFixture<LobbyRun>
{
    private readonly LobbyRun run;

    public AdventureTests(LobbyRun run)
    {
        this.run = run;
        run.BackToLobby();
    }

    // Lobby -> world map -> the dungeon's stage list -> the first stage's ready screen (the Player's taps).
    public static void OpenFirstStage(GameRun run)
    {
        Assert.True(GameRun.TapAndRunUntil("lobby/btn_adventure itm_worldmap_1/btn_ep_1", () => GameRun.State() == GameStateTypes.Dungeon
            && run.ServerAnswered("QstageList")), "no Dungeon after the world map's dungeon; state " + GameRun.State());
        Assert.True(GameRun.TapAndRunUntil("itm_adv_dungeon_stage_list$1/btn_enter", () => GameRun.State() == GameStateTypes.AdventureReady
            && GameStateMgr.instance.currentGameState.uiRoot != null && GameStateMgr.instance.currentGameState.uiRoot.canAcceptEvent),
            "no AdventureReady after the stage's btn_enter; state " + GameRun.State());
    }

    // D2: a world-map dungeon enters Dungeon, which asks QstageList for it; the server answers the stages open to the
    // player (a new account: the dungeon's first only), the screen lists them, and a stage row enters AdventureReady
    // with that stage.
    [Fact]
    public void DungeonListsTheOpenStagesAndAStageOpensItsReadyScreen()
    {
        OpenFirstStage(run);
        int first = GameMain.instance.gameData.dungeon_info.Where(x => x.dungeon_id == 1).Min(x => x.stage_id);
        Assert.Equal(new[] { first }, GameMain.instance.stageList.Select(x => x.stage_id));
        Assert.Equal((1, first), (GameMain.instance.currentDungeon.dungeonId, GameMain.instance.currentDungeon.stageId));
    }

    // D3: the first boost and the blessing ticked, the start button and the helper dialog's "alone" send QentStage;
    // the server spends the stage's ink and the boost's and blessing's silver and answers the stage it drew and the
    // blessing; the game keeps the wallet and the stage and enters GameRoom with the boost and the blessing.
    [Fact]
    public void StartButtonSpendsTheStagesInkAndEntersTheGameRoom()
    {
        PlayerState account = run.Account;
        OpenFirstStage(run);
        int ink = account.wallet.ink.last_value;
        ulong silver = account.wallet.silver;
        lego.DUNGEON_INFO stage = GameMain.instance.gameData.dungeon_info.First(x => x.stage_id == GameMain.instance.currentDungeon.stageId);
        lego.BLESS_INFO bless = GameMain.instance.gameData.bless_info.First();
        try
        {
            Assert.True(GameRun.TapAndRunUntil("adv_adventureready/chb_select_1 adv_adventureready/chb_select_4 adv_adventureready/btn_start adv_adventureready/btn_adv_normal",
                () => GameRun.State() == GameStateTypes.GameRoom, 600), "no GameRoom after the start button; state " + GameRun.State() + "\n" + run.ServerLog());
        }
        finally
        {
            GameMain.instance.isAdvEnchantChecked = new bool[4];
        }
        Assert.True(run.ServerAnswered("QfriendSupportList"));
        Assert.Equal(ink - stage.entry_ink, account.wallet.ink.last_value);
        Assert.Equal(account.wallet.ink.last_value, GameMain.instance.clientInfo.wallet.ink.inklastvalue);
        Assert.Equal(silver - (ulong)(stage.entry_silver + GameMain.instance.gameData.enchant_info.First(x => x.enchant_id == 1).price + bless.price), account.wallet.silver);
        Assert.Equal(account.wallet.silver, GameMain.instance.clientInfo.wallet.silver);
        Assert.Equal(new[] { 1 }, GameMain.instance.m_battle_info.enchant_id);
        Assert.Equal(bless.bless_id, GameMain.instance.m_battle_info.bless_id);
        Assert.Equal(stage.stage_id, GameMain.instance.currentStage.stageID);
        Assert.Equal(account.stage_entry.stage_uid, GameMain.instance.currentStage.stageUid);
    }

    // D3 refusal: with less ink than the stage costs the server refuses the entry and answers the wallet, which the
    // game takes; the next start is refused by the game itself with its "not enough ink" dialog. It stays on the
    // ready screen.
    [Fact]
    public void TooLittleInkIsRefusedAndShown()
    {
        PlayerState account = run.Account;
        OpenFirstStage(run);
        int before = account.wallet.ink.last_value;
        account.wallet.ink.last_value = 1;
        try
        {
            Assert.True(GameRun.TapAndRunUntil("adv_adventureready/btn_start adv_adventureready/btn_adv_normal",
                () => GameMain.instance.clientInfo.wallet.ink.inklastvalue == 1, 300), "the refusal's wallet never came\n" + run.ServerLog());
            Assert.Contains("QentStage seq " + account.last_seq + " -> RentStage ENTER_STAGE_COST_NOT_ENOUGH_ERROR", run.ServerLog());
            UIRootEx ready = GameStateMgr.instance.currentGameState.uiRoot;
            Assert.False(ready.GetObject("adv_adventureready/AnchorCenter/dlg_two_btn").activeSelf);
            int seq = account.last_seq;
            Assert.True(GameRun.TapAndRunUntil("adv_adventureready/btn_start adv_adventureready/btn_adv_normal",
                () => ready.GetObject("adv_adventureready/AnchorCenter/dlg_two_btn").activeSelf), "no not-enough-ink dialog");
            Assert.Equal(seq, account.last_seq);
            Assert.Equal(GameStateTypes.AdventureReady, GameRun.State());
        }
        finally
        {
            account.wallet.ink.last_value = before;
            Client.instance.SyncWallet(account.wallet);
        }
    }

    // D5: btn_subjugate asks QSuppressionMap; the server answers the suppression maps with the player's boss hp and the
    // season's end; the game enters SuppressionWorldMap; a boss opens its ready dialog, and the map's point shop entry
    // enters PointShop.
    [Fact]
    public void SubjugateButtonOpensTheSuppressionMapAndItsPointShop()
    {
        Assert.True(GameRun.TapAndRunUntil("lobby/btn_subjugate", () => GameRun.State() == GameStateTypes.SuppressionWorldMap
            && GameStateMgr.instance.currentGameState.uiRoot != null && GameStateMgr.instance.currentGameState.uiRoot.canAcceptEvent),
            "no SuppressionWorldMap after btn_subjugate; state " + GameRun.State());
        lego.SUPPRESSION_INFO map = Assert.Single(GameMain.instance.gameData.suppression_info);
        SuppressionMap shown = Assert.Single(GameMain.instance.suppressionDungeon);
        Assert.Equal((map.combat_id, map.boss_hp), (shown.mapId, shown.bossHp));
        Assert.True(GameMain.instance.SuppressionResetTime > GameTime.GetCurrntUTCTime());
        UIRootEx screen = GameStateMgr.instance.currentGameState.uiRoot;
        Assert.True(GameRun.TapAndRunUntil("itm_sub_worldmap/btn_boss_1", () => screen.GetObject("sub_worldmap/AnchorCenter/dlg_subjugate_ready").activeSelf),
            "the boss's ready dialog never opened");
        Assert.Equal(map.combat_id, GameMain.instance.selectDungeonIndex);
        Assert.True(GameRun.TapAndRunUntil("sub_worldmap/btn_subjugate_ready_cancel itm_sub_worldmap/btn_pointshop", () => GameRun.State() == GameStateTypes.PointShop),
            "no PointShop after the map's point shop entry; state " + GameRun.State());
    }

    // D5 two parties out on one boss: the ready dialog sends the first suppression party (auto-selected) and the second
    // (its checkbox) with the start dialog's ok (QSuppressionEnter); the map shows both parties, each with its "complete
    // now" button, whose luna confirm brings that party back (QSuppressionReward): each deals its damage and is paid the
    // join reward and bonus, and the game shows each reward.
    [Fact]
    public void TwoPartiesSentToABossAreEachBroughtBackWithTheirRewards()
    {
        PlayerState account = run.Account;
        lego.Party main = account.party[0];
        lego.SUPPRESSION_INFO map = Assert.Single(GameMain.instance.gameData.suppression_info);
        Client.instance.SyncParty(new lego.Party { slot = 1, lcharacteruid = main.lcharacteruid }, PartyType.Suppression);
        Client.instance.SyncParty(new lego.Party { slot = 2, lcharacteruid = main.p1characteruid }, PartyType.Suppression);
        ulong silver = account.wallet.silver, luna = account.wallet.luna, fame = account.wallet.fame_point;
        try
        {
            Assert.True(GameRun.TapAndRunUntil("lobby/btn_subjugate itm_sub_worldmap/btn_boss_1", () => GameRun.State() == GameStateTypes.SuppressionWorldMap
                && GameStateMgr.instance.currentGameState.uiRoot.GetObject("sub_worldmap/AnchorCenter/dlg_subjugate_ready").activeSelf), "the boss's ready dialog never opened");
            UIRootEx screen = GameStateMgr.instance.currentGameState.uiRoot;
            Assert.True(GameRun.TapAndRunUntil("sub_worldmap/chb_select_party2 sub_worldmap/btn_subjugate_ready_enter sub_worldmap/btn_subjugate_start_ok",
                () => account.suppressions.Count == 2 && GameMain.instance.suppressionDatas.Count == 2), "the two parties were not sent\n" + run.ServerLog());
            string party = "sub_worldmap/AnchorCenter/pnl_Center/itm_sub_worldmap/grp_1/grp_subjugate_party/grp_party";
            UIRootEx item = UnityEngine.Object.FindObjectsOfType<ITEMitm_sub_worldmap>().Single();
            Assert.True(GameRun.RunUntil(() => item.GetObject(party + "1").activeSelf && item.GetObject(party + "2").activeSelf), "the map does not show both parties");
            int hp = map.boss_hp;
            foreach (int n in new[] { 1, 2 })
            {
                int left = account.suppressions.Count;
                Assert.True(GameRun.TapAndRunUntil("itm_sub_worldmap/btn_ing_party" + n + " sub_worldmap/btn_completion sub_worldmap/btn_subjugate_completion_ok",
                    () => account.suppressions.Count == left - 1 && screen.GetObject("sub_worldmap/AnchorCenter/dlg_subjugate_success").activeSelf),
                    "party " + n + " was not brought back with its reward\n" + run.ServerLog());
                Assert.True(account.suppression_boss_hp[map.combat_id] < hp);
                hp = account.suppression_boss_hp[map.combat_id];
                Assert.Equal(hp, Assert.Single(GameMain.instance.suppressionDungeon).bossHp);
                Assert.True(GameRun.TapAndRunUntil("sub_worldmap/btn_subjugate_success_ok", () => !screen.GetObject("sub_worldmap/AnchorCenter/dlg_subjugate_success").activeSelf));
            }
            Assert.True(hp > 0);
            Assert.Equal((silver + 1000, luna - 20, fame + 20), (account.wallet.silver, account.wallet.luna, account.wallet.fame_point));
            Assert.Equal(account.wallet.silver, GameMain.instance.clientInfo.wallet.silver);
        }
        finally
        {
            account.suppressions.Clear();
            account.suppression_boss_hp.Clear();
            Client.instance.SyncParty(new lego.Party { slot = 1 }, PartyType.Suppression);
            Client.instance.SyncParty(new lego.Party { slot = 2 }, PartyType.Suppression);
        }
    }
}
