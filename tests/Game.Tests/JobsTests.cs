using System;
using System.Linq;
using System.IO;
using System.Net;
using System.Reflection;
using UnityEngine;
using Xunit;
using static NetworkTests;

// The jobs that run without a game server (flow.md §4): the option dialog (B9) and the
// re-serialized reply cache (J4). Each goes through the game's components on GameObjects, driven by PlayerLoop.RunFrame,
// with the files under a temporary persistentDataPath. (The tools I1-I4 run from the Player's scenes: ToolsTests; the
// camera preset (I5) in the Player's battle: ManualBattleTests; the crash report (A15) runs in the Player's scenes
// against the server stand-in: GameRun.)
[Collection("game")]
public class JobsTests
{
    private static readonly ProtoBufDLL model = new ProtoBufDLL();

    // B9: a click on a radio button of the option dialog stores the option in PlayerPrefs; the next start reads it back.
    [Fact]
    public void OptionDialogStoresSoundAndGraphicsOptionsAndTheNextStartReadsThemBack()
    {
        PlayerLoop.Reset();
        string folder = UsePersistentFolder();
        try
        {
            new GameObject("GameMain").AddComponent<GameMain>();
            new GameObject("SoundMgr").AddComponent<SoundMgr>();
            GameObject dialog = new GameObject("dlg_option");
            dialog.AddComponent<OptionDialog>();
            GameObject bgmOff = Radio(dialog, "grp_radio_bgm_btn", "bgm", "on", "off");
            GameObject graphicLow = Radio(dialog, "grp_radio_graphic_btn", "graphic", "high", "mid", "low");
            PlayerLoop.RunFrame();

            bgmOff.SendMessage("OnClick");
            graphicLow.SendMessage("OnClick");
            Assert.True(SoundMgr.instance.muteBGM);

            // Next start: a new GameMain, and IntroState reads the options back.
            PlayerLoop.Reset();
            new GameObject("GameMain").AddComponent<GameMain>();
            new GameObject("IntroState").AddComponent<IntroState>();
            PlayerLoop.RunFrame();

            SettingOptions options = GameMain.instance.currentSettingOptions;
            Assert.Equal(BGMOnOff.off, options.bgmOnOff);
            Assert.Equal(QualityLevels.low, options.qualityLevel);
            Assert.Equal(EffectSoundOnOff.on, options.effectSoundOnOff);
        }
        finally
        {
            EndRun(folder);
        }
    }

    // B9, applied at start: SoundMgr takes the sound options from GameMain when it wakes; with music and effects on
    // (the options' default), nothing is muted.
    [Fact]
    public void SoundMgrAtStartLeavesMusicAndEffectsOnWhenTheirOptionsAreOn()
    {
        PlayerLoop.Reset();
        string folder = UsePersistentFolder();
        try
        {
            new GameObject("GameMain").AddComponent<GameMain>();
            new GameObject("SoundMgr").AddComponent<SoundMgr>();
            PlayerLoop.RunFrame();

            Assert.Equal(BGMOnOff.on, GameMain.instance.currentSettingOptions.bgmOnOff);
            Assert.Equal(EffectSoundOnOff.on, GameMain.instance.currentSettingOptions.effectSoundOnOff);
            Assert.False(SoundMgr.instance.muteBGM);
            Assert.False(SoundMgr.instance.muteEffect);
        }
        finally
        {
            EndRun(folder);
        }
    }

    // A15: LogMgr sits in the Player's scene 0, as in the game. An exception thrown in a frame reaches its log handler,
    // which hands it to the crash SDK with its stack trace and reports it to the game server (Qlogerror, answered
    // Rlogerror) once per place that throws; the game's log goes to legoLog.txt.
    [Fact]
    public void ExceptionInAFrameIsPostedToTheCrashSdkAndReportedOnceToTheServer()
    {
        using (GameRun run = new GameRun())
        {
            Assert.True(GameRun.RunUntil(() => Application.loadedLevelName == "LoginScene", 400), "no login scene");
            int before = BrivoRix.Unity3d.SdkU3d.calls.Count;
            new GameObject("Broken").AddComponent<ThrowsInUpdate>();
            Assert.True(GameRun.RunUntil(() => run.ServerLog().Contains("game: Qlogerror seq ")), "no Qlogerror; " + run.ServerLog());
            GameRun.RunUntil(() => false, 10);

            var posted = BrivoRix.Unity3d.SdkU3d.calls.GetRange(before, BrivoRix.Unity3d.SdkU3d.calls.Count - before)
                .Find(c => c.Key == "postExceptionMessage");
            Assert.NotNull(posted.Value);
            Assert.Equal("InvalidOperationException: save data lost", posted.Value[0]);
            string report = (string)posted.Value[1];
            Assert.StartsWith("InvalidOperationException: save data lost" + Environment.NewLine, report);
            Assert.Contains(nameof(ThrowsInUpdate), report);
            Assert.Single(run.ServerLog().Split('\n'), x => x.StartsWith("game: Qlogerror seq ") && x.EndsWith("-> Rlogerror LOG_ERROR_PACKET_RESULT_OK"));
            Assert.Contains("logerror from a device not logged in (", run.ServerLog());
            Assert.Contains("InvalidOperationException: save data lost", File.ReadAllText(Path.Combine(run.Folder, "legoLog.txt")));
        }
    }

