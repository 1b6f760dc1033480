using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using Servers;
using UnityEngine;
using Xunit;

// The social jobs (flow.md §4 F): one run booted to the Lobby (LobbyRun) for the player under test, beside the other
// players the server starts with (server/social.json: Aria, Bran). Each job goes through the Player's taps on the friend
// screens; what another player does (a friend request to the player under test) comes from that player's own client,
// speaking the game protocol to the same server. Each test starts with no friendships, requests or friend points.
[Collection("game")]
public class SocialTests : IClassFixture<LobbyRun>
{
    private static readonly SocialInfo social = SocialInfo.Load(GameRun.DataFolder());
    private readonly LobbyRun run;
    private readonly PlayerState me, aria, bran;

    public SocialTests(LobbyRun run)
    {
        this.run = run;
        run.BackToLobby();
        foreach (PlayerState account in run.Server.Players.All)
        {
            account.friends.Clear();
            account.invites.Clear();
            account.fp_endtime.Clear();
        }
        // The lists the client keeps from earlier replies (so that each wait below is for this test's reply), and the
        // invites it remembers having sent in this session (it refuses to send them again).
        GameMain.instance.friendsList.Clear();
        GameMain.instance.recommendFriendList.Clear();
        GameMain.instance.friendInviteList.Clear();
        GameMain.instance.IDSearchList.Clear();
        GameMain.instance.requestFriendList.Clear();
        me = run.Account;
        aria = Listed("Aria");
        bran = Listed("Bran");
    }

    private PlayerState Listed(string nickname)
    {
        return run.Server.Players.All.Single(x => x.nickname == nickname);
    }

    private static void MakeFriends(PlayerState a, PlayerState b)
    {
        a.friends.Add(b.useruid);
        b.friends.Add(a.useruid);
    }

    // lobby/btn_friend: the friend screen, its friend list asked for (QfriendList) and shown.
    private void OpenFriends()
    {
        Assert.True(GameRun.TapAndRunUntil("lobby/btn_friend", () => GameRun.State() == GameStateTypes.Friend && GameStateMgr.instance.currentGameState.uiRoot != null
            && GameStateMgr.instance.currentGameState.uiRoot.canAcceptEvent), "no friend screen; state " + GameRun.State() + "\n" + run.ServerLog());
        Assert.True(GameRun.RunUntil(() => GameMain.instance.friendsList.Count == me.friends.Count), "the friend list never came");
    }

    // The message of the popup the game shows (PopupMgr's OK/Cancel dialog), and its OK pressed.
    private static string PopupMessage()
    {
        Transform label = PopupMgr.instance.transform.Find("okcancelpopup/AnchorCenter/pnl_Center/lbl_notice");
        Assert.True(GameRun.RunUntil(() => label.gameObject.activeInHierarchy), "no popup");
        string text = label.GetComponent<UILabel>().text;
        GameRun.Tap("okcancelpopup/btn_ok");
        return text;
    }

    // F1: the manage tab asks for the recommendations (accounts not yet friends) and the requests received; the
    // invite button of Aria's row sends QfriendInvite, and Aria finds the request in her own invite list.
    [Fact]
    public void RecommendedPlayerIsInvitedAndSeesTheRequest()
    {
        OpenFriends();
        Assert.True(GameRun.TapAndRunUntil("friend/chb_game_friend_manage", () => GameMain.instance.recommendFriendList.Count == 2),
            "no recommendations; " + GameMain.instance.recommendFriendList.Count);
        Assert.DoesNotContain(GameMain.instance.recommendFriendList, x => x.useruId == me.useruid);
        int row = GameMain.instance.recommendFriendList.FindIndex(x => x.useruId == aria.useruid) + 1;

        Assert.True(GameRun.TapAndRunUntil("itm_game_friend_manage_recommend_list$" + row + "/btn_game_friend_manage_recommend_invite",
            () => GameMain.instance.requestFriendList.Contains(aria.useruid)), "the invite was never answered");
        Assert.Equal(new[] { me.useruid }, aria.invites);
        Assert.DoesNotContain(GameMain.instance.recommendFriendList, x => x.useruId == aria.useruid);
        using (OtherClient client = new OtherClient(run.Server, aria))
            Assert.Equal(new[] { me.nickname }, client.Send<lego.RfriendInviteList>(new lego.QfriendInviteList()).user_friends.Select(x => x.nickname));
    }

