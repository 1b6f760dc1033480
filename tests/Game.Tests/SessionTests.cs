using System;
using System.Linq;
using DranoRix;
using Servers;
using UnityEngine;
using Xunit;

// The session jobs (flow.md §4 A3, A7, A8, A10-A14): each from the Player start as a player reaches it (the Player's
// taps and typing on the login screen, the platform's web-view screens, the nickname and option dialogs and popups),
// against the server stand-in with the platform switches the job needs (PlatformSettings).
[Collection("game")]
public class SessionTests
{
    private static GameRun Run(Action<GameServer> configure = null)
    {
        return new SessionRun(configure);
    }

    private static bool ViewShown(Dalrivik.WebViewType type)
    {
        return WebViewPrefabMgr.instance != null && WebViewPrefabMgr.instance.webViewDic[type].activeInHierarchy;
    }

    private static string Shown(UIRootEx root, string path)
    {
        GameObject label = root.GetObject(path);
        return label != null && label.activeInHierarchy ? label.GetComponent<UILabel>().text : null;
    }

    private static string PopupShown()
    {
        GameObject popup = GameObject.Find("okcancelpopup");
        return popup != null && popup.activeInHierarchy ? PopupMgr.instance.currentPopupInfo.message : null;
    }

    // A3: the login screen's id and password (GUIlogin fills them from GameMain: the dev account's) go as Qlogin; the
    // server knows the id of its dev account file and logs in that account; Rlogin marks the login done and the game loads.
    // The game hides the login group (GUIlogin.InitLoginButton), so no tap reaches btn_login: the test presses it as its
    // UIButtonMessage would.
    [Fact]
    public void DevLoginWithTheIdAndPasswordLogsInTheAccountOfThatId()
    {
        using (GameRun run = Run())
        {
            Assert.True(PressLogin(null, () => GameMain.instance.loginSuccess && Application.loadedLevelName == "LoadingScene"), "no dev login; " + run.ServerLog());
            Assert.Equal(run.Server.Players.Find("dorlevio").useruid, GameMain.instance.clientInfo.useruId);
        }
    }

    // A3: a wrong password is refused (LOGIN_WRONG_PASSWORD_ERROR) and the game shows its error; no account is made.
    [Fact]
    public void DevLoginWithAWrongPasswordIsRefusedAndShown()
    {
        using (GameRun run = Run())
        {
            Assert.True(PressLogin("guess", () => PopupShown() != null), "no error shown; " + run.ServerLog());
            Assert.Equal(GameMain.instance.GetResString(lego.LoginResult.LOGIN_WRONG_PASSWORD_ERROR.ToString()), PopupShown());
            Assert.Contains("login: id 'dorlevio' refused: LOGIN_WRONG_PASSWORD_ERROR", run.ServerLog());
            Assert.False(GameMain.instance.loginSuccess);
            Assert.Null(run.Server.Players.Find("dorlevio"));
        }
    }

    // The hidden login button of the login screen, pressed once the screen takes input and the login's texts are loaded
    // (they come after the platform config; a refusal before them has no text to show), with that password typed.
    private static bool PressLogin(string password, Func<bool> done)
    {
        Assert.True(GameRun.RunUntil(() => UnityEngine.Object.FindObjectOfType<GUIlogin>() != null && UnityEngine.Object.FindObjectOfType<GUIlogin>().canAcceptEvent
            && !string.IsNullOrEmpty(GameMain.instance.GetResString(lego.LoginResult.LOGIN_WRONG_PASSWORD_ERROR.ToString())), 900), "no login screen");
        GUIlogin login = UnityEngine.Object.FindObjectOfType<GUIlogin>();
        if (password != null) login.GetObject("login/AnchorCenter/pnl_Center/grp_login/grp_pw/input_pw/Label").GetComponent<UILabel>().text = password;
        login.OnButton_btn_login(login.GetObject("login/AnchorCenter/pnl_Center/grp_login/btn_login"));
        return GameRun.RunUntil(done);
    }

