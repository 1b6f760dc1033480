public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes the declared fields in ascending field-number order, each only when it differs from
    /// its default, and then appends any unknown fields kept from an earlier read. A skipped field
    /// is simply absent on the wire. A reader merging into an existing object therefore keeps its
    /// own current value for that field instead of resetting it.
    /// </summary>
    private static void Write(global::lego.QJoinChannel obj, global::ProtoBuf.ProtoWriter writer) {
        // Only the exact declared type is accepted. A subclass instance is rejected here before
        // any byte is written, because this method emits only this type's own fields.
        if (obj.GetType() != typeof(global::lego.QJoinChannel)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QJoinChannel), obj.GetType());
        // The enum is omitted when it equals RANDOM_JOIN. Any other value costs a one-byte header,
        // (1 << 3) | 0 = 8 for field 1 with the varint wire type, followed by the member's integer
        // as a varint.
        if(obj.random_channel != global::lego.RANDOM_CHANNEL.RANDOM_JOIN) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // Each declared member is written as its integer value. A value outside the declared
            // members, such as an arbitrary int cast to the enum, is handed to ThrowEnumException
            // instead of being written.
            switch(obj.random_channel) {
                case global::lego.RANDOM_CHANNEL.RANDOM_JOIN: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::lego.RANDOM_CHANNEL.RANDOM_JOIN, writer); break;
                case global::lego.RANDOM_CHANNEL.NOTRANDOM_JOIN: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::lego.RANDOM_CHANNEL.NOTRANDOM_JOIN, writer); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj.random_channel); break;
            }
        }
        // Null and empty strings are both skipped, so they cannot be told apart after a round
        // trip. The reader sees no field 2 and keeps whatever channel_uid it already had.
        if(obj.channel_uid != null && obj.channel_uid != "") {
            // Strings use the length-delimited wire type. The header is (2 << 3) | 2 = 18,
            // followed by the UTF-8 byte length as a varint and then the bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(obj.channel_uid, writer);
        }
        // The same default-skipping rule as field 1 applies here, with WANT_HISTORY_ON as the
        // omitted value. The header is (3 << 3) | 0 = 24.
        if(obj.want_history != global::lego.WANT_HISTORY.WANT_HISTORY_ON) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            switch(obj.want_history) {
                case global::lego.WANT_HISTORY.WANT_HISTORY_ON: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::lego.WANT_HISTORY.WANT_HISTORY_ON, writer); break;
                case global::lego.WANT_HISTORY.WANT_HISTORY_OFF: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::lego.WANT_HISTORY.WANT_HISTORY_OFF, writer); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj.want_history); break;
            }
        }
        // NOTICE_STATUS_ON is the omitted value here. The field 4 header is (4 << 3) | 0 = 32.
        if(obj.notice_status != global::lego.NOTICE_STATUS.NOTICE_STATUS_ON) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            switch(obj.notice_status) {
                case global::lego.NOTICE_STATUS.NOTICE_STATUS_ON: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::lego.NOTICE_STATUS.NOTICE_STATUS_ON, writer); break;
                case global::lego.NOTICE_STATUS.NOTICE_STATUS_OFF: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::lego.NOTICE_STATUS.NOTICE_STATUS_OFF, writer); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj.notice_status); break;
            }
        }
        // A null user_info writes nothing. Otherwise field 5 is written as a nested message:
        // header (5 << 3) | 2 = 42, then a length prefix that covers the nested bytes.
        if(obj.user_info != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
            // StartSubItem opens the length-delimited scope and returns a token. The same token
            // must be passed to EndSubItem after the nested Write so the writer can close the
            // scope and settle its length.
            global::ProtoBuf.SubItemToken token_user_info = global::ProtoBuf.ProtoWriter.StartSubItem(obj.user_info, writer);
// Overload resolution picks the Write for the member's own type, which serialises the nested
// message into the open scope.
Write(obj.user_info, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token_user_info, writer);
        }
        // Unknown fields stored by Read's default branch are re-emitted after the declared ones.
        // Fields this class does not declare therefore survive a read-then-write pass.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads field headers until ReadFieldHeader returns 0 at the end of the message or sub-item,
    /// and dispatches each header by field number. When obj is passed in, values are merged into
    /// it: present fields overwrite and absent fields keep their current values. When obj is null,
    /// an instance is created lazily on the first field, or after the loop if there was none, so
    /// the result is never null.
    /// </summary>
    private static global::lego.QJoinChannel Read(global::lego.QJoinChannel obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        // Fields may arrive in any order and may repeat. A repeated scalar simply overwrites the
        // earlier one, so the last occurrence wins.
        while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
            case 1:
                // Each branch creates the target the first time any field is seen. NoteObject
                // registers the new instance with the reader before any value is stored in it.
                if(obj==null) {
                    global::lego.QJoinChannel newObj = new global::lego.QJoinChannel();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                {
                    global::lego.RANDOM_CHANNEL val = default(global::lego.RANDOM_CHANNEL);
                    // The raw varint is mapped back member by member, so only the two declared
                    // values are accepted. Any integer this enum does not declare goes to
                    // ThrowEnumException rather than being stored as an undefined enum value.
                    int raw = reader.ReadInt32();
                    switch (raw) {
                        case (int)global::lego.RANDOM_CHANNEL.RANDOM_JOIN: val = global::lego.RANDOM_CHANNEL.RANDOM_JOIN; break;
                        case (int)global::lego.RANDOM_CHANNEL.NOTRANDOM_JOIN: val = global::lego.RANDOM_CHANNEL.NOTRANDOM_JOIN; break;
                        default: reader.ThrowEnumException(typeof(global::lego.RANDOM_CHANNEL), raw); break;
                    }
                    val = (global::lego.RANDOM_CHANNEL)val;
                    obj.random_channel = val;
                }
                break;
            case 2:
                if(obj==null) {
                    global::lego.QJoinChannel newObj = new global::lego.QJoinChannel();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                {
                    // A null result leaves channel_uid unchanged. An empty string that was
                    // actually sent is stored as empty.
                    string buffer = reader.ReadString();
                    if(buffer != null) obj.channel_uid = buffer;
                }
                break;
            case 3:
                if(obj==null) {
                    global::lego.QJoinChannel newObj = new global::lego.QJoinChannel();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                {
                    global::lego.WANT_HISTORY val = default(global::lego.WANT_HISTORY);
                    // This field is decoded the same way as field 1. An undeclared integer is
                    // rejected rather than cast.
                    int raw = reader.ReadInt32();
                    switch (raw) {
                        case (int)global::lego.WANT_HISTORY.WANT_HISTORY_ON: val = global::lego.WANT_HISTORY.WANT_HISTORY_ON; break;
                        case (int)global::lego.WANT_HISTORY.WANT_HISTORY_OFF: val = global::lego.WANT_HISTORY.WANT_HISTORY_OFF; break;
                        default: reader.ThrowEnumException(typeof(global::lego.WANT_HISTORY), raw); break;
                    }
                    val = (global::lego.WANT_HISTORY)val;
                    obj.want_history = val;
                }
                break;
            case 4:
                if(obj==null) {
                    global::lego.QJoinChannel newObj = new global::lego.QJoinChannel();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                {
                    global::lego.NOTICE_STATUS val = default(global::lego.NOTICE_STATUS);
                    // Same strict mapping: only NOTICE_STATUS_ON and NOTICE_STATUS_OFF are
                    // accepted.
                    int raw = reader.ReadInt32();
                    switch (raw) {
                        case (int)global::lego.NOTICE_STATUS.NOTICE_STATUS_ON: val = global::lego.NOTICE_STATUS.NOTICE_STATUS_ON; break;
                        case (int)global::lego.NOTICE_STATUS.NOTICE_STATUS_OFF: val = global::lego.NOTICE_STATUS.NOTICE_STATUS_OFF; break;
                        default: reader.ThrowEnumException(typeof(global::lego.NOTICE_STATUS), raw); break;
                    }
                    val = (global::lego.NOTICE_STATUS)val;
                    obj.notice_status = val;
                }
                break;
            case 5:
                if(obj==null) {
                    global::lego.QJoinChannel newObj = new global::lego.QJoinChannel();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                {
                    // The existing user_info, if any, is passed in so the nested Read can merge
                    // into it. A null value leaves the nested Read to produce its own instance.
                    global::lego.USER_INFO subBuffer = obj.user_info;
                    // StartSubItem limits the reader to the nested message's length, so the nested
                    // header loop ends at that boundary. EndSubItem with the same token restores
                    // the outer scope, and it has to run before the next outer header is read.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::lego.USER_INFO buffer = Read(subBuffer, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // The result is assigned only when non-null, so a failed or empty nested read
                    // cannot clear an existing user_info.
                    if (buffer != null) obj.user_info = buffer;
                }
                break;
            // Field numbers this type does not declare are not discarded. AppendExtensionData
            // stores the field on obj so that Write can emit it again.
            default:
                if(obj==null) {
                    global::lego.QJoinChannel newObj = new global::lego.QJoinChannel();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                reader.AppendExtensionData(obj);
                break;
        }
        // obj is still null here only when the caller passed null and the message had no fields at
        // all, for example a zero-length body. An empty instance is returned in that case.
        if(obj==null) {
            global::lego.QJoinChannel newObj = new global::lego.QJoinChannel();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
        }
        return obj;
    }
    /// <summary>
    /// This message declares no fields. Only the exact-type check runs and any stored unknown
    /// fields are written, so an instance with none stored writes nothing.
    /// </summary>
    private static void Write(global::lego.QKakaoBoastFp obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::lego.QKakaoBoastFp)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QKakaoBoastFp), obj.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Every field goes to the default branch and is kept as extension data. An empty body yields a
    /// new empty instance.
    /// </summary>
    private static global::lego.QKakaoBoastFp Read(global::lego.QKakaoBoastFp obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
            default:
                if(obj==null) {
                    global::lego.QKakaoBoastFp newObj = new global::lego.QKakaoBoastFp();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj==null) {
            global::lego.QKakaoBoastFp newObj = new global::lego.QKakaoBoastFp();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
        }
        return obj;
    }
    /// <summary>
    /// memberNo is a repeated string field written unpacked, so each element becomes its own
    /// field-1 record in list order. A null or empty list writes nothing. For ["a", "bc"] the
    /// output is 0x0A 0x01 'a' 0x0A 0x02 'b' 'c', where 0x0A is (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static void Write(global::lego.QkakaoFriendInfo obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::lego.QkakaoFriendInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QkakaoFriendInfo), obj.GetType());
        // The list's struct enumerator is used directly. The list must not be modified during the
        // write, or MoveNext throws.
        if(obj.memberNo != null) {global::System.Collections.Generic.List<string>.Enumerator en = obj.memberNo.GetEnumerator();
            while (en.MoveNext()) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(en.Current, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Collects repeated field 1 into a string list and keeps every other field as extension data.
    /// </summary>
    private static global::lego.QkakaoFriendInfo Read(global::lego.QkakaoFriendInfo obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
            case 1:
                if(obj==null) {
                    global::lego.QkakaoFriendInfo newObj = new global::lego.QkakaoFriendInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                {
                    // Values are appended to the list already held in obj.memberNo, so reading
                    // into an existing instance adds to its entries rather than replacing them.
                    // When that list is null, a new local list is created here.
                    global::System.Collections.Generic.List<string> arr_memberNo = obj.memberNo;
                    if(arr_memberNo == null) arr_memberNo = new global::System.Collections.Generic.List<string>();
                    // FieldNumber is the number of the header just consumed, which is 1 here. The
                    // first value is read unconditionally because its header is already read.
                    // TryReadFieldHeader then takes the next header only if it is also field 1, so
                    // a run such as 1, 1, 1 is read in one pass, and any other field is left for
                    // the outer loop. Non-adjacent repeats come back through this case and append
                    // again.
                    int read_count = reader.FieldNumber;
                    do arr_memberNo.Add(reader.ReadString());
                    while (reader.TryReadFieldHeader(read_count));
                }
                break;
            default:
                if(obj==null) {
                    global::lego.QkakaoFriendInfo newObj = new global::lego.QkakaoFriendInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj==null) {
            global::lego.QkakaoFriendInfo newObj = new global::lego.QkakaoFriendInfo();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
        }
        return obj;
    }
    /// <summary>
    /// Writes kakao_id as field 1 when it is neither null nor empty, then any stored unknown
    /// fields.
    /// </summary>
    private static void Write(global::lego.QKakaoInvite obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::lego.QKakaoInvite)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QKakaoInvite), obj.GetType());
        if(obj.kakao_id != null && obj.kakao_id != "") {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(obj.kakao_id, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads kakao_id from field 1. If the field repeats, the last occurrence wins, and a null from
    /// ReadString keeps the previous value.
    /// </summary>
    private static global::lego.QKakaoInvite Read(global::lego.QKakaoInvite obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
            case 1:
                if(obj==null) {
                    global::lego.QKakaoInvite newObj = new global::lego.QKakaoInvite();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                string buffer = reader.ReadString();
                if(buffer != null) obj.kakao_id = buffer;
                break;
            default:
                if(obj==null) {
                    global::lego.QKakaoInvite newObj = new global::lego.QKakaoInvite();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj==null) {
            global::lego.QKakaoInvite newObj = new global::lego.QKakaoInvite();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
        }
        return obj;
    }
    /// <summary>
    /// Same layout as QKakaoInvite: a single optional string in field 1, skipped when null or
    /// empty.
    /// </summary>
    private static void Write(global::lego.QKakaoInviteDeny obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::lego.QKakaoInviteDeny)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QKakaoInviteDeny), obj.GetType());
        if(obj.kakao_id != null && obj.kakao_id != "") {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(obj.kakao_id, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Merges field 1 into kakao_id and stores every other field as extension data.
    /// </summary>
    private static global::lego.QKakaoInviteDeny Read(global::lego.QKakaoInviteDeny obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
            case 1:
                if(obj==null) {
                    global::lego.QKakaoInviteDeny newObj = new global::lego.QKakaoInviteDeny();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                string buffer = reader.ReadString();
                if(buffer != null) obj.kakao_id = buffer;
                break;
            default:
                if(obj==null) {
                    global::lego.QKakaoInviteDeny newObj = new global::lego.QKakaoInviteDeny();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj==null) {
            global::lego.QKakaoInviteDeny newObj = new global::lego.QKakaoInviteDeny();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
        }
        return obj;
    }
    /// <summary>
    /// kick_useruid is sent as an unsigned varint and omitted when 0. A value of 300 encodes as
    /// 0x08 0xAC 0x02: the header 8, then 300 in 7-bit groups with the low group first and the
    /// continuation bit set on all but the last.
    /// </summary>
    private static void Write(global::lego.QKickUser obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::lego.QKickUser)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QKickUser), obj.GetType());
        if(obj.kick_useruid != default(ulong)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt64(obj.kick_useruid, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// A zero id and an absent field look the same on the wire. When merging into an existing
    /// instance, a message without field 1 leaves the old kick_useruid in place.
    /// </summary>
    private static global::lego.QKickUser Read(global::lego.QKickUser obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
            case 1:
                if(obj==null) {
                    global::lego.QKickUser newObj = new global::lego.QKickUser();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                obj.kick_useruid = reader.ReadUInt64();
                break;
            default:
                if(obj==null) {
                    global::lego.QKickUser newObj = new global::lego.QKickUser();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj==null) {
            global::lego.QKickUser newObj = new global::lego.QKickUser();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
        }
        return obj;
    }
    /// <summary>
    /// Three optional fields: ip and error_log are skipped when null or empty, and version is
    /// skipped when 0.
    /// </summary>
    private static void Write(global::lego.Qlogerror obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::lego.Qlogerror)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.Qlogerror), obj.GetType());
        if(obj.ip != null && obj.ip != "") {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(obj.ip, writer);
        }
        // version is a signed int32 written as a varint. A negative value is sign-extended to 64
        // bits and takes ten bytes, so -1 becomes nine 0xFF bytes followed by 0x01.
        if(obj.version != default(int)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.version, writer);
        }
        if(obj.error_log != null && obj.error_log != "") {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(obj.error_log, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Each string field keeps its previous value when ReadString returns null. version is
    /// overwritten by each occurrence of field 2.
    /// </summary>
    private static global::lego.Qlogerror Read(global::lego.Qlogerror obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
            case 1:
                if(obj==null) {
                    global::lego.Qlogerror newObj = new global::lego.Qlogerror();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                {
                    string buffer = reader.ReadString();
                    if(buffer != null) obj.ip = buffer;
                }
                break;
            case 2:
                if(obj==null) {
                    global::lego.Qlogerror newObj = new global::lego.Qlogerror();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                obj.version = reader.ReadInt32();
                break;
            case 3:
                if(obj==null) {
                    global::lego.Qlogerror newObj = new global::lego.Qlogerror();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                {
                    string buffer = reader.ReadString();
                    if(buffer != null) obj.error_log = buffer;
                }
                break;
            default:
                if(obj==null) {
                    global::lego.Qlogerror newObj = new global::lego.Qlogerror();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj==null) {
            global::lego.Qlogerror newObj = new global::lego.Qlogerror();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
        }
        return obj;
    }
    /// <summary>
    /// Five optional fields are written in field-number order. Strings are skipped when null or
    /// empty, and platform is skipped when it is PLATFORM_IOS. Merging such a message into an
    /// object that already holds PLATFORM_ANDROID therefore leaves it as Android.
    /// </summary>
    private static void Write(global::lego.Qlogin obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::lego.Qlogin)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.Qlogin), obj.GetType());
        if(obj.loginid != null && obj.loginid != "") {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(obj.loginid, writer);
        }
        // password goes out as a length-delimited string like the other string fields; this method
        // applies no transformation to it.
        if(obj.password != null && obj.password != "") {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(obj.password, writer);
        }
        if(obj.push_id != null && obj.push_id != "") {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(obj.push_id, writer);
        }
        // Only a non-iOS platform is written, under header (4 << 3) | 0 = 32. Values outside the
        // two declared members reach ThrowEnumException.
        if(obj.platform != global::lego.DEVICE_PLATFORM.PLATFORM_IOS) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            switch(obj.platform) {
                case global::lego.DEVICE_PLATFORM.PLATFORM_IOS: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::lego.DEVICE_PLATFORM.PLATFORM_IOS, writer); break;
                case global::lego.DEVICE_PLATFORM.PLATFORM_ANDROID: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::lego.DEVICE_PLATFORM.PLATFORM_ANDROID, writer); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj.platform); break;
            }
        }
        // gamedata_version is field 5, with header (5 << 3) | 2 = 42.
        if(obj.gamedata_version != null && obj.gamedata_version != "") {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(obj.gamedata_version, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// String fields keep their prior values when ReadString returns null. The platform value is
    /// mapped strictly to the two declared members, and everything else is kept as extension data.
    /// </summary>
    private static global::lego.Qlogin Read(global::lego.Qlogin obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
            case 1:
                if(obj==null) {
                    global::lego.Qlogin newObj = new global::lego.Qlogin();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                {
                    string buffer = reader.ReadString();
                    if(buffer != null) obj.loginid = buffer;
                }
                break;
            case 2:
                if(obj==null) {
                    global::lego.Qlogin newObj = new global::lego.Qlogin();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                {
                    string buffer = reader.ReadString();
                    if(buffer != null) obj.password = buffer;
                }
                break;
            case 3:
                if(obj==null) {
                    global::lego.Qlogin newObj = new global::lego.Qlogin();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                {
                    string buffer = reader.ReadString();
                    if(buffer != null) obj.push_id = buffer;
                }
                break;
            case 4:
                if(obj==null) {
                    global::lego.Qlogin newObj = new global::lego.Qlogin();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                {
                    global::lego.DEVICE_PLATFORM val = default(global::lego.DEVICE_PLATFORM);
                    // An undeclared raw integer is passed to ThrowEnumException rather than stored
                    // in platform.
                    int raw = reader.ReadInt32();
                    switch (raw) {
                        case (int)global::lego.DEVICE_PLATFORM.PLATFORM_IOS: val = global::lego.DEVICE_PLATFORM.PLATFORM_IOS; break;
                        case (int)global::lego.DEVICE_PLATFORM.PLATFORM_ANDROID: val = global::lego.DEVICE_PLATFORM.PLATFORM_ANDROID; break;
                        default: reader.ThrowEnumException(typeof(global::lego.DEVICE_PLATFORM), raw); break;
                    }
                    val = (global::lego.DEVICE_PLATFORM)val;
                    obj.platform = val;
                }
                break;
            case 5:
                if(obj==null) {
                    global::lego.Qlogin newObj = new global::lego.Qlogin();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                {
                    string buffer = reader.ReadString();
                    if(buffer != null) obj.gamedata_version = buffer;
                }
                break;
            default:
                if(obj==null) {
                    global::lego.Qlogin newObj = new global::lego.Qlogin();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj==null) {
            global::lego.Qlogin newObj = new global::lego.Qlogin();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
        }
        return obj;
    }
    /// <summary>
    /// No declared fields, so the output consists only of stored unknown fields, if any.
    /// </summary>
    private static void Write(global::lego.Qmainlobby obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::lego.Qmainlobby)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.Qmainlobby), obj.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Every incoming field is kept as extension data. An empty body still yields a non-null
    /// instance.
    /// </summary>
    private static global::lego.Qmainlobby Read(global::lego.Qmainlobby obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
            default:
                if(obj==null) {
                    global::lego.Qmainlobby newObj = new global::lego.Qmainlobby();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj==null) {
            global::lego.Qmainlobby newObj = new global::lego.Qmainlobby();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
        }
        return obj;
    }
    /// <summary>
    /// No declared fields; only stored unknown fields are written.
    /// </summary>
    private static void Write(global::lego.Qmemcacheinfo obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::lego.Qmemcacheinfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.Qmemcacheinfo), obj.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// All fields fall to the default branch and are stored for re-emission by Write.
    /// </summary>
    private static global::lego.Qmemcacheinfo Read(global::lego.Qmemcacheinfo obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
            default:
                if(obj==null) {
                    global::lego.Qmemcacheinfo newObj = new global::lego.Qmemcacheinfo();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj==null) {
            global::lego.Qmemcacheinfo newObj = new global::lego.Qmemcacheinfo();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
        }
        return obj;
    }
    /// <summary>
    /// Four numeric fields, each omitted when zero: mobuid and type as signed int32 varints, and
    /// useruid and tick as unsigned 64-bit varints.
    /// </summary>
    private static void Write(global::lego.QMobAI obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::lego.QMobAI)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QMobAI), obj.GetType());
        if(obj.mobuid != default(int)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.mobuid, writer);
        }
        if(obj.useruid != default(ulong)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt64(obj.useruid, writer);
        }
        // A tick of 0 is indistinguishable from an absent field, so a receiver merging into an
        // existing object keeps its old tick.
        if(obj.tick != default(ulong)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt64(obj.tick, writer);
        }
        // A negative type is written as a ten-byte sign-extended varint, like any negative int32.
        if(obj.type != default(int)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.type, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Each case overwrites one numeric member. Fields may come in any order, and any undeclared
    /// number is kept as extension data.
    /// </summary>
    private static global::lego.QMobAI Read(global::lego.QMobAI obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
            case 1:
                if(obj==null) {
                    global::lego.QMobAI newObj = new global::lego.QMobAI();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                obj.mobuid = reader.ReadInt32();
                break;
            case 2:
                if(obj==null) {
                    global::lego.QMobAI newObj = new global::lego.QMobAI();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                obj.useruid = reader.ReadUInt64();
                break;
            case 3:
                if(obj==null) {
                    global::lego.QMobAI newObj = new global::lego.QMobAI();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                obj.tick = reader.ReadUInt64();
                break;
            case 4:
                if(obj==null) {
                    global::lego.QMobAI newObj = new global::lego.QMobAI();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                obj.type = reader.ReadInt32();
                break;
            default:
                if(obj==null) {
                    global::lego.QMobAI newObj = new global::lego.QMobAI();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj==null) {
            global::lego.QMobAI newObj = new global::lego.QMobAI();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
        }
        return obj;
    }
    /// <summary>
    /// target is a nested Position message written as field 1, followed by unit_id as field 2 and
    /// useruid as field 3, each omitted when 0.
    /// </summary>
    private static void Write(global::lego.QMove obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::lego.QMove)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QMove), obj.GetType());
        // A null target writes nothing. Otherwise the header (1 << 3) | 2 = 10 is followed by a
        // length-prefixed nested Position.
        if(obj.target != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            // The token from StartSubItem must be handed to EndSubItem after the nested Write so
            // the length-delimited scope is closed.
            global::ProtoBuf.SubItemToken token_target = global::ProtoBuf.ProtoWriter.StartSubItem(obj.target, writer);
Write(obj.target, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token_target, writer);
        }
        if(obj.unit_id != default(int)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.unit_id, writer);
        }
        if(obj.useruid != default(ulong)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt64(obj.useruid, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Merges target, unit_id and useruid into obj, creating obj lazily. The result is non-null
    /// even for an empty body.
    /// </summary>
    private static global::lego.QMove Read(global::lego.QMove obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
            case 1:
                if(obj==null) {
                    global::lego.QMove newObj = new global::lego.QMove();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                {
                    // The existing target is passed in so the nested Position read can merge into
                    // it instead of starting from nothing.
                    global::lego.Position subBuffer = obj.target;
                    // StartSubItem bounds the nested read to the Position's length. EndSubItem
                    // with the same token returns the reader to this message before the next
                    // header.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::lego.Position buffer = Read(subBuffer, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // Assigned only when non-null, so an existing target is never cleared by this
                    // step.
                    if (buffer != null) obj.target = buffer;
                }
                break;
            case 2:
                if(obj==null) {
                    global::lego.QMove newObj = new global::lego.QMove();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                obj.unit_id = reader.ReadInt32();
                break;
            case 3:
                if(obj==null) {
                    global::lego.QMove newObj = new global::lego.QMove();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                obj.useruid = reader.ReadUInt64();
                break;
            default:
                if(obj==null) {
                    global::lego.QMove newObj = new global::lego.QMove();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj==null) {
            global::lego.QMove newObj = new global::lego.QMove();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
        }
        return obj;
    }
}