    // F1: Aria and Bran each ask the player from their own client; the waiting list shows both; OK on Aria's row
    // (QfriendAccept) makes her a friend on both sides, delete on Bran's (QfriendDecline) drops his request.
    [Fact]
    public void ReceivedRequestsAreAcceptedAndDeclined()
    {
        foreach (PlayerState other in new[] { aria, bran })
            using (OtherClient client = new OtherClient(run.Server, other))
                Assert.Equal(lego.friendResult.FRIEND_PACKET_RESULT_OK, client.Send<lego.RfriendInvite>(new lego.QfriendInvite { accept_useruid = me.useruid }).res);
        OpenFriends();
        Assert.True(GameRun.TapAndRunUntil("friend/chb_game_friend_manage", () => GameMain.instance.friendInviteList.Count == 2), "the requests never came");
        int ariaRow = GameMain.instance.friendInviteList.FindIndex(x => x.useruId == aria.useruid) + 1;
        Assert.True(GameRun.TapAndRunUntil("itm_game_friend_manage_waiting_list$" + ariaRow + "/btn_game_friend_manage_waiting_list_ok",
            () => GameMain.instance.friendInviteList.Count == 1), "the accept was never answered");
        Assert.Equal(new[] { aria.useruid }, me.friends);
        Assert.Equal(new[] { me.useruid }, aria.friends);

        Assert.True(GameRun.TapAndRunUntil("itm_game_friend_manage_waiting_list$1/btn_game_friend_manage_waiting_list_delete",
            () => GameMain.instance.friendInviteList.Count == 0), "the decline was never answered");
        Assert.Empty(me.invites);
        Assert.Empty(bran.friends);
    }

    // F1: the delete button of a friend's row (QfriendBreaking) ends the friendship on both sides.
    [Fact]
    public void FriendIsRemovedOnBothSides()
    {
        MakeFriends(me, bran);
        OpenFriends();
        Assert.True(GameRun.TapAndRunUntil("itm_game_friend_list$1/btn_game_friend_list_delete", () => GameMain.instance.friendsList.Count == 0), "the break was never answered");
        Assert.Empty(me.friends);
        Assert.Empty(bran.friends);
    }

    // F1: the search tab sends the typed nickname (QnicknameSearch): a known one, in other letter case, lists that
    // player; an unknown one is answered as not found, which the game shows in its popup.
    [Fact]
    public void NicknameSearchFindsThePlayerOrShowsNotFound()
    {
        OpenFriends();
        GameRun.Tap("friend/chb_id_serch");
        Assert.True(GameRun.TapAndRunUntil("friend/input_id_serch=aria friend/btn_id_serch", () => GameMain.instance.IDSearchList.Count > 0), "no search result");
        Assert.Equal(aria.useruid, Assert.Single(GameMain.instance.IDSearchList).useruId);

        GUIfriend screen = (GUIfriend)GameStateMgr.instance.currentGameState.uiRoot;
        Assert.True(GameRun.RunUntil(() => !CoroutineEx.IsCoroutineEx(screen, "PreventTime")), "the search stays locked");
        GameRun.Tap("friend/input_id_serch=Nobody");
        GameRun.Tap("friend/btn_id_serch");
        Assert.Equal(GameMain.instance.GetLocaleString((int)LocalizingTextIndex.NICKNAME_SEARCH_NOT_FOUND_USER), PopupMessage());
        Assert.Equal(aria.useruid, Assert.Single(GameMain.instance.IDSearchList).useruId);
    }

