using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The tutorials (flow.md §4 H1): the TutorialMgr tutorials (xml_tu_<name>: the steps; gui_tu_<prefab>: their screen)
// and the feature overlays tu_<prefab> that a screen opens on its first visit, as the Player taps them, against the
// server stand-in.
[Collection("game")]
public class TutorialTests
{
    static bool Up(string screen)
    {
        UIRootEx root = GUIMgr.instance.GetRoot(screen);
        return root != null && root.gameObject.activeSelf;
    }

    // H1c: the lobby's overlay opens on the first visit; its touch marks it seen (PlayerPrefs "tu_lobby") and closes
    // it, and the next visit opens none; the world map's opens on its own first visit; the party's, the combine's and
    // the gift box's close on their touch as the lobby's does.
    [Fact]
    public void FeatureOverlayOpensOnAScreensFirstVisitOnly()
    {
        using (LobbyRun run = new LobbyRun())
        {
            OpensAndCloses("", "tu_lobby");
            Assert.True(GameRun.TapAndRunUntil("lobby/btn_adventure", () => GameRun.State() == GameStateTypes.WorldMap && Up("tu_adv_worldmap")),
                "the world map's first visit opened no tu_adv_worldmap; state " + GameRun.State());
            run.BackToLobby();
            Assert.Equal(string.Empty, GameStateMgr.instance.currentGameState.tutorialPrefabName);
            Assert.Null(GUIMgr.instance.GetRoot("tu_lobby"));
            OpensAndCloses("lobby/btn_party lobby/btn_normal_party", "tu_party");
            OpensAndCloses("itm_party_ch_list$3/btn_leader party/btn_combine", "tu_combine");
            run.BackToLobby();
            OpensAndCloses("lobby/btn_giftbox", "tu_giftbox");
        }
    }

    // The overlay opens after the taps (none: on the screen that is up), closes on its touch, is marked seen and the
    // screen below takes input.
    static void OpensAndCloses(string taps, string overlay)
    {
        Assert.True(GameRun.TapAndRunUntil(taps, () => Up(overlay)), "no " + overlay + "; state " + GameRun.State());
        Assert.True(GameRun.TapAndRunUntil(overlay + "/btn_touch_screen", () => GUIMgr.instance.GetRoot(overlay) == null
            && GameStateMgr.instance.currentGameState.uiRoot.canAcceptEvent), overlay + " did not close");
        Assert.Equal(1, PlayerPrefs.GetInt(overlay, 0));
    }

    // Every tutorial done but these (TutorialNames past 0).
    static GameRun NewAccountWithout(params TutorialNames[] open)
    {
        return new GameRun(server => server.NewPlayerCompleteTutorial = Enum.GetValues(typeof(TutorialNames)).Cast<TutorialNames>()
            .Where(x => x > 0 && !open.Contains(x)).Cast<int>().ToList());
    }

    static string Playing() { return TutorialMgr.instance.currentTutorialName; }

    // The adventure ready screen's tutorial (its seven steps) ends with QCompleteTutorial: the server keeps it, the game
    // writes tutorial.txt and takes the server's list; the next visit of the screen starts it no more.
    [Fact]
    public void ACompletedTutorialIsNotShownAgain()
    {
        using (GameRun run = NewAccountWithout(TutorialNames.AdventureReady))
        {
            Assert.True(GameRun.TapAndRunUntil("waiting/btn_touch_screen", () => GameRun.State() == GameStateTypes.Lobby, 1500));
            AdventureTests.OpenFirstStage(run);
            Assert.Equal("AdventureReady", Playing());
            string steps = "tu_adv_adventureready/btn_next" + string.Concat(Enumerable.Range(1, 6).Select(i => " tu_adv_adventureready/btn_grp_28_" + i));
            Assert.True(GameRun.TapAndRunUntil(steps, () => Playing() == "" && run.ServerAnswered("QCompleteTutorial"), 900),
                "the tutorial did not end; playing " + Playing() + "\n" + run.ServerLog());
            Assert.Contains((int)TutorialNames.AdventureReady, run.Account.complete_tutorial);
            Assert.Equal("AdventureReady\n", File.ReadAllText(Path.Combine(run.Folder, "tutorial.txt")));
            Assert.False(TutorialMgr.instance.CheckPlayableTutorial("AdventureReady"));
            Assert.Null(GUIMgr.instance.GetRoot("tu_adv_adventureready"));

            Assert.True(GameRun.TapAndRunUntil("adv_adventureready/btn_back", () => GameRun.State() == GameStateTypes.Dungeon));
            Assert.True(GameRun.TapAndRunUntil("itm_adv_dungeon_stage_list$1/btn_enter", () => GameRun.State() == GameStateTypes.AdventureReady
                && GameStateMgr.instance.currentGameState.uiRoot != null && GameStateMgr.instance.currentGameState.uiRoot.canAcceptEvent));
            Assert.Equal("", Playing());
        }
    }