    // A7: with an activation code set, a new account's login asks for it (the ACTIVATION view); a wrong code typed there
    // is refused and the view comes back; the right one logs in and the game goes on to Waiting.
    [Fact]
    public void ActivationCodeIsAskedAWrongOneRefusedAndTheRightOneLogsIn()
    {
        using (GameRun run = Run(server => server.Platform.ActivationCode = "A1B2"))
        {
            Assert.True(GameRun.RunUntil(() => ViewShown(Dalrivik.WebViewType.ACTIVATION), 1800), "no activation view; " + run.ServerLog());
            Assert.True(GameRun.TapAndRunUntil("activation/input_code=ZZZZ activation/btn_ok",
                () => run.ServerLog().Contains("'ZZZZ' refused") && ViewShown(Dalrivik.WebViewType.ACTIVATION)), "the wrong code was not refused; " + run.ServerLog());
            Assert.DoesNotContain(run.Server.Players.All, x => x.username == DalrivikContainer.userID);
            Assert.True(GameRun.TapAndRunUntil("activation/input_code=A1B2 activation/btn_ok", () => GameRun.State() == GameStateTypes.Waiting), "no login with the code; " + run.ServerLog());
            Assert.Equal(run.Account.useruid, GameMain.instance.myInfo.user.useruid);
        }
    }

    // A8: an account with no nickname yet gets the EULA view; agree opens the nickname dialog. A name of the slang list
    // is refused by the game's own filter, one with a slang word only the server lists is INVALID, a taken one is
    // DUPLICATE (each shown in the dialog, btn_err_ok goes back); a good one logs in with that name.
    [Fact]
    public void EulaThenNicknameRefusesSlangAndTakenNamesAndLogsInWithAGoodOne()
    {
        using (GameRun run = Run(server => { server.AskNickname = true; server.Players.Create("other@guest", "s", "d", "Hero"); }))
        {
            Assert.True(GameRun.RunUntil(() => ViewShown(Dalrivik.WebViewType.EULA), 1800), "no EULA view; " + run.ServerLog());
            GameRun.Tap("agree/btn_agree");
            const string notice = "nickname/AnchorCenter/pnl_Center/grp_err/lbl_notice";
            NickNameDialog dialog = null;
            Func<string, Func<bool>> refusedWith = text => () => (dialog = UnityEngine.Object.FindObjectOfType<NickNameDialog>()) != null && Shown(dialog, notice) == text;

            Assert.True(GameRun.TapAndRunUntil("nickname/input_nick=admin1 nickname/btn_ok", refusedWith(GameMain.instance.GetLocaleString(LocalizingTextIndex.CHNImproperNickName))), "slang name not refused");
            Assert.DoesNotContain("nickname 'admin1'", run.ServerLog());
            Assert.True(GameRun.TapAndRunUntil("nickname/btn_err_ok nickname/input_nick=badword2 nickname/btn_ok",
                refusedWith(GameMain.instance.GetLocaleString(LocalizingTextIndex.NORTATORLOGIN_INVALID_NICKNAME_ERROR))), "server slang not shown; " + run.ServerLog());
            Assert.Contains("nickname 'badword2' refused: ZENVALORLOGIN_INVALID_NICKNAME_ERROR", run.ServerLog());
            Assert.True(GameRun.TapAndRunUntil("nickname/btn_err_ok nickname/input_nick=hero nickname/btn_ok",
                refusedWith(GameMain.instance.GetLocaleString(LocalizingTextIndex.DuplicateNickName))), "taken name not shown; " + run.ServerLog());
            Assert.DoesNotContain(run.Server.Players.All, x => x.username == DalrivikContainer.userID);

            Assert.True(GameRun.TapAndRunUntil("nickname/btn_err_ok nickname/input_nick=Rookie nickname/btn_ok", () => GameRun.State() == GameStateTypes.Waiting), "no login; " + run.ServerLog());
            Assert.Equal("Rookie", run.Account.nickname);
            Assert.Equal("Rookie", GameMain.instance.myInfo.user.nickname);
        }
    }

    // A8: a nickname typed with spaces around it logs in with the name the checks passed, without the spaces.
    [Fact]
    public void NicknameTypedWithSpacesAroundLogsInWithoutThem()
    {
        using (GameRun run = Run(server => server.AskNickname = true))
        {
            Assert.True(GameRun.RunUntil(() => ViewShown(Dalrivik.WebViewType.EULA), 1800), "no EULA view; " + run.ServerLog());
            GameRun.Tap("agree/btn_agree");
            var taps = new System.Collections.Generic.Queue<string>(new[] { "nickname/input_nick= Rookie ", "nickname/btn_ok" });
            Player.Program.Run(300, taps, () => taps.Count == 0 && GameRun.State() == GameStateTypes.Waiting, s => { });
            Assert.True(GameRun.State() == GameStateTypes.Waiting, "no login; " + run.ServerLog());
            Assert.Equal("Rookie", run.Account.nickname);
        }
    }

