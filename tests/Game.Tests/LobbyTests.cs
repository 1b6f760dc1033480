using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading.Tasks;
using Servers;
using UnityEngine;
using Xunit;

// The lobby's own jobs (flow.md §4 B2-B11) from one run booted to the Lobby for an account past every tutorial: each
// taps from the lobby (the Player's tap: OnButton_<btn> sent to the UIRootEx named like the screen part, or text typed
// into a UIInput) and checks what the screens show and what the server stand-in kept for the player.
[Collection("game")]
public class LobbyTests : IClassFixture<LobbyRun>
{
    private readonly LobbyRun run;

    public LobbyTests(LobbyRun run)
    {
        this.run = run;
        run.BackToLobby();
    }

    // The game's account (the server holds other players too, and a test may log one more in).
    private PlayerState Me { get { return run.Server.Players.All.Single(x => x.useruid == GameMain.instance.clientInfo.useruId); } }

    private static UIRootEx Root(string name)
    {
        return UnityEngine.Object.FindObjectsOfType<UIRootEx>().FirstOrDefault(x => x.gameObject.name == name);
    }

    // Whether the object at that path (below the screen named by its first part, or below the root given) is shown.
    private static bool Shown(string path, string rootName = null)
    {
        UIRootEx root = Root(rootName ?? path.Substring(0, path.IndexOf('/')));
        GameObject go = root == null ? null : root.GetObject(path);
        return go != null && go.activeInHierarchy;
    }

    private static string Label(string path)
    {
        return Root(path.Substring(0, path.IndexOf('/'))).GetObject(path).GetComponent<UILabel>().text;
    }

    private static string Popup()
    {
        return PopupMgr.instance.currentPopupInfo == null ? null : PopupMgr.instance.currentPopupInfo.message;
    }

    private static string Locale(string key)
    {
        return GameMain.instance.GetResString(key);
    }

    // The lobby entered again (as its home button does): the lobby asks Qmainlobby and Qattendance anew, and the
    // attendance reply's handler asks QfriendList once it has run.
    private void ReenterLobby()
    {
        int asked = ServerCount("QfriendList");
        GameStateMgr.instance.SetState(GameStateTypes.Lobby);
        run.BackToLobby();
        Assert.True(GameRun.RunUntil(() => ServerCount("QfriendList") > asked), "the lobby's replies were not handled");
    }

    private int ServerCount(string request)
    {
        return run.ServerLog().Split('\n').Count(x => x.StartsWith("game: " + request + " seq "));
    }

    // The NPC and notice pages share one web view; a test opening one closes what an earlier one left open.
    private static void CloseWebView()
    {
        WebViewNotice open = UnityEngine.Object.FindObjectsOfType<WebViewNotice>().FirstOrDefault();
        if (open != null) GameRun.Tap(open.gameObject.name + "/btn_close");
        Assert.True(GameRun.RunUntil(() => DranoRix.Dalrivik.objWebView == null), "the web view stayed open");
    }

    // B1: the lobby's overlay (tu_lobby), not yet touched, is still up when the lobby is entered again, which loads it
    // once more; that load leaves no second copy, so the overlay's touch closes it.
    [Fact]
    public void LobbyEnteredAgainKeepsOneOverlayThatItsTouchCloses()
    {
        Assert.True(GameRun.RunUntil(() => Root("tu_lobby") != null), "no tu_lobby");
        ReenterLobby();
        Assert.True(GameRun.TapAndRunUntil("tu_lobby/btn_touch_screen", () => Root("tu_lobby") == null), "tu_lobby stayed up");
    }

