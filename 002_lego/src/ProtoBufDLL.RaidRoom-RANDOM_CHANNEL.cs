/*
 * Serializes and deserializes the lego RaidRoom, RaidUser and Ralbumlist messages and the
 * RANDOM_CHANNEL enum in the protobuf wire format, using protobuf-net's ProtoWriter and
 * ProtoReader. Each message Write emits a header and value for every member that differs from its
 * default. Child messages are nested between StartSubItem and EndSubItem around the matching Write
 * overload on ProtoBufDLL. Each Read loops over field headers, dispatches on the field number and
 * fills an object that it creates on the first field it meets. Enum members map to explicit wire
 * numbers in both directions, so each Write switch and its Read switch must stay in step.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Writes a RaidRoom as field 1 (roomid), field 2 (state) and field 4 (map_id). A member equal
    /// to its default, 0 or ROOM_CLOSE, is left out entirely, and a reader treats it as not
    /// present.
    /// </summary>
    private static void Write(lego.RaidRoom a, ProtoWriter b)
    {
        // Only the exact RaidRoom type is accepted. A derived instance is rejected, because this
        // method writes only RaidRoom's own members and would silently drop a subclass's extra
        // data.
        if (a.GetType() != typeof(lego.RaidRoom)) TypeModel.ThrowUnexpectedSubtype(typeof(lego.RaidRoom), a.GetType());
        int num = a.roomid;
        // Zero is skipped to save space. With roomid 0 nothing is written; with roomid 7 the bytes
        // are 0x08, the header for field 1 as a varint, followed by 0x07.
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(num, b);
        }
        lego.RoomState state = a.state;
        // ROOM_CLOSE counts as the default and is kept off the wire here. Any other value goes
        // through the switch, which sends ROOM_OPEN as wire number 2 and passes values outside the
        // enum to ThrowEnumException.
        if (state != lego.RoomState.ROOM_CLOSE)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            switch (state)
            {
                default:
                    ProtoWriter.ThrowEnumException(b, state);
                    break;
                case lego.RoomState.ROOM_CLOSE:
                    ProtoWriter.WriteInt32(1, b);
                    break;
                case lego.RoomState.ROOM_OPEN:
                    ProtoWriter.WriteInt32(2, b);
                    break;
            }
        }
        // RaidRoom has no field 3; map_id is written as field 4, and the Read below uses the same
        // number.
        int map_id = a.map_id;
        if (map_id != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32(map_id, b);
        }
        // Re-emits any unknown fields that an earlier Read stored on the object, so a message
        // passed through this model keeps fields it does not recognise.
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads RaidRoom fields until ReadFieldHeader returns 0, which marks the end of the message or
    /// of the enclosing sub-message. Fields may arrive in any order, and a scalar field that
    /// appears twice keeps its last value. When a is non-null, the fields merge into it.
    /// </summary>
    private static lego.RaidRoom Read(lego.RaidRoom a, ProtoReader b)
    {
        int fieldNumber;
        while ((fieldNumber = b.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    {
                        // The object is created lazily and registered through NoteObject before
                        // any member is set. Protobuf-net's reference tracking therefore knows
                        // which instance is being built.
                        if (a == null) ProtoReader.NoteObject(a = new lego.RaidRoom(), b);
                        // Unrecognised field numbers, field 3 among them, are stored on the object
                        // as extension data rather than dropped. Write later appends them again.
                        b.AppendExtensionData(a);
                    }
                    break;
                case 1:
                    {
                        if (a == null) ProtoReader.NoteObject(a = new lego.RaidRoom(), b);
                        a.roomid = b.ReadInt32();
                    }
                    break;
                case 2:
                    {
                        if (a == null) ProtoReader.NoteObject(a = new lego.RaidRoom(), b);
                        // The wire number is mapped back explicitly: 1 becomes ROOM_CLOSE and 2
                        // becomes ROOM_OPEN. Any other number is passed to ThrowEnumException.
                        int num = b.ReadInt32();
                        lego.RoomState roomState;
                        switch (num)
                        {
                            default:
                                b.ThrowEnumException(typeof(lego.RoomState), num);
                                // This cast gives roomState a definite value on every path, which
                                // C# requires before roomState is read below.
                                roomState = (lego.RoomState)num;
                                break;
                            case 1:
                                roomState = lego.RoomState.ROOM_CLOSE;
                                break;
                            case 2:
                                roomState = lego.RoomState.ROOM_OPEN;
                                break;
                        }
                        a.state = roomState;
                    }
                    break;
                case 4:
                    {
                        if (a == null) ProtoReader.NoteObject(a = new lego.RaidRoom(), b);
                        a.map_id = b.ReadInt32();
                    }
                    break;
            }
        }
        // A message with no fields at all still yields a new RaidRoom, so this method returns a
        // non-null object even for empty input.
        if (a == null) ProtoReader.NoteObject(a = new lego.RaidRoom(), b);
        return a;
    }
    /// <summary>
    /// Writes a RaidUser as fields 1 to 16. It skips zero numbers, null or empty strings, null
    /// child messages and the ROOM_CLEAR state. The three characters and the reward are written as
    /// nested, length-delimited messages.
    /// </summary>
    private static void Write(lego.RaidUser a, ProtoWriter b)
    {
        if (a.GetType() != typeof(lego.RaidUser)) TypeModel.ThrowUnexpectedSubtype(typeof(lego.RaidUser), a.GetType());
        // useruid is an unsigned 64-bit varint, so large ids cost up to ten bytes but are never
        // sign-extended.
        ulong useruid = a.useruid;
        if (useruid != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteUInt64(useruid, b);
        }
        string nickname = a.nickname;
        // Null and empty strings are both skipped. After a round trip, an empty nickname therefore
        // arrives as whatever the reading object already held.
        if (nickname != null && nickname != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            ProtoWriter.WriteString(nickname, b);
        }
        // lcharacter, p1character and p2character use fields 3, 4 and 5 with wire type String,
        // which protobuf uses for length-delimited embedded messages. StartSubItem opens the
        // nested block and EndSubItem completes its length once the nested bytes are written, so
        // the two calls must always be paired.
        lego.RaidCharacter lcharacter = a.lcharacter;
        if (lcharacter != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, b);
            SubItemToken token = ProtoWriter.StartSubItem(lcharacter, b);
            ProtoBufDLL.Write(lcharacter, b);
            ProtoWriter.EndSubItem(token, b);
        }
        lego.RaidCharacter p1character = a.p1character;
        if (p1character != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, b);
            SubItemToken token2 = ProtoWriter.StartSubItem(p1character, b);
            ProtoBufDLL.Write(p1character, b);
            ProtoWriter.EndSubItem(token2, b);
        }
        lego.RaidCharacter p2character = a.p2character;
        if (p2character != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, b);
            SubItemToken token3 = ProtoWriter.StartSubItem(p2character, b);
            ProtoBufDLL.Write(p2character, b);
            ProtoWriter.EndSubItem(token3, b);
        }
        int chief = a.chief;
        if (chief != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
            ProtoWriter.WriteInt32(chief, b);
        }
        lego.UserState state = a.state;
        // ROOM_CLEAR is the default and stays off the wire. ROOM_READY through GAME_START map to
        // wire numbers 2 through 5, and the Read switch for field 7 uses the same numbers.
        if (state != lego.UserState.ROOM_CLEAR)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
            switch (state)
            {
                default:
                    ProtoWriter.ThrowEnumException(b, state);
                    break;
                case lego.UserState.ROOM_CLEAR:
                    ProtoWriter.WriteInt32(1, b);
                    break;
                case lego.UserState.ROOM_READY:
                    ProtoWriter.WriteInt32(2, b);
                    break;
                case lego.UserState.ROOM_START:
                    ProtoWriter.WriteInt32(3, b);
                    break;
                case lego.UserState.GAME_READY:
                    ProtoWriter.WriteInt32(4, b);
                    break;
                case lego.UserState.GAME_START:
                    ProtoWriter.WriteInt32(5, b);
                    break;
            }
        }
        string msg = a.msg;
        if (msg != null && msg != "")
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, b);
            ProtoWriter.WriteString(msg, b);
        }
        // WriteInt32 with Variant encoding sign-extends negative values to 64 bits, as protobuf
        // int32 does. A negative total_damage therefore takes ten bytes after the header.
        int total_damage = a.total_damage;
        if (total_damage != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
            ProtoWriter.WriteInt32(total_damage, b);
        }
        int slot = a.slot;
        if (slot != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
            ProtoWriter.WriteInt32(slot, b);
        }
        // The reward travels as nested message 11, written by the RaidReward Write overload inside
        // its own sub-item.
        lego.RaidReward reward = a.reward;
        if (reward != null)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, b);
            SubItemToken token4 = ProtoWriter.StartSubItem(reward, b);
            ProtoBufDLL.Write(reward, b);
            ProtoWriter.EndSubItem(token4, b);
        }
        int rank = a.rank;
        if (rank != 0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
            ProtoWriter.WriteInt32(rank, b);
        }
        // enchant_id is written unpacked, with a separate field-13 header before each element. For
        // example, [5, 9] becomes 0x68 0x05 0x68 0x09. A null list and an empty list both write
        // nothing, so a reader cannot tell them apart.
        List<int> enchant_id = a.enchant_id;
        if (enchant_id != null)
        {
            List<int> list = enchant_id;
            foreach (int current in list)
            {
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, b);
                ProtoWriter.WriteInt32(current, b);
            }
        }
        int bless_id = a.bless_id;
        if (bless_id != 0)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, b);
            ProtoWriter.WriteInt32(bless_id, b);
        }
        // 0f is skipped, and -0f compares equal to 0f, so it is skipped as well. NaN compares
        // unequal and is written. Field 15 uses Fixed32, so a written ratio always takes exactly
        // four bytes after its header.
        float ratio = a.ratio;
        if (ratio != 0f)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.Fixed32, b);
            ProtoWriter.WriteSingle(ratio, b);
        }
        int team_fighting = a.team_fighting;
        if (team_fighting != 0)
        {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, b);
            ProtoWriter.WriteInt32(team_fighting, b);
        }
        // Unknown fields captured on read are appended last, after all known fields.
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads RaidUser fields in any order. When a is null, it creates a RaidUser on the first
    /// field. Child messages are read through their own Read overloads inside StartSubItem and
    /// EndSubItem, and list values are appended.
    /// </summary>
    private static lego.RaidUser Read(lego.RaidUser a, ProtoReader b)
    {
        int fieldNumber;
        while ((fieldNumber = b.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    {
                        if (a == null) ProtoReader.NoteObject(a = new lego.RaidUser(), b);
                        b.AppendExtensionData(a);
                    }
                    break;
                case 1:
                    {
                        if (a == null) ProtoReader.NoteObject(a = new lego.RaidUser(), b);
                        a.useruid = b.ReadUInt64();
                    }
                    break;
                case 2:
                    {
                        if (a == null) ProtoReader.NoteObject(a = new lego.RaidUser(), b);
                        // A null string from the reader leaves the current nickname unchanged
                        // rather than clearing it.
                        string text = b.ReadString();
                        if (text != null)
                        {
                            a.nickname = text;
                        }
                    }
                    break;
                case 3:
                    {
                        if (a == null) ProtoReader.NoteObject(a = new lego.RaidUser(), b);
                        // The current lcharacter is handed to the RaidCharacter Read overload
                        // while the reader is positioned inside the sub-message. EndSubItem must
                        // then run to move the reader past the end of the sub-message. A non-null
                        // result is stored back into lcharacter.
                        lego.RaidCharacter lcharacter = a.lcharacter;
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        lego.RaidCharacter raidCharacter = ProtoBufDLL.Read(lcharacter, b);
                        ProtoReader.EndSubItem(token, b);
                        lego.RaidCharacter raidCharacter2 = raidCharacter;
                        if (raidCharacter2 != null)
                        {
                            a.lcharacter = raidCharacter2;
                        }
                    }
                    break;
                case 4:
                    {
                        if (a == null) ProtoReader.NoteObject(a = new lego.RaidUser(), b);
                        // The same sub-message pattern as field 3 is used here, applied to
                        // p1character.
                        lego.RaidCharacter p1character = a.p1character;
                        SubItemToken token2 = ProtoReader.StartSubItem(b);
                        lego.RaidCharacter raidCharacter3 = ProtoBufDLL.Read(p1character, b);
                        ProtoReader.EndSubItem(token2, b);
                        lego.RaidCharacter raidCharacter4 = raidCharacter3;
                        if (raidCharacter4 != null)
                        {
                            a.p1character = raidCharacter4;
                        }
                    }
                    break;
                case 5:
                    {
                        if (a == null) ProtoReader.NoteObject(a = new lego.RaidUser(), b);
                        // The same sub-message pattern as field 3 is used here, applied to
                        // p2character.
                        lego.RaidCharacter p2character = a.p2character;
                        SubItemToken token3 = ProtoReader.StartSubItem(b);
                        lego.RaidCharacter raidCharacter5 = ProtoBufDLL.Read(p2character, b);
                        ProtoReader.EndSubItem(token3, b);
                        lego.RaidCharacter raidCharacter6 = raidCharacter5;
                        if (raidCharacter6 != null)
                        {
                            a.p2character = raidCharacter6;
                        }
                    }
                    break;
                case 6:
                    {
                        if (a == null) ProtoReader.NoteObject(a = new lego.RaidUser(), b);
                        a.chief = b.ReadInt32();
                    }
                    break;
                case 7:
                    {
                        if (a == null) ProtoReader.NoteObject(a = new lego.RaidUser(), b);
                        // The wire numbers 1 to 5 map back to ROOM_CLEAR, ROOM_READY, ROOM_START,
                        // GAME_READY and GAME_START, mirroring Write. Any other number is passed
                        // to ThrowEnumException.
                        int num = b.ReadInt32();
                        lego.UserState userState;
                        switch (num)
                        {
                            default:
                                b.ThrowEnumException(typeof(lego.UserState), num);
                                userState = (lego.UserState)num;
                                break;
                            case 1:
                                userState = lego.UserState.ROOM_CLEAR;
                                break;
                            case 2:
                                userState = lego.UserState.ROOM_READY;
                                break;
                            case 3:
                                userState = lego.UserState.ROOM_START;
                                break;
                            case 4:
                                userState = lego.UserState.GAME_READY;
                                break;
                            case 5:
                                userState = lego.UserState.GAME_START;
                                break;
                        }
                        a.state = userState;
                    }
                    break;
                case 8:
                    {
                        if (a == null) ProtoReader.NoteObject(a = new lego.RaidUser(), b);
                        // As with nickname, a null string leaves msg unchanged.
                        string text2 = b.ReadString();
                        if (text2 != null)
                        {
                            a.msg = text2;
                        }
                    }
                    break;
                case 9:
                    {
                        if (a == null) ProtoReader.NoteObject(a = new lego.RaidUser(), b);
                        a.total_damage = b.ReadInt32();
                    }
                    break;
                case 10:
                    {
                        if (a == null) ProtoReader.NoteObject(a = new lego.RaidUser(), b);
                        a.slot = b.ReadInt32();
                    }
                    break;
                case 11:
                    {
                        if (a == null) ProtoReader.NoteObject(a = new lego.RaidUser(), b);
                        lego.RaidReward reward = a.reward;
                        SubItemToken token4 = ProtoReader.StartSubItem(b);
                        lego.RaidReward raidReward = ProtoBufDLL.Read(reward, b);
                        ProtoReader.EndSubItem(token4, b);
                        lego.RaidReward raidReward2 = raidReward;
                        if (raidReward2 != null)
                        {
                            a.reward = raidReward2;
                        }
                    }
                    break;
                case 12:
                    {
                        if (a == null) ProtoReader.NoteObject(a = new lego.RaidUser(), b);
                        a.rank = b.ReadInt32();
                    }
                    break;
                case 13:
                    {
                        if (a == null) ProtoReader.NoteObject(a = new lego.RaidUser(), b);
                        // Field 13 is read into list whichever of the two protobuf encodings of a
                        // repeated scalar arrives, packed or unpacked.
                        List<int> list = a.enchant_id ?? new List<int>();
                        // In packed form the field has wire type String. StartSubItem enters the
                        // length-delimited block, and HasSubValue yields each varint until the
                        // block ends.
                        if (b.WireType == WireType.String)
                        {
                            SubItemToken token5 = ProtoReader.StartSubItem(b);
                            while (ProtoReader.HasSubValue(WireType.Variant, b))
                            {
                                list.Add(b.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token5, b);
                        }
                        else
                        {
                            // In unpacked form each value has its own header. The first value is
                            // read here, and TryReadFieldHeader keeps consuming only while the
                            // next header is field 13 again. For example, with headers 13, 13, 14
                            // two values are read and field 14 is left for the outer loop.
                            int hash = b.FieldNumber;
                            do
                            {
                                list.Add(b.ReadInt32());
                            }
                            while (b.TryReadFieldHeader(hash));
                        }
                    }
                    break;
                case 14:
                    {
                        if (a == null) ProtoReader.NoteObject(a = new lego.RaidUser(), b);
                        a.bless_id = b.ReadInt32();
                    }
                    break;
                case 15:
                    {
                        if (a == null) ProtoReader.NoteObject(a = new lego.RaidUser(), b);
                        // ratio is read as a four-byte little-endian float, matching the Fixed32
                        // encoding used by Write.
                        float ratio = b.ReadSingle();
                        a.ratio = ratio;
                    }
                    break;
                case 16:
                    {
                        if (a == null) ProtoReader.NoteObject(a = new lego.RaidUser(), b);
                        a.team_fighting = b.ReadInt32();
                    }
                    break;
            }
        }
        // An empty message still produces a new RaidUser, so the caller always receives an object.
        if (a == null) ProtoReader.NoteObject(a = new lego.RaidUser(), b);
        return a;
    }
    /// <summary>
    /// Writes an album list response. res is field 1, and every Album, SpecialAlbum and Scroll
    /// follows as repeated fields 2, 3 and 4. Each element is framed as its own sub-message, in
    /// list order.
    /// </summary>
    private static void Write(lego.Ralbumlist a, ProtoWriter b)
    {
        if (a.GetType() != typeof(lego.Ralbumlist)) TypeModel.ThrowUnexpectedSubtype(typeof(lego.Ralbumlist), a.GetType());
        lego.AlbumListResult res = a.res;
        // ALBUMLIST_PACKET_RESULT_OK maps to wire 0 and is skipped as the default. The two error
        // results map to -2 and -3, which as int32 varints take ten bytes each.
        if (res != lego.AlbumListResult.ALBUMLIST_PACKET_RESULT_OK)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            switch (res)
            {
                default:
                    ProtoWriter.ThrowEnumException(b, res);
                    break;
                case lego.AlbumListResult.ALBUMLIST_PACKET_RESULT_OK:
                    ProtoWriter.WriteInt32(0, b);
                    break;
                case lego.AlbumListResult.ALBUMLIST_DB_ACCESS_ERROR:
                    ProtoWriter.WriteInt32(-2, b);
                    break;
                case lego.AlbumListResult.ALBUMLIST_UNKNOWN_ERROR:
                    ProtoWriter.WriteInt32(-3, b);
                    break;
            }
        }
        List<lego.Album> album = a.album;
        if (album != null)
        {
            List<lego.Album> list = album;
            // Each album gets its own field-2 header and sub-message, so a reader rebuilds the
            // list in the same order.
            foreach (lego.Album current in list)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(current, b);
                ProtoBufDLL.Write(current, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
        List<lego.SpecialAlbum> special_album = a.special_album;
        if (special_album != null)
        {
            List<lego.SpecialAlbum> list2 = special_album;
            // Special albums follow the same one-header-per-element pattern under field 3.
            foreach (lego.SpecialAlbum current2 in list2)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                SubItemToken token2 = ProtoWriter.StartSubItem(current2, b);
                ProtoBufDLL.Write(current2, b);
                ProtoWriter.EndSubItem(token2, b);
            }
        }
        List<lego.Scroll> scroll = a.scroll;
        if (scroll != null)
        {
            List<lego.Scroll> list3 = scroll;
            // Scrolls follow the same pattern under field 4.
            foreach (lego.Scroll current3 in list3)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, b);
                SubItemToken token3 = ProtoWriter.StartSubItem(current3, b);
                ProtoBufDLL.Write(current3, b);
                ProtoWriter.EndSubItem(token3, b);
            }
        }
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads an album list response, creating the object on the first field when a is null. Unknown
    /// fields are kept as extension data, and the three list fields collect their elements in
    /// arrival order.
    /// </summary>
    private static lego.Ralbumlist Read(lego.Ralbumlist a, ProtoReader b)
    {
        int fieldNumber;
        while ((fieldNumber = b.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    {
                        if (a == null) ProtoReader.NoteObject(a = new lego.Ralbumlist(), b);
                        b.AppendExtensionData(a);
                    }
                    break;
                case 1:
                    {
                        if (a == null) ProtoReader.NoteObject(a = new lego.Ralbumlist(), b);
                        // Wire 0 maps to ALBUMLIST_PACKET_RESULT_OK, -2 to
                        // ALBUMLIST_DB_ACCESS_ERROR and -3 to ALBUMLIST_UNKNOWN_ERROR. Any other
                        // number is passed to ThrowEnumException.
                        int num = b.ReadInt32();
                        lego.AlbumListResult albumListResult;
                        switch (num)
                        {
                            default:
                                b.ThrowEnumException(typeof(lego.AlbumListResult), num);
                                albumListResult = (lego.AlbumListResult)num;
                                break;
                            case 0:
                                albumListResult = lego.AlbumListResult.ALBUMLIST_PACKET_RESULT_OK;
                                break;
                            case -2:
                                albumListResult = lego.AlbumListResult.ALBUMLIST_DB_ACCESS_ERROR;
                                break;
                            case -3:
                                albumListResult = lego.AlbumListResult.ALBUMLIST_UNKNOWN_ERROR;
                                break;
                        }
                        a.res = albumListResult;
                    }
                    break;
                case 2:
                    {
                        if (a == null) ProtoReader.NoteObject(a = new lego.Ralbumlist(), b);
                        // Each occurrence of field 2 is one Album sub-message. Passing
                        // default(lego.Album) means no existing element is supplied to merge into.
                        // TryReadFieldHeader keeps the loop going while the next header is again
                        // field 2.
                        List<lego.Album> list = a.album ?? new List<lego.Album>();
                        int hash = b.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(b);
                            lego.Album album = ProtoBufDLL.Read(default(lego.Album), b);
                            ProtoReader.EndSubItem(token, b);
                            list.Add(album);
                        }
                        while (b.TryReadFieldHeader(hash));
                    }
                    break;
                case 3:
                    {
                        if (a == null) ProtoReader.NoteObject(a = new lego.Ralbumlist(), b);
                        // The same per-element sub-message loop as field 2 is used here for
                        // SpecialAlbum under field 3.
                        List<lego.SpecialAlbum> list2 = a.special_album ?? new List<lego.SpecialAlbum>();
                        int hash2 = b.FieldNumber;
                        do
                        {
                            SubItemToken token2 = ProtoReader.StartSubItem(b);
                            lego.SpecialAlbum specialAlbum = ProtoBufDLL.Read(default(lego.SpecialAlbum), b);
                            ProtoReader.EndSubItem(token2, b);
                            list2.Add(specialAlbum);
                        }
                        while (b.TryReadFieldHeader(hash2));
                    }
                    break;
                case 4:
                    {
                        if (a == null) ProtoReader.NoteObject(a = new lego.Ralbumlist(), b);
                        // The same per-element sub-message loop as field 2 is used here for Scroll
                        // under field 4.
                        List<lego.Scroll> list3 = a.scroll ?? new List<lego.Scroll>();
                        int hash3 = b.FieldNumber;
                        do
                        {
                            SubItemToken token3 = ProtoReader.StartSubItem(b);
                            lego.Scroll scroll = ProtoBufDLL.Read(default(lego.Scroll), b);
                            ProtoReader.EndSubItem(token3, b);
                            list3.Add(scroll);
                        }
                        while (b.TryReadFieldHeader(hash3));
                    }
                    break;
            }
        }
        // An empty message still returns a new Ralbumlist rather than null.
        if (a == null) ProtoReader.NoteObject(a = new lego.Ralbumlist(), b);
        return a;
    }
    /// <summary>
    /// Writes a bare RANDOM_CHANNEL value as field 1, mapping RANDOM_JOIN to 1 and NOTRANDOM_JOIN
    /// to 2. There is no default check, so both members are written, and any value outside the enum
    /// goes to ThrowEnumException.
    /// </summary>
    private static void Write(lego.RANDOM_CHANNEL a, ProtoWriter b)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        switch (a)
        {
            default:
                ProtoWriter.ThrowEnumException(b, a);
                break;
            case lego.RANDOM_CHANNEL.RANDOM_JOIN:
                ProtoWriter.WriteInt32(1, b);
                break;
            case lego.RANDOM_CHANNEL.NOTRANDOM_JOIN:
                ProtoWriter.WriteInt32(2, b);
                break;
        }
    }
    /// <summary>
    /// Reads no field header itself, only one int32 from the reader's current position. It maps 1
    /// back to RANDOM_JOIN and 2 back to NOTRANDOM_JOIN and sends any other number to
    /// ThrowEnumException.
    /// </summary>
    private static lego.RANDOM_CHANNEL Read(lego.RANDOM_CHANNEL a, ProtoReader b)
    {
        int num = b.ReadInt32();
        lego.RANDOM_CHANNEL result;
        switch (num)
        {
            default:
                b.ThrowEnumException(typeof(lego.RANDOM_CHANNEL), num);
                result = (lego.RANDOM_CHANNEL)num;
                break;
            case 1:
                result = lego.RANDOM_CHANNEL.RANDOM_JOIN;
                break;
            case 2:
                result = lego.RANDOM_CHANNEL.NOTRANDOM_JOIN;
                break;
        }
        return result;
    }
}