    // The Player's taps on a tutorial screen's step buttons, in order ("btn_next*5": five times).
    static string Steps(string screen, string buttons)
    {
        return string.Join(" ", buttons.Split(' ').SelectMany(b => b.Contains('*')
            ? Enumerable.Repeat(b.Split('*')[0], int.Parse(b.Split('*')[1])) : new[] { b }).Select(b => screen + "/" + b));
    }

    // H1b: an account past the pre-ingame tutorial meets the forced tutorials in the lobby: ChnForceTutoOne takes it to
    // the party screen to put a third character in (Qsetparty reports it done), ChnForceTutoTwo follows there and
    // equips a weapon (QEquipmentInstall reports it); back in the lobby ChnForceTutoThree leads through the world map,
    // the dungeon and the adventure ready screen into the stage battle, where its battle steps show; the Player sends the
    // leader at the slime, the stage result keeps ChnForceTutoThree done, the success steps follow the reward card and
    // their confirm goes to the dungeon, where ChnForceTutoFive starts.
    [Fact]
    public void ForcedTutorialsRunFromTheLobby()
    {
        using (GameRun run = new GameRun(server => server.NewPlayerCompleteTutorial = new System.Collections.Generic.List<int> { (int)TutorialNames.PreIngameTutorial }))
        {
            Assert.True(GameRun.TapAndRunUntil("waiting/btn_touch_screen", () => Playing() == "ChnForceTutoOne", 1500));
            Assert.True(GameRun.TapAndRunUntil(Steps("tu_step_1", "btn_next btn_party btn_normal_party btn_next btn_leader btn_team_in btn_empty_ch3 btn_next"),
                () => Playing() == "ChnForceTutoTwo", 900), "ChnForceTutoOne did not end; playing " + Playing() + "\n" + run.ServerLog());
            Assert.Contains((int)TutorialNames.ChnForceTutoOne, run.Account.complete_tutorial);
            Assert.True(GameRun.TapAndRunUntil(Steps("tu_step_2", "btn_next btn_leader btn_next btn_go_weapon_info btn_next chb_select btn_next*3 btn_ch_put btn_item_back btn_close btn_next")
                + " party/btn_back", () => Playing() == "ChnForceTutoThree", 900), "ChnForceTutoTwo did not end; playing " + Playing() + "\n" + run.ServerLog());
            Assert.Contains((int)TutorialNames.ChnForceTutoTwo, run.Account.complete_tutorial);
            Assert.True(GameRun.TapAndRunUntil(Steps("tu_step_3", "btn_next btn_adventure btn_next*5 btn_ep_1 btn_next*2 btn_enter btn_next*5 btn_start btn_adv_normal"),
                () => GameRun.State() == GameStateTypes.GameRoom && GUIMgr.instance.GetRoot("tu_step_3").GetObject("tu_step_3/AnchorBottom/pnl_Bottom/grp_19").activeInHierarchy, 1500),
                "ChnForceTutoThree did not reach its battle steps; state " + GameRun.State() + "\n" + run.ServerLog());
            Assert.True(GameRun.TapAndRunUntil(Steps("tu_step_3", "btn_next*6") + " touch:unit:9001 touch:unit:9001 dlg_card_1/btn_card_1 dlg_card_1/btn_card_ok",
                () => GUIMgr.instance.GetRoot("tu_step_3").GetObject("tu_step_3/AnchorBottom/pnl_Bottom/grp_25").activeInHierarchy, 1500),
                "ChnForceTutoThree's success steps did not show; state " + GameRun.State() + "\n" + run.ServerLog());
            Assert.Contains((int)TutorialNames.ChnForceTutoThree, run.Account.complete_tutorial);
            Assert.True(GameRun.TapAndRunUntil(Steps("tu_step_3", "btn_next*2 btn_ingame_sueeess_confirm"),
                () => GameRun.State() == GameStateTypes.Dungeon && Playing() == "ChnForceTutoFive", 300), "ChnForceTutoThree did not end; playing " + Playing());
        }
    }