    // B2: the first login of the day put the day's attendance reward in the gift box, and the lobby's attendance
    // popup shows the month with the day stamped; btn_daily_ok closes it. A second login the same day counts no
    // attendance and pays nothing, and the lobby entered again shows no popup.
    [Fact]
    public void AttendancePopupShowsTheDayAndASecondLoginTheSameDayGetsNothing()
    {
        PlayerState me = Me;
        int day = me.attendance_count;
        lego.ATTENDANCE_INFO reward = GameMain.instance.gameData.attendance_info.Single(x => x.month == DateTime.UtcNow.Month && x.attendance_count == day);
        string dayPath = "lobby/AnchorCenter/dlg_daily_gift/grp_date/grp_day_grid/grp_day" + day;
        Assert.True(GameRun.RunUntil(() => Shown("lobby/AnchorCenter/dlg_daily_gift") && Shown(dayPath + "/grp_get")), "no attendance popup with the day stamped");
        Assert.Equal(reward.gift_amount.ToString(), Label(dayPath + "/lbl_count"));
        Assert.Contains(me.gifts, g => g.atype == (int)reward.gift_type && g.aqty == reward.gift_amount);
        GameRun.Tap("lobby/btn_daily_ok");
        Assert.False(Shown("lobby/AnchorCenter/dlg_daily_gift"));

        int gifts = me.gifts.Count;
        using (Peer again = new Peer(run.Server))
            Assert.Equal(lego.zenvalorloginError.ZENVALORLOGIN_RESULT_OK, again.Login(me.username, me.sessionid).res);
        ReenterLobby();
        Assert.Equal((day, gifts), (me.attendance_count, me.gifts.Count));
        Assert.False(GameMain.instance.firestAttendance);
        GameRun.RunUntil(() => false, 30);
        Assert.False(Shown("lobby/AnchorCenter/dlg_daily_gift"));
    }

    // B3: Qmainlobby answers the features the operator switched off (server/lobby.json contents_off) and the events:
    // the game keeps the locks (controlFlag) that the battle-ready and party screens read and the lobby shows from its
    // next entry on (its screen sets the locks before the reply comes), with the event marks. Switched on again, they
    // go the same way.
    [Fact]
    public void MainLobbyLocksTheFeaturesSwitchedOffAndShowsTheEvents()
    {
        LobbyData lobby = run.Server.Lobby;
        try
        {
            lobby.contents_off.AddRange(new[] { lego.ContentsOff.OFF_GET_RAID_SERVER, lego.ContentsOff.OFF_CHARACTER_AWAKEN });
            ReenterLobby();
            Assert.True(GameRun.RunUntil(() => GameMain.instance.controlFlag.Is(LOCK_CONTROL.RAID)), "no raid lock kept");
            Assert.True(GameMain.instance.controlFlag.Is(ControlFlag.awaken));
            Assert.False(GameMain.instance.controlFlag.Is(ControlFlag.reinforce));
            Assert.Equal(lobby.dungeon_event == lego.EventFlag.EVENT_ON, Shown("lobby/AnchorBottom/pnl_Bottom/btn_adventure/grp_adv_event"));
            Assert.Equal(lobby.shop_event == lego.EventFlag.EVENT_ON, Shown("lobby/AnchorBottom/pnl_Bottom/btn_shop/dspr_event"));
            Assert.True(GameRun.TapAndRunUntil("lobby/btn_battle", () => GameRun.State() == GameStateTypes.BattleReady), "no BattleReady");
            ReenterLobby();
            Assert.True(Shown("lobby/AnchorBottom/pnl_Bottom/grp_adventure_lock"), "no raid lock in the lobby");
        }
        finally
        {
            lobby.contents_off.Clear();
            ReenterLobby();
        }
        Assert.False(GameMain.instance.controlFlag.Is(LOCK_CONTROL.RAID));
        ReenterLobby();
        Assert.False(Shown("lobby/AnchorBottom/pnl_Bottom/grp_adventure_lock"));
    }

