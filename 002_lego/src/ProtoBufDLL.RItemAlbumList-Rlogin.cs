/*
 * Converts several reply messages to and from the protobuf wire format. Each message has a Write
 * that emits its fields through a ProtoWriter and a Read that rebuilds or merges an object from a
 * ProtoReader. Every message carries a result enum on field 1, and each one is mapped through a
 * hand-kept table of signed integers (0 for success, negatives for errors), so the Write table and
 * the Read table for one enum must stay in step. Writers skip fields that hold their default
 * value, and nested messages are framed with StartSubItem/EndSubItem around the nested type's own
 * Read or Write. Readers create the target object on the first field they see, and they keep
 * unknown field numbers as extension data, which the writers emit again at the end.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Loops on ReadFieldHeader until it returns 0, which marks the end of the current message or
    /// sub-item. A caller may pass an existing instance in a, and the fields are then merged into
    /// it. When a is null, each branch creates the object on first need, and the block after the
    /// loop covers a message with no fields at all.
    /// </summary>
    private static lego.RItemAlbumList Read(lego.RItemAlbumList a, ProtoReader b)
    {
        // Holds the mapped result between reading the integer and assigning it to res. It only
        // matters when field 1 is present, so with no field 1 res keeps the instance's initial
        // value.
        lego.AlbumListResult c = default(lego.AlbumListResult);
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            int num2;
            switch (num)
            {
                case 1:
                    if (a == null)
                    {
                        lego.RItemAlbumList rItemAlbumList = new lego.RItemAlbumList();
                        // NoteObject records the new instance with the reader before any field
                        // data is applied. The same three-line creation block is repeated in every
                        // branch because the first field to arrive can be any of them.
                        ProtoReader.NoteObject(rItemAlbumList, b);
                        a = rItemAlbumList;
                    }
                    // The result arrives as a signed varint. The table accepts only 0, -2 and -3,
                    // so a wire value of -3 becomes ALBUMLIST_UNKNOWN_ERROR, and any value outside
                    // those three goes to ThrowEnumException.
                    num2 = b.ReadInt32();
                    switch (num2)
                    {
                        case 0:
                            c = lego.AlbumListResult.ALBUMLIST_PACKET_RESULT_OK;
                            break;
                        case -2:
                            c = lego.AlbumListResult.ALBUMLIST_DB_ACCESS_ERROR;
                            break;
                        case -3:
                            c = lego.AlbumListResult.ALBUMLIST_UNKNOWN_ERROR;
                            break;
                        default:
                            // ThrowEnumException raises an exception for an unmapped number, so an
                            // unknown result code stops the read instead of storing a guessed
                            // value.
                            b.ThrowEnumException(typeof(lego.AlbumListResult), num2);
                            break;
                    }
                    {
                        lego.AlbumListResult albumListResult = c;
                        a.res = albumListResult;
                    }
                    break;
                case 2:
                    {
                        if (a == null)
                        {
                            lego.RItemAlbumList rItemAlbumList = new lego.RItemAlbumList();
                            ProtoReader.NoteObject(rItemAlbumList, b);
                            a = rItemAlbumList;
                        }
                        // Field 2 is a repeated nested message. The working list is the instance's
                        // current album list, or a fresh list when that reference is null.
                        System.Collections.Generic.List<lego.ItemAlbum> album = a.album;
                        if (album == null)
                            album = new System.Collections.Generic.List<lego.ItemAlbum>();

                        // FieldNumber is kept so that TryReadFieldHeader consumes the next header
                        // only when it repeats the same field. A run of consecutive field 2
                        // records is then read in this one loop, and any other field number falls
                        // back to the outer switch.
                        num2 = b.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<lego.ItemAlbum> list = album;
                            // StartSubItem reads the length prefix and limits the reader to that
                            // nested message. The nested Read gets null, so each entry is a new
                            // object. EndSubItem then returns the reader to the outer message's
                            // bounds.
                            SubItemToken token = ProtoReader.StartSubItem(b);
                            lego.ItemAlbum itemAlbum = Read((lego.ItemAlbum)null, b);
                            ProtoReader.EndSubItem(token, b);
                            list.Add(itemAlbum);
                        } while (b.TryReadFieldHeader(num2));
                        break;
                    }
                default:
                    if (a == null)
                    {
                        lego.RItemAlbumList rItemAlbumList = new lego.RItemAlbumList();
                        ProtoReader.NoteObject(rItemAlbumList, b);
                        a = rItemAlbumList;
                    }
                    // Unknown field numbers are not dropped. AppendExtensionData stores the raw
                    // field on the instance, and a later Write emits it again through
                    // ProtoWriter.AppendExtensionData.
                    b.AppendExtensionData(a);
                    break;
            }
        }
        // Reached when no known or unknown field created the object, for example a zero-length
        // message. The caller still receives a non-null instance.
        if (a == null)
        {
            lego.RItemAlbumList rItemAlbumList = new lego.RItemAlbumList();
            ProtoReader.NoteObject(rItemAlbumList, b);
            a = rItemAlbumList;
        }
        return a;
    }

    /// <summary>
    /// Writes fields in ascending number order and skips each one that holds its default. An
    /// all-default message therefore produces only its extension data, if it has any.
    /// </summary>
    private static void Write(lego.RJoinChannel a, ProtoWriter b)
    {
        // Only the exact type is accepted. A subclass instance is rejected through
        // ThrowUnexpectedSubtype, because no fields beyond these are written.
        if (a.GetType() != typeof(lego.RJoinChannel))
            TypeModel.ThrowUnexpectedSubtype(typeof(lego.RJoinChannel), a.GetType());
        lego.ChannelJoinResult res = a.res;
        // Success is the default and is not written. A reader that finds no field 1 leaves res at
        // the value the instance starts with, which keeps the round trip consistent only while
        // that starting value is the success member.
        if (res != lego.ChannelJoinResult.CHANNEL_JOIN_RESULT_OK)
        {
            // The field 1 varint header is the single byte 0x08, which is (1 << 3) | 0. Negative
            // int32 values are encoded as 64-bit two's-complement varints, so each of the codes -1
            // through -5 takes ten bytes after the header.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            // This table must mirror the switch in the matching Read. It runs from
            // CHANNEL_JOIN_PACKET_ERROR at -1 down to CHANNEL_JOIN_UNKNOWN_ERROR at -5.
            switch (res)
            {
                case lego.ChannelJoinResult.CHANNEL_JOIN_RESULT_OK:
                    ProtoWriter.WriteInt32(0, b);
                    break;
                case lego.ChannelJoinResult.CHANNEL_JOIN_PACKET_ERROR:
                    ProtoWriter.WriteInt32(-1, b);
                    break;
                case lego.ChannelJoinResult.CHANNEL_JOIN_FAIL_REQUIRE_LOGINED_ERROR:
                    ProtoWriter.WriteInt32(-2, b);
                    break;
                case lego.ChannelJoinResult.CHANNEL_JOIN_FAIL_SERVER_IS_FULL_ERROR:
                    ProtoWriter.WriteInt32(-3, b);
                    break;
                case lego.ChannelJoinResult.CHANNEL_JOIN_NOT_EXIST_CHANNEL_ERROR:
                    ProtoWriter.WriteInt32(-4, b);
                    break;
                case lego.ChannelJoinResult.CHANNEL_JOIN_UNKNOWN_ERROR:
                    ProtoWriter.WriteInt32(-5, b);
                    break;
                default:
                    // An enum value the table does not list, such as one cast from an arbitrary
                    // integer, makes ThrowEnumException abort the write.
                    ProtoWriter.ThrowEnumException(b, res);
                    break;
            }
        }
        // A null or an empty channel_uid writes nothing, so a reader cannot tell the two apart and
        // leaves the field at its initial value.
        string channel_uid = a.channel_uid;
        if (channel_uid != null)
        {
            if (!(channel_uid == ""))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                ProtoWriter.WriteString(channel_uid, b);
            }
        }
        // Each history string becomes its own field 3 record with header byte 0x1A, which is (3 <<
        // 3) | 2. The strings are not packed into one record, and a null or empty list writes
        // nothing.
        System.Collections.Generic.List<string> channel_history = a.channel_history;
        if (channel_history != null)
        {
            System.Collections.Generic.List<string> list = channel_history;
            foreach (string text in list)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                ProtoWriter.WriteString(text, b);
            }
        }
        System.Collections.Generic.List<lego.USER_INFO> user_info = a.user_info;
        if (user_info != null)
        {
            System.Collections.Generic.List<lego.USER_INFO> list2 = user_info;
            // Each user entry goes under field 4 as a length-delimited sub-message. StartSubItem
            // opens the length prefix, the nested Write fills the body, and EndSubItem completes
            // the prefix.
            foreach (lego.USER_INFO uSER_INFO in list2)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(uSER_INFO, b);
                ProtoBufDLL.Write(uSER_INFO, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
        // Extension data is written after all known fields, so unknown fields captured by Read
        // come back out after them.
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Merges the four known fields into a, or into a new instance. Fields may arrive in any order
    /// and any of them may be absent.
    /// </summary>
    private static lego.RJoinChannel Read(lego.RJoinChannel a, ProtoReader b)
    {
        lego.ChannelJoinResult c = default(lego.ChannelJoinResult);
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            int num2;
            switch (num)
            {
                case 1:
                    if (a == null)
                    {
                        lego.RJoinChannel rJoinChannel = new lego.RJoinChannel();
                        ProtoReader.NoteObject(rJoinChannel, b);
                        a = rJoinChannel;
                    }
                    // This is the exact inverse of the Write table and accepts 0 through -5. For
                    // example, a wire value of -3 becomes CHANNEL_JOIN_FAIL_SERVER_IS_FULL_ERROR,
                    // and -6 reaches ThrowEnumException.
                    num2 = b.ReadInt32();
                    switch (num2)
                    {
                        case 0:
                            c = lego.ChannelJoinResult.CHANNEL_JOIN_RESULT_OK;
                            break;
                        case -1:
                            c = lego.ChannelJoinResult.CHANNEL_JOIN_PACKET_ERROR;
                            break;
                        case -2:
                            c = lego.ChannelJoinResult.CHANNEL_JOIN_FAIL_REQUIRE_LOGINED_ERROR;
                            break;
                        case -3:
                            c = lego.ChannelJoinResult.CHANNEL_JOIN_FAIL_SERVER_IS_FULL_ERROR;
                            break;
                        case -4:
                            c = lego.ChannelJoinResult.CHANNEL_JOIN_NOT_EXIST_CHANNEL_ERROR;
                            break;
                        case -5:
                            c = lego.ChannelJoinResult.CHANNEL_JOIN_UNKNOWN_ERROR;
                            break;
                        default:
                            b.ThrowEnumException(typeof(lego.ChannelJoinResult), num2);
                            break;
                    }
                    {
                        lego.ChannelJoinResult channelJoinResult = c;
                        a.res = channelJoinResult;
                    }
                    break;
                case 2:
                    if (a == null)
                    {
                        lego.RJoinChannel rJoinChannel = new lego.RJoinChannel();
                        ProtoReader.NoteObject(rJoinChannel, b);
                        a = rJoinChannel;
                    }
                    {
                        // A present field 2 replaces channel_uid, and if the field repeats, the
                        // last occurrence wins. Only a non-null result from ReadString is
                        // assigned.
                        string text = b.ReadString();
                        if (text != null)
                        {
                            a.channel_uid = text;
                        }
                    }
                    break;
                case 3:
                    {
                        if (a == null)
                        {
                            lego.RJoinChannel rJoinChannel = new lego.RJoinChannel();
                            ProtoReader.NoteObject(rJoinChannel, b);
                            a = rJoinChannel;
                        }
                        System.Collections.Generic.List<string> channel_history = a.channel_history;
                        if (channel_history == null)
                            channel_history = new System.Collections.Generic.List<string>();

                        // Adds one element for each field 3 record while the next header is still
                        // field 3. Three consecutive history records give three entries in the
                        // working list, in wire order.
                        num2 = b.FieldNumber;
                        do
                        {
                            channel_history.Add(b.ReadString());
                        } while (b.TryReadFieldHeader(num2));
                        break;
                    }
                case 4:
                    {
                        if (a == null)
                        {
                            lego.RJoinChannel rJoinChannel = new lego.RJoinChannel();
                            ProtoReader.NoteObject(rJoinChannel, b);
                            a = rJoinChannel;
                        }
                        System.Collections.Generic.List<lego.USER_INFO> user_info = a.user_info;
                        if (user_info == null)
                            user_info = new System.Collections.Generic.List<lego.USER_INFO>();

                        // Reads consecutive field 4 records in this loop. Each record is bounded
                        // by StartSubItem/EndSubItem and built fresh by the nested Read.
                        num2 = b.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<lego.USER_INFO> list = user_info;
                            SubItemToken token = ProtoReader.StartSubItem(b);
                            lego.USER_INFO uSER_INFO = Read((lego.USER_INFO)null, b);
                            ProtoReader.EndSubItem(token, b);
                            list.Add(uSER_INFO);
                        } while (b.TryReadFieldHeader(num2));
                        break;
                    }
                default:
                    if (a == null)
                    {
                        lego.RJoinChannel rJoinChannel = new lego.RJoinChannel();
                        ProtoReader.NoteObject(rJoinChannel, b);
                        a = rJoinChannel;
                    }
                    // Field numbers other than 1 to 4 go to extension data, so they survive a
                    // read-then-write pass.
                    b.AppendExtensionData(a);
                    break;
            }
        }
        if (a == null)
        {
            lego.RJoinChannel rJoinChannel = new lego.RJoinChannel();
            ProtoReader.NoteObject(rJoinChannel, b);
            a = rJoinChannel;
        }
        return a;
    }

    /// <summary>
    /// This message has only the result field. A success reply therefore encodes as its extension
    /// data alone, which is zero bytes when there is none.
    /// </summary>
    private static void Write(lego.RKakaoBoastFp a, ProtoWriter b)
    {
        if (a.GetType() != typeof(lego.RKakaoBoastFp))
            TypeModel.ThrowUnexpectedSubtype(typeof(lego.RKakaoBoastFp), a.GetType());
        lego.KakaoBoastFpResult res = a.res;
        // Skipping the success member keeps a default reply empty. The reader's default(...)
        // starting value covers the missing field.
        if (res != lego.KakaoBoastFpResult.KAKAO_BOAST_FP_RESULT_OK)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            // The error codes run from -1 for KAKAO_BOAST_FP_PACKET_ERROR to -4 for
            // KAKAO_BOAST_FP_UNKNOW_ERROR, and each takes ten bytes as a negative varint.
            switch (res)
            {
                case lego.KakaoBoastFpResult.KAKAO_BOAST_FP_RESULT_OK:
                    ProtoWriter.WriteInt32(0, b);
                    break;
                case lego.KakaoBoastFpResult.KAKAO_BOAST_FP_PACKET_ERROR:
                    ProtoWriter.WriteInt32(-1, b);
                    break;
                case lego.KakaoBoastFpResult.KAKAO_BOAST_FP_DB_ACCESS_ERROR:
                    ProtoWriter.WriteInt32(-2, b);
                    break;
                case lego.KakaoBoastFpResult.KAKAO_BOAST_FP_TIMEOUT_OR_UNUSUAL_ERROR:
                    ProtoWriter.WriteInt32(-3, b);
                    break;
                case lego.KakaoBoastFpResult.KAKAO_BOAST_FP_UNKNOW_ERROR:
                    ProtoWriter.WriteInt32(-4, b);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(b, res);
                    break;
            }
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// With only one known field, an if on the field number replaces the switch. Field 1 is the
    /// result, and every other number goes to extension data.
    /// </summary>
    private static lego.RKakaoBoastFp Read(lego.RKakaoBoastFp a, ProtoReader b)
    {
        lego.KakaoBoastFpResult c = default(lego.KakaoBoastFpResult);
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (a == null)
                {
                    lego.RKakaoBoastFp rKakaoBoastFp = new lego.RKakaoBoastFp();
                    ProtoReader.NoteObject(rKakaoBoastFp, b);
                    a = rKakaoBoastFp;
                }
                b.AppendExtensionData(a);
            }
            else
            {
                if (a == null)
                {
                    lego.RKakaoBoastFp rKakaoBoastFp = new lego.RKakaoBoastFp();
                    ProtoReader.NoteObject(rKakaoBoastFp, b);
                    a = rKakaoBoastFp;
                }
                // This inverts the Write table. A wire value of -2 becomes
                // KAKAO_BOAST_FP_DB_ACCESS_ERROR, and anything outside 0 to -4 throws through
                // ThrowEnumException.
                int num2 = b.ReadInt32();
                switch (num2)
                {
                    case 0:
                        c = lego.KakaoBoastFpResult.KAKAO_BOAST_FP_RESULT_OK;
                        break;
                    case -1:
                        c = lego.KakaoBoastFpResult.KAKAO_BOAST_FP_PACKET_ERROR;
                        break;
                    case -2:
                        c = lego.KakaoBoastFpResult.KAKAO_BOAST_FP_DB_ACCESS_ERROR;
                        break;
                    case -3:
                        c = lego.KakaoBoastFpResult.KAKAO_BOAST_FP_TIMEOUT_OR_UNUSUAL_ERROR;
                        break;
                    case -4:
                        c = lego.KakaoBoastFpResult.KAKAO_BOAST_FP_UNKNOW_ERROR;
                        break;
                    default:
                        b.ThrowEnumException(typeof(lego.KakaoBoastFpResult), num2);
                        break;
                }
                {
                    lego.KakaoBoastFpResult kakaoBoastFpResult = c;
                    a.res = kakaoBoastFpResult;
                }
            }
        }
        if (a == null)
        {
            lego.RKakaoBoastFp rKakaoBoastFp = new lego.RKakaoBoastFp();
            ProtoReader.NoteObject(rKakaoBoastFp, b);
            a = rKakaoBoastFp;
        }
        return a;
    }

    /// <summary>
    /// Writes the result on field 1, then each friend as a separate field 2 sub-message, in list
    /// order.
    /// </summary>
    private static void Write(lego.RkakaoFriendInfo a, ProtoWriter b)
    {
        if (a.GetType() != typeof(lego.RkakaoFriendInfo))
            TypeModel.ThrowUnexpectedSubtype(typeof(lego.RkakaoFriendInfo), a.GetType());
        lego.KakaoFriendInfoResult res = a.res;
        // Success is omitted. The three error codes are written as -1, -2 and -3.
        if (res != lego.KakaoFriendInfoResult.KAKAO_FRIEND_INFO_RESULT_OK)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            switch (res)
            {
                case lego.KakaoFriendInfoResult.KAKAO_FRIEND_INFO_RESULT_OK:
                    ProtoWriter.WriteInt32(0, b);
                    break;
                case lego.KakaoFriendInfoResult.KAKAO_FRIEND_INFO_PACKET_ERROR:
                    ProtoWriter.WriteInt32(-1, b);
                    break;
                case lego.KakaoFriendInfoResult.KAKAO_FRIEND_INFO_DB_ACCESS_ERROR:
                    ProtoWriter.WriteInt32(-2, b);
                    break;
                case lego.KakaoFriendInfoResult.KAKAO_FRIEND_INFO_UNKNOW_ERROR:
                    ProtoWriter.WriteInt32(-3, b);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(b, res);
                    break;
            }
        }
        // Friends are written in list order. The reader appends them in wire order, so the order
        // survives a round trip. A null list writes no field 2 at all.
        System.Collections.Generic.List<lego.KakaoFriend> kakao_friend = a.kakao_friend;
        if (kakao_friend != null)
        {
            System.Collections.Generic.List<lego.KakaoFriend> list = kakao_friend;
            foreach (lego.KakaoFriend kakaoFriend in list)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(kakaoFriend, b);
                ProtoBufDLL.Write(kakaoFriend, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads the result and the repeated friend entries, creating the instance only when the first
    /// field arrives.
    /// </summary>
    private static lego.RkakaoFriendInfo Read(lego.RkakaoFriendInfo a, ProtoReader b)
    {
        lego.KakaoFriendInfoResult c = default(lego.KakaoFriendInfoResult);
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            int num2;
            switch (num)
            {
                case 1:
                    if (a == null)
                    {
                        lego.RkakaoFriendInfo rkakaoFriendInfo = new lego.RkakaoFriendInfo();
                        ProtoReader.NoteObject(rkakaoFriendInfo, b);
                        a = rkakaoFriendInfo;
                    }
                    // Accepts 0 through -3. For example, -1 becomes
                    // KAKAO_FRIEND_INFO_PACKET_ERROR, and -4 is rejected by ThrowEnumException.
                    num2 = b.ReadInt32();
                    switch (num2)
                    {
                        case 0:
                            c = lego.KakaoFriendInfoResult.KAKAO_FRIEND_INFO_RESULT_OK;
                            break;
                        case -1:
                            c = lego.KakaoFriendInfoResult.KAKAO_FRIEND_INFO_PACKET_ERROR;
                            break;
                        case -2:
                            c = lego.KakaoFriendInfoResult.KAKAO_FRIEND_INFO_DB_ACCESS_ERROR;
                            break;
                        case -3:
                            c = lego.KakaoFriendInfoResult.KAKAO_FRIEND_INFO_UNKNOW_ERROR;
                            break;
                        default:
                            b.ThrowEnumException(typeof(lego.KakaoFriendInfoResult), num2);
                            break;
                    }
                    {
                        lego.KakaoFriendInfoResult kakaoFriendInfoResult = c;
                        a.res = kakaoFriendInfoResult;
                    }
                    break;
                case 2:
                    {
                        if (a == null)
                        {
                            lego.RkakaoFriendInfo rkakaoFriendInfo = new lego.RkakaoFriendInfo();
                            ProtoReader.NoteObject(rkakaoFriendInfo, b);
                            a = rkakaoFriendInfo;
                        }
                        System.Collections.Generic.List<lego.KakaoFriend> kakao_friend = a.kakao_friend;
                        if (kakao_friend == null)
                            kakao_friend = new System.Collections.Generic.List<lego.KakaoFriend>();

                        // TryReadFieldHeader consumes the next header only when it is field 2
                        // again. Interleaved records, such as friend, result, friend, are still
                        // all read, because the outer loop returns to case 2 for the second run.
                        num2 = b.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<lego.KakaoFriend> list = kakao_friend;
                            // Each friend is bounded by its own length prefix. The nested Read
                            // starts from null, so no entry is merged into another.
                            SubItemToken token = ProtoReader.StartSubItem(b);
                            lego.KakaoFriend kakaoFriend = Read((lego.KakaoFriend)null, b);
                            ProtoReader.EndSubItem(token, b);
                            list.Add(kakaoFriend);
                        } while (b.TryReadFieldHeader(num2));
                        break;
                    }
                default:
                    if (a == null)
                    {
                        lego.RkakaoFriendInfo rkakaoFriendInfo = new lego.RkakaoFriendInfo();
                        ProtoReader.NoteObject(rkakaoFriendInfo, b);
                        a = rkakaoFriendInfo;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        if (a == null)
        {
            lego.RkakaoFriendInfo rkakaoFriendInfo = new lego.RkakaoFriendInfo();
            ProtoReader.NoteObject(rkakaoFriendInfo, b);
            a = rkakaoFriendInfo;
        }
        return a;
    }

    /// <summary>
    /// Writes the result, then a single nested invite object on field 2 rather than a list.
    /// </summary>
    private static void Write(lego.RKakaoInvite a, ProtoWriter b)
    {
        if (a.GetType() != typeof(lego.RKakaoInvite))
            TypeModel.ThrowUnexpectedSubtype(typeof(lego.RKakaoInvite), a.GetType());
        lego.KakaoInviteResult res = a.res;
        // The error codes run from -1 to -5. For example, KAKAO_INVITE_DAILY_INVITE_LIMIT_ERROR is
        // written as -3 and KAKAO_INVITE_RETRY_INVITE_TIME_ERROR as -4.
        if (res != lego.KakaoInviteResult.KAKAO_INVITE_RESULT_OK)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            switch (res)
            {
                case lego.KakaoInviteResult.KAKAO_INVITE_RESULT_OK:
                    ProtoWriter.WriteInt32(0, b);
                    break;
                case lego.KakaoInviteResult.KAKAO_INVITE_PACKET_ERROR:
                    ProtoWriter.WriteInt32(-1, b);
                    break;
                case lego.KakaoInviteResult.KAKAO_INVITE_DB_ACCESS_ERROR:
                    ProtoWriter.WriteInt32(-2, b);
                    break;
                case lego.KakaoInviteResult.KAKAO_INVITE_DAILY_INVITE_LIMIT_ERROR:
                    ProtoWriter.WriteInt32(-3, b);
                    break;
                case lego.KakaoInviteResult.KAKAO_INVITE_RETRY_INVITE_TIME_ERROR:
                    ProtoWriter.WriteInt32(-4, b);
                    break;
                case lego.KakaoInviteResult.KAKAO_INVITE_UNKNOW_ERROR:
                    ProtoWriter.WriteInt32(-5, b);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(b, res);
                    break;
            }
        }
        // A null nested object writes nothing. A non-null one is written even when the nested
        // Write emits nothing, which gives a field 2 record with length 0.
        lego.KakaoInvite kakaoinvite = a.kakaoinvite;
        if (kakaoinvite != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            SubItemToken token = ProtoWriter.StartSubItem(kakaoinvite, b);
            ProtoBufDLL.Write(kakaoinvite, b);
            ProtoWriter.EndSubItem(token, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Nested if statements send field 1 to the result, field 2 to the nested invite and every
    /// other number to extension data.
    /// </summary>
    private static lego.RKakaoInvite Read(lego.RKakaoInvite a, ProtoReader b)
    {
        lego.KakaoInviteResult c = default(lego.KakaoInviteResult);
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (a == null)
                    {
                        lego.RKakaoInvite rKakaoInvite = new lego.RKakaoInvite();
                        ProtoReader.NoteObject(rKakaoInvite, b);
                        a = rKakaoInvite;
                    }
                    b.AppendExtensionData(a);
                }
                else
                {
                    if (a == null)
                    {
                        lego.RKakaoInvite rKakaoInvite = new lego.RKakaoInvite();
                        ProtoReader.NoteObject(rKakaoInvite, b);
                        a = rKakaoInvite;
                    }
                    // The current nested object is passed into the nested Read, so a repeated
                    // field 2 record merges into the same invite instead of replacing it, which is
                    // how protobuf treats a singular message field.
                    lego.KakaoInvite kakaoInvite = a.kakaoinvite;
                    SubItemToken token = ProtoReader.StartSubItem(b);
                    lego.KakaoInvite kakaoInvite2 = Read(kakaoInvite, b);
                    ProtoReader.EndSubItem(token, b);
                    lego.KakaoInvite kakaoInvite3 = kakaoInvite2;
                    // Only a non-null result from the nested Read replaces kakaoinvite.
                    if (kakaoInvite3 != null)
                    {
                        a.kakaoinvite = kakaoInvite3;
                    }
                }
            }
            else
            {
                if (a == null)
                {
                    lego.RKakaoInvite rKakaoInvite = new lego.RKakaoInvite();
                    ProtoReader.NoteObject(rKakaoInvite, b);
                    a = rKakaoInvite;
                }
                // This inverts the Write table for 0 through -5. A wire value of -5 becomes
                // KAKAO_INVITE_UNKNOW_ERROR, and anything else throws through ThrowEnumException.
                int num2 = b.ReadInt32();
                switch (num2)
                {
                    case 0:
                        c = lego.KakaoInviteResult.KAKAO_INVITE_RESULT_OK;
                        break;
                    case -1:
                        c = lego.KakaoInviteResult.KAKAO_INVITE_PACKET_ERROR;
                        break;
                    case -2:
                        c = lego.KakaoInviteResult.KAKAO_INVITE_DB_ACCESS_ERROR;
                        break;
                    case -3:
                        c = lego.KakaoInviteResult.KAKAO_INVITE_DAILY_INVITE_LIMIT_ERROR;
                        break;
                    case -4:
                        c = lego.KakaoInviteResult.KAKAO_INVITE_RETRY_INVITE_TIME_ERROR;
                        break;
                    case -5:
                        c = lego.KakaoInviteResult.KAKAO_INVITE_UNKNOW_ERROR;
                        break;
                    default:
                        b.ThrowEnumException(typeof(lego.KakaoInviteResult), num2);
                        break;
                }
                {
                    lego.KakaoInviteResult kakaoInviteResult = c;
                    a.res = kakaoInviteResult;
                }
            }
        }
        if (a == null)
        {
            lego.RKakaoInvite rKakaoInvite = new lego.RKakaoInvite();
            ProtoReader.NoteObject(rKakaoInvite, b);
            a = rKakaoInvite;
        }
        return a;
    }

    /// <summary>
    /// Writes three fields: the result, an id string on field 2, and an integer retry time on field
    /// 3.
    /// </summary>
    private static void Write(lego.RKakaoInviteDeny a, ProtoWriter b)
    {
        if (a.GetType() != typeof(lego.RKakaoInviteDeny))
            TypeModel.ThrowUnexpectedSubtype(typeof(lego.RKakaoInviteDeny), a.GetType());
        lego.KakaoInviteDenyResult res = a.res;
        // Only three result members exist here: 0 for success, -1 for a packet error and -2 for an
        // unknown error.
        if (res != lego.KakaoInviteDenyResult.KAKAO_INVITE_DENY_RESULT_OK)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            switch (res)
            {
                case lego.KakaoInviteDenyResult.KAKAO_INVITE_DENY_RESULT_OK:
                    ProtoWriter.WriteInt32(0, b);
                    break;
                case lego.KakaoInviteDenyResult.KAKAO_INVITE_DENY_PACKET_ERROR:
                    ProtoWriter.WriteInt32(-1, b);
                    break;
                case lego.KakaoInviteDenyResult.KAKAO_INVITE_DENY_UNKNOW_ERROR:
                    ProtoWriter.WriteInt32(-2, b);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(b, res);
                    break;
            }
        }
        // A null or empty id writes nothing, so the two cases look the same to a reader.
        string kakao_id = a.kakao_id;
        if (kakao_id != null)
        {
            if (!(kakao_id == ""))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                ProtoWriter.WriteString(kakao_id, b);
            }
        }
        // A retry time of 0 is omitted. Any other value is written after the header 0x18, which is
        // (3 << 3) | 0. A negative value would be encoded as a ten-byte varint.
        int retry_invite_time = a.retry_invite_time;
        if (retry_invite_time != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(retry_invite_time, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads the result, the id and the retry time in any order, and unknown fields go to extension
    /// data.
    /// </summary>
    private static lego.RKakaoInviteDeny Read(lego.RKakaoInviteDeny a, ProtoReader b)
    {
        lego.KakaoInviteDenyResult c = default(lego.KakaoInviteDenyResult);
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            int num2;
            switch (num)
            {
                case 1:
                    if (a == null)
                    {
                        lego.RKakaoInviteDeny rKakaoInviteDeny = new lego.RKakaoInviteDeny();
                        ProtoReader.NoteObject(rKakaoInviteDeny, b);
                        a = rKakaoInviteDeny;
                    }
                    // Accepts 0, -1 and -2 only. For example, -2 becomes
                    // KAKAO_INVITE_DENY_UNKNOW_ERROR.
                    num2 = b.ReadInt32();
                    switch (num2)
                    {
                        case 0:
                            c = lego.KakaoInviteDenyResult.KAKAO_INVITE_DENY_RESULT_OK;
                            break;
                        case -1:
                            c = lego.KakaoInviteDenyResult.KAKAO_INVITE_DENY_PACKET_ERROR;
                            break;
                        case -2:
                            c = lego.KakaoInviteDenyResult.KAKAO_INVITE_DENY_UNKNOW_ERROR;
                            break;
                        default:
                            b.ThrowEnumException(typeof(lego.KakaoInviteDenyResult), num2);
                            break;
                    }
                    {
                        lego.KakaoInviteDenyResult kakaoInviteDenyResult = c;
                        a.res = kakaoInviteDenyResult;
                    }
                    break;
                case 2:
                    if (a == null)
                    {
                        lego.RKakaoInviteDeny rKakaoInviteDeny = new lego.RKakaoInviteDeny();
                        ProtoReader.NoteObject(rKakaoInviteDeny, b);
                        a = rKakaoInviteDeny;
                    }
                    {
                        string text = b.ReadString();
                        if (text != null)
                        {
                            a.kakao_id = text;
                        }
                    }
                    break;
                case 3:
                    if (a == null)
                    {
                        lego.RKakaoInviteDeny rKakaoInviteDeny = new lego.RKakaoInviteDeny();
                        ProtoReader.NoteObject(rKakaoInviteDeny, b);
                        a = rKakaoInviteDeny;
                    }
                    // Field 3 is stored as a plain int32 with no range check. A repeated field 3
                    // overwrites the earlier value, so the last occurrence wins.
                    num2 = b.ReadInt32();
                    a.retry_invite_time = num2;
                    break;
                default:
                    if (a == null)
                    {
                        lego.RKakaoInviteDeny rKakaoInviteDeny = new lego.RKakaoInviteDeny();
                        ProtoReader.NoteObject(rKakaoInviteDeny, b);
                        a = rKakaoInviteDeny;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        if (a == null)
        {
            lego.RKakaoInviteDeny rKakaoInviteDeny = new lego.RKakaoInviteDeny();
            ProtoReader.NoteObject(rKakaoInviteDeny, b);
            a = rKakaoInviteDeny;
        }
        return a;
    }

    /// <summary>
    /// This message has only the result field, written with the same default-skipping rule as the
    /// other results.
    /// </summary>
    private static void Write(lego.Rlogerror a, ProtoWriter b)
    {
        if (a.GetType() != typeof(lego.Rlogerror))
            TypeModel.ThrowUnexpectedSubtype(typeof(lego.Rlogerror), a.GetType());
        lego.logerrorResult res = a.res;
        // The error codes run from -1 for LOG_ERROR_PACKET_ERROR to -4 for
        // LOG_ERROR_VERSION_DIFFRENT_ERROR.
        if (res != lego.logerrorResult.LOG_ERROR_PACKET_RESULT_OK)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            switch (res)
            {
                case lego.logerrorResult.LOG_ERROR_PACKET_RESULT_OK:
                    ProtoWriter.WriteInt32(0, b);
                    break;
                case lego.logerrorResult.LOG_ERROR_PACKET_ERROR:
                    ProtoWriter.WriteInt32(-1, b);
                    break;
                case lego.logerrorResult.LOG_ERROR_DB_ACCESS_ERROR:
                    ProtoWriter.WriteInt32(-2, b);
                    break;
                case lego.logerrorResult.LOG_ERROR_UNKNOWN_ERROR:
                    ProtoWriter.WriteInt32(-3, b);
                    break;
                case lego.logerrorResult.LOG_ERROR_VERSION_DIFFRENT_ERROR:
                    ProtoWriter.WriteInt32(-4, b);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(b, res);
                    break;
            }
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Field 1 is the result, and any other field is kept as extension data on the instance.
    /// </summary>
    private static lego.Rlogerror Read(lego.Rlogerror a, ProtoReader b)
    {
        lego.logerrorResult c = default(lego.logerrorResult);
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (a == null)
                {
                    lego.Rlogerror rlogerror = new lego.Rlogerror();
                    ProtoReader.NoteObject(rlogerror, b);
                    a = rlogerror;
                }
                b.AppendExtensionData(a);
            }
            else
            {
                if (a == null)
                {
                    lego.Rlogerror rlogerror = new lego.Rlogerror();
                    ProtoReader.NoteObject(rlogerror, b);
                    a = rlogerror;
                }
                // This inverts the Write table. A wire value of -4 becomes
                // LOG_ERROR_VERSION_DIFFRENT_ERROR, and values outside 0 to -4 throw through
                // ThrowEnumException.
                int num2 = b.ReadInt32();
                switch (num2)
                {
                    case 0:
                        c = lego.logerrorResult.LOG_ERROR_PACKET_RESULT_OK;
                        break;
                    case -1:
                        c = lego.logerrorResult.LOG_ERROR_PACKET_ERROR;
                        break;
                    case -2:
                        c = lego.logerrorResult.LOG_ERROR_DB_ACCESS_ERROR;
                        break;
                    case -3:
                        c = lego.logerrorResult.LOG_ERROR_UNKNOWN_ERROR;
                        break;
                    case -4:
                        c = lego.logerrorResult.LOG_ERROR_VERSION_DIFFRENT_ERROR;
                        break;
                    default:
                        b.ThrowEnumException(typeof(lego.logerrorResult), num2);
                        break;
                }
                {
                    lego.logerrorResult logerrorResult = c;
                    a.res = logerrorResult;
                }
            }
        }
        if (a == null)
        {
            lego.Rlogerror rlogerror = new lego.Rlogerror();
            ProtoReader.NoteObject(rlogerror, b);
            a = rlogerror;
        }
        return a;
    }

    /// <summary>
    /// Writes five fields in order: the result, a 64-bit user id, a 64-bit server time, a data
    /// version string and an attendance count.
    /// </summary>
    private static void Write(lego.Rlogin a, ProtoWriter b)
    {
        if (a.GetType() != typeof(lego.Rlogin))
            TypeModel.ThrowUnexpectedSubtype(typeof(lego.Rlogin), a.GetType());
        lego.LoginResult res = a.res;
        // Unlike the other result enums here, this table has a positive code and codes below -100.
        // For example, LOGIN_WRONG_PASSWORD_ERROR is written as -102 and
        // LOGIN_GAMEDATA_VERSION_ERROR as -110.
        if (res != lego.LoginResult.LOGIN_RESULT_OK)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            switch (res)
            {
                case lego.LoginResult.LOGIN_RESULT_OK:
                    ProtoWriter.WriteInt32(0, b);
                    break;
                // Code 1 is the only positive result value in this file. It is written as the
                // one-byte varint 0x01 after the header 0x08, while the negative codes each take
                // ten bytes.
                case lego.LoginResult.LOGIN_RESULT_OK_AND_ATTENDANCE:
                    ProtoWriter.WriteInt32(1, b);
                    break;
                case lego.LoginResult.LOGIN_PACKET_ERROR:
                    ProtoWriter.WriteInt32(-1, b);
                    break;
                case lego.LoginResult.LOGIN_DB_ACCESS_ERROR:
                    ProtoWriter.WriteInt32(-2, b);
                    break;
                case lego.LoginResult.LOGIN_UNKNOWN_ERROR:
                    ProtoWriter.WriteInt32(-3, b);
                    break;
                case lego.LoginResult.LOGIN_INVALID_LOGINID_ERROR:
                    ProtoWriter.WriteInt32(-101, b);
                    break;
                case lego.LoginResult.LOGIN_WRONG_PASSWORD_ERROR:
                    ProtoWriter.WriteInt32(-102, b);
                    break;
                case lego.LoginResult.LOGIN_GAMEDATA_VERSION_ERROR:
                    ProtoWriter.WriteInt32(-110, b);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(b, res);
                    break;
            }
        }
        // Both 64-bit values are unsigned varints, so zero is skipped and large values take up to
        // ten bytes. For example, 300 encodes as 0xAC 0x02.
        ulong useruid = a.useruid;
        if (useruid != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteUInt64(useruid, b);
        }
        // The server time uses the same rule under field 3: a zero value writes nothing, so a
        // reader sees the instance's initial value instead.
        ulong server_time = a.server_time;
        if (server_time != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteUInt64(server_time, b);
        }
        // A null or empty version string is not written. When present it goes under field 4 with
        // header byte 0x22, which is (4 << 3) | 2.
        string gamedata_version = a.gamedata_version;
        if (gamedata_version != null)
        {
            if (!(gamedata_version == ""))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, b);
                ProtoWriter.WriteString(gamedata_version, b);
            }
        }
        // An attendance count of 0 is omitted. Otherwise it is written under field 5 with header
        // byte 0x28, which is (5 << 3) | 0.
        int attendance_count = a.attendance_count;
        if (attendance_count != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoWriter.WriteInt32(attendance_count, b);
        }
        // Emits any unknown fields kept from an earlier read, after the five known fields.
        ProtoWriter.AppendExtensionData(a, b);
    }
}