    // F1: the friend point button of a friend's row (QsendFriendPoint) pays the friend the friend points of social.json and starts the day's
    // wait shown on the row; a second press the same day is refused and shown, and pays nothing.
    [Fact]
    public void FriendPointIsPaidToTheFriendOnceADay()
    {
        MakeFriends(me, aria);
        ulong before = aria.wallet.fp;
        OpenFriends();
        Assert.True(GameRun.TapAndRunUntil("itm_game_friend_list$1/btn_game_friend_list_fp", () => GameMain.instance.friendsList[0].fpendtime > 0), "the friend point was never answered");
        Assert.Equal(before + (ulong)social.friend_point, aria.wallet.fp);
        Assert.InRange(GameMain.instance.friendsList[0].fpendtime - GameTime.GetCurrntUTCTime(), social.friend_point_interval - 60, social.friend_point_interval);

        GameRun.Tap("itm_game_friend_list$1/btn_game_friend_list_fp");
        Assert.Equal(GameMain.instance.GetResString(lego.SendFriendPointResult.SEND_FRIENDPOINT_NOT_BACKTIME_ERROR.ToString()), PopupMessage());
        Assert.Equal(before + (ulong)social.friend_point, aria.wallet.fp);
    }

    // F2: the info button of a friend's row (QuserInfo) opens that friend's lobby with the friend's party; its second
    // team button shows the friend's second party (the PvP one: two of the main one's, the other way round), the third
    // (no party) is refused.
    // The lobby asks for the friend's characters (QuserInven), and its friend point button (QsendFriendPoint) pays the friend.
    [Fact]
    public void FriendsLobbyShowsTheFriendsTeamsAndSendsFriendPoints()
    {
        MakeFriends(me, bran);
        ulong before = bran.wallet.fp;
        lego.Party party = bran.party[0];
        ulong[] main = { party.lcharacteruid, party.p1characteruid, party.p2characteruid };
        lego.Character[] second = new[] { party.p2characteruid, party.p1characteruid }.Select(x => bran.characters.Single(c => c.characteruid == x)).ToArray();
        bran.pvp_party.Add(new lego.Party { slot = 1, lcharacteruid = second[0].characteruid, p1characteruid = second[1].characteruid });
        try
        {
            OpenFriends();
            Assert.True(GameRun.TapAndRunUntil("itm_game_friend_list$1/btn_game_friend_list_info", () => GameRun.State() == GameStateTypes.FriendLobby
                && GameStateMgr.instance.currentGameState.uiRoot != null && GameStateMgr.instance.currentGameState.uiRoot.canAcceptEvent), "no friend lobby; state " + GameRun.State());
            Assert.Equal(main, GameMain.instance.friendUserInfo[0].unitInfo.Select(x => x.characteruid));
            Assert.True(GameRun.RunUntil(() => GameMain.instance.frinedsInven.Count == bran.characters.Count), "the friend's characters never came");

            FriendLobbyState lobby = (FriendLobbyState)GameStateMgr.instance.currentGameState;
            Assert.True(GameRun.TapAndRunUntil("friend_lobby/btn_team_2", () => lobby.partySlot == 1), "the second team was not shown");
            UIRootEx screen = lobby.uiRoot;
            Func<lego.Character, string> name = c => GameMain.instance.getLocaleToId(GameMain.instance.characterMaster.First(x => x.character_id == c.character_id).character_name_locale);
            Assert.Equal(name(second[0]), screen.GetObject("friend_lobby/AnchorCenter/pnl_Center/grp_leader/lbl_name").GetComponent<UILabel>().text);
            Assert.Equal(name(second[1]), screen.GetObject("friend_lobby/AnchorCenter/pnl_Center/grp_ch_2/lbl_name").GetComponent<UILabel>().text);
            Assert.False(screen.GetObject("friend_lobby/AnchorCenter/pnl_Center/grp_ch_3").activeSelf);
            GameRun.Tap("friend_lobby/btn_team_3");
            Assert.Equal(1, lobby.partySlot);

            Assert.True(GameRun.TapAndRunUntil("friend_lobby/btn_fp", () => bran.wallet.fp == before + (ulong)social.friend_point), "no friend point from the friend's lobby");
        }
        finally
        {
            bran.pvp_party.Clear();
        }
    }