    // A8: disagreeing with the EULA quits the game; no account is made.
    [Fact]
    public void DisagreeingWithTheEulaQuits()
    {
        using (GameRun run = Run(server => server.AskNickname = true))
        {
            Assert.True(GameRun.RunUntil(() => ViewShown(Dalrivik.WebViewType.EULA), 1800), "no EULA view; " + run.ServerLog());
            Assert.True(GameRun.TapAndRunUntil("agree/btn_disagree", () => PlayerLoop.QuitRequested), "the game did not quit");
            Assert.DoesNotContain(run.Server.Players.All, x => x.username == DalrivikContainer.userID);
        }
    }

    // A10: a purchase kept in PlayerPrefs (its order and receipt, as SendQbuyCash saves it) is resent as QbuyCash on
    // entering the lobby. The billing stand-in never paid it, so the server refuses it; the game shows the failure and
    // keeps the order for the next lobby entry.
    [Fact]
    public void PendingPurchaseIsResentOnLobbyEntryAndKeptWhenRefused()
    {
        using (GameRun run = Run())
        {
            Assert.True(GameRun.RunUntil(() => GameRun.State() == GameStateTypes.Waiting, 1800), "no login; " + run.ServerLog());
            ulong user = run.Account.useruid;
            PlayerPrefs.SetInt(user + "_user_id", (int)user);
            PlayerPrefs.SetInt(user + "_shop_id", 1);
            PlayerPrefs.SetString(user + "_order_id", "order-7");
            PlayerPrefs.SetString(user + "_receipt", "receipt-7");
            PlayerPrefs.SetInt(user + "_buy_cash_target", (int)BuyCashTarget.QbuyCash);

            Assert.True(GameRun.TapAndRunUntil("waiting/btn_touch_screen", () => run.ServerAnswered("QbuyCash") && PopupShown() != null, 1500), "no QbuyCash resent; " + run.ServerLog());
            Assert.Equal(GameMain.instance.GetLocaleString(7130007), PopupShown());
            Assert.Equal("order-7", PlayerPrefs.GetString(user + "_order_id"));
            Assert.Equal("receipt-7", PlayerPrefs.GetString(user + "_receipt"));
            Assert.Equal((int)BuyCashTarget.QbuyCash, PlayerPrefs.GetInt(user + "_buy_cash_target"));
        }
    }

    // A13: the option dialog's confirm saves the push option on the server (QSystemOption); its finish button and the
    // popup's OK quit the game, which ends the Player's run.
    [Fact]
    public void OptionDialogFinishQuitsTheGame()
    {
        using (SessionRun run = new SessionRun(lobby: true))
        {
            Assert.True(GameRun.TapAndRunUntil("lobby/btn_setting dlg_option/btn_option_confirm", () => run.ServerAnswered("QSystemOption")), "no QSystemOption; " + run.ServerLog());
            Assert.Equal((lego.PUSH_FLAG)GameMain.instance.currentSettingOptions.pushOnOff, run.Account.game_push_flag);
            Assert.True(GameRun.TapAndRunUntil("lobby/btn_setting dlg_option/btn_option_finish okcancelpopup/btn_ok", () => PlayerLoop.QuitRequested), "the game did not quit");
        }
    }

    // A14: the heartbeat goes at the interval the platform's reply gives; maintenance switched on meanwhile reaches the
    // game with the next heartbeat, which shows the maintenance view; its close button quits.
    [Fact]
    public void HeartbeatRunsAtTheGivenIntervalAndMaintenanceShowsItsViewWhichQuits()
    {
        using (GameRun run = Run(server => server.Platform.HeartbeatSeconds = 1))
        {
            Func<int> heartbeats = () => run.ServerLog().Split('\n').Count(x => x.StartsWith("heartbeat from "));
            Assert.True(GameRun.RunUntil(() => GameRun.State() == GameStateTypes.Waiting && heartbeats() > 0, 1800), "no heartbeat; " + run.ServerLog());
            Assert.Equal(1, Dalrivik.HeartBeatTime);
            int first = heartbeats();
            float start = Time.time;
            GameRun.RunUntil(() => Time.time > start + 3.5f);
            Assert.InRange(heartbeats() - first, 2, 4);

            GameRun.Tap("notice/btn_close");
            run.Server.Platform.Maintenance = 2;
            Assert.True(GameRun.RunUntil(() => ViewShown(Dalrivik.WebViewType.REGULAR_MAINTENACE)), "no maintenance view; " + run.ServerLog());
            Assert.True(GameRun.TapAndRunUntil("update/btn_close", () => PlayerLoop.QuitRequested), "the game did not quit");
        }
    }

