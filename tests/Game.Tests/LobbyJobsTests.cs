using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Servers;
using UnityEngine;
using Xunit;

// The jobs that start from the lobby hub (flow.md §4 B, C, D, F, G): one run booted as BootTests does (the Player's
// scenes and loop against the server stand-in) to the Lobby, for an account past every tutorial; each job taps the
// lobby button it starts from (the Player's tap: OnButton_<btn> sent to the lobby's UIRootEx) and checks the state the game
// enters and the data the reply's handler stored.
[Collection("game")]
public class LobbyJobsTests : IClassFixture<LobbyRun>
{
    private readonly LobbyRun run;

    public LobbyJobsTests(LobbyRun run)
    {
        this.run = run;
        run.BackToLobby();
    }

    // B1: entering the lobby sends Qattendance and QfriendList; the attendance handler keeps the day's attendance,
    // counted by the server at this first login of the day, as the first of the day.
    [Fact]
    public void LobbyHomeAsksForAttendanceAndFriendsAndKeepsTheDaysAttendance()
    {
        PlayerState account = run.Account;
        Assert.True(GameRun.RunUntil(() => run.ServerAnswered("QfriendList")), "no QfriendList from the lobby");
        Assert.Equal(1, account.attendance_count);
        Assert.Equal(account.attendance_count, GameMain.instance.attendance.attendanceCount);
        Assert.True(GameMain.instance.firestAttendance);
    }

    // B1 the party panel: the lobby shows the main party's leader and its two others, each with its character's name (a
    // locale id marked '@' is shown as its text), level and stars.
    [Fact]
    public void LobbyHomeShowsThePartysNamesLevelsAndStars()
    {
        PlayerState account = run.Account;
        UIRootEx lobby = GameStateMgr.instance.currentGameState.uiRoot;
        lego.Party main = account.party[0];
        ulong[] uids = { main.lcharacteruid, main.p1characteruid, main.p2characteruid };
        string[] groups = { "grp_leader", "grp_ch_2", "grp_ch_3" };
        Assert.True(GameRun.RunUntil(() => lobby.GetObject("lobby/AnchorCenter/pnl_Center/grp_ch_3/lbl_name").GetComponent<UILabel>().text.Length > 0), "the party panel was never filled");
        for (int i = 0; i < 3; i++)
        {
            string path = "lobby/AnchorCenter/pnl_Center/" + groups[i];
            lego.Character character = account.characters.Single(x => x.characteruid == uids[i]);
            lego.CHARACTER_MASTER master = GameMain.instance.gameData.character_master.First(x => x.character_id == character.character_id);
            string name = master.character_name_locale;
            Assert.True(lobby.GetObject(path).activeSelf);
            Assert.Equal(name.StartsWith("@") ? GameMain.instance.getLocaleToId(name) : name, lobby.GetObject(path + "/lbl_name").GetComponent<UILabel>().text);
            Assert.Equal(character.level.ToString(), lobby.GetObject(path + "/grp_lv/lbl_count").GetComponent<UILabel>().text);
            Assert.True(lobby.GetObject(path + "/grp_rank_star/grp_rank" + master.rarity).activeSelf);
        }
    }

    // D1: btn_adventure sends QworldMapList; the reply's handler keeps the dungeons open to the player and enters
    // WorldMap. A new account, with no stage cleared, has the world map's first dungeon open.
    [Fact]
    public void AdventureButtonOpensTheWorldMapWithTheOpenDungeons()
    {
        Assert.True(GameRun.TapAndRunUntil("lobby/btn_adventure", () => GameRun.State() == GameStateTypes.WorldMap), "no WorldMap after btn_adventure; state " + GameRun.State());
        Assert.Equal(new[] { GameMain.instance.gameData.worldmap_info.Min(x => x.dungeon_id) }, GameMain.instance.Dungeon_event);
    }