    // B4: a gold tree's own get button and btn_reward_all pay what each tree has grown since its last update
    // (whole secs_per_tick periods, times the tree's item count) into the gift box and empty the trees; a tree with
    // nothing grown is refused and the game says why.
    [Fact]
    public void GoldTreeRewardsPayWhatTheTreesGrewIntoTheGiftBox()
    {
        PlayerState me = Me;
        foreach (lego.TreeItem item in me.treeitem) { item.last_update_value = 0; item.last_update_time = DateTimeOffset.UtcNow.ToUnixTimeSeconds() - 3 * item.secs_per_tick - 5; }
        int gifts = me.gifts.Count;
        Assert.True(GameRun.TapAndRunUntil("lobby/btn_gold_tree", () => Shown("lobby/AnchorCenter/dlg_goldtree_reward") && Shown("lobby/AnchorCenter/dlg_goldtree_reward/btn_reward_all")), "the gold tree dialog shows nothing to take");
        lego.TreeItem first = me.treeitem.Single(x => x.gold_tree_id == GameMain.instance.m_GoldTreeItemList[0].gold_tree_id);
        Assert.True(GameRun.TapAndRunUntil("itm_goldtree_reward_list$1/btn_reward_get", () => me.gifts.Count == gifts + 1 && Shown("lobby/AnchorCenter/dlg_no_btn")), "the first tree paid nothing");
        lego.GOLD_TREE row = GameMain.instance.gameData.gold_tree.Single(x => x.gold_tree_id == first.gold_tree_id);
        lego.Gift paid = me.gifts.Last();
        Assert.Equal(((int)row.gold_tree_item_type, Math.Min(row.max_value, 3 * row.replenish_amount) * row.gold_tree_item_cnt), (paid.atype, paid.aqty));
        Assert.Equal(0, first.last_update_value);
        Assert.Equal(0, GameMain.instance.m_GoldTreeItemList[0].last_update_value);

        int others = me.treeitem.Count - 1;
        Assert.True(GameRun.TapAndRunUntil("lobby/btn_reward_all", () => me.gifts.Count == gifts + 1 + others), "btn_reward_all paid not the other trees");
        Assert.All(me.treeitem, x => Assert.Equal(0, x.last_update_value));

        // A tree the dialog shows grown, but taken meanwhile on another device, is refused.
        GameRun.Tap("lobby/btn_goldtree_ok");
        foreach (lego.TreeItem item in me.treeitem) item.last_update_time -= 3 * item.secs_per_tick;
        Assert.True(GameRun.TapAndRunUntil("lobby/btn_gold_tree", () => Shown("lobby/AnchorCenter/dlg_goldtree_reward/btn_reward_all")), "the gold tree dialog shows nothing to take");
        foreach (lego.TreeItem item in me.treeitem) item.last_update_time = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        Assert.True(GameRun.TapAndRunUntil("itm_goldtree_reward_list$1/btn_reward_get", () => Popup() == Locale("GOLDTREEREWARD_NO_REWARD_VALUE_ERROR")), "an empty tree was not refused");
        Assert.Equal(gifts + 1 + others, me.gifts.Count);
        GameRun.Tap("lobby/btn_goldtree_ok");
    }

    // B5: btn_event opens the user event dialog on its packages; a package whose condition the player meets pays its
    // rows into the gift box once (then shows taken), one not yet reached is refused by the dialog, the server refuses
    // a second claim, and btn_charge goes to the shop.
    private const string Row = "dlg_user_event/grp_event/grp_left_list/grp_grid/itm_user_event_list$1/btn_btn_list";

