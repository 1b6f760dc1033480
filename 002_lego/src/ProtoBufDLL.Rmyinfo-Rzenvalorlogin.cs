/*
 * Reads protobuf wire data into lego.Rmyinfo objects, and converts Rzenvalorlogin objects both to
 * and from wire data, as members of a protobuf-net TypeModel. Both Read methods loop over field
 * headers and dispatch on the field number. Each creates its instance on the first field it sees
 * and stores unknown field numbers as extension data. Nested messages and list elements go through
 * other Read overloads of the same partial class, each bracketed by a StartSubItem/EndSubItem pair
 * that must match. Enum members map to explicit wire codes in both directions, and an unmapped
 * code throws instead of being stored. Write emits fields 1 to 6 in ascending order, skips every
 * value equal to its default and appends stored extension data last, so any field Write leaves
 * out, Read leaves untouched.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using global::lego;
public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Fills an Rmyinfo from the reader's current position until ReadFieldHeader reports the end of
    /// the message or sub-item. The caller may pass an existing instance to read into, or null.
    /// Scalar fields are overwritten, the nested user and fever values are passed to their readers
    /// as starting instances, and repeated fields are read as runs of elements, one sub-item each.
    /// </summary>
    private static global::lego.Rmyinfo Read(global::lego.Rmyinfo instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 once the current message or sub-item is exhausted, which ends
        // the loop. A positive value is the number of the header it has just consumed.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // Every case begins with this check, so the object is created only when a
                    // field actually arrives. NoteObject registers it with the reader right after
                    // construction, before any nested Read can run. The same check after the loop
                    // covers a message with no fields at all.
                    if(instance == null) { instance = new global::lego.Rmyinfo(); ProtoReader.NoteObject(instance, source); }
                    // num4 is declared here, but all switch sections share one scope in C#, so
                    // cases 15, 16 and 18 reuse it by assignment alone.
                    int num4 = source.ReadInt32();
                    // The result code is compared against fixed wire codes one at a time. For
                    // example, -1000 becomes MYINFO_HTTP_ERROR and -3000 becomes
                    // MYINFO_NORTATOR_ERROR. A nonzero code outside -2, -3, -1000, -2000, -3000
                    // and -4000, such as -1, is handed to ThrowEnumException and nothing is
                    // assigned.
                    if (num4 != 0) { if (num4 == -2) { instance.res = global::lego.MyinfoResult.MYINFO_DB_ACCESS_ERROR; } else if (num4 == -3) { instance.res = global::lego.MyinfoResult.MYINFO_UNKNOWN_ERROR; } else if (num4 == -1000) { instance.res = global::lego.MyinfoResult.MYINFO_HTTP_ERROR; } else if (num4 == -2000) { instance.res = global::lego.MyinfoResult.MYINFO_URL_ERROR; } else if (num4 == -3000) { instance.res = global::lego.MyinfoResult.MYINFO_NORTATOR_ERROR; } else if (num4 == -4000) { instance.res = global::lego.MyinfoResult.MYINFO_NORTATOR_CRITICAL_ERROR; } else {source.ThrowEnumException(typeof(global::lego.MyinfoResult), num4); } } else { instance.res = global::lego.MyinfoResult.MYINFO_NORTATOR_CRITICAL_ERROR; }
                    continue;
                case 2:
                    if(instance == null) { instance = new global::lego.Rmyinfo(); ProtoReader.NoteObject(instance, source); }
                    // Field 2 is a length-delimited nested message. StartSubItem limits the reader
                    // to its bytes and returns a token, and EndSubItem must receive that token to
                    // restore the outer message's limit before the loop reads the next header.
                    var subItem = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // The current user value, which may be null, is passed as the starting
                    // instance for the nested Read.
                    var user = Read(instance.user, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(subItem, source);
                    // The user member is replaced only by a non-null result, so an existing value
                    // is kept if the nested Read yields null.
                    if (user != null) instance.user = user;
                    continue;
                // Field 3 is a repeated message field: each occurrence carries one Character as
                // its own length-delimited sub-item.
                case 3:
                    if(instance == null) { instance = new global::lego.Rmyinfo(); ProtoReader.NoteObject(instance, source); }
                    var character = instance.character;
                    if(character == null) character = new List<global::lego.Character>();
                    // Re-reads the current field number so that TryReadFieldHeader below matches
                    // only further headers with this same number. A header with a different number
                    // is left unconsumed for the outer ReadFieldHeader. For example, headers 3, 3,
                    // 3, 4 give three Character reads here, and then field 4 is handled by its own
                    // case. Headers 3, 4, 3 enter this case twice.
                    fieldNumber = source.FieldNumber;
                    do
                    {
                        var subItem2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Null is passed, so no element object is reused and each element comes
                        // from its own read.
                        var result = Read((global::lego.Character)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItem2, source);
                        character.Add(result);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                // Fields 4, 5 and 6 repeat the field 3 pattern for Party, Equipment and Element
                // elements.
                case 4:
                    if(instance == null) { instance = new global::lego.Rmyinfo(); ProtoReader.NoteObject(instance, source); }
                    var party = instance.party;
                    if(party == null) party = new List<global::lego.Party>();
                    fieldNumber = source.FieldNumber;
                    do
                    {
                        var subItem2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var result = Read((global::lego.Party)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItem2, source);
                        party.Add(result);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                case 5:
                    if(instance == null) { instance = new global::lego.Rmyinfo(); ProtoReader.NoteObject(instance, source); }
                    var equipment = instance.equipment;
                    if(equipment == null) equipment = new List<global::lego.Equipment>();
                    fieldNumber = source.FieldNumber;
                    do
                    {
                        var subItem2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var result = Read((global::lego.Equipment)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItem2, source);
                        equipment.Add(result);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                case 6:
                    if(instance == null) { instance = new global::lego.Rmyinfo(); ProtoReader.NoteObject(instance, source); }
                    var element = instance.element;
                    if(element == null) element = new List<global::lego.Element>();
                    fieldNumber = source.FieldNumber;
                    do
                    {
                        var subItem2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var result = Read((global::lego.Element)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItem2, source);
                        element.Add(result);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                // There is no case 7, so field 7 falls through to the default branch and is stored
                // as extension data like any unknown field.
                case 8:
                    if(instance == null) { instance = new global::lego.Rmyinfo(); ProtoReader.NoteObject(instance, source); }
                    var album = instance.album;
                    if(album == null) album = new List<global::lego.Album>();
                    fieldNumber = source.FieldNumber;
                    do
                    {
                        var subItem2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var result = Read((global::lego.Album)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItem2, source);
                        album.Add(result);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                // Field 9 follows the same repeated-message pattern, with Quest elements.
                case 9:
                    if(instance == null) { instance = new global::lego.Rmyinfo(); ProtoReader.NoteObject(instance, source); }
                    var quest = instance.quest;
                    if(quest == null) quest = new List<global::lego.Quest>();
                    fieldNumber = source.FieldNumber;
                    do
                    {
                        var subItem2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var result = Read((global::lego.Quest)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItem2, source);
                        quest.Add(result);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                // Field 10 is a single nested message handled like field 2: the current fever
                // value is the starting instance, and only a non-null result is assigned.
                case 10:
                    if(instance == null) { instance = new global::lego.Rmyinfo(); ProtoReader.NoteObject(instance, source); }
                    var subItem3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    var fever = Read(instance.fever, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(subItem3, source);
                    if (fever != null) instance.fever = fever;
                    continue;
                // Fields 11 and 12 follow the repeated-message pattern of field 3.
                case 11:
                    if(instance == null) { instance = new global::lego.Rmyinfo(); ProtoReader.NoteObject(instance, source); }
                    var mission = instance.mission;
                    if(mission == null) mission = new List<global::lego.Mission>();
                    fieldNumber = source.FieldNumber;
                    do
                    {
                        var subItem2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var result = Read((global::lego.Mission)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItem2, source);
                        mission.Add(result);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                case 12:
                    if(instance == null) { instance = new global::lego.Rmyinfo(); ProtoReader.NoteObject(instance, source); }
                    var special_album = instance.special_album;
                    if(special_album == null) special_album = new List<global::lego.SpecialAlbum>();
                    fieldNumber = source.FieldNumber;
                    do
                    {
                        var subItem2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var result = Read((global::lego.SpecialAlbum)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItem2, source);
                        special_album.Add(result);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                case 13:
                    if(instance == null) { instance = new global::lego.Rmyinfo(); ProtoReader.NoteObject(instance, source); }
                    // fieldNumber is reused to hold the decoded value. The loop condition
                    // reassigns it from the next header before the switch reads it again.
                    fieldNumber = source.ReadInt32();
                    instance.daily_invite_count = fieldNumber;
                    continue;
                case 14:
                    if(instance == null) { instance = new global::lego.Rmyinfo(); ProtoReader.NoteObject(instance, source); }
                    fieldNumber = source.ReadInt32();
                    instance.total_invite_count = fieldNumber;
                    continue;
                case 15:
                    if(instance == null) { instance = new global::lego.Rmyinfo(); ProtoReader.NoteObject(instance, source); }
                    // Fields 15 and 16 each read a KAKAO_FLAG. Any wire value other than 0 or 1 is
                    // passed to ThrowEnumException.
                    num4 = source.ReadInt32();
                    if (num4 != 0) { if (num4 == 1) { instance.kakao_push_flag = global::lego.KAKAO_FLAG.FLAG_ON; } else {source.ThrowEnumException(typeof(global::lego.KAKAO_FLAG), num4); } } else { instance.kakao_push_flag = global::lego.KAKAO_FLAG.FLAG_ON; }
                    continue;
                case 16:
                    if(instance == null) { instance = new global::lego.Rmyinfo(); ProtoReader.NoteObject(instance, source); }
                    num4 = source.ReadInt32();
                    if (num4 != 0) { if (num4 == 1) { instance.kakao_profile_flag = global::lego.KAKAO_FLAG.FLAG_ON; } else {source.ThrowEnumException(typeof(global::lego.KAKAO_FLAG), num4); } } else { instance.kakao_profile_flag = global::lego.KAKAO_FLAG.FLAG_ON; }
                    continue;
                case 17:
                    if(instance == null) { instance = new global::lego.Rmyinfo(); ProtoReader.NoteObject(instance, source); }
                    fieldNumber = source.ReadInt32();
                    instance.rolling_interval_time = fieldNumber;
                    continue;
                case 18:
                    if(instance == null) { instance = new global::lego.Rmyinfo(); ProtoReader.NoteObject(instance, source); }
                    // Field 18 is a repeated enum, the only repeated scalar in this message. It
                    // may arrive either unpacked or packed, and the branch below accepts both
                    // layouts.
                    var contentsoff = instance.contentsoff;
                    if(contentsoff == null) contentsoff = new List<global::lego.ContentsOff>();
                    // A wire type other than String means the unpacked layout. The header just
                    // consumed introduces one varint, and each further value comes with its own
                    // field-18 header.
                    if (source.WireType != global::ProtoBuf.WireType.String) {
                    // As in the message lists, TryReadFieldHeader consumes only consecutive
                    // field-18 headers.
                    fieldNumber = source.FieldNumber;
                    do
                    {
                        num4 = source.ReadInt32();
                        global::lego.ContentsOff item;
                        // Codes 1 to 16 map to members in order; for example, 9 gives
                        // OFF_ENTER_STAGE and 16 gives OFF_CORPS_FIGHT. Code 0, 17 or any negative
                        // code is handed to ThrowEnumException. The default assignment after that
                        // call exists only because C# requires item to be definitely assigned
                        // before it is added.
                        if (num4 == 1) { item = global::lego.ContentsOff.OFF_BUY_CASH; } else if (num4 == 2) { item = global::lego.ContentsOff.OFF_BUY_GIFT_CASH; } else if (num4 == 3) { item = global::lego.ContentsOff.OFF_BUY_POTION; } else if (num4 == 4) { item = global::lego.ContentsOff.OFF_BUY_WALLET; } else if (num4 == 5) { item = global::lego.ContentsOff.OFF_CHARACTER_AWAKEN; } else if (num4 == 6) { item = global::lego.ContentsOff.OFF_CHARACTER_COMBINE; } else if (num4 == 7) { item = global::lego.ContentsOff.OFF_CHARACTER_GACHA; } else if (num4 == 8) { item = global::lego.ContentsOff.OFF_CHARACTER_REINFORCE; } else if (num4 == 9) { item = global::lego.ContentsOff.OFF_ENTER_STAGE; } else if (num4 == 10) { item = global::lego.ContentsOff.OFF_EQUIPMENT_GACHA; } else if (num4 == 11) { item = global::lego.ContentsOff.OFF_EQUIPMENT_REINFORCE; } else if (num4 == 12) { item = global::lego.ContentsOff.OFF_FORCE_FIGHT; } else if (num4 == 13) { item = global::lego.ContentsOff.OFF_GET_CHAT_SERVER; } else if (num4 == 14) { item = global::lego.ContentsOff.OFF_GET_RAID_SERVER; } else if (num4 == 15) { item = global::lego.ContentsOff.OFF_INFINITY_FIGHT; } else if (num4 == 16) { item = global::lego.ContentsOff.OFF_CORPS_FIGHT; } else {source.ThrowEnumException(typeof(global::lego.ContentsOff), num4); item = default(global::lego.ContentsOff); }
                        contentsoff.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    } else
                    {
                        // The String wire type means the packed layout: one length-delimited block
                        // holding varints back to back, entered here as a sub-item.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // HasSubValue returns true while bytes remain in the block. A packed
                        // payload of varints 1 and 9 yields OFF_BUY_CASH and then OFF_ENTER_STAGE,
                        // and an empty block yields no items.
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            num4 = source.ReadInt32();
                            global::lego.ContentsOff item;
                            // This mapping is identical to the unpacked branch. The two copies
                            // must be kept in step, or the two layouts will decode the same number
                            // to different members.
                            if (num4 == 1) { item = global::lego.ContentsOff.OFF_BUY_CASH; } else if (num4 == 2) { item = global::lego.ContentsOff.OFF_BUY_GIFT_CASH; } else if (num4 == 3) { item = global::lego.ContentsOff.OFF_BUY_POTION; } else if (num4 == 4) { item = global::lego.ContentsOff.OFF_BUY_WALLET; } else if (num4 == 5) { item = global::lego.ContentsOff.OFF_CHARACTER_AWAKEN; } else if (num4 == 6) { item = global::lego.ContentsOff.OFF_CHARACTER_COMBINE; } else if (num4 == 7) { item = global::lego.ContentsOff.OFF_CHARACTER_GACHA; } else if (num4 == 8) { item = global::lego.ContentsOff.OFF_CHARACTER_REINFORCE; } else if (num4 == 9) { item = global::lego.ContentsOff.OFF_ENTER_STAGE; } else if (num4 == 10) { item = global::lego.ContentsOff.OFF_EQUIPMENT_GACHA; } else if (num4 == 11) { item = global::lego.ContentsOff.OFF_EQUIPMENT_REINFORCE; } else if (num4 == 12) { item = global::lego.ContentsOff.OFF_FORCE_FIGHT; } else if (num4 == 13) { item = global::lego.ContentsOff.OFF_GET_CHAT_SERVER; } else if (num4 == 14) { item = global::lego.ContentsOff.OFF_GET_RAID_SERVER; } else if (num4 == 15) { item = global::lego.ContentsOff.OFF_INFINITY_FIGHT; } else if (num4 == 16) { item = global::lego.ContentsOff.OFF_CORPS_FIGHT; } else {source.ThrowEnumException(typeof(global::lego.ContentsOff), num4); item = default(global::lego.ContentsOff); }
                            contentsoff.Add(item);
                        }
                        // Closes the packed block, so the outer loop resumes at the first byte
                        // after it.
                        ProtoReader.EndSubItem(token, source);
                    }
                    continue;
                case 19:
                    if(instance == null) { instance = new global::lego.Rmyinfo(); ProtoReader.NoteObject(instance, source); }
                    // Field 19 follows the repeated-message pattern, with ItemAlbum elements.
                    var item_album = instance.item_album;
                    if(item_album == null) item_album = new List<global::lego.ItemAlbum>();
                    fieldNumber = source.FieldNumber;
                    do
                    {
                        var subItem2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var result = Read((global::lego.ItemAlbum)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItem2, source);
                        item_album.Add(result);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                // Fields 20 and 21 reuse the Party element reader from field 4. The field number
                // alone decides which case, and so which member, the elements are read for.
                case 20:
                    if(instance == null) { instance = new global::lego.Rmyinfo(); ProtoReader.NoteObject(instance, source); }
                    var pvp_party = instance.pvp_party;
                    if(pvp_party == null) pvp_party = new List<global::lego.Party>();
                    fieldNumber = source.FieldNumber;
                    do
                    {
                        var subItem2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var result = Read((global::lego.Party)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItem2, source);
                        pvp_party.Add(result);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                case 21:
                    if(instance == null) { instance = new global::lego.Rmyinfo(); ProtoReader.NoteObject(instance, source); }
                    var dispatch_party = instance.dispatch_party;
                    if(dispatch_party == null) dispatch_party = new List<global::lego.Party>();
                    fieldNumber = source.FieldNumber;
                    do
                    {
                        var subItem2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var result = Read((global::lego.Party)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItem2, source);
                        dispatch_party.Add(result);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                // Fields 22, 23 and 24 are the last repeated-message fields. Any number above 24
                // falls to the default branch.
                case 22:
                    if(instance == null) { instance = new global::lego.Rmyinfo(); ProtoReader.NoteObject(instance, source); }
                    var treeitem = instance.treeitem;
                    if(treeitem == null) treeitem = new List<global::lego.TreeItem>();
                    fieldNumber = source.FieldNumber;
                    do
                    {
                        var subItem2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var result = Read((global::lego.TreeItem)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItem2, source);
                        treeitem.Add(result);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                case 23:
                    if(instance == null) { instance = new global::lego.Rmyinfo(); ProtoReader.NoteObject(instance, source); }
                    var weekly_shopitem = instance.weekly_shopitem;
                    if(weekly_shopitem == null) weekly_shopitem = new List<global::lego.WeeklyShopItem>();
                    fieldNumber = source.FieldNumber;
                    do
                    {
                        var subItem2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var result = Read((global::lego.WeeklyShopItem)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItem2, source);
                        weekly_shopitem.Add(result);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                case 24:
                    if(instance == null) { instance = new global::lego.Rmyinfo(); ProtoReader.NoteObject(instance, source); }
                    var package_reward = instance.package_reward;
                    if(package_reward == null) package_reward = new List<global::lego.PackageReward>();
                    fieldNumber = source.FieldNumber;
                    do
                    {
                        var subItem2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var result = Read((global::lego.PackageReward)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItem2, source);
                        package_reward.Add(result);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                // Reached by field 7 and by every number above 24. The instance is created first
                // because the extension data is stored on it.
                default:
                    if(instance == null) { instance = new global::lego.Rmyinfo(); ProtoReader.NoteObject(instance, source); }
                    // AppendExtensionData copies the current field onto the instance and consumes
                    // it. Without this call the field's payload would not be read past, and the
                    // next ReadFieldHeader would start in the middle of it.
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // An empty message, where ReadFieldHeader returns 0 at once, still produces a new Rmyinfo
        // here, so the method never returns null.
        if(instance == null) { instance = new global::lego.Rmyinfo(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Serializes one Rzenvalorlogin. The instance must be non-null, because GetType is called on
    /// it immediately.
    /// </summary>
    private static void Write(global::lego.Rzenvalorlogin instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact Rzenvalorlogin type is accepted. A derived instance makes
        // ThrowUnexpectedSubtype throw before any bytes are written.
        if (instance.GetType() != typeof(global::lego.Rzenvalorlogin)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.Rzenvalorlogin), instance.GetType());
        // Fields are written in ascending number order, 1 to 6, each only when it differs from its
        // default, and stored extension data goes last.
        global::lego.zenvalorloginError val20;
        // Success is never written, because it is the default value and a reader treats a missing
        // field 1 as Success. Every other member is written as its fixed wire code. The positive
        // codes are 1 to 3 (DB_Failed to Wrong_Data) and the negative codes run from -1
        // (LoginRetryOver) to -14 (LoginCountOver). These codes must match the mapping in the
        // Rzenvalorlogin reader below, or a written value will read back as a different member or
        // throw.
        if ((val20 = instance.res) != global::lego.zenvalorloginError.ZENVALORLOGIN_RESULT_OK) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); if (val20 == global::lego.zenvalorloginError.ZENVALORLOGIN_RESULT_OK) { global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); } else if (val20 == global::lego.zenvalorloginError.ZENVALORLOGIN_RESULT_OK_AND_ATTENDANCE) { global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); } else if (val20 == global::lego.zenvalorloginError.ZENVALORLOGIN_RESULT_CREATE_NICKNAME) { global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); } else if (val20 == global::lego.zenvalorloginError.ZENVALORLOGIN_INPUT_ACTIVATE_CODE) { global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); } else if (val20 == global::lego.zenvalorloginError.ZENVALORLOGIN_PACKET_ERROR) { global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest); } else if (val20 == global::lego.zenvalorloginError.ZENVALORLOGIN_GAMEDATA_VERSION_ERROR) { global::ProtoBuf.ProtoWriter.WriteInt32(-2, dest); } else if (val20 == global::lego.zenvalorloginError.ZENVALORLOGIN_INVALID_LOGINID_ERROR) { global::ProtoBuf.ProtoWriter.WriteInt32(-3, dest); } else if (val20 == global::lego.zenvalorloginError.ZENVALORLOGIN_INVALID_NICKNAME_ERROR) { global::ProtoBuf.ProtoWriter.WriteInt32(-4, dest); } else if (val20 == global::lego.zenvalorloginError.ZENVALORLOGIN_DUPLICATE_NICKNAME_ERROR) { global::ProtoBuf.ProtoWriter.WriteInt32(-5, dest); } else if (val20 == global::lego.zenvalorloginError.ZENVALORLOGIN_SESSIONID_ERROR) { global::ProtoBuf.ProtoWriter.WriteInt32(-6, dest); } else if (val20 == global::lego.zenvalorloginError.ZENVALORLOGIN_SLANG_NICKNAME_ERROR) { global::ProtoBuf.ProtoWriter.WriteInt32(-7, dest); } else if (val20 == global::lego.zenvalorloginError.ZENVALORLOGIN_WITHDRAW_USER_ERROR) { global::ProtoBuf.ProtoWriter.WriteInt32(-8, dest); } else if (val20 == global::lego.zenvalorloginError.ZENVALORLOGIN_BAN_USER_ERROR) { global::ProtoBuf.ProtoWriter.WriteInt32(-9, dest); } else if (val20 == global::lego.zenvalorloginError.ZENVALORLOGIN_TIME_NOT_REJOIN_ERROR) { global::ProtoBuf.ProtoWriter.WriteInt32(-10, dest); } else if (val20 == global::lego.zenvalorloginError.ZENVALORLOGIN_UNKNOWN_ERROR) { global::ProtoBuf.ProtoWriter.WriteInt32(-11, dest); } else if (val20 == global::lego.zenvalorloginError.ZENVALORLOGIN_NOT_REGISTERED_WHITELIST) { global::ProtoBuf.ProtoWriter.WriteInt32(-12, dest); } else if (val20 == global::lego.zenvalorloginError.ZENVALORLOGIN_COMMON_USER_LOGED_IN) { global::ProtoBuf.ProtoWriter.WriteInt32(-13, dest); } else if (val20 == global::lego.zenvalorloginError.ZENVALORLOGIN_SAUTH_AID_ERROR) { global::ProtoBuf.ProtoWriter.WriteInt32(-14, dest); } else { global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val20); } }
        ulong val21;
        // A useruid of 0 writes nothing. The reader touches useruid only when field 2 is present,
        // so a 0 reads back as whatever the new instance already holds.
        if ((val21 = instance.useruid) != 0UL) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt64(val21, dest); }
        string val22;
        // A null serveruid and an empty one are both left out, so the two cannot be told apart
        // after a round trip.
        if ((val22 = instance.serveruid) != null && val22 != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(val22, dest); }
        ulong val23;
        // server_time, field 4, follows the same zero-omission rule as useruid.
        if ((val23 = instance.server_time) != 0UL) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt64(val23, dest); }
        int val24;
        // attendance_count is written as an int32 varint. Only 0 is skipped, so a negative count
        // is written too and ReadInt32 decodes it back.
        if ((val24 = instance.attendance_count) != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val24, dest); }
        string val25;
        // username, field 6, is omitted when null or empty, like serveruid.
        if ((val25 = instance.username) != null && val25 != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(val25, dest); }
        // Re-emits, after the known fields, any unknown fields that the reader's default branch
        // stored on this instance.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads one Rzenvalorlogin from the current reader position. Null handling matches the Rmyinfo
    /// reader: an instance is created lazily, and the result is never null.
    /// </summary>
    private static global::lego.Rzenvalorlogin Read(global::lego.Rzenvalorlogin instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // The loop has the same shape as in the Rmyinfo reader: each pass consumes one header, and
        // 0 ends the message.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if(instance == null) { instance = new global::lego.Rzenvalorlogin(); ProtoReader.NoteObject(instance, source); }
                    int num4 = source.ReadInt32();
                    // Uses the same table as Write, with 0 read as RESULT_OK. For example, 2
                    // becomes RESULT_CREATE_NICKNAME and -9 becomes BAN_USER_ERROR, while a code
                    // such as 4 or -15 goes to ThrowEnumException and leaves res unchanged.
                    if (num4 != 0) { if (num4 == 1) { instance.res = global::lego.zenvalorloginError.ZENVALORLOGIN_RESULT_OK_AND_ATTENDANCE; } else if (num4 == 2) { instance.res = global::lego.zenvalorloginError.ZENVALORLOGIN_RESULT_CREATE_NICKNAME; } else if (num4 == 3) { instance.res = global::lego.zenvalorloginError.ZENVALORLOGIN_INPUT_ACTIVATE_CODE; } else if (num4 == -1) { instance.res = global::lego.zenvalorloginError.ZENVALORLOGIN_PACKET_ERROR; } else if (num4 == -2) { instance.res = global::lego.zenvalorloginError.ZENVALORLOGIN_GAMEDATA_VERSION_ERROR; } else if (num4 == -3) { instance.res = global::lego.zenvalorloginError.ZENVALORLOGIN_INVALID_LOGINID_ERROR; } else if (num4 == -4) { instance.res = global::lego.zenvalorloginError.ZENVALORLOGIN_INVALID_NICKNAME_ERROR; } else if (num4 == -5) { instance.res = global::lego.zenvalorloginError.ZENVALORLOGIN_DUPLICATE_NICKNAME_ERROR; } else if (num4 == -6) { instance.res = global::lego.zenvalorloginError.ZENVALORLOGIN_SESSIONID_ERROR; } else if (num4 == -7) { instance.res = global::lego.zenvalorloginError.ZENVALORLOGIN_SLANG_NICKNAME_ERROR; } else if (num4 == -8) { instance.res = global::lego.zenvalorloginError.ZENVALORLOGIN_WITHDRAW_USER_ERROR; } else if (num4 == -9) { instance.res = global::lego.zenvalorloginError.ZENVALORLOGIN_BAN_USER_ERROR; } else if (num4 == -10) { instance.res = global::lego.zenvalorloginError.ZENVALORLOGIN_TIME_NOT_REJOIN_ERROR; } else if (num4 == -11) { instance.res = global::lego.zenvalorloginError.ZENVALORLOGIN_UNKNOWN_ERROR; } else if (num4 == -12) { instance.res = global::lego.zenvalorloginError.ZENVALORLOGIN_NOT_REGISTERED_WHITELIST; } else if (num4 == -13) { instance.res = global::lego.zenvalorloginError.ZENVALORLOGIN_COMMON_USER_LOGED_IN; } else if (num4 == -14) { instance.res = global::lego.zenvalorloginError.ZENVALORLOGIN_SAUTH_AID_ERROR; } else {source.ThrowEnumException(typeof(global::lego.zenvalorloginError), num4); } } else { instance.res = global::lego.zenvalorloginError.ZENVALORLOGIN_RESULT_OK; }
                    continue;
                case 2:
                    if(instance == null) { instance = new global::lego.Rzenvalorlogin(); ProtoReader.NoteObject(instance, source); }
                    // num5 is declared in this case, and because all cases share the switch's
                    // single scope, case 4 reuses it without declaring it again.
                    ulong num5 = source.ReadUInt64();
                    instance.useruid = num5;
                    continue;
                case 3:
                    if(instance == null) { instance = new global::lego.Rzenvalorlogin(); ProtoReader.NoteObject(instance, source); }
                    // text2 is declared here and reused by case 6 in the same way as num5.
                    string text2 = source.ReadString();
                    // serveruid is replaced only when ReadString returns non-null, so the previous
                    // value is kept otherwise.
                    if (text2 != null) instance.serveruid = text2;
                    continue;
                case 4:
                    if(instance == null) { instance = new global::lego.Rzenvalorlogin(); ProtoReader.NoteObject(instance, source); }
                    num5 = source.ReadUInt64();
                    instance.server_time = num5;
                    continue;
                case 5:
                    if(instance == null) { instance = new global::lego.Rzenvalorlogin(); ProtoReader.NoteObject(instance, source); }
                    // As in the Rmyinfo reader, fieldNumber temporarily holds the value until the
                    // next header overwrites it.
                    fieldNumber = source.ReadInt32();
                    instance.attendance_count = fieldNumber;
                    continue;
                case 6:
                    if(instance == null) { instance = new global::lego.Rzenvalorlogin(); ProtoReader.NoteObject(instance, source); }
                    text2 = source.ReadString();
                    if (text2 != null) instance.username = text2;
                    continue;
                // Any number other than 1 to 6 is kept as extension data, which Write appends back
                // after field 6.
                default:
                    if(instance == null) { instance = new global::lego.Rzenvalorlogin(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // A message with no fields still yields a fresh Rzenvalorlogin. This matches Write, which
        // emits no known fields for an all-default instance, only its extension data if there is
        // any.
        if(instance == null) { instance = new global::lego.Rzenvalorlogin(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
}