    // F2: a player found by nickname is not a friend: the lobby visited from the search row offers a friend request
    // (QfriendInvite), which that player then has.
    [Fact]
    public void StrangersLobbySendsAFriendRequest()
    {
        OpenFriends();
        GameRun.Tap("friend/chb_id_serch");
        Assert.True(GameRun.TapAndRunUntil("friend/input_id_serch=Bran friend/btn_id_serch", () => GameMain.instance.IDSearchList.Any(x => x.useruId == bran.useruid)), "no search result");
        Assert.True(GameRun.TapAndRunUntil("itm_id_serch_list$1/btn_info", () => GameRun.State() == GameStateTypes.FriendLobby
            && GameStateMgr.instance.currentGameState.uiRoot != null && GameStateMgr.instance.currentGameState.uiRoot.canAcceptEvent), "no lobby; state " + GameRun.State());
        Assert.True(GameRun.TapAndRunUntil("friend_lobby/btn_send", () => bran.invites.Contains(me.useruid)), "no friend request from the lobby");
    }

    // F3: in the shop, the messenger friends (GameMain.kakaoFriendList, which the messenger SDK fills: nothing in this
    // build does) are looked up through the shop's callback for them (ShopState.OnCompleteKakaoFriends, which the SDK
    // calls: no code here does): QkakaoFriendInfo gives each its account. The boast list opens with them (GameMain's
    // BoastFriendSetting and BoastFreindOn, as a combine or awaken result opens it); a boast from its row (send, then OK
    // on the game's confirmation) sends QKakaoBoastFp, which pays the player the boast's friend points.
    [Fact]
    public void MessengerFriendsAreLookedUpAndABoastPaysFriendPoints()
    {
        Assert.True(GameRun.TapAndRunUntil("lobby/btn_shop", () => GameRun.State() == GameStateTypes.Shop && GameStateMgr.instance.currentGameState.uiRoot != null
            && GameStateMgr.instance.currentGameState.uiRoot.canAcceptEvent), "no shop; state " + GameRun.State());
        GameMain.instance.kakaoFriendList.Clear();
        GameMain.instance.kakaoFriendList.Add(new KakaoFriend { MemberNo = long.Parse(aria.username), kkuid = aria.username, kknick = "aria" });
        ((ShopState)GameStateMgr.instance.currentGameState).OnCompleteKakaoFriends();
        Assert.True(GameRun.RunUntil(() => GameMain.instance.kakaoFriendList.Count == 1 && GameMain.instance.kakaoFriendList[0].useruid == aria.useruid), "no messenger friend info");
        Assert.Equal(aria.nickname, GameMain.instance.kakaoFriendList[0].nickname);

        GameMain.instance.BoastFriendSetting();
        GameMain.instance.BoastFreindOn();
        ulong before = me.wallet.fp;
        Assert.True(GameRun.TapAndRunUntil("itm_dlg_boast_friend_list$1/btn_send okcancelpopup/btn_ok", () => run.ServerAnswered("QKakaoBoastFp")), "no boast sent");
        Assert.Equal(before + (ulong)social.boast_fp, me.wallet.fp);
        GameMain.instance.BoastFreindOff();
    }

