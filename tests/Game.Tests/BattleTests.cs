using System;
using System.Collections.Generic;
using System.Linq;
using Servers;
using Xunit;

// The stage battle (flow.md §4 D4): from the adventure ready screen's start button into GameRoom, the in-game auto
// checkbox on, the round's monsters spawned, walking, hitting and dying by their FSM, AI, skill, buff, mes and
// projectile data, the next round, the stage's result and rewards, and the way back; a fallen party's continue and
// its fail dialog. Stage 1 is one wave of two weak slimes, stage 2 two waves (the second an archer slime), stage 3 a
// golem that fells the party at once.
[Collection("game")]
public class BattleTests : IClassFixture<LobbyRun>
{
    private readonly LobbyRun run;

    public BattleTests(LobbyRun run)
    {
        this.run = run;
        // A battle an earlier test left is let go as the battle's exit buttons do (ReleaseCommon), so no unit stays.
        if (GameRun.State() == GameStateTypes.GameRoom) RoundMgr.instance.ReleaseCommon();
        run.BackToLobby();
    }

    // Opens the stages before `stageId` on the account (as clears), then the Player's taps from the lobby to the
    // stage's start, into GameRoom, and the in-game auto checkbox.
    private void EnterStage(int stageId)
    {
        PlayerState account = run.Account;
        results = Answers("QstageResult");
        foreach (int id in Enumerable.Range(1, stageId - 1).Where(id => !account.stage_clears.Any(x => x.stage_id == id)))
            account.stage_clears.Add(new lego.Stage { stage_id = id, clear_sum = 1 });
        account.last_clear_stage_id = Math.Max(account.last_clear_stage_id, stageId - 1);
        account.wallet.ink.last_value = Math.Max(account.wallet.ink.last_value, 50);
        Assert.True(GameRun.TapAndRunUntil("lobby/btn_adventure itm_worldmap_1/btn_ep_1", () => GameRun.State() == GameStateTypes.Dungeon
            && GameMain.instance.stageList.Any(x => x.stage_id == stageId)), "stage " + stageId + " not listed; state " + GameRun.State());
        Assert.True(GameRun.TapAndRunUntil("itm_adv_dungeon_stage_list$" + stageId + "/btn_enter adv_adventureready/btn_start adv_adventureready/btn_adv_normal",
            () => GameRun.State() == GameStateTypes.GameRoom, 600), "no GameRoom for stage " + stageId + "; state " + GameRun.State() + "\n" + run.ServerLog());
        Assert.Equal(stageId, GameMain.instance.currentStage.stageID);
        GameRun.Tap("ingame/chb_auto_run");
        Assert.True(GameRun.RunUntil(() => Enemies().Any(), 600), "no monster spawned");
    }

    // How many times the server has answered a request of that type so far.
    private int Answers(string request)
    {
        return run.ServerLog().Split('\n').Count(x => x.StartsWith("game: " + request + " seq "));
    }

    private int results;

    // The server's last answer to a request of that type ("<Reply> <result>").
    private string LastAnswer(string request)
    {
        string line = run.ServerLog().Split('\n').LastOrDefault(x => x.StartsWith("game: " + request + " seq "));
        return line == null ? null : line.Substring(line.IndexOf("-> ") + 3);
    }

    // Whether the stage the test entered has its result answered (a win when `won`).
    private bool Result(bool won = true)
    {
        return Answers("QstageResult") > results && GameMain.instance.gameResultInfo.isClear == won;
    }

    // In the Dungeon with its screen up (a state left before its screen loaded would fail to release it).
    private static bool InDungeon()
    {
        return GameRun.State() == GameStateTypes.Dungeon && GameStateMgr.instance.currentGameState.uiRoot != null
            && GameStateMgr.instance.currentGameState.uiRoot.canAcceptEvent;
    }

    private static IEnumerable<Unit> Units()
    {
        return UnitMgr.instance.GetUnits(UnitActiveTypes.All).Where(x => x != null);
    }

    private static IEnumerable<Unit> Enemies()
    {
        return Units().Where(x => x.teamType == TeamTypes.Enemy);
    }

    private static Unit Leader()
    {
        return UnitMgr.instance.me == null || !UnitMgr.instance.me.IsAlive ? null : UnitMgr.instance.me.Target;
    }

    private static bool Shown(string path)
    {
        UnityEngine.GameObject go = GameStateMgr.instance.currentGameState.uiRoot.GetObject(path);
        return go != null && go.activeInHierarchy;
    }