    // H1b: an account as ChnForceTutoThree and Five leave it (stage 1 cleared) gets the lobby's popup to stage 2's adventure
    // ready screen, where ChnForceTutoSix starts; its steps start the stage and explain the battle, the stage result keeps
    // it done, its success steps follow the reward card, and their confirm goes to the dungeon, where ChnForceTutoSeven starts.
    [Fact]
    public void ForcedTutorialSixPlaysStageTwoToItsEnd()
    {
        using (GameRun run = new GameRun(server =>
        {
            server.NewPlayerCompleteTutorial = new[] { TutorialNames.PreIngameTutorial, TutorialNames.ChnForceTutoOne, TutorialNames.ChnForceTutoTwo,
                TutorialNames.ChnForceTutoThree, TutorialNames.ChnForceTutoFive }.Cast<int>().ToList();
            server.NewPlayerLastClearStage = 1;
        }))
        {
            Assert.True(GameRun.TapAndRunUntil("waiting/btn_touch_screen okcancelpopup/btn_ok", () => Playing() == "ChnForceTutoSix", 1500), "no ChnForceTutoSix; state " + GameRun.State());
            Assert.True(GameRun.TapAndRunUntil(Steps("tu_step_6", "btn_start btn_adv_normal btn_next*5") + " dlg_card_1/btn_card_1 dlg_card_1/btn_card_ok",
                () => GUIMgr.instance.GetRoot("tu_step_6").GetObject("tu_step_6/AnchorCenter/pnl_Center/grp_3").activeInHierarchy, 3000),
                "ChnForceTutoSix's success steps did not show; state " + GameRun.State() + "\n" + run.ServerLog());
            Assert.Equal(2, GameMain.instance.currentStage.stageID);
            Assert.Contains((int)TutorialNames.ChnForceTutoSix, run.Account.complete_tutorial);
            Assert.Contains(run.Account.stage_clears, x => x.stage_id == 2);
            Assert.True(GameRun.TapAndRunUntil(Steps("tu_step_6", "btn_next*3 btn_ingame_sueeess_confirm"),
                () => GameRun.State() == GameStateTypes.Dungeon && Playing() == "ChnForceTutoSeven", 300), "ChnForceTutoSix did not end; playing " + Playing());
        }
    }

    // H1a: a new account (the README's first start) starts PreIngameTutorial at the waiting screen's touch: the
    // practice stage's battle with the tutorial's three heroes, its steps taking the Player's taps: the leader fights
    // the marked monster and the other two, the boss round's warning moves the steps on, the skill button's skill hits
    // the boss, the striker (the first bench hero) comes in, strikes and goes, the swap puts the second bench hero in
    // as the leader, its team skill plays, the boss falls; the last steps end the tutorial (QCompleteTutorial, which the
    // server keeps) and the lobby follows, where the first forced tutorial starts.
    [Fact]
    public void NewAccountPlaysThePreIngameTutorialsBattle()
    {
        using (GameRun run = new GameRun())
        {
            Assert.True(GameRun.TapAndRunUntil("waiting/btn_touch_screen", () => Playing() == "PreIngameTutorial" && GameRun.State() == GameStateTypes.GameRoom, 1500));
            Assert.Equal(99999, GameMain.instance.currentStage.stageID);
            Assert.Equal(new[] { 100001, 100002, 100003 }, GameMain.instance.currentPartyInfo.Select(x => x.characterId));
            Assert.True(GameRun.TapAndRunUntil(Steps("tu_pre_ingame", "btn_next*4 btn_3 btn_next*2") + " tu_finger_point/btn_finger",
                () => UnitMgr.instance.me.Target.container.target.Target.id == 6, 1500), "the steps did not reach the marked monster\n" + run.ServerLog());
            Assert.True(GameRun.TapAndRunUntil(Steps("tu_pre_ingame", "btn_next*3 btn_Skill1 btn_next*2"), () => GUIMgr.instance.GetRoot("tu_pre_ingame")
                .GetObject("tu_pre_ingame/AnchorBottomRight/pnl_BottomRight/grp_6").activeInHierarchy, 1500), "the steps did not reach the striker\n" + run.ServerLog());
            Unit boss = UnitMgr.instance.GetBoss();
            Assert.Equal(9004, boss.unitInfo.characterId);
            Assert.True(boss.curHP < boss.curMaxHP, "the skill did not hit the boss");
            Unit striker = GameMain.instance.currentParty[(int)PartyIndex.Bench1];
            Assert.True(GameRun.TapAndRunUntil(Steps("tu_pre_ingame", "btn_StrikerSkill1 btn_next*3 btn_st_2 btn_next"), () => GUIMgr.instance.GetRoot("tu_pre_ingame")
                .GetObject("tu_pre_ingame/AnchorBottomRight/pnl_BottomRight/grp_8").activeInHierarchy, 1500), "the steps did not reach the team skill\n" + run.ServerLog());
            Assert.Equal(100002, striker.unitInfo.characterId);
            Assert.False(striker.gameObject.activeSelf);
            Assert.Equal(100003, UnitMgr.instance.me.Target.unitInfo.characterId);
            Assert.True(GameRun.TapAndRunUntil(Steps("tu_pre_ingame", "btn_TeamSkill btn_next*3"), () => GameRun.State() == GameStateTypes.Lobby && Playing() == "ChnForceTutoOne", 3000),
                "the tutorial did not end in the lobby; playing " + Playing() + " state " + GameRun.State() + "\n" + run.ServerLog());
            Assert.Contains((int)TutorialNames.PreIngameTutorial, run.Account.complete_tutorial);
        }
    }

