using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Servers;
using UnityEngine;
using Xunit;

// The hand-played battle (auto off): the Player's finger on the battle field (InputMgr: a touch on the ground moves the
// leader, a touch on a monster sends the leader after it), the skill buttons of the in-game screen, and the manual
// leader's own fight back (the AI's manual expressions: a unit with a target, set by a touch or by the aggro of a hit,
// chases and attacks it). Stage 1: two slimes whose power strike freezes for a second.
[Collection("game")]
public class ManualBattleTests : IClassFixture<LobbyRun>
{
    private readonly LobbyRun run;
    private int results;

    public ManualBattleTests(LobbyRun run)
    {
        this.run = run;
        if (GameRun.State() == GameStateTypes.GameRoom) RoundMgr.instance.ReleaseCommon();
        run.BackToLobby();
    }

    // The Player's taps from the lobby into stage 1's battle, the auto checkbox left off; until the battle takes input.
    private void EnterStage1()
    {
        results = Answers("QstageResult");
        run.Account.wallet.ink.last_value = Math.Max(run.Account.wallet.ink.last_value, 50);
        Assert.True(GameRun.TapAndRunUntil("lobby/btn_adventure itm_worldmap_1/btn_ep_1 itm_adv_dungeon_stage_list$1/btn_enter adv_adventureready/btn_start adv_adventureready/btn_adv_normal",
            () => GameRun.State() == GameStateTypes.GameRoom && Enemies().Count() == 2 && GameMain.instance.completeIngameLoading && InputMgr.instance.acceptInput, 900),
            "no manual battle; state " + GameRun.State() + "\n" + run.ServerLog());
        Assert.False(Leader().autoBattle);
    }

    private int Answers(string request)
    {
        return run.ServerLog().Split('\n').Count(x => x.StartsWith("game: " + request + " seq "));
    }

    private bool Won()
    {
        return Answers("QstageResult") > results && GameMain.instance.gameResultInfo.isClear;
    }

    private static Unit Leader()
    {
        return UnitMgr.instance.me == null || !UnitMgr.instance.me.IsAlive ? null : UnitMgr.instance.me.Target;
    }

    private static IEnumerable<Unit> Enemies()
    {
        return UnitMgr.instance.GetUnits(UnitActiveTypes.All).Where(x => x != null && x.teamType == TeamTypes.Enemy && x.isAlive);
    }

    private static FSMStateActionTypes Action(Unit unit)
    {
        return unit.fsm.currentState.currentAction.actionType;
    }

    private static Unit Target(Unit unit)
    {
        return unit.container.target == null || !unit.container.target.IsAlive ? null : unit.container.target.Target;
    }

    // Ends a won stage by its dialogs, back to the dungeon.
    private static void FinishWin()
    {
        Assert.True(GameRun.TapAndRunUntil("dlg_card_1/btn_card_1 dlg_card_1/btn_card_ok ingame/btn_ingame_sueeess_confirm",
            () => GameRun.State() == GameStateTypes.Dungeon, 900), "not back in the dungeon; state " + GameRun.State());
    }

    // The player's fingers: a touch on the ground walks the leader there; a touch on a slime sends the leader after it
    // (chasing, then hitting it) until it dies; a touch on the other slime, the same; the stage is won, QstageResult.
    [Fact]
    public void TouchesWalkTheLeaderAndSendItAfterEachMonsterUntilTheStageIsWon()
    {
        EnterStage1();
        Unit leader = Leader();
        Vector3 from = leader.transform.position;
        Assert.True(GameRun.TapAndRunUntil("touch:field:-4,3", () => (leader.transform.position - new Vector3(-4f, 0f, 3f)).magnitude < 0.5f, 200),
            "the leader did not walk to the touched ground: " + leader.transform.position + " from " + from);
        for (int i = 0; Enemies().Any(); i++)
        {
            Unit slime = Enemies().OrderBy(x => (x.transform.position - leader.transform.position).sqrMagnitude).First();
            Assert.True(GameRun.TapAndRunUntil("touch:unit:9001", () => Target(leader) == slime, 30), "touch " + i + " did not target the slime; leader " + Action(leader) + " target " + (Target(leader) == null ? "none" : Target(leader).id.ToString()) + " slime " + slime.id);
            Assert.True(GameRun.RunUntil(() => slime.curHP < slime.curMaxHP && Action(leader) != FSMStateActionTypes.BattleIdleAction, 300),
                "the leader never hit the touched slime; leader " + Action(leader));
            // Its body stays where it fell until it disappears (a touch there would meet it first).
            Assert.True(GameRun.RunUntil(() => !slime.gameObject.activeInHierarchy, 600), "the touched slime never died; hp " + slime.curHP);
        }
        Assert.True(GameRun.RunUntil(() => Won(), 900), "no won result; monsters " + string.Join(",", Enemies().Select(x => x.curHP)));
        FinishWin();
    }