    // The whole stage: start button -> GameRoom -> auto battle -> the monsters die -> QstageResult -> the server pays
    // the silver and the party's exp and counts the clear; the game shows the reward card dialog and the success
    // dialog, whose confirm goes back to the dungeon, where the next stage is open.
    [Fact]
    public void StageBattleRunsFromTheStartButtonToItsResultAndBack()
    {
        PlayerState account = run.Account;
        ulong silver = account.wallet.silver;
        lego.Party party = account.party.First();
        Dictionary<ulong, int> exp = account.characters.ToDictionary(x => x.characteruid, x => x.exp);
        int clears = account.stage_clears.Where(x => x.stage_id == 1).Select(x => x.clear_sum).FirstOrDefault();
        // The quest that counts cleared stages (G2) counts this one.
        int counted = account.quests.Where(x => x.quest_id == 100002).Select(x => x.count).FirstOrDefault();
        EnterStage(1);
        Assert.Equal(new[] { 9001, 9001 }, Enemies().Select(x => x.unitInfo.characterId).OrderBy(x => x));
        Assert.True(GameRun.RunUntil(() => Result(), 1500),
            "no stage result; monsters " + string.Join(",", Enemies().Select(x => x.curHP)) + "\n" + run.ServerLog());
        Assert.Equal("RstageResult STAGE_RESULT_PACKET_RESULT_OK", LastAnswer("QstageResult"));
        Assert.Empty(Enemies().Where(x => x.isAlive));

        lego.STAGE_INFO stage = GameMain.instance.gameData.stage_info.First(x => x.stage_id == 1);
        Assert.True(account.wallet.silver > silver, "no silver paid");
        foreach (ulong uid in new[] { party.lcharacteruid, party.p1characteruid, party.p2characteruid })
        {
            lego.Character c = account.characters.First(x => x.characteruid == uid);
            Assert.True(c.exp >= exp[uid] + stage.clear_exp || c.level > 1, "no exp for " + uid);
        }
        Assert.Equal(clears + 1, account.stage_clears.First(x => x.stage_id == 1).clear_sum);
        Assert.Equal(Math.Min(3, counted + 1), account.quests.Single(x => x.quest_id == 100002).count);

        Assert.True(GameRun.TapAndRunUntil("dlg_card_1/btn_card_1 dlg_card_1/btn_card_ok", () => Shown("ingame/AnchorCenter/dlg_ingame_success")),
            "no success dialog after the reward card");
        Assert.Equal(account.wallet.silver, GameMain.instance.clientInfo.wallet.silver);
        Assert.True(GameRun.TapAndRunUntil("ingame/btn_ingame_sueeess_confirm", () => InDungeon()
            && GameMain.instance.stageList.Any(x => x.stage_id == 2), 600), "not back in the dungeon with stage 2 open; state " + GameRun.State());
    }

    // Damage and death: the leader's hits lower a monster's hp, a monster at 0 hp dies (DeathAction), leaves the
    // unit list, and the round's end condition (all enemies gone) follows.
    [Fact]
    public void HitsLowerHpAndAMonsterAtZeroDies()
    {
        EnterStage(1);
        Unit monster = Enemies().First();
        int maxHp = monster.curMaxHP;
        Assert.True(GameRun.RunUntil(() => monster.curHP < maxHp, 900), "the monster was never hit");
        bool sawDeath = false;
        Assert.True(GameRun.RunUntil(() =>
        {
            if (monster.curHP <= 0 && monster.fsm.currentState != null && monster.fsm.currentState.stateType == FSMStateTypes.DeathState) sawDeath = true;
            return !Enemies().Contains(monster) || !monster.gameObject.activeInHierarchy;
        }, 1200), "the monster never left; hp " + monster.curHP);
        Assert.True(sawDeath, "the monster did not go through its death state");
        Assert.False(monster.isAlive);
        Assert.True(GameRun.RunUntil(() => Result(), 1500), "no stage result");
        FinishWin();
    }

    // A skill's cool time: a slime's power strike (skill 2, CoolTime 4 in Skill_Normal.xml) is used by its AI, is
    // then unusable and becomes usable again only after its cool time of game time.
    [Fact]
    public void ASkillWaitsItsCoolTime()
    {
        EnterStage(1);
        float used = -1, freed = -1;
        SkillCooltimeInfo cool = null;
        Assert.True(GameRun.RunUntil(() =>
        {
            foreach (Unit u in Enemies())
            {
                SkillCooltimeInfo c = u.privateSkillIinfo.coolTimeInfo.FirstOrDefault(x => x != null && x.id == 2);
                if (cool == null && c != null && !c.canUse) { cool = c; used = GameTime.playTime; }
            }
            if (cool != null && used >= 0 && cool.canUse) freed = GameTime.playTime;
            return freed >= 0;
        }, 1500), "no skill 2 used and freed again");
        Assert.Equal(4f, cool.coolTime);
        Assert.True(freed - used >= cool.coolTime - 0.05f, "freed after " + (freed - used) + " s");
        Assert.True(GameRun.RunUntil(() => Result(), 1500), "no stage result");
        FinishWin();
    }