    // C8: btn_album opens the album choice; btn_album_ch sends Qalbumlist (the scrolls are not yet received); the
    // reply's handler keeps the album of each character the player owns and the scrolls, and enters Album.
    [Fact]
    public void CharacterAlbumButtonLoadsTheAlbumAndOpensIt()
    {
        PlayerState account = run.Account;
        Assert.False(GameMain.instance.IsReceiveScroll());
        GameRun.Tap("lobby/btn_album");
        Assert.True(GameRun.TapAndRunUntil("lobby/btn_album_ch", () => GameRun.State() == GameStateTypes.Album), "no Album after btn_album_ch; state " + GameRun.State());
        Assert.True(GameRun.RunUntil(() => GameMain.instance.IsReceiveScroll()), "the album request's callback never ran");
        Assert.Equal(account.characters.Select(c => c.character_id).Distinct().OrderBy(x => x),
            GameMain.instance.albumMap.Where(x => x.Value.new_check == lego.NewCheck.NEW_CHECK_NORMAL).Select(x => x.Key).OrderBy(x => x));
        Assert.Equal(account.scroll.Select(x => (x.scroll_id, x.amount)), GameMain.instance.m_ScrollInfo.Select(x => (x.scroll_id, x.amount)));
        // The club tab's water clubs (couple_info): a row each, with its name.
        GameRun.Tap("album/btn_album_club");
        GameRun.Tap("album/chb_blue");
        string[] clubs = GameMain.instance.gameData.couple_info.Where(x => x.couple_sub_category == lego.CHARACTER_PROPERTY.WATER).Select(x => GameMain.instance.getLocaleToId(x.couple_locale)).ToArray();
        Assert.NotEmpty(clubs);
        Assert.Equal(clubs, UnityEngine.Object.FindObjectsOfType<ITEMitm_couple_list>().Where(x => x.gameObject.name.Contains("$") && x.gameObject.activeInHierarchy)
            .OrderBy(x => x.index).Select(x => x.transform.Find("lbl_club_name").GetComponent<UILabel>().text));
        // The basics tab's sub-tabs are one radio group: a tap on another checks it, a tap back checks the first again.
        GameRun.Tap("album/btn_album_basics");
        GameRun.Tap("album/chb_speciality");
        GameRun.Tap("album/chb_rarity");
        string basics = "album/AnchorCenter/pnl_Center/grp_right/grp_radio_basics_btn/";
        Assert.Equal(new[] { true, false }, new[] { "chb_rarity", "chb_speciality" }.Select(x => GameStateMgr.instance.currentGameState.uiRoot.GetObject(basics + x).GetComponent<UICheckbox>().isChecked));
    }

    // B4: btn_gold_tree sends QgoldTree; the reply's handler has the lobby show the tree, which takes one item per
    // gold tree the game data has this month, with the time it was last filled.
    [Fact]
    public void GoldTreeButtonShowsTheTreesItems()
    {
        PlayerState account = run.Account;
        List<lego.TreeItem> before = GameMain.instance.m_GoldTreeItemList;
        Assert.True(GameRun.TapAndRunUntil("lobby/btn_gold_tree", () => GameMain.instance.m_GoldTreeItemList != before), "the lobby never showed the gold tree");
        List<int> trees = GameMain.instance.gameData.gold_tree
            .Where(x => x.monthly_appear.Count == 0 || x.monthly_appear.Contains(DateTime.UtcNow.Month)).Select(x => x.gold_tree_id).ToList();
        Assert.NotEmpty(trees);
        Assert.Equal(trees, GameMain.instance.m_GoldTreeItemList.Select(x => x.gold_tree_id));
        Assert.All(GameMain.instance.m_GoldTreeItemList, x => Assert.True(x.secs_per_tick > 0 && x.last_update_time >= account.created));
        Assert.Equal(GameStateTypes.Lobby, GameRun.State());
    }

    // G1: btn_giftbox enters GiftBox, whose screen asks for the gift list (QgiftList); the reply's handler keeps the
    // player's gifts: here the day's attendance reward that the first login of the day put in the box.
    [Fact]
    public void GiftBoxButtonOpensTheBoxWithThePlayersGifts()
    {
        PlayerState account = run.Account;
        Assert.True(GameRun.TapAndRunUntil("lobby/btn_giftbox", () => GameRun.State() == GameStateTypes.GiftBox && run.ServerAnswered("QgiftList")), "no QgiftList from the gift box; state " + GameRun.State());
        Assert.True(GameRun.RunUntil(() => GameMain.instance.giftInfoList.Count > 0), "the gift list never came");
        lego.Gift gift = Assert.Single(account.gifts);
        lego.ATTENDANCE_INFO day = GameMain.instance.gameData.attendance_info.Single(x => x.month == DateTime.UtcNow.Month && x.attendance_count == account.attendance_count);
        Assert.Equal(new[] { (int)day.gift_type, day.gift_amount }, new[] { gift.atype, gift.aqty });
        GiftInfo kept = Assert.Single(GameMain.instance.giftInfoList);
        Assert.Equal((gift.giftboxuid, gift.atype, gift.aqty, gift.id), (kept.giftboxuid, kept.atype, kept.aqty, kept.id));
    }
}