    [Fact]
    public void UserEventPackagePaysItsRowsOnceAndChargeGoesToTheShop()
    {
        PlayerState me = Me;
        lego.PACKAGE_REWARD met = GameMain.instance.gameData.package_reward.Single(x => x.package_id == 101);
        int gifts = me.gifts.Count;
        Assert.True(GameRun.TapAndRunUntil("lobby/btn_event", () => Shown(Row + "/spr_icon_clear", "itm_user_event_list$1")), "the package list shows no claimable package");
        // The tabs are a radio group: tapping the event tab after the VIP tab shows the event group again.
        Assert.True(GameRun.TapAndRunUntil("dlg_user_event/chb_vip dlg_user_event/chb_event", () => Shown("dlg_user_event/grp_event") && !Shown("dlg_user_event/grp_vip")), "the event tab left the VIP group shown");
        Assert.True(GameRun.TapAndRunUntil("dlg_user_event/btn_package_get", () => me.taken_packages.Contains(met.package_id) && Shown(Row + "/dspr_clear", "itm_user_event_list$1")), "the package was not paid");
        Assert.Equal(new[] { (int)lego.GIFT_TYPE.GIFT_TYPE_SILVER, (int)lego.GIFT_TYPE.GIFT_TYPE_LUNA }, me.gifts.Skip(gifts).Select(x => x.atype));
        Assert.Equal(new[] { 500, 10 }, me.gifts.Skip(gifts).Select(x => x.aqty));
        Assert.Equal(2, GameMain.instance.package_reward.Single(x => x.package_id == met.package_id).status);

        GameRun.Tap("itm_user_event_list$2/btn_btn_list");
        GameRun.Tap("dlg_user_event/btn_package_get");
        Assert.Equal(GameMain.instance.GetLocaleString(7560029), Popup());
        Client.Send(new lego.Qpackagereward { package_id = met.package_id });
        Assert.True(GameRun.RunUntil(() => Popup() == lego.PackageRewardResult.PACKAGE_REWARD_ALREADY_TAKEN_ERROR.ToString()), "a second claim was not refused");
        Assert.Equal(gifts + 2, me.gifts.Count);

        Assert.True(GameRun.TapAndRunUntil("dlg_user_event/btn_charge", () => GameRun.State() == GameStateTypes.Shop), "btn_charge did not go to the shop");
    }

    // B6: after three battles the lobby asks for a review (Rattendance.review_flag while unpaid, shown from the next
    // entry on, as the screen checks before the reply comes); btn_go_review opens
    // the market page and QReviewReward pays the review luna into the wallet, shown on coming back to the game. A
    // second request is refused and the lobby asks no more.
    [Fact]
    public void ReviewRewardIsPaidOnce()
    {
        PlayerState me = Me;
        ulong luna = me.wallet.luna;
        GameMain.instance.reviewPopupCnt = 3;
        ReenterLobby();
        Assert.True(GameMain.instance.activeReviewPopup);
        ReenterLobby();
        Assert.True(GameRun.RunUntil(() => Shown("lobby/AnchorCenter/dlg_review")), "no review dialog");
        Assert.True(GameRun.TapAndRunUntil("lobby/btn_go_review", () => GameMain.instance.canReviewReward), "no review reward");
        Assert.Equal(luna + (ulong)run.Server.Lobby.review_reward_luna, me.wallet.luna);
        Assert.Equal(me.wallet.luna, GameMain.instance.clientInfo.wallet.luna);
        GameMain.instance.SendMessage("OnApplicationPause", false);
        Assert.True(Shown("lobby/AnchorCenter/dlg_review_fin"));
        GameRun.Tap("lobby/btn_review_fin");

        ((LobbyState)GameStateMgr.instance.currentGameState).SendReviewReward();
        Assert.True(GameRun.RunUntil(() => Popup() == Locale("REVIEW_REWARD_RESULT_FAIL")), "a second review reward was not refused");
        Assert.Equal(luna + (ulong)run.Server.Lobby.review_reward_luna, me.wallet.luna);
        PlayerPrefs.DeleteKey("reviewpopup");
        ReenterLobby();
        Assert.False(GameMain.instance.activeReviewPopup);
    }

    // B7: the lobby's rolling notice asks Qrollingnotice; the server answers the notices its data holds, and the top
    // menu's ticker shows each.
    [Fact]
    public void RollingNoticeShowsTheServersNoticesInTheTicker()
    {
        LobbyNotice notice = run.Server.Lobby.notices.First();
        ChatMgr.instance.StopRollingNotice();
        ChatMgr.instance.StartRollingNotice();
        Assert.True(GameRun.RunUntil(() => Shown("dlg_top_menu/grp_chat/lbl_chat") && Label("dlg_top_menu/grp_chat/lbl_chat").Contains(notice.msg), 600), "the ticker never showed the notice");
        Assert.Contains(ChatMgr.instance.GetChats(), x => x.Contains(notice.msg));
    }