    // The lobby again (GameStateMgr's own move, as the screens' home buttons do), ready for taps.
    static void BackToLobby()
    {
        GameStateMgr.instance.SetState(GameStateTypes.Lobby);
        Assert.True(GameRun.RunUntil(() => GameRun.State() == GameStateTypes.Lobby && GameStateMgr.instance.currentGameState.uiRoot != null
            && GameStateMgr.instance.currentGameState.uiRoot.canAcceptEvent), "not back in the lobby; state " + GameRun.State());
    }

    // Taps, then frames until no tutorial plays and the server keeps the given one done.
    static void PlayToTheEnd(GameRun run, TutorialNames name, string taps, int frames = 900)
    {
        Assert.True(GameRun.TapAndRunUntil(taps, () => Playing() == "" && run.Account.complete_tutorial.Contains((int)name), frames),
            name + " did not end; playing " + Playing() + "\n" + run.ServerLog());
    }

    // H1c, the feature tutorials a screen starts by code: the party screen's (Party) and a character's popup's
    // (PartyCharacter) each play to their end at the Player's taps and send QCompleteTutorial, which the server keeps;
    // the next visit of the party screen and a popup start none.
    [Fact]
    public void PartyScreenTutorialsEndAndAreNotShownAgain()
    {
        using (GameRun run = NewAccountWithout(TutorialNames.Party, TutorialNames.PartyCharacter))
        {
            Assert.True(GameRun.TapAndRunUntil("waiting/btn_touch_screen", () => GameRun.State() == GameStateTypes.Lobby, 1500));
            Assert.True(GameRun.TapAndRunUntil("lobby/btn_party lobby/btn_normal_party", () => Playing() == "Party"), "no Party; state " + GameRun.State());
            PlayToTheEnd(run, TutorialNames.Party, Steps("tu_party_29", "btn_next*3"));
            Assert.True(GameRun.TapAndRunUntil("itm_party_ch_list$1/btn_leader", () => Playing() == "PartyCharacter"), "no PartyCharacter");
            PlayToTheEnd(run, TutorialNames.PartyCharacter, string.Join(" ", Enumerable.Range(1, 7).Select(i => "tu_party_30/btn_grp_30_" + i)));
            Assert.True(run.ServerLog().Split('\n').Count(x => x.StartsWith("game: QCompleteTutorial seq ") && x.EndsWith("COMPLETE_TUTORIAL_RESULT_OK")) == 2, run.ServerLog());

            BackToLobby();
            Assert.True(GameRun.TapAndRunUntil("lobby/btn_party lobby/btn_normal_party itm_party_ch_list$1/btn_leader", () => GameRun.State() == GameStateTypes.Party));
            Assert.False(GameRun.RunUntil(() => Playing() != "", 60), "a completed tutorial started again: " + Playing());
        }
    }