    // J4: after an invite succeeds, the cached recommendation list is decoded, the invited player dropped and the
    // list re-serialized into the cache, so the next cached answer no longer offers that player.
    [Fact]
    public void InviteDropsTheInvitedPlayerFromTheCachedRecommendationList()
    {
        PlayerLoop.Reset();
        ResponseCache.instance.Clear();
        string folder = UsePersistentFolder();
        using (HttpListener listener = StartListener(out string url))
        {
            try
            {
                StartGame(url);
                new GameObject("GameStateMgr").AddComponent<GameStateMgr>();

                bool listed = false;
                Client.Send(new lego.QrecommendFriendList(), () => { listed = true; });
                HttpListenerContext first = Receive(listener);
                lego.RrecommendFriendList recommended = new lego.RrecommendFriendList();
                recommended.recommend_user.Add(new lego.Friend { useruid = 11, nickname = "kept" });
                recommended.recommend_user.Add(new lego.Friend { useruid = 22, nickname = "invited" });
                first.Response.Headers.Add("cache", "60");
                Write(first, 200, recommended);
                Assert.True(RunUntil(() => listed), "the recommendation list never arrived");

                // FriendState.ClickRequestFriend marks the player whose row was clicked, then invites them.
                GameMain.instance.currentUserInfoUid = 22;
                bool invited = false;
                Client.Send(new lego.QfriendInvite { accept_useruid = 22 }, () => { invited = true; });
                HttpListenerContext invite = Receive(listener);
                Assert.Equal("/QfriendInvite", invite.Request.Url.AbsolutePath);
                // The reply carries the invite quest's progress (a reply with every field at its default is an empty
                // body, which the client does not hand on).
                lego.RfriendInvite accepted = new lego.RfriendInvite();
                accepted.quest.Add(new lego.Quest { quest_id = 1, count = 1 });
                Write(invite, 200, accepted);
                Assert.True(RunUntil(() => invited), "the invite's reply never arrived");

                ExpireDictionary cache = (ExpireDictionary)typeof(ResponseCache).GetField("expireDictionary", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ResponseCache.instance);
                ExpireDictionary.Pair cached = cache.Get("lego.QrecommendFriendList");
                Assert.NotNull(cached);
                Assert.True(cached.ExpiredTime <= DateTime.Now.AddSeconds(60), "rewriting the entry extended its lifetime");
                lego.RrecommendFriendList rewritten;
                using (MemoryStream stream = new MemoryStream(cached.Response))
                {
                    rewritten = (lego.RrecommendFriendList)model.Deserialize(stream, null, typeof(lego.RrecommendFriendList));
                }
                Assert.Single(rewritten.recommend_user);
                Assert.Equal(11UL, rewritten.recommend_user[0].useruid);
                Assert.Equal("kept", rewritten.recommend_user[0].nickname);
            }
            finally
            {
                ResponseCache.instance.Clear();
                EndRun(folder);
            }
        }
    }

    ////////////////////////////////////////////////////////////////
    // helpers

    private class ThrowsInUpdate : MonoBehaviour
    {
        void Update()
        {
            throw new InvalidOperationException("save data lost");
        }
    }

    // A radio group of the option prefab, "dlg_option/<group>/chb_radio_<kind>_<value>", each box sending
    // OnCheckBox_chb_radio_<kind>_<value> to the dialog; the first value starts checked. Returns the last box.
    private static GameObject Radio(GameObject dialog, string group, string kind, params string[] values)
    {
        GameObject root = new GameObject(group);
        root.transform.parent = dialog.transform;
        GameObject box = null;
        for (int i = 0; i < values.Length; i++)
        {
            box = new GameObject("chb_radio_" + kind + "_" + values[i]);
            box.transform.parent = root.transform;
            UICheckbox checkbox = box.AddComponent<UICheckbox>();
            checkbox.radioButtonRoot = root.transform;
            checkbox.startsChecked = i == 0;
            checkbox.eventReceiver = dialog;
            checkbox.functionName = "OnCheckBox_" + box.name;
        }
        return box;
    }