    // B8: a line typed into the chat dialog goes over the chat TCP (QSpeakChannel, a slang word masked) and another
    // player in the channel gets it (NSpeakChannel); that player's line shows in the game's chat. A channel number
    // typed moves the game (QQuitChannel, QChatLogout, a new login, QJoinChannel); the other player hears both.
    [Fact]
    public void ChatLinesReachTheOtherPlayerInTheChannelAndTheChannelMoves()
    {
        Assert.True(GameRun.RunUntil(() => !string.IsNullOrEmpty(ChatMgr.instance.chattingChannel)), "the game never joined a chat channel");
        string channel = ChatMgr.instance.chattingChannel;
        string nickname = GameMain.instance.clientInfo.nickname;
        using (Peer other = new Peer(run.Server))
        {
            other.Login("guest-chat-peer@guest", "peer-session");
            other.JoinChat(channel);
            GameRun.Tap("lobby/btn_chat");
            GameRun.Tap("dlg_chat/input_chat=hello,spamword");
            lego.NSpeakChannel heard = other.WaitFor<lego.NSpeakChannel>(x => x.speaker.useruid == Me.useruid);
            Assert.Equal((nickname, "hello,********"), (heard.speaker.nickname, heard.speaker.msg.msg));

            other.Send(new lego.QSpeakChannel { channel_uid = channel, msg = new lego.MSG { category = (int)ChatTypes.Message, msg = "hi from the other side" } });
            Assert.True(GameRun.RunUntil(() => Label("dlg_chat/grp_chat_list/lbl_chat_list").Contains("hi from the other side")), "the other player's line never showed");

            GameRun.Tap("dlg_chat/input_channel=7");
            Assert.True(GameRun.RunUntil(() => ChatMgr.instance.chattingChannel == "7"), "the game did not move to channel 7");
            Assert.Equal(Me.useruid, other.WaitFor<lego.NQuitChannelNotice>(x => true).user_info.useruid);
            other.Send(new lego.QJoinChannel { channel_uid = "7", random_channel = lego.RANDOM_CHANNEL.NOTRANDOM_JOIN });
            other.WaitFor<lego.RJoinChannel>(x => x.channel_uid == "7");
            other.Send(new lego.QChatLogout());
            Assert.True(GameRun.RunUntil(() => run.ServerLog().Contains("chat: " + other.Nickname + " logs out")), "the other player's logout was not served");
            GameRun.Tap("dlg_chat/btn_chat_close");
        }
    }

    // B9: the option dialog's help button asks QNPCToken; the NPC web view opens the help page at the server stand-in
    // with the player's token. Closing the dialog sends its settings (QSystemOption): the server keeps the push setting.
    [Fact]
    public void OptionHelpOpensTheNpcPageWithTheServersToken()
    {
        CloseWebView();
        GameRun.Tap("lobby/btn_setting");
        Assert.True(GameRun.TapAndRunUntil("dlg_option/btn_option_helptip", () => UnityEngine.Object.FindObjectOfType<UniWebView>() != null), "no web view");
        UniWebView page = UnityEngine.Object.FindObjectOfType<UniWebView>();
        Assert.Equal(run.Server.WebUrl + "cgi-bin/csa/guide_csa.py?act=do_login_with_token&token=" + Me.npc_token + "&refer=/sprite.html?tjl", page.url);
        Assert.True(GameRun.RunUntil(() => DranoRix.Dalrivik.wvtype == DranoRix.Dalrivik.WebViewType.NPC), "the NPC page did not load");
        CloseWebView();
        PushOnOff push = GameMain.instance.currentSettingOptions.pushOnOff == PushOnOff.on ? PushOnOff.off : PushOnOff.on;
        Root("dlg_option").GetObject("dlg_option/grp_radio_push_btn/chb_radio_push_" + push).SendMessage("OnClick");
        int saved = ServerCount("QSystemOption");
        Assert.True(GameRun.TapAndRunUntil("dlg_option/btn_option_confirm", () => ServerCount("QSystemOption") > saved), "no QSystemOption");
        Assert.Equal((lego.PUSH_FLAG)push, Me.game_push_flag);
    }

