/*
 * Round-trip tests for the game's protobuf messages: each test fills a message, passes it through
 * RoundTrip, and checks the copy field by field. RoundTrip writes with the shared model, takes a
 * copy of the bytes, and reads them back as the same type from a new stream, so serialization and
 * deserialization are tested together. Besides the values that were set, the tests pin down what
 * unset fields return: empty strings, default enum members and empty lists. The last test passes
 * hand-built bytes straight to Deserialize to check that an enum code outside the declared members
 * throws.
 */
using System.IO;
using ProtoBuf;
using Xunit;

// The packets go through ProtoBufDLL as the game calls it: TPacketEx.ToBuffer serializes with
// Serialize(stream, packet) and PacketReciever reads with Deserialize(stream, null, typeof(T)).
public class ProtocolTests
{
    /// <summary>
    /// Static, so every test in the class uses one serializer instance; xUnit builds a new class
    /// instance for each test, so an instance field would create a fresh model every time.
    /// </summary>
    private static readonly ProtoBufDLL model = new ProtoBufDLL();

    /// <summary>
    /// ToArray copies out the written bytes, and the second stream starts at position zero; reading
    /// from the written stream directly would start at its end. The `as T` cast yields null instead
    /// of throwing if Deserialize returns another type, so such a failure shows up as a null
    /// reference at the first assert.
    /// </summary>
    private static T RoundTrip<T>(T message) where T : class
    {
        byte[] buffer;
        using (MemoryStream outputStream = new MemoryStream())
        {
            model.Serialize(outputStream, message);
            buffer = outputStream.ToArray();
        }
        using (MemoryStream memoryStream = new MemoryStream(buffer))
        {
            return model.Deserialize(memoryStream, null, typeof(T)) as T;
        }
    }

    [Fact]
    public void LoginRequestComesBackEqual()
    {
        lego.Qzenvalorlogin sent = new lego.Qzenvalorlogin();
        sent.sessionid = "session-1";
        sent.username = "guest01";
        sent.nickname = "Nick";
        sent.platform = lego.DEVICE_PLATFORM.PLATFORM_ANDROID;
        sent.app_ver = "1.0.3";
        sent.old_accountid = "old-7";

        lego.Qzenvalorlogin got = RoundTrip(sent);

        Assert.Equal("session-1", got.sessionid);
        Assert.Equal("guest01", got.username);
        Assert.Equal("Nick", got.nickname);
        Assert.Equal(lego.DEVICE_PLATFORM.PLATFORM_ANDROID, got.platform);
        Assert.Equal("1.0.3", got.app_ver);
        Assert.Equal("old-7", got.old_accountid);
        // deviceid is never set above, so this expects an unset string field to read back as an
        // empty string, not null.
        Assert.Equal("", got.deviceid);
    }

    [Fact]
    public void MyInfoReplyWithNestedRepeatedAndEnumComesBackEqual()
    {
        lego.Rmyinfo sent = new lego.Rmyinfo();
        sent.res = lego.MyinfoResult.MYINFO_DB_ACCESS_ERROR;
        sent.user = new lego.User();
        // 9000000001 is above the uint maximum of 4294967295, so this checks that the full 64-bit
        // value survives.
        sent.user.useruid = 9000000001UL;
        sent.user.nickname = "Hero";
        sent.user.wallet = new lego.Wallet();
        sent.user.wallet.luna = 150;
        sent.user.wallet.silver = 42000;
        sent.user.complete_tutorial.Add(3);
        sent.user.complete_tutorial.Add(5);
        // Builds two characters: i = 1 gives uid 101, id 2001 and level 10; i = 2 gives uid 102,
        // id 2002 and level 20. The asserts below check entries by index, so list order must be
        // kept.
        for (int i = 1; i <= 2; i++)
        {
            lego.Character character = new lego.Character();
            character.characteruid = (ulong)(100 + i);
            character.character_id = 2000 + i;
            character.level = 10 * i;
            sent.character.Add(character);
        }
        sent.kakao_push_flag = lego.KAKAO_FLAG.FLAG_ON;
        sent.daily_invite_count = 4;

        lego.Rmyinfo got = RoundTrip(sent);

        Assert.Equal(lego.MyinfoResult.MYINFO_DB_ACCESS_ERROR, got.res);
        Assert.Equal(9000000001UL, got.user.useruid);
        Assert.Equal("Hero", got.user.nickname);
        Assert.Equal(150UL, got.user.wallet.luna);
        Assert.Equal(42000UL, got.user.wallet.silver);
        // Assert.Equal compares the sequences element by element, so both count and order matter.
        Assert.Equal(new[] { 3, 5 }, got.user.complete_tutorial);
        Assert.Equal(2, got.character.Count);
        Assert.Equal(101UL, got.character[0].characteruid);
        Assert.Equal(2002, got.character[1].character_id);
        Assert.Equal(20, got.character[1].level);
        Assert.Equal(lego.KAKAO_FLAG.FLAG_ON, got.kakao_push_flag);
        // kakao_profile_flag is never set, so the test expects its default to read back as
        // FLAG_OFF.
        Assert.Equal(lego.KAKAO_FLAG.FLAG_OFF, got.kakao_profile_flag);
        Assert.Equal(4, got.daily_invite_count);
    }