    // A skill button casts the leader's skill by its data: btn_Skill1 aims the leader's Skill1 (power strike, skill 2:
    // twice the attack, the freeze mes on its target, CoolTime 4) at the nearest slime; the leader dashes there and
    // strikes; the slot then waits its cool time, and a tap meanwhile casts nothing.
    [Fact]
    public void TheSkillButtonCastsTheLeadersSkillAtTheNearestMonsterAndWaitsItsCoolTime()
    {
        EnterStage1();
        Unit leader = Leader();
        SkillCooltimeInfo cool = leader.privateSkillIinfo.coolTimeInfo[(int)PrivateSkillIndex.Skill1];
        Assert.Equal(2, cool.id);
        Assert.True(cool.canUse);
        Unit slime = Enemies().OrderBy(x => (x.transform.position - leader.transform.position).sqrMagnitude).First();
        int hp = slime.curHP;
        GameRun.Tap("ingame/btn_Skill1");
        Assert.Equal(slime, Target(leader));
        Assert.True(GameRun.RunUntil(() => !cool.canUse, 300), "the skill was never cast; leader " + Action(leader));
        float cast = GameTime.playTime;
        Assert.True(GameRun.RunUntil(() => slime.curHP < hp, 60), "the skill never hit");
        Assert.True(hp - slime.curHP > leader.curAttackPower, "not the strike's double damage: " + (hp - slime.curHP));
        Assert.NotNull(slime.mesCtrl.GetMes("freeze"));
        Assert.True(GameRun.RunUntil(() => Action(leader) != FSMStateActionTypes.BattleSkillAction, 120), "the skill never ended");
        GameRun.Tap("ingame/btn_Skill1");
        Assert.True(GameRun.RunUntil(() => Action(leader) == FSMStateActionTypes.BattleSkillAction, 20) == false || cool.canUse, "cast again while cooling");
        Assert.True(GameRun.RunUntil(() => cool.canUse, 300), "the skill never cooled");
        Assert.True(GameTime.playTime - cast >= cool.coolTime - 0.05f, "usable again after " + (GameTime.playTime - cast) + " s");
    }

    // A leader left alone is frozen by a slime's power strike (BattleMesAction, which refuses every other action); the
    // freeze's end returns it to idle, and the slime whose hit drew its aggro is attacked back.
    [Fact]
    public void AFrozenLeaderThawsWhenTheFreezeEndsAndHitsBack()
    {
        EnterStage1();
        Unit leader = Leader();
        Assert.True(GameRun.RunUntil(() => Action(leader) == FSMStateActionTypes.BattleMesAction, 600), "the leader was never frozen");
        Mes freeze = leader.mesCtrl.GetMes("freeze");
        Assert.NotNull(freeze);
        Assert.False(leader.fsm.CanAcceptAction(FSMStateActionTypes.BattleAttackAction));
        Unit attacker = Target(leader);
        Assert.NotNull(attacker);
        Assert.True(GameRun.RunUntil(() => Action(leader) != FSMStateActionTypes.BattleMesAction, 300), "the leader never thawed");
        Assert.True(freeze.playTime >= freeze.duration, "thawed before the freeze's time");
        Assert.True(GameRun.RunUntil(() => attacker.curHP < attacker.curMaxHP, 300), "the leader never hit back; leader " + Action(leader));
    }