    // B10: the top menu shows the player and the wallet, counts the ink down from the wallet's last ink time (one
    // ink each 30 minutes, credited when due), opens the NPC page, and passes its other buttons to the current screen
    // (here the lobby's chat).
    [Fact]
    public void TopMenuShowsTheWalletAndCountsTheInkDown()
    {
        Assert.Equal(GameMain.instance.clientInfo.wallet.luna.ToString(), Label("dlg_top_menu/grp_goods/grp_luna/lbl_luna_count"));
        Assert.Equal(GameMain.instance.clientInfo.nickname, Label("dlg_top_menu/btn_me/lbl_id"));
        Wallet wallet = GameMain.instance.clientInfo.wallet;
        int now = GameTime.GetCurrntUTCTime();
        wallet.ink.inklastvalue = 3;
        wallet.ink.inklastupdate = now - 100;
        GameMain.instance.UpdateTopMenu();
        Assert.True(GameRun.RunUntil(() => Label("dlg_top_menu/grp_goods/grp_ink/lbl_ink_time") == "28:19" || Label("dlg_top_menu/grp_goods/grp_ink/lbl_ink_time") == "28:18"), "ink time " + Label("dlg_top_menu/grp_goods/grp_ink/lbl_ink_time"));
        Assert.Equal("x3", Label("dlg_top_menu/grp_goods/grp_ink/lbl_ink_num"));
        wallet.ink.inklastupdate = now - 2 * 1800 - 5;
        Assert.True(GameRun.RunUntil(() => Label("dlg_top_menu/grp_goods/grp_ink/lbl_ink_num") == "x5"), "two due inks not credited");
        Assert.True(wallet.ink.inklastupdate >= now);

        CloseWebView();
        Assert.True(GameRun.TapAndRunUntil("dlg_top_menu/btn_npc", () => DranoRix.Dalrivik.wvtype == DranoRix.Dalrivik.WebViewType.NPC), "btn_npc opened no NPC page");
        CloseWebView();
        Assert.True(GameRun.TapAndRunUntil("dlg_top_menu/btn_chat", () => GameMain.instance.IsActiveChattingDialog), "the top menu's chat button opened no chat");
        GameRun.Tap("dlg_chat/btn_chat_close");
    }

    // B11: the lobby's (or the option dialog's) coupon button opens the coupon view; a code the server holds pays its
    // rewards into the gift box once, a used or unknown code is refused and the game says why.
    [Fact]
    public void CouponCodePaysOnceAndUnknownOrUsedCodesAreRefused()
    {
        PlayerState me = Me;
        LobbyCoupon coupon = run.Server.Lobby.coupons.First();
        int gifts = me.gifts.Count;
        GameRun.Tap("lobby/btn_coupon");
        GameRun.Tap("coupon(Clone)/input_code=" + coupon.key.ToLowerInvariant());
        Assert.True(GameRun.TapAndRunUntil("coupon(Clone)/btn_ok", () => me.gifts.Count == gifts + coupon.rewards.Count), "the coupon paid nothing");
        Assert.Equal(coupon.rewards.Select(x => ((int)x.gift_type, x.amount)), me.gifts.Skip(gifts).Select(x => (x.atype, x.aqty)));
        Assert.True(GameRun.RunUntil(() => Popup() == GameMain.instance.GetLocaleString(7020013)));

        // The option dialog's coupon button opens the same view.
        foreach ((string opens, string code, string why) in new[] { ("lobby/btn_setting dlg_option/btn_option_coupon", coupon.key, "COUPON_ALREADY_USED"), ("lobby/btn_coupon", "NO-SUCH-CODE", "COUPON_INVALID_COUPON_ERROR") })
        {
            Assert.True(GameRun.TapAndRunUntil(opens, () => Root("coupon(Clone)") != null), opens + ": no coupon view");
            GameRun.Tap("coupon(Clone)/input_code=" + code);
            Assert.True(GameRun.TapAndRunUntil("coupon(Clone)/btn_ok", () => Popup() == Locale(why)), code + ": no refusal shown; popup " + Popup());
        }
        Assert.Equal(gifts + coupon.rewards.Count, me.gifts.Count);
    }