    // A buff's time: attack_up (BuffAttackPower 50 for 3 s in buff.xml) raises the unit's attack by half and ends
    // after its duration, the attack back to what it was. The same buff the slimes' power strike casts on themselves.
    [Fact]
    public void ABuffLastsItsDuration()
    {
        EnterStage(1);
        Assert.True(GameRun.RunUntil(() => Leader() != null), "no leader");
        Unit leader = Leader();
        int ap = leader.curAttackPower;
        BuffInfo.Buff info = BuffMgr.instance.GetBuffInfo("attack_up");
        Assert.Equal(3f, info.duration);
        leader.buffCtrl.ApplyBuff(info);
        Assert.True(GameRun.RunUntil(() => leader.curAttackPower == ap + ap / 2, 60), "attack not raised: " + leader.curAttackPower);
        float start = UnityEngine.Time.time;
        Assert.True(GameRun.RunUntil(() => leader.curAttackPower == ap, 900), "attack never back: " + leader.curAttackPower);
        float lasted = UnityEngine.Time.time - start;
        Assert.InRange(lasted, info.duration - 0.2f, info.duration + 1f);
        Assert.True(GameRun.RunUntil(() => Result(), 1500), "no stage result");
        FinishWin();
    }

    // The round change: stage 2's round 1 ends when its slimes are gone and round 2 loads with the archer slime,
    // whose arrow skill flies a projectile; the stage ends only after round 2.
    [Fact]
    public void TheNextRoundLoadsWhenTheFirstIsCleared()
    {
        EnterStage(2);
        Assert.Equal(1, RoundMgr.instance.current.id);
        Assert.All(Enemies(), x => Assert.Equal(9001, x.unitInfo.characterId));
        Assert.True(GameRun.RunUntil(() => RoundMgr.instance.current != null && RoundMgr.instance.current.id == 2 && Enemies().Any(x => x.isAlive), 1500),
            "round 2 never came");
        Assert.False(Result());
        Assert.All(Enemies().Where(x => x.isAlive), x => Assert.Equal(9002, x.unitInfo.characterId));
        bool arrow = false;
        Assert.True(GameRun.RunUntil(() =>
        {
            arrow |= UnityEngine.Object.FindObjectsOfType<Projectile>().Any(x => x.gameObject.activeInHierarchy);
            return Result();
        }, 1500), "round 2 never cleared");
        Assert.True(arrow, "no projectile flew");
        Assert.Equal(2, GameMain.instance.gameResultInfo.lastRound);
        FinishWin();
    }

    // The fail path: the golem fells the party; the die dialog offers a continue: its confirm sends QretryEntStage,
    // the server takes the luna, the party stands again; felled again, the cancel gives up: QstageResult with a loss,
    // the fail dialog with each party character's level (the loss's answer carries the party's characters; the levels
    // an earlier stage's answer left are cleared, as at a fresh start), and its confirm goes back to the dungeon. The
    // stage is not cleared.
    [Fact]
    public void AFallenPartyContinuesForLunaOrFails()
    {
        PlayerState account = run.Account;
        account.wallet.luna = Math.Max(account.wallet.luna, 100);
        EnterStage(3);
        Assert.True(GameRun.RunUntil(() => Shown("ingame/AnchorCenter/dlg_ingame_die"), 1500), "no die dialog; leader hp " + (Leader() == null ? 0 : Leader().curHP));
        ulong luna = account.wallet.luna;
        int retries = Answers("QretryEntStage");
        Assert.True(GameRun.TapAndRunUntil("ingame/btn_ingame_die_confirm", () => Answers("QretryEntStage") > retries && !Shown("ingame/AnchorCenter/dlg_ingame_die")
            && Leader() != null && Leader().curHP > 0, 600), "no continue");
        Assert.Equal("RretryEntStage RETRY_ENTER_STAGE_PACKET_RESULT_OK", LastAnswer("QretryEntStage"));
        Assert.True(account.wallet.luna < luna, "no luna taken");
        Assert.Equal(account.wallet.luna, GameMain.instance.clientInfo.wallet.luna);

        Assert.True(GameRun.RunUntil(() => Shown("ingame/AnchorCenter/dlg_ingame_die"), 1500), "not felled again");
        Array.Clear(GameMain.instance.prevLv);
        Assert.True(GameRun.TapAndRunUntil("ingame/btn_ingame_die_cancel", () => Result(false) && Shown("ingame/AnchorCenter/dlg_ingame_fail"), 900), "no fail dialog");
        Assert.Equal("RstageResult STAGE_RESULT_PACKET_RESULT_OK", LastAnswer("QstageResult"));
        lego.Party party = account.party.First();
        Assert.Equal(new[] { party.lcharacteruid, party.p1characteruid, party.p2characteruid }.Select(uid => "Lv." + account.characters.First(c => c.characteruid == uid).level),
            new[] { "grp_ch_leader", "grp_ch_2", "grp_ch_3" }.Select(g => GameStateMgr.instance.currentGameState.uiRoot
                .GetObject("ingame/AnchorCenter/dlg_ingame_fail/grp_exp/grp_ch_list/" + g + "/lbl_lv").GetComponent<UILabel>().text));
        Assert.False(GameMain.instance.gameResultInfo.isClear);
        Assert.DoesNotContain(account.stage_clears, x => x.stage_id == 3);
        Assert.True(GameRun.TapAndRunUntil("ingame/btn_ingame_fail_confirm", () => InDungeon(), 600),
            "not back in the dungeon; state " + GameRun.State());
    }