    [Fact]
    public void GameDataTablesComeBackEqual()
    {
        lego.GameData sent = new lego.GameData();
        sent.major_ver = 1;
        sent.minor_ver = 7;
        sent.gamedata_version = "1.7.0";
        lego.CHARACTER_MASTER master = new lego.CHARACTER_MASTER();
        master.character_id = 1001;
        master.character_name_locale = "CHAR_1001";
        master.race = lego.RACE.ELF;
        master.job_subtype = lego.JOB_SUBTYPE.ARCHER;
        // 1.25 is exactly representable as a float, so the exact equality check below is valid.
        master.attack_speed = 1.25f;
        master.character_property.Add(lego.CHARACTER_PROPERTY.FIRE);
        sent.character_master.Add(master);
        lego.DISPATCH_INFO dispatch = new lego.DISPATCH_INFO();
        dispatch.dispatch_id = 12;
        dispatch.dispatch_locale = "DISPATCH_12";
        dispatch.reward_silver_max = 900;
        sent.dispatch_info.Add(dispatch);
        lego.GOLD_TREE tree = new lego.GOLD_TREE();
        tree.gold_tree_id = 3;
        tree.gold_tree_item_type = lego.GIFT_TYPE.GIFT_TYPE_SILVER;
        tree.monthly_appear.Add(1);
        tree.monthly_appear.Add(12);
        sent.gold_tree.Add(tree);
        lego.ITEM_MASTER itemRow = new lego.ITEM_MASTER();
        itemRow.item_id = 5001;
        itemRow.prefabname = "item_5001";
        itemRow.item_value = 30;
        sent.item_master.Add(itemRow);
        lego.QUEST_INFO quest = new lego.QUEST_INFO();
        quest.quest_id = 77;
        quest.judge_type = 2;
        quest.time_value = 600;
        sent.quest_info.Add(quest);

        lego.GameData got = RoundTrip(sent);

        Assert.Equal(7, got.minor_ver);
        Assert.Equal("1.7.0", got.gamedata_version);
        // Assert.Single fails unless the list has exactly one element, and it returns that element
        // for the checks that follow.
        lego.CHARACTER_MASTER gotMaster = Assert.Single(got.character_master);
        Assert.Equal(1001, gotMaster.character_id);
        Assert.Equal("CHAR_1001", gotMaster.character_name_locale);
        Assert.Equal(lego.RACE.ELF, gotMaster.race);
        Assert.Equal(lego.JOB_SUBTYPE.ARCHER, gotMaster.job_subtype);
        Assert.Equal(1.25f, gotMaster.attack_speed);
        Assert.Equal(new[] { lego.CHARACTER_PROPERTY.FIRE }, gotMaster.character_property);
        lego.DISPATCH_INFO gotDispatch = Assert.Single(got.dispatch_info);
        Assert.Equal(12, gotDispatch.dispatch_id);
        Assert.Equal("DISPATCH_12", gotDispatch.dispatch_locale);
        Assert.Equal(900, gotDispatch.reward_silver_max);
        lego.GOLD_TREE gotTree = Assert.Single(got.gold_tree);
        Assert.Equal(lego.GIFT_TYPE.GIFT_TYPE_SILVER, gotTree.gold_tree_item_type);
        Assert.Equal(new[] { 1, 12 }, gotTree.monthly_appear);
        lego.ITEM_MASTER gotItem = Assert.Single(got.item_master);
        Assert.Equal(5001, gotItem.item_id);
        Assert.Equal("item_5001", gotItem.prefabname);
        Assert.Equal(30, gotItem.item_value);
        lego.QUEST_INFO gotQuest = Assert.Single(got.quest_info);
        Assert.Equal(2, gotQuest.judge_type);
        Assert.Equal(600, gotQuest.time_value);
        // gacha is never filled, so it must come back as an empty list, not null.
        Assert.Empty(got.gacha);
    }

    [Fact]
    public void InfinityEntryWithoutAFreePassComesBackAsAnError()
    {
        lego.RentInfinityFight sent = new lego.RentInfinityFight();
        sent.res = lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_NOT_FREE_PASS_ERROR;

        lego.RentInfinityFight got = RoundTrip(sent);

        // OnREntInfinityFight takes a result below OK as a refusal.
        Assert.Equal(lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_NOT_FREE_PASS_ERROR, got.res);
        // The comparison uses the enums' underlying numbers, so it holds only while the error
        // member is declared with a smaller value than OK.
        Assert.True(got.res < lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_PACKET_RESULT_OK);
    }

    [Fact]
    public void UnlistedEnumValueOnTheWireFails()
    {
        // Field 1 (res) as a varint holding 99, a code no MyinfoResult member has.
        byte[] buffer = { 0x08, 0x63 };
        using (MemoryStream memoryStream = new MemoryStream(buffer))
        {
            // Assert.Throws needs exactly ProtoException; a subclass or any other exception type
            // fails the test.
            Assert.Throws<ProtoException>(() => model.Deserialize(memoryStream, null, typeof(lego.Rmyinfo)));
        }
    }
}