    // A14: with maintenance on from the start the platform's config reply stops the game at the login screen with the
    // maintenance view (no loading, no login).
    [Fact]
    public void MaintenanceAtStartShowsTheViewOnTheLoginScreen()
    {
        using (GameRun run = Run(server => server.Platform.Maintenance = 1))
        {
            Assert.True(GameRun.RunUntil(() => ViewShown(Dalrivik.WebViewType.URGENT_MAINTENANCE), 400), "no maintenance view; " + run.ServerLog());
            GameRun.RunUntil(() => false, 60);
            Assert.Equal("LoginScene", Application.loadedLevelName);
        }
    }

    // A14: a forced update reaches the signed-in device (/activate): the update view at the config's update page.
    [Fact]
    public void ForcedUpdateShowsTheUpdateViewWhichQuits()
    {
        using (GameRun run = Run(server => server.Platform.Update = 2))
        {
            Assert.True(GameRun.RunUntil(() => ViewShown(Dalrivik.WebViewType.COMPULSORY_UPDATE), 1800), "no update view; " + run.ServerLog());
            Assert.Equal(run.Server.WebUrl + "update", Dalrivik.objWebView.GetComponent<UniWebView>().url);
            Assert.True(GameRun.TapAndRunUntil("update/btn_close", () => PlayerLoop.QuitRequested), "the game did not quit");
        }
    }

    // A14: a banned device gets the ban's popup with the time left; its OK quits.
    [Fact]
    public void BanShowsHowLongItLastsAndQuits()
    {
        using (GameRun run = Run(server => { server.Platform.BanReason = "cheating"; server.Platform.BanHours = 2; }))
        {
            Assert.True(GameRun.RunUntil(() => PopupShown() != null, 1800), "no ban popup; " + run.ServerLog());
            Assert.Matches("^This account is banned for [0-9]+ days [0-9]+ h [0-9]+ min [0-9]+ s\\.$", PopupShown());
            Assert.True(GameRun.TapAndRunUntil("okcancelpopup/btn_ok", () => PlayerLoop.QuitRequested), "the game did not quit");
        }
    }
}

// A11 and A12 on one boot: each ends back in the lobby, logged in again.
[Collection("game")]
public class SessionLogoutTests : IClassFixture<SessionLogoutTests.LobbySessionRun>
{
    public class LobbySessionRun : SessionRun
    {
        public LobbySessionRun() : base(null, lobby: true) { }
    }

    private readonly SessionRun run;

    public SessionLogoutTests(LobbySessionRun run)
    {
        this.run = run;
        Assert.Equal(GameStateTypes.Lobby, GameRun.State());
        // Dalrivik.Initialize's ten-second failure timer (started on the login screen) must have run out: a logout
        // clears isDalrivikInit, and a timer still running would then report a failed init and log in once more.
        GameRun.RunUntil(() => Time.time > 17f, 600);
    }

    // Frames until the game is logged in again in Waiting, having passed through ReLoginScene.
    private void ReloggedIn()
    {
        System.Collections.Generic.List<string> printed = new System.Collections.Generic.List<string>();
        Player.Program.Run(900, new System.Collections.Generic.Queue<string>(), () => GameRun.State() == GameStateTypes.Waiting && GameMain.instance.isLogin, printed.Add);
        Assert.True(GameRun.State() == GameStateTypes.Waiting && GameMain.instance.isLogin, "no login again; " + run.ServerLog());
        Assert.Contains(printed, x => x.EndsWith(": scene ReLoginScene"));
    }

    // A11: the option dialog's logout and the popup's OK log out of the SDK and the game (GameLogOut): ReLoginScene,
    // where ReentranceState signs in again and the same account comes back to Waiting. Its lobby has again the top menu
    // and the chat (B8) that the logout unloaded: a line typed there reaches the chat server.
    [Fact]
    public void LogoutReturnsThroughReLoginToTheSameAccountWithTheLobbysChat()
    {
        PlayerState account = run.Account;
        GameRun.TapAndRunUntil("lobby/btn_setting dlg_option/btn_option_logout okcancelpopup/btn_ok", () => true);
        ReloggedIn();
        Assert.Same(account, run.Account);
        Assert.Equal(account.useruid, GameMain.instance.myInfo.user.useruid);
        Assert.True(GameRun.TapAndRunUntil("waiting/btn_touch_screen", () => GameRun.State() == GameStateTypes.Lobby), "no lobby again");
        Assert.True(GameRun.TapAndRunUntil("lobby/btn_chat dlg_chat/input_chat=back",
            () => run.ServerLog().Split('\n').Any(x => x.StartsWith("chat: " + account.nickname + " in channel ") && x.EndsWith(": back"))),
            "no chat after the logout; " + run.ServerLog());
        Assert.True(GameMain.instance.loadTopMenu != null && GameMain.instance.loadTopMenu.activeInHierarchy, "no top menu after the logout");
        GameRun.Tap("dlg_chat/btn_chat_close");
    }