    // Another player beside the game: the game service over HTTP (its own session cookie) and the chat service over
    // TCP (4-byte length, 4-byte opcode, the ProtoBufDLL body), read on a background task.
    private sealed class Peer : IDisposable
    {
        private static readonly ProtoBufDLL model = new ProtoBufDLL();
        private readonly GameServer server;
        private readonly HttpClient http = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });
        private readonly BlockingCollection<object> received = new BlockingCollection<object>();
        private TcpClient tcp;
        public string Nickname;

        public Peer(GameServer server) { this.server = server; }

        public lego.Rzenvalorlogin Login(string username, string session)
        {
            lego.Rzenvalorlogin r = Post<lego.Rzenvalorlogin>(new lego.Qzenvalorlogin { username = username, sessionid = session, gamedata_version = GameMain.instance.gameData.gamedata_version });
            Nickname = server.Players.Find(username).nickname;
            return r;
        }

        public void JoinChat(string channel)
        {
            lego.RgetChatServer chat = Post<lego.RgetChatServer>(new lego.QgetChatServer());
            tcp = new TcpClient(chat.ip, chat.port);
            Task.Run(Read);
            Send(new lego.QChatLogin { token = chat.token });
            Assert.Equal(lego.ChatLoginResult.CHAT_LOGIN_RESULT_OK, WaitFor<lego.RChatLogin>(x => true).res);
            Send(new lego.QJoinChannel { channel_uid = channel, random_channel = lego.RANDOM_CHANNEL.NOTRANDOM_JOIN });
            WaitFor<lego.RJoinChannel>(x => x.channel_uid == channel);
        }

        private T Post<T>(object request)
        {
            using (MemoryStream body = new MemoryStream())
            {
                model.Serialize(body, request);
                HttpResponseMessage reply = http.PostAsync(server.GameUrl + request.GetType().Name, new ByteArrayContent(body.ToArray())).Result;
                using (Stream stream = reply.Content.ReadAsStreamAsync().Result)
                    return (T)model.Deserialize(stream, null, typeof(T));
            }
        }

        public void Send(object message)
        {
            byte[] body;
            using (MemoryStream ms = new MemoryStream()) { model.Serialize(ms, message); body = ms.ToArray(); }
            int opcode = (int)Enum.Parse(typeof(lego.OPCODE), "E_" + message.GetType().Name);
            byte[] frame = new byte[8 + body.Length];
            for (int i = 0; i < 4; i++) { frame[i] = (byte)(body.Length >> (24 - 8 * i)); frame[4 + i] = (byte)(opcode >> (24 - 8 * i)); }
            body.CopyTo(frame, 8);
            tcp.GetStream().Write(frame, 0, frame.Length);
        }

        private void Read()
        {
            try
            {
                NetworkStream stream = tcp.GetStream();
                byte[] header = new byte[8];
                while (true)
                {
                    stream.ReadExactly(header, 0, 8);
                    byte[] body = new byte[(header[0] << 24) | (header[1] << 16) | (header[2] << 8) | header[3]];
                    stream.ReadExactly(body, 0, body.Length);
                    string name = Enum.GetName(typeof(lego.OPCODE), (header[4] << 24) | (header[5] << 16) | (header[6] << 8) | header[7]);
                    received.Add(model.Deserialize(new MemoryStream(body), null, typeof(lego.GameData).Assembly.GetType("lego." + name.Substring(2))));
                }
            }
            catch (Exception) { received.CompleteAdding(); }
        }

        // The next message of that type that matches, while the game runs its frames.
        public T WaitFor<T>(Func<T, bool> match) where T : class
        {
            T found = null;
            GameRun.RunUntil(() =>
            {
                object m;
                while (found == null && received.TryTake(out m)) if (m is T t && match(t)) found = t;
                return found != null;
            });
            Assert.True(found != null, "the other player got no " + typeof(T).Name);
            return found;
        }

        public void Dispose()
        {
            if (tcp != null) tcp.Close();
            http.Dispose();
        }
    }
}