    // H1c: the combine screen's tutorial (Combine) and, after a combine, its result's (CombineSuccess): the result
    // shows once the combine's effect has played, and CombineSuccess starts there and ends with QCompleteTutorial.
    [Fact]
    public void CombineTutorialsEndWithTheCombinesResult()
    {
        using (GameRun run = NewAccountWithout(TutorialNames.Combine, TutorialNames.CombineSuccess))
        {
            Assert.True(GameRun.TapAndRunUntil("waiting/btn_touch_screen lobby/btn_party lobby/btn_normal_party", () => GameRun.State() == GameStateTypes.Party
                && UnityEngine.Object.FindObjectsOfType<ITEMitm_party_ch_list>().Length > 0, 1500));
            ulong maxed = run.Account.characters.First(c => c.level == 30 && c.reinforce == 5).characteruid;
            string row = UnityEngine.Object.FindObjectsOfType<ITEMitm_party_ch_list>().First(x => x.charUid == maxed).gameObject.name;
            Assert.True(GameRun.TapAndRunUntil(row + "/btn_leader party/btn_combine", () => Playing() == "Combine"), "no Combine; state " + GameRun.State());
            PlayToTheEnd(run, TutorialNames.Combine, Steps("tu_combine_32", "btn_next*4"));
            Assert.True(GameRun.TapAndRunUntil("itm_combine_ch_list$1/btn_leader combine/btn_combine okcancelpopup/btn_ok", () => Playing() == "CombineSuccess", 600),
                "no CombineSuccess after the combine\n" + run.ServerLog());
            Assert.True(((GUIcombine)GameStateMgr.instance.currentGameState.uiRoot).GetObject("combine/AnchorCenter/dlg_ch_combine/btn_ok_combine").activeSelf);
            PlayToTheEnd(run, TutorialNames.CombineSuccess, Steps("tu_combine_33", "btn_next*2"));
        }
    }

    // H1c: the battle choice's tutorial (BattleReady) and the raid lobby's, which goes on in the room the player makes
    // (RaidReady), end with QCompleteTutorial; the next battle choice and raid lobby start none.
    [Fact]
    public void BattleAndRaidTutorialsEndAndAreNotShownAgain()
    {
        using (GameRun run = NewAccountWithout(TutorialNames.BattleReady, TutorialNames.RaidReady))
        {
            Assert.True(GameRun.TapAndRunUntil("waiting/btn_touch_screen lobby/btn_battle", () => Playing() == "BattleReady", 1500), "no BattleReady");
            PlayToTheEnd(run, TutorialNames.BattleReady, Steps("tu_battle_ready", "btn_next*13"));
            Assert.True(GameRun.TapAndRunUntil("battle_ready/btn_raid", () => Playing() == "RaidReady"), "no RaidReady");
            PlayToTheEnd(run, TutorialNames.RaidReady, Steps("tu_raid_ready", "btn_next btn_make btn_next btn_37_2 btn_37_3 btn_37_4 btn_37_5 btn_37_6 btn_37_7 btn_next btn_back"));
            Assert.Equal(GameStateTypes.RaidLobby, GameRun.State());

            BackToLobby();
            Assert.True(GameRun.TapAndRunUntil("lobby/btn_battle battle_ready/btn_raid", () => GameRun.State() == GameStateTypes.RaidLobby));
            Assert.False(GameRun.RunUntil(() => Playing() != "", 60), "a completed tutorial started again: " + Playing());
        }
    }