    // A11 declined: the logout's popup answered with okcancelpopup's btn_cancel runs its cancel, not its OK (the SDK's
    // logout): no ReLoginScene, the game stays in the lobby, logged in to the SDK and the game; the option dialog closes.
    [Fact]
    public void DeclinedLogoutStaysLoggedInInTheLobby()
    {
        System.Collections.Generic.List<string> printed = new System.Collections.Generic.List<string>();
        System.Collections.Generic.Queue<string> taps = new System.Collections.Generic.Queue<string>(
            new[] { "lobby/btn_setting", "dlg_option/btn_option_logout", "okcancelpopup/btn_cancel" });
        Func<bool> popupUp = () => GameObject.Find("okcancelpopup") != null && GameObject.Find("okcancelpopup").activeInHierarchy;
        Player.Program.Run(300, taps, () => taps.Count == 0 && !popupUp(), printed.Add);
        Assert.Contains(printed, x => x.EndsWith(": popup \"Log out of this account?\""));
        Assert.True(taps.Count == 0 && !popupUp(), "the popup did not close on btn_cancel");
        Player.Program.Run(300, new System.Collections.Generic.Queue<string>(), () => false, printed.Add);
        Assert.DoesNotContain(printed, x => x.EndsWith(": scene ReLoginScene"));
        Assert.Equal(GameStateTypes.Lobby, GameRun.State());
        Assert.True(GameMain.instance.isLogin && Dalrivik.isSdkLogin, "logged out after the declined logout");
        Assert.True(GameRun.TapAndRunUntil("dlg_option/btn_option_confirm", () => GameMain.instance.Current_PopupState == PopState.NO_USE_POPUP), "the option dialog did not close");
    }

    // A12: the SDK reports the player's unregister (nothing in the game's screens starts one: see the README);
    // UnregisterListener sends QUserWithdraw, the server drops the account, and the game logs out to ReLoginScene,
    // where the next login of the same SDK user is a new account.
    [Fact]
    public void WithdrawalDropsTheAccountAndTheNextLoginIsANewOne()
    {
        PlayerState account = run.Account;
        Dalrivik.CallUnregisterListener(new Dalrivik.ReturnModel(0, "unregister"));
        ReloggedIn();
        Assert.Contains("withdraw: account " + account.useruid, run.ServerLog());
        Assert.DoesNotContain(account, run.Server.Players.All);
        Assert.Equal(account.username, run.Account.username);
        Assert.NotEqual(account.useruid, run.Account.useruid);
        Assert.Equal(run.Account.useruid, GameMain.instance.myInfo.user.useruid);
        Assert.True(GameRun.TapAndRunUntil("waiting/btn_touch_screen", () => GameRun.State() == GameStateTypes.Lobby), "no lobby again");
    }
}

// A run for a new account past every tutorial (so that Waiting goes on to the lobby; lobby: booted there), the server set
// up further. It starts as a new process would: the platform SDK's statics that an earlier run in this process left (a
// stopped platform, a login, an agreed EULA, an activation code) are back at their start values, and it leaves them so.
public class SessionRun : GameRun
{
    public SessionRun(Action<GameServer> configure = null, bool lobby = false) : base(server =>
    {
        Forget();
        server.NewPlayerCompleteTutorial = Enum.GetValues(typeof(TutorialNames)).Cast<int>().Where(x => x > 0).ToList();
        if (configure != null) configure(server);
    })
    {
        if (lobby)
            Assert.True(TapAndRunUntil("waiting/btn_touch_screen", () => State() == GameStateTypes.Lobby, 1500), "the lobby never came; state " + State() + "\n" + ServerLog());
    }

    public override void Dispose()
    {
        base.Dispose();
        Forget();
    }

    private static void Forget()
    {
        Dalrivik.onStopSystem = false;
        Dalrivik.isHeartBeat = false;
        DalrivikContainer.ContainerInitForLogout();
        DalrivikContainer.launchExitPopup = false;
    }
}