    private static string UsePersistentFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), "jobtests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", folder);
        return folder;
    }

    // The player quits (OnApplicationQuit: LogMgr lets go of the log callback), and the folder goes.
    private static void EndRun(string folder)
    {
        Application.Quit();
        PlayerLoop.RunFrame();
        PlayerLoop.Reset();
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", null);
        try { Directory.Delete(folder, true); } catch (IOException) { }
    }
}

// The texts of the refusals, one of each kind, as the Player reaches them from the lobby's account: the
// server's refusal shown by its result name (the PvP entry with no PvP party: ENTER_FORCE_FIGHT_PARTY_NOT_MATCH_ERROR
// through GameMain.GetNetworkLocale), a LocalizingTextIndex member that was filled in (upper reinforce on a 1-star
// character: ReinforceUpperLowRarityMessage) and a client notice of the screen (putting on with nothing chosen: 7020215
// in the party's dlg_error_btn). Each shows a text of its own, not an empty one nor the generic packet text.
[Collection("game")]
public class RefusalTextTests : IClassFixture<LobbyRun>
{
    private readonly LobbyRun run;

    public RefusalTextTests(LobbyRun run)
    {
        this.run = run;
        run.BackToLobby();
    }

    [Fact]
    public void EachKindOfRefusalShowsATextOfItsOwn()
    {
        string generic = GameMain.instance.GetLocaleString(LocalizingTextIndex.HTTPERROR_PACKET_MAYBE_RUNNING.ToString());
        Assert.True(GameRun.TapAndRunUntil("lobby/btn_battle battle_ready/btn_pvp pvp_lobby/btn_ready", () => GameRun.State() == GameStateTypes.PvPReady
            && GameStateMgr.instance.currentGameState.uiRoot != null && GameStateMgr.instance.currentGameState.uiRoot.canAcceptEvent), "no PvPReady; state " + GameRun.State());
        string refused = Refusal("pvp_ready/btn_start");
        Assert.Contains("game: QentForceFight seq ", run.ServerLog());
        Assert.Equal(GameMain.instance.GetResString(lego.EnterForceFightResult.ENTER_FORCE_FIGHT_PARTY_NOT_MATCH_ERROR.ToString()), refused);

        run.BackToLobby();
        GameRun.Tap(LeaderRow() + "/btn_leader");
        GameRun.Tap("party/btn_reinforce");
        string upper = Refusal("dlg_reinforce_ready/btn_plus_reinforce");
        Assert.Equal(GameMain.instance.GetLocaleString(LocalizingTextIndex.ReinforceUpperLowRarityMessage), upper);

        run.BackToLobby();
        GameRun.Tap(LeaderRow() + "/btn_leader");
        GameRun.Tap("party/btn_go_weapon_info");
        GameRun.Tap("party/btn_ch_put");
        UILabel notice = ((UIRootEx)GameStateMgr.instance.currentGameState.uiRoot).GetObject("party/AnchorCenter/dlg_error_btn/lbl_notice").GetComponent<UILabel>();
        Assert.Equal(GameMain.instance.GetLocaleString(7020215), notice.text);

        foreach (string text in new[] { refused, upper, notice.text })
        {
            Assert.False(string.IsNullOrEmpty(text));
            Assert.NotEqual(generic, text);
        }
        Assert.Equal(3, new[] { refused, upper, notice.text }.Distinct().Count());
    }

    // The party screen of the lobby's party choice, and the row of the party's leader.
    private string LeaderRow()
    {
        GrowthTests.OpenParty();
        return GrowthTests.CharacterRow(run.Account.party[0].lcharacteruid);
    }

    // The message of the popup the tap brings (PopupMgr's dialog), closed with its OK button.
    private static string Refusal(string tap)
    {
        PopupInfo before = PopupMgr.instance.currentPopupInfo;
        Assert.True(GameRun.TapAndRunUntil(tap, () => PopupMgr.instance.currentPopupInfo != null && PopupMgr.instance.currentPopupInfo != before), "no popup after " + tap);
        return GrowthTests.Refusal().message;
    }
}