    // The server's rules behind the friend jobs, asked by two players' own clients: a request to oneself, to a friend,
    // twice, or back to someone who asked first is refused; so are answering a request never made, ending a
    // friendship that is none, friend points to a stranger or twice a day, and an empty or unknown nickname search.
    [Fact]
    public void FriendRulesRefuseWhatTheStateDoesNotAllow()
    {
        using (OtherClient a = new OtherClient(run.Server, aria))
        using (OtherClient b = new OtherClient(run.Server, bran))
        {
            Func<OtherClient, PlayerState, lego.friendResult> invite = (c, to) => c.Send<lego.RfriendInvite>(new lego.QfriendInvite { accept_useruid = to.useruid }).res;
            Assert.Equal(lego.friendResult.FRIEND_USER_NOT_FOUND_ERROR, invite(a, aria));
            Assert.Equal(lego.friendResult.FRIEND_PACKET_RESULT_OK, invite(a, bran));
            Assert.Equal(lego.friendResult.FRIEND_ALREADY_INVITEFRIEND_ERROR, invite(a, bran));
            Assert.Equal(lego.friendResult.FRIEND_ALREADY_INVITEFRIEND_ERROR, invite(b, aria));
            Assert.Equal(lego.friendResult.FRIEND_USER_NOT_FOUND_ERROR, b.Send<lego.RfriendAccept>(new lego.QfriendAccept { invite_useruid = me.useruid }).res);
            Assert.Equal(lego.friendResult.FRIEND_DECLINE_NOT_INVITE_FRIEND_ERROR, b.Send<lego.RfriendDecline>(new lego.QfriendDecline { invite_useruid = me.useruid }).res);
            Assert.Equal(lego.friendResult.FRIEND_BREAKING_NOT_FRIEND_ERROR, b.Send<lego.RfriendBreaking>(new lego.QfriendBreaking { break_useruid = aria.useruid }).res);
            Assert.Equal(lego.SendFriendPointResult.SEND_FRIENDPOINT_PACKET_ERROR, b.Send<lego.RsendFriendPoint>(new lego.QsendFriendPoint { receive_useruid = aria.useruid, send_fp = 10 }).res);

            Assert.Equal(lego.friendResult.FRIEND_PACKET_RESULT_OK, b.Send<lego.RfriendAccept>(new lego.QfriendAccept { invite_useruid = aria.useruid }).res);
            Assert.Equal(lego.friendResult.FRIEND_ALREADY_FRIEND_ERROR, invite(b, aria));
            ulong before = aria.wallet.fp;
            lego.RsendFriendPoint first = b.Send<lego.RsendFriendPoint>(new lego.QsendFriendPoint { receive_useruid = aria.useruid, send_fp = 10 });
            lego.RsendFriendPoint second = b.Send<lego.RsendFriendPoint>(new lego.QsendFriendPoint { receive_useruid = aria.useruid, send_fp = 10 });
            Assert.Equal((lego.SendFriendPointResult.SEND_FRIENDPOINT_PACKET_RESULT_OK, lego.SendFriendPointResult.SEND_FRIENDPOINT_NOT_BACKTIME_ERROR), (first.res, second.res));
            Assert.Equal(first.fp_endtime, second.fp_endtime);
            Assert.Equal(before + (ulong)social.friend_point, aria.wallet.fp);

            Assert.Equal(lego.nicknameSearchResult.NICKNAME_SEARCH_NOT_INPUT_NICKNAME, a.Send<lego.RnicknameSearch>(new lego.QnicknameSearch { nickname = " " }).res);
            Assert.Equal(lego.nicknameSearchResult.NICKNAME_SEARCH_NOT_FOUND_USER, a.Send<lego.RnicknameSearch>(new lego.QnicknameSearch { nickname = aria.nickname }).res);
        }
    }

    // Another player's game client: it logs in as that account and sends requests as the game does (POST
    // /game/<Q type>, the ProtoBufDLL body, the session cookie the login set).
    internal sealed class OtherClient : IDisposable
    {
        private static readonly ProtoBufDLL model = new ProtoBufDLL();
        private readonly HttpClient http = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });
        private readonly string url;

        public OtherClient(GameServer server, PlayerState account)
        {
            url = server.GameUrl;
            lego.Rzenvalorlogin login = Send<lego.Rzenvalorlogin>(new lego.Qzenvalorlogin
            {
                username = account.username, sessionid = "other-client", gamedata_version = GameMain.instance.gameData.gamedata_version,
            });
            Assert.Equal(account.useruid, login.useruid);
        }

        public T Send<T>(object request) where T : class
        {
            using (MemoryStream body = new MemoryStream())
            {
                model.Serialize(body, request);
                HttpResponseMessage response = http.PostAsync(url + request.GetType().Name, new ByteArrayContent(body.ToArray())).Result;
                Assert.Equal(HttpStatusCode.OK, response.StatusCode);
                using (Stream reply = response.Content.ReadAsStream())
                    return model.Deserialize(reply, null, typeof(T)) as T;
            }
        }

        public void Dispose()
        {
            http.Dispose();
        }
    }
}