    // Two Players in one raid room: this one opens a room (btn_fast); a second Player process given this
    // server (--server) joins it and readies; this chief starts; each touches the boss, their leaders fight it (the
    // chief's client reports the hits), NGameClear; each goes back by the result and the room to the lobby (QRaidOut).
    [Fact]
    public void TwoPlayersClearTheRaidByTouchingTheBoss()
    {
        Assert.True(GameRun.TapAndRunUntil("lobby/btn_battle battle_ready/btn_raid raid_lobby/btn_fast", () => GameRun.State() == GameStateTypes.RaidReady, 300),
            "no raid room; state " + GameRun.State() + "\n" + run.ServerLog());
        ProcessStartInfo start = new ProcessStartInfo("dotnet") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
        foreach (string arg in new[] { Path.Combine(AppContext.BaseDirectory, "Player.dll"), "--server", run.Server.BaseUrl, "--data", Path.Combine(run.Folder, "second"),
            "--tap", "waiting/btn_touch_screen", "--tap", "lobby/btn_battle", "--tap", "battle_ready/btn_raid", "--tap", "raid_lobby/btn_fast", "--tap", "raid_ready/btn_ready",
            "--touch", "unit:9101", "--tap", "ingame/btn_raid_result_waiting_room", "--tap", "raid_ready/btn_lobby", "--frames", "3000" }) start.ArgumentList.Add(arg);
        List<string> second = new List<string>();
        Func<string> printed = () => { lock (second) return string.Join("\n", second); };
        Func<string, int> logged = text => run.ServerLog().Split('\n').Count(x => x.StartsWith("raid: ") && x.Contains(text));
        using (Process other = Process.Start(start))
        {
            other.OutputDataReceived += (s, e) => { if (e.Data != null) lock (second) second.Add(e.Data); };
            other.ErrorDataReceived += (s, e) => { };
            other.BeginOutputReadLine();
            other.BeginErrorReadLine();
            try
            {
                int cleared = logged(" cleared"), left = logged(" leaves room");
                Assert.True(GameRun.TapAndRunUntil("raid_ready/btn_raid_start", () => GameRun.State() == GameStateTypes.GameRoom, 3000),
                    "the room never started; state " + GameRun.State() + "\n" + run.ServerLog() + "\n" + printed());
                Assert.True(GameRun.TapAndRunUntil("touch:unit:9101", () => Target(Leader()) == UnitMgr.instance.GetBoss(), 900), "the touch never sent the leader at the boss");
                Assert.True(GameRun.RunUntil(() => logged(" cleared") > cleared, 3000), "the raid was never cleared\n" + run.ServerLog() + "\n" + printed());
                Assert.True(GameRun.TapAndRunUntil("ingame/btn_raid_result_waiting_room raid_ready/btn_lobby", () => GameRun.State() == GameStateTypes.Lobby && logged(" leaves room") >= left + 2, 3000),
                    "both did not leave the room; state " + GameRun.State() + "\n" + run.ServerLog() + "\n" + printed());
                Assert.True(GameRun.RunUntil(() => printed().Split('\n').Count(x => x.EndsWith("state Lobby")) == 2, 900), "the second Player never came back to its lobby\n" + printed());
            }
            finally
            {
                if (!other.HasExited) other.Kill();
            }
        }
    }

    // I5: in the battle the camera stays behind the leader at the stay preset's distance (12); two fingers pinched 100
    // pixels closer bring it 2 nearer, a long press on btn_stay saves that as the user's stay preset
    // (UserCameraPreset.xml), and the next battle's camera starts from it.
    [Fact]
    public void APinchAndALongPressOnStaySaveTheCameraPresetTheNextBattleStartsFrom()
    {
        string file = Path.Combine(Application.persistentDataPath, "UserCameraPreset.xml");
        File.Delete(file);
        EnterStage1();
        Assert.Equal(CameraMode.Stay, CameraMgr.instance.cameraMode);
        Assert.True(GameRun.RunUntil(() => Math.Abs(CameraDistance() - 12f) < 0.2f, 300), "the camera is not at the stay preset's distance: " + CameraDistance());
        Assert.True(GameRun.TapAndRunUntil("pinch:-100 long-press:ingame/btn_stay", () => File.Exists(file), 300), "no preset saved");
        System.Xml.Linq.XElement stay = System.Xml.Linq.XElement.Load(file).Element("UserPreset").Element("_" + (int)UserPresetInfoTypes.Stay);
        Assert.Equal("False", (string)stay.Element("IsDefault").Attribute("Value"));
        Assert.Equal(10f, float.Parse((string)stay.Element("Distance").Attribute("Value")), 2);
        RoundMgr.instance.ReleaseCommon();
        run.BackToLobby();
        EnterStage1();
        Assert.True(GameRun.RunUntil(() => Math.Abs(CameraDistance() - 10f) < 0.2f, 300), "the next battle's camera is not at the saved distance: " + CameraDistance());
    }

    private static float CameraDistance()
    {
        Vector3 offset = CameraMgr.instance.transform.position - Leader().transform.position;
        return new Vector2(offset.x, offset.z).magnitude;
    }
}