    // The repeated run (SequenceAdventure, started by the adventure ready screen's continuity button on a stage cleared
    // before): the stage's battle in GameRoom under the tutorial's auto_ingame screen, its win, the success countdown's
    // "again" back to the adventure ready screen (GOTOSTATE.WORLD), where the run stops at the VIP grade's run count.
    [Fact]
    public void RepeatedRunPlaysTheStageAndStopsAtItsCount()
    {
        using (GameRun run = NewAccountWithout(TutorialNames.SequenceAdventure))
        {
            Assert.True(GameRun.TapAndRunUntil("waiting/btn_touch_screen", () => GameRun.State() == GameStateTypes.Lobby, 1500));
            run.Account.stage_clears.Add(new lego.Stage { stage_id = 1, clear_sum = 1 });
            // A repeated run needs VIP grade 1 (grade 0 hides the button): 100 luna bought, the store's order paid by the test.
            EconomyTests.Buy("shop/btn_luna_add", 1, () => run.Account.orders.Count == 1);
            BrivoRix.Unity3d.SdkU3d.setOrderPaid(run.Account.orders[0].order_id, "receipt-" + run.Account.orders[0].order_id);
            Assert.True(GameRun.RunUntil(() => GameMain.instance.vipMgr.GetVIPGrade() == 1), "no VIP grade 1\n" + run.ServerLog());
            GameRun.Tap("shop/btn_lobby");
            AdventureTests.OpenFirstStage(run);
            Assert.True(GameRun.TapAndRunUntil("adv_adventureready/btn_start adv_adventureready/btn_adv_continuity",
                () => Playing() == "SequenceAdventure" && GameRun.State() == GameStateTypes.GameRoom, 600), "no repeated run; state " + GameRun.State());
            GameRun.Tap("ingame/chb_auto_run");
            Assert.True(GameRun.RunUntil(() => Playing() == "", 6000), "the repeated run did not stop; state " + GameRun.State() + "\n" + run.ServerLog());
            Assert.Equal(GameStateTypes.AdventureReady, GameRun.State());
            Assert.True(run.ServerLog().Contains("QstageResult seq") && run.ServerLog().Contains("STAGE_RESULT_PACKET_RESULT_OK"), run.ServerLog());
            // As many runs as the VIP grade's consecutively_advanture (vip_reward) allows.
            Assert.Equal(GameMain.instance.vipMgr.GetConsecutivelyAdvanture(), run.ServerLog().Split('\n').Count(x => x.Contains("-> RstageResult STAGE_RESULT_PACKET_RESULT_OK")));
            Assert.DoesNotContain((int)TutorialNames.SequenceAdventure, run.Account.complete_tutorial);
        }
    }
    // H1b, ChnForceTutoFive and ChnForceTutoSeven: an account past ChnForceTutoSix (stages 1 and 2 cleared) meets Five in
    // the lobby's popup: the dungeon, stage 2's ready screen, the party, where character 26 is reinforced with character 11
    // (Qcharacterreinforce carries the tutorial's id; the server keeps it) and the steps end back on the ready screen. Its
    // back button to the dungeon starts Seven: stage 3's ready screen, the party list's first character (at its max level
    // and reinforce) combined with the first partner (Qcharactercombine carries the id), and the steps end in the lobby.
    [Fact]
    public void ForcedTutorialsFiveAndSevenReinforceAndCombine()
    {
        using (GameRun run = new GameRun(server =>
        {
            server.NewPlayerCompleteTutorial = Enum.GetValues(typeof(TutorialNames)).Cast<TutorialNames>()
                .Where(x => x > 0 && x != TutorialNames.ChnForceTutoFive && x != TutorialNames.ChnForceTutoSeven).Cast<int>().ToList();
            server.NewPlayerLastClearStage = 2;
        }))
        {
            Assert.True(GameRun.TapAndRunUntil("waiting/btn_touch_screen okcancelpopup/btn_ok", () => Playing() == "ChnForceTutoFive", 1500));
            lego.Character reinforced = run.Account.characters.Single(x => x.character_id == 26);
            Assert.True(GameRun.TapAndRunUntil(Steps("tu_step_5", "btn_enter btn_party btn_leader btn_reinforce btn_reinforce_1 btn_next*5 btn_leader_1"
                + " btn_reinforce_2 btn_ok btn_ok_combine btn_next*2 btn_back btn_close btn_back_1"), () => Playing() == "", 2400),
                "ChnForceTutoFive did not end; state " + GameRun.State() + "\n" + run.ServerLog());
            Assert.Equal(GameStateTypes.AdventureReady, GameRun.State());
            Assert.Contains((int)TutorialNames.ChnForceTutoFive, run.Account.complete_tutorial);
            Assert.False(TutorialMgr.instance.CheckPlayableTutorial(TutorialNames.ChnForceTutoFive.ToString()));
            Assert.Equal(1, reinforced.reinforce);
            Assert.DoesNotContain(run.Account.characters, x => x.character_id == 11);

            Assert.True(GameRun.TapAndRunUntil("adv_adventureready/btn_back", () => Playing() == "ChnForceTutoSeven", 600));
            Assert.True(GameRun.TapAndRunUntil(Steps("tu_step_7", "btn_enter btn_party btn_leader btn_combine btn_next*4 btn_leader_1 btn_combine_1 btn_ok"
                + " btn_ok_combine btn_next btn_back btn_next*2"), () => Playing() == "" && GameRun.State() == GameStateTypes.Lobby, 2400),
                "ChnForceTutoSeven did not end in the lobby; state " + GameRun.State() + "\n" + run.ServerLog());
            Assert.Contains((int)TutorialNames.ChnForceTutoSeven, run.Account.complete_tutorial);
            Assert.DoesNotContain(run.Account.characters, x => x.character_id == 2005);
            Assert.Contains(run.Account.characters, x => x.character_id == 2003);
            Assert.False(GameRun.RunUntil(() => Playing() != "", 60), "a forced tutorial started again: " + Playing());
        }
    }
}