    // The fail dialog after stage 3 is lost: its grow-stronger help (a custom popup) closes with its own button and
    // opens again after that; its earlier-stage button goes to stage 2's ready screen.
    [Fact]
    public void TheFailDialogsHelpClosesAndItsEarlierStageButtonGoesBack()
    {
        EnterStage(3);
        Assert.True(GameRun.RunUntil(() => Shown("ingame/AnchorCenter/dlg_ingame_die"), 1500), "no die dialog");
        Assert.True(GameRun.TapAndRunUntil("ingame/btn_ingame_die_cancel", () => Result(false) && Shown("ingame/AnchorCenter/dlg_ingame_fail/btn_ingame_fail_before"), 900), "no fail dialog");
        Func<bool> help = () => PopupMgr.instance.customDialog != null && PopupMgr.instance.customDialog.gameObject.activeInHierarchy;
        for (int i = 0; i < 2; i++)
        {
            Assert.True(GameRun.TapAndRunUntil("ingame/btn_ingame_fail_grow_strong", help), "the help did not open");
            Assert.True(GameRun.TapAndRunUntil("dlg_grow_strong/btn_grow_strong_close", () => !help()), "the help did not close");
        }
        Assert.True(GameRun.TapAndRunUntil("ingame/btn_ingame_fail_before", () => GameRun.State() == GameStateTypes.AdventureReady
            && GameStateMgr.instance.currentGameState.uiRoot != null && GameStateMgr.instance.currentGameState.uiRoot.canAcceptEvent, 600),
            "not at the earlier stage's ready screen; state " + GameRun.State());
        Assert.Equal(2, GameMain.instance.currentStage.stageID);
    }

    // A heal number keeps its size: a hurt leader benched and brought back is healed each second for 5 s (the swap's
    // recovery), and a heal that takes a damage number made fresh for it scales from that object's own size, not from
    // nothing, and leaves it at that size in the pool for the numbers that reuse it. Benched and back three times, the
    // leader gets three recoveries at once, more numbers than the pool holds. The battle is then given up.
    [Fact]
    public void AHealNumberKeepsItsSize()
    {
        EnterStage(1);
        Assert.True(GameRun.RunUntil(() => Leader() != null && Leader().curHP < Leader().curMaxHP, 900), "the leader was never hit");
        for (int i = 0; i < 6; i++) GameRun.Tap("ingame/btn_st_2");
        bool healed = false, shrunk = false;
        GameRun.RunUntil(() =>
        {
            foreach (DamageObject number in UnityEngine.Object.FindObjectsOfType<DamageObject>())
            {
                healed |= number.GetComponentsInChildren<UISprite>().Any(x => x.color.r == 0f && x.color.g == 1f && x.color.b == 0f);
                shrunk |= number.transform.localScale.x <= 0f;
            }
            return shrunk;
        }, 150);
        Assert.True(healed, "no heal number");
        Assert.False(shrunk, "a number at zero size");
        Assert.True(GameRun.TapAndRunUntil("ingame/btn_pause ingame/btn_ingame_pause_giveup okcancelpopup/btn_ok", () => InDungeon(), 900),
            "not back in the dungeon; state " + GameRun.State());
    }

    // Ends a won stage by its dialogs, back to the dungeon.
    private static void FinishWin()
    {
        Assert.True(GameRun.TapAndRunUntil("dlg_card_1/btn_card_1 dlg_card_1/btn_card_ok ingame/btn_ingame_sueeess_confirm",
            () => InDungeon(), 900), "not back in the dungeon; state " + GameRun.State());
    }
}
