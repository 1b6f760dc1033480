public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Write serializes an Rnortatorlogin into dest as fields 1 to 11 in ascending field order,
    /// then appends any extension data. A scalar or string equal to its type's default is skipped,
    /// and each list element gets its own header, so absent values produce no bytes at all. Only
    /// field headers and values are written here; no length prefix for this message is produced by
    /// this method.
    /// </summary>
    private static void Write(lego.Rnortatorlogin obj, ProtoBuf.ProtoWriter dest) {
        // The exact-type test rejects derived instances. Members declared only on a subclass have
        // no mapping here, so the model throws instead of silently writing just the base fields.
        if (obj.GetType() != typeof(lego.Rnortatorlogin)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.Rnortatorlogin), obj.GetType());
        // res is copied into a local once, so the default test and the switch below both see the
        // same value.
        lego.nortatorloginError res = obj.res;
        // The value equal to default(nortatorloginError) is not written, so a reader sees no field
        // 1 and keeps its own default. Any other value must be one of the listed cases, or the
        // default branch throws.
        if (res != default(lego.nortatorloginError)) {
            // Negative values written as Int32 varints take ten bytes on the wire, so codes like
            // -11210 cost more than the small positive ones.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // Enum members map to explicit wire numbers, not their ordinals, so the order of cases
            // is free but each number must match the branch in Read. For example,
            // ERROR_AUTH_EXPIRED goes out as -103 and -103 comes back as ERROR_AUTH_EXPIRED.
            switch (res) {
                // Only this case and the next two use non-negative wire numbers (0, 1 and 2).
                // Every later case in this switch writes a negative number.
                case lego.nortatorloginError.NORTATORLOGIN_RESULT_OK:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 0, dest);
                    break;
                case lego.nortatorloginError.NORTATORLOGIN_RESULT_OK_AND_ATTENDANCE:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 1, dest);
                    break;
                case lego.nortatorloginError.NORTATORLOGIN_RESULT_CREATE_NICKNAME:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 2, dest);
                    break;
                // The negative codes fall into three bands: -1 to -5, -101 to -110, and the -112xx
                // values. A code's band is carried only by its number, so a new member needs a
                // number not already used in any band, and the same number added to Read.
                case lego.nortatorloginError.NORTATORLOGIN_PACKET_ERROR:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -1, dest);
                    break;
                case lego.nortatorloginError.NORTATORLOGIN_INVALID_LOGINID_ERROR:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -101, dest);
                    break;
                case lego.nortatorloginError.NORTATORLOGIN_DUPLICATE_NICKNAME_ERROR:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -102, dest);
                    break;
                case lego.nortatorloginError.NORTATORLOGIN_SECURETICKET_ERROR:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -103, dest);
                    break;
                case lego.nortatorloginError.NORTATORLOGIN_INVALID_NICKNAME_ERROR:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -104, dest);
                    break;
                case lego.nortatorloginError.NORTATORLOGIN_WITHDRAW_USER_ERROR:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -105, dest);
                    break;
                case lego.nortatorloginError.NORTATORLOGIN_BAN_USER_ERROR:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -106, dest);
                    break;
                case lego.nortatorloginError.NORTATORLOGIN_NOTMATCH_NICKNAME_ERROR:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -107, dest);
                    break;
                case lego.nortatorloginError.NORTATORLOGIN_SLANG_NICKNAME_ERROR:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -108, dest);
                    break;
                case lego.nortatorloginError.NORTATORLOGIN_TIME_NOT_REJOIN_ERROR:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -109, dest);
                    break;
                case lego.nortatorloginError.NORTATORLOGIN_GAMEDATA_VERSION_ERROR:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -110, dest);
                    break;
                // Cases are not in numeric order. -2 comes after -110, and -11211 and -11230 come
                // last. Switch order does not affect matching; only each case-to-number pair
                // matters.
                case lego.nortatorloginError.NORTATORLOGIN_UNKNOWN_ERROR:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -2, dest);
                    break;
                case lego.nortatorloginError.NORTATORLOGIN_NORTATOR_API_ERROR:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -3, dest);
                    break;
                case lego.nortatorloginError.NORTATORLOGIN_NORTATOR_HTTP_ERROR:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -4, dest);
                    break;
                case lego.nortatorloginError.NORTATORLOGIN_NORTATOR_URL_ERROR:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -5, dest);
                    break;
                // The -112xx numbers are not contiguous: -11210, -11212 to -11214, -11220 and
                // -11231 to -11233 appear here, while -11211 and -11230 are handled by the last
                // two cases.
                case lego.nortatorloginError.NORTATORLOGIN_NORTATOR_ERR_SST_IS_NULL:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -11210, dest);
                    break;
                case lego.nortatorloginError.NORTATORLOGIN_NORTATOR_ERR_SST_TIMEOUT:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -11212, dest);
                    break;
                case lego.nortatorloginError.NORTATORLOGIN_NORTATOR_ERR_SST_DECRYPT_ERROR:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -11213, dest);
                    break;
                case lego.nortatorloginError.NORTATORLOGIN_NORTATOR_ERR_SST_ITEM_COUNT_WRONG:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -11214, dest);
                    break;
                case lego.nortatorloginError.NORTATORLOGIN_NORTATOR_ERR_SST_DIFF_MEMBERNO:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -11220, dest);
                    break;
                case lego.nortatorloginError.NORTATORLOGIN_NORTATOR_ERR_SST_UNKNOWN:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -11231, dest);
                    break;
                case lego.nortatorloginError.NORTATORLOGIN_NORTATOR_ERR_SST_ALREADY_USED:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -11232, dest);
                    break;
                case lego.nortatorloginError.NORTATORLOGIN_NORTATOR_ERR_SST_DIFF:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -11233, dest);
                    break;
                case lego.nortatorloginError.NORTATOR_ERR_SST_EXCEPTION:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -11211, dest);
                    break;
                case lego.nortatorloginError.NORTATOR_ERR_SST_CREATE_FAIL:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -11230, dest);
                    break;
                // This branch is reached for any enum value that has no case, such as an arbitrary
                // integer cast to the enum type. The field-1 header has already been written by
                // then, so dest holds a header with no value when the exception escapes.
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, res);
                    break;
            }
        }
        // Scalars equal to their default (0 here) are skipped, so a zero uid and an absent uid
        // read back the same.
        ulong useruid = obj.useruid;
        // useruid is an unsigned 64-bit varint, seven bits per byte with the high bit as
        // continuation. For example, 300 goes out as the two bytes 0xAC 0x02.
        if (useruid != default(ulong)) {
            // Field 2 with wire type Variant forms the key byte (2 << 3) | 0 = 16.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(useruid, dest);
        }
        // Both null and empty strings are skipped, so an empty serveruid does not survive a round
        // trip distinct from null.
        string serveruid = obj.serveruid;
        if (serveruid != null) {
            if (serveruid != "") {
                // A length-delimited field: key (3 << 3) | 2 = 26, then the UTF-8 byte length,
                // then the bytes. For example, "abc" becomes 26, 3 and three data bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(serveruid, dest);
            }
        }
        // server_version follows the same null-or-empty skip rule as serveruid, under field 4 (key
        // 34).
        string serverVersion = obj.server_version;
        if (serverVersion != null) {
            if (serverVersion != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(serverVersion, dest);
            }
        }
        // gamedata_path uses the same skip rule under field 5 (key 42).
        string gamedataPath = obj.gamedata_path;
        if (gamedataPath != null) {
            if (gamedataPath != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(gamedataPath, dest);
            }
        }
        // Each list element gets its own field-6 header, not a packed block. A null list writes
        // nothing, and null elements are passed straight to WriteString.
        System.Collections.Generic.List<string> filenames = obj.filename;
        // A null list and an empty list both write nothing, so the two look the same on the wire.
        // Elements go out in list order and duplicates are not merged. For example, ["a", "b"]
        // gives two entries, each starting with key (6 << 3) | 2 = 50.
        if (filenames != null) {
            System.Collections.Generic.List<string>.Enumerator enumerator;
            // The using block disposes the List enumerator after the loop. Changing obj.filename
            // while this loop runs makes MoveNext throw InvalidOperationException.
            using (enumerator = filenames.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    string filename = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(filename, dest);
                }
            }
        }
        // gamedata_nickname, field 7 (key 58), is omitted when null or empty, like the other
        // strings.
        string gamedataNickname = obj.gamedata_nickname;
        if (gamedataNickname != null) {
            if (gamedataNickname != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(gamedataNickname, dest);
            }
        }
        // server_time is written as an unsigned varint under field 8 (key 64), and zero is omitted
        // just as for useruid.
        ulong serverTime = obj.server_time;
        if (serverTime != default(ulong)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(serverTime, dest);
        }
        // Zero is omitted. When the bytes are later read into an existing object, a count of 0
        // therefore does not reset a nonzero attendance_count held there; the older value stays.
        int attendanceCount = obj.attendance_count;
        if (attendanceCount != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(attendanceCount, dest);
        }
        lego.Promotion promotion = obj.promotion;
        // PROMOTION_START is written as 0, but the default check runs first, so when the default
        // is the zero value that member never reaches the wire.
        if (promotion != default(lego.Promotion)) {
            // Field 10 with Variant gives key (10 << 3) | 0 = 80.
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            // Only two Promotion members have wire numbers, 0 and 1, and Read accepts exactly
            // those two numbers back.
            switch (promotion) {
                case lego.Promotion.NO_PROMOTION:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 0, dest);
                    break;
                case lego.Promotion.ANIPANG2:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 1, dest);
                    break;
                // As with res, the field-10 header is already in dest when this throws.
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, promotion);
                    break;
            }
        }
        // trackr_keys is repeated like filename: one field-11 header (key 90) per element, in list
        // order, and nothing for a null or empty list.
        System.Collections.Generic.List<string> trackrKeys = obj.trackr_keys;
        if (trackrKeys != null) {
            System.Collections.Generic.List<string>.Enumerator trackrEnumerator;
            using (trackrEnumerator = trackrKeys.GetEnumerator()) {
                while (trackrEnumerator.MoveNext()) {
                    string trackrKey = trackrEnumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(trackrKey, dest);
                }
            }
        }
        // Unknown fields captured on read are written back last, so fields this model does not
        // know about survive a round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }
    /// <summary>
    /// Read merges into obj when one is given and otherwise creates the instance lazily on the
    /// first field. Each creation calls NoteObject, so the reader can track the new instance.
    /// </summary>
    private static lego.Rnortatorlogin Read(lego.Rnortatorlogin obj, ProtoBuf.ProtoReader source) {
        // res and promotion are locals that start at the enum default. They are stored into obj
        // only when their field appears, so fields that are absent keep whatever obj already held.
        lego.nortatorloginError res = default(lego.nortatorloginError);
        // promotion is only a holding slot for the decoded enum. The field-10 handler copies it to
        // obj immediately, so the local never carries a value between fields.
        lego.Promotion promotion = default(lego.Promotion);
        // Besides returning the number, ReadFieldHeader records it as source.FieldNumber, which
        // the repeated-field handlers read below.
        int field;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
        while ((field = source.ReadFieldHeader()) > 0) {
            // The nested tests dispatch on field number. A match at depth n runs the code placed
            // right after that depth's if-block, and each handler ends in continue. Field 11 sits
            // in the innermost else, anything above 11 or unlisted goes to extension data, and
            // field 1's handler is the last code in the loop body.
            if (field != 1) {
                if (field != 2) {
                    if (field != 3) {
                        if (field != 4) {
                            if (field != 5) {
                                if (field != 6) {
                                    if (field != 7) {
                                        if (field != 8) {
                                            if (field != 9) {
                                                if (field != 10) {
                                                    if (field != 11) {
                                                        // Field numbers not listed here are not rejected.
                                                        // They are stored as extension data so Write can
                                                        // emit them again.
                                                        if (obj == null) {
                                                            // Creation happens inside each handler rather than
                                                            // before the loop, so obj stays null until a field
                                                            // actually arrives. Any field can be the first one
                                                            // seen, which is why every handler repeats this
                                                            // check.
                                                            lego.Rnortatorlogin created = new lego.Rnortatorlogin();
                                                            ProtoBuf.ProtoReader.NoteObject(created, source);
                                                            obj = created;
                                                        }
                                                        // AppendExtensionData consumes the whole field value
                                                        // from source. Without this call the loop would read
                                                        // the value's bytes as the next header.
                                                        source.AppendExtensionData(obj);
                                                    } else {
                                                        if (obj == null) {
                                                            lego.Rnortatorlogin created = new lego.Rnortatorlogin();
                                                            ProtoBuf.ProtoReader.NoteObject(created, source);
                                                            obj = created;
                                                        }
                                                        // When the list property is null, a fresh list is
                                                        // filled but never assigned back to obj, so the keys
                                                        // read here are kept only if trackr_keys already
                                                        // held a list.
                                                        System.Collections.Generic.List<string> trackrKeys = obj.trackr_keys;
                                                        if (trackrKeys == null) {
                                                            trackrKeys = new System.Collections.Generic.List<string>();
                                                        }
                                                        // The field number is captured before reading
                                                        // values, so TryReadFieldHeader compares against 11
                                                        // even after ReadString has moved the reader on.
                                                        int trackrField = source.FieldNumber;
                                                        // Consecutive entries with the same field number are
                                                        // read in one pass. TryReadFieldHeader consumes the
                                                        // next header only when it matches, and otherwise
                                                        // leaves it for the outer loop.
                                                        do {
                                                            // For example, three consecutive field-11 entries
                                                            // "x", "y" and "z" are added in that order in one
                                                            // pass. If a field-7 entry sits between "y" and "z",
                                                            // the pass stops after "y", field 7 is handled, and
                                                            // "z" starts a new pass through this handler.
                                                            trackrKeys.Add(source.ReadString());
                                                        }
                                                        while (source.TryReadFieldHeader(trackrField));
                                                    }
                                                    // continue returns to ReadFieldHeader for the next
                                                    // field, so the extension and field-11 paths never
                                                    // fall into the field-10 handler below.
                                                    continue;
                                                }
                                                if (obj == null) {
                                                    lego.Rnortatorlogin created = new lego.Rnortatorlogin();
                                                    ProtoBuf.ProtoReader.NoteObject(created, source);
                                                    obj = created;
                                                }
                                                // The varint is read as Int32: wire 1 selects the
                                                // member written as 1, and wire 0 selects
                                                // NO_PROMOTION.
                                                int promotionValue = source.ReadInt32();
                                                // Only 0 and 1 are accepted. Any other promotion
                                                // number throws rather than being stored as an
                                                // unnamed enum value.
                                                if (promotionValue != 0) {
                                                    if (promotionValue != 1) {
                                                        // When this throws, obj may already hold values
                                                        // decoded from earlier fields, and a caller-supplied
                                                        // obj is left partly updated.
                                                        source.ThrowEnumException(typeof(lego.Promotion), promotionValue);
                                                    } else {
                                                        promotion = lego.Promotion.ANIPANG2;
                                                    }
                                                } else {
                                                    promotion = lego.Promotion.NO_PROMOTION;
                                                }
                                                // The assignment runs for each occurrence, so if
                                                // field 10 appears twice, the later value wins.
                                                obj.promotion = promotion;
                                                continue;
                                            }
                                            if (obj == null) {
                                                lego.Rnortatorlogin created = new lego.Rnortatorlogin();
                                                ProtoBuf.ProtoReader.NoteObject(created, source);
                                                obj = created;
                                            }
                                            // attendance_count is read as a signed Int32. As with
                                            // every scalar here, the last occurrence of field 9
                                            // wins.
                                            int attendanceCount = source.ReadInt32();
                                            obj.attendance_count = attendanceCount;
                                            continue;
                                        }
                                        if (obj == null) {
                                            lego.Rnortatorlogin created = new lego.Rnortatorlogin();
                                            ProtoBuf.ProtoReader.NoteObject(created, source);
                                            obj = created;
                                        }
                                        // server_time is read as an unsigned 64-bit varint,
                                        // matching WriteUInt64 in Write. A later field 8
                                        // overwrites an earlier one.
                                        ulong serverTime = source.ReadUInt64();
                                        obj.server_time = serverTime;
                                        continue;
                                    }
                                    if (obj == null) {
                                        lego.Rnortatorlogin created = new lego.Rnortatorlogin();
                                        ProtoBuf.ProtoReader.NoteObject(created, source);
                                        obj = created;
                                    }
                                    // The nickname is taken as the whole length-delimited value. A
                                    // repeated field 7 replaces the earlier string rather than
                                    // appending to it.
                                    string nickname = source.ReadString();
                                    // A null string leaves the existing nickname unchanged rather
                                    // than clearing it.
                                    if (nickname != null) {
                                        obj.gamedata_nickname = nickname;
                                    }
                                    continue;
                                }
                                if (obj == null) {
                                    lego.Rnortatorlogin created = new lego.Rnortatorlogin();
                                    ProtoBuf.ProtoReader.NoteObject(created, source);
                                    obj = created;
                                }
                                // As with trackr_keys, a newly created list is not stored on obj,
                                // so filenames are kept only when obj.filename was already
                                // non-null.
                                System.Collections.Generic.List<string> filenames = obj.filename;
                                if (filenames == null) {
                                    filenames = new System.Collections.Generic.List<string>();
                                }
                                // Field 6 is gathered the same way as field 11: one pass per run
                                // of consecutive field-6 entries, appended in wire order.
                                int filenameField = source.FieldNumber;
                                do {
                                    filenames.Add(source.ReadString());
                                }
                                while (source.TryReadFieldHeader(filenameField));
                                continue;
                            }
                            if (obj == null) {
                                lego.Rnortatorlogin created = new lego.Rnortatorlogin();
                                ProtoBuf.ProtoReader.NoteObject(created, source);
                                obj = created;
                            }
                            // gamedata_path is handled like the nickname: the last non-null value
                            // read wins.
                            string gamedataPath = source.ReadString();
                            if (gamedataPath != null) {
                                obj.gamedata_path = gamedataPath;
                            }
                            continue;
                        }
                        if (obj == null) {
                            lego.Rnortatorlogin created = new lego.Rnortatorlogin();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        // server_version follows the same last-non-null-wins rule.
                        string serverVersion = source.ReadString();
                        if (serverVersion != null) {
                            obj.server_version = serverVersion;
                        }
                        continue;
                    }
                    if (obj == null) {
                        lego.Rnortatorlogin created = new lego.Rnortatorlogin();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    // serveruid follows the same rule, so an object being merged into keeps its
                    // old serveruid unless field 3 is present.
                    string serveruid = source.ReadString();
                    if (serveruid != null) {
                        obj.serveruid = serveruid;
                    }
                    continue;
                }
                if (obj == null) {
                    lego.Rnortatorlogin created = new lego.Rnortatorlogin();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                // An absent field 2 leaves whatever useruid obj already had. This is how a zero
                // written by Write, which is omitted, reads back as 0 on a fresh object.
                ulong useruid = source.ReadUInt64();
                obj.useruid = useruid;
                continue;
            }
            if (obj == null) {
                lego.Rnortatorlogin created = new lego.Rnortatorlogin();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                obj = created;
            }
            // The nested tests mirror the switch in Write. A code missing from either side makes a
            // round trip throw, and any unknown server code rejects the whole message.
            int resValue = source.ReadInt32();
            // Each test removes one known number. For example, wire -103 fails the tests for 0, 1,
            // 2, -1, -101 and -102, then assigns SECURETICKET_ERROR. The last known code, -11230,
            // is matched only on the twenty-eighth comparison.
            if (resValue != 0) {
                if (resValue != 1) {
                    if (resValue != 2) {
                        if (resValue != -1) {
                            if (resValue != -101) {
                                if (resValue != -102) {
                                    if (resValue != -103) {
                                        if (resValue != -104) {
                                            if (resValue != -105) {
                                                if (resValue != -106) {
                                                    if (resValue != -107) {
                                                        if (resValue != -108) {
                                                            if (resValue != -109) {
                                                                if (resValue != -110) {
                                                                    if (resValue != -2) {
                                                                        if (resValue != -3) {
                                                                            if (resValue != -4) {
                                                                                if (resValue != -5) {
                                                                                    if (resValue != -11210) {
                                                                                        if (resValue != -11212) {
                                                                                            if (resValue != -11213) {
                                                                                                if (resValue != -11214) {
                                                                                                    if (resValue != -11220) {
                                                                                                        if (resValue != -11231) {
                                                                                                            if (resValue != -11232) {
                                                                                                                if (resValue != -11233) {
                                                                                                                    if (resValue != -11211) {
                                                                                                                        if (resValue != -11230) {
                                                                                                                            // When this throws, neither res nor obj.res has been
                                                                                                                            // changed for this field.
                                                                                                                            source.ThrowEnumException(typeof(lego.nortatorloginError), resValue);
                                                                                                                        } else {
                                                                                                                            res = lego.nortatorloginError.NORTATOR_ERR_SST_CREATE_FAIL;
                                                                                                                        }
                                                                                                                    } else {
                                                                                                                        res = lego.nortatorloginError.NORTATOR_ERR_SST_EXCEPTION;
                                                                                                                    }
                                                                                                                } else {
                                                                                                                    res = lego.nortatorloginError.NORTATORLOGIN_NORTATOR_ERR_SST_DIFF;
                                                                                                                }
                                                                                                            } else {
                                                                                                                res = lego.nortatorloginError.NORTATORLOGIN_NORTATOR_ERR_SST_ALREADY_USED;
                                                                                                            }
                                                                                                        } else {
                                                                                                            res = lego.nortatorloginError.NORTATORLOGIN_NORTATOR_ERR_SST_UNKNOWN;
                                                                                                        }
                                                                                                    } else {
                                                                                                        res = lego.nortatorloginError.NORTATORLOGIN_NORTATOR_ERR_SST_DIFF_MEMBERNO;
                                                                                                    }
                                                                                                } else {
                                                                                                    res = lego.nortatorloginError.NORTATORLOGIN_NORTATOR_ERR_SST_ITEM_COUNT_WRONG;
                                                                                                }
                                                                                            } else {
                                                                                                res = lego.nortatorloginError.NORTATORLOGIN_NORTATOR_ERR_SST_DECRYPT_ERROR;
                                                                                            }
                                                                                        } else {
                                                                                            res = lego.nortatorloginError.NORTATORLOGIN_NORTATOR_ERR_SST_TIMEOUT;
                                                                                        }
                                                                                    } else {
                                                                                        res = lego.nortatorloginError.NORTATORLOGIN_NORTATOR_ERR_SST_IS_NULL;
                                                                                    }
                                                                                } else {
                                                                                    res = lego.nortatorloginError.NORTATORLOGIN_NORTATOR_URL_ERROR;
                                                                                }
                                                                            } else {
                                                                                res = lego.nortatorloginError.NORTATORLOGIN_NORTATOR_HTTP_ERROR;
                                                                            }
                                                                        } else {
                                                                            res = lego.nortatorloginError.NORTATORLOGIN_NORTATOR_API_ERROR;
                                                                        }
                                                                    } else {
                                                                        res = lego.nortatorloginError.NORTATORLOGIN_UNKNOWN_ERROR;
                                                                    }
                                                                } else {
                                                                    res = lego.nortatorloginError.NORTATORLOGIN_GAMEDATA_VERSION_ERROR;
                                                                }
                                                            } else {
                                                                res = lego.nortatorloginError.NORTATORLOGIN_TIME_NOT_REJOIN_ERROR;
                                                            }
                                                        } else {
                                                            res = lego.nortatorloginError.NORTATORLOGIN_SLANG_NICKNAME_ERROR;
                                                        }
                                                    } else {
                                                        res = lego.nortatorloginError.NORTATORLOGIN_NOTMATCH_NICKNAME_ERROR;
                                                    }
                                                } else {
                                                    res = lego.nortatorloginError.NORTATORLOGIN_BAN_USER_ERROR;
                                                }
                                            } else {
                                                res = lego.nortatorloginError.NORTATORLOGIN_WITHDRAW_USER_ERROR;
                                            }
                                        } else {
                                            res = lego.nortatorloginError.NORTATORLOGIN_INVALID_NICKNAME_ERROR;
                                        }
                                    } else {
                                        res = lego.nortatorloginError.NORTATORLOGIN_SECURETICKET_ERROR;
                                    }
                                } else {
                                    res = lego.nortatorloginError.NORTATORLOGIN_DUPLICATE_NICKNAME_ERROR;
                                }
                            } else {
                                res = lego.nortatorloginError.NORTATORLOGIN_INVALID_LOGINID_ERROR;
                            }
                        } else {
                            res = lego.nortatorloginError.NORTATORLOGIN_PACKET_ERROR;
                        }
                    } else {
                        res = lego.nortatorloginError.NORTATORLOGIN_RESULT_CREATE_NICKNAME;
                    }
                } else {
                    res = lego.nortatorloginError.NORTATORLOGIN_RESULT_OK_AND_ATTENDANCE;
                }
            } else {
                res = lego.nortatorloginError.NORTATORLOGIN_RESULT_OK;
            }
            // obj.res is set on every occurrence of field 1, so the last result on the wire wins.
            // If field 1 never appears, obj.res keeps its prior or constructed value.
            obj.res = res;
        }
        // An empty input still yields an instance, never null, whether or not obj was supplied.
        if (obj == null) {
            // The empty-input instance is registered with NoteObject like every instance created
            // inside the loop.
            lego.Rnortatorlogin created = new lego.Rnortatorlogin();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        // The return value is either the caller's obj, changed in place, or a new instance.
        // Callers that pass null must use the returned reference.
        return obj;
    }
    /// <summary>
    /// Write serializes an Rpopup: the result under field 1, each PopupData as a nested field-2
    /// message, then extension data. Defaults and null lists produce no bytes.
    /// </summary>
    private static void Write(lego.Rpopup obj, ProtoBuf.ProtoWriter dest) {
        // The exact-type check rejects subclasses, as in the login Write.
        if (obj.GetType() != typeof(lego.Rpopup)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.Rpopup), obj.GetType());
        lego.PopupResult res = obj.res;
        // As with login, the default result is omitted, and any unmapped PopupResult throws during
        // write.
        if (res != default(lego.PopupResult)) {
            // Key byte 8: field 1, wire type Variant.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            switch (res) {
                // Wire numbers are 0 for PACKET_RESULT_OK and -1 to -3 for the three error
                // members. Read tests these same four numbers.
                case lego.PopupResult.POPUP_PACKET_RESULT_OK:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 0, dest);
                    break;
                case lego.PopupResult.POPUP_PACKET_ERROR:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -1, dest);
                    break;
                case lego.PopupResult.POPUP_INIT_ERROR:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -2, dest);
                    break;
                case lego.PopupResult.POPUP_UNKNOWN_ERROR:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -3, dest);
                    break;
                // The field-1 header is already in dest when this throws.
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, res);
                    break;
            }
        }
        // A null or empty popdata list writes nothing, so the two cannot be told apart after a
        // round trip.
        System.Collections.Generic.List<lego.PopupData> popdata = obj.popdata;
        if (popdata != null) {
            System.Collections.Generic.List<lego.PopupData>.Enumerator enumerator;
            using (enumerator = popdata.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    lego.PopupData popupData = enumerator.Current;
                    // Key (2 << 3) | 2 = 18 marks each element as a length-delimited sub-message.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    // Each PopupData is written as a length-prefixed sub-message. StartSubItem and
                    // EndSubItem must be paired around the nested Write, or the length prefix is
                    // wrong.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(popupData, dest);
                    // Overload resolution on the static type lego.PopupData picks the PopupData
                    // Write in this class, not this Rpopup overload.
                    Write(popupData, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        // Extension data captured by an earlier Read is written after all known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }
    /// <summary>
    /// Same lazy-create and merge rules as the login Read. Unknown fields go to extension data.
    /// </summary>
    private static lego.Rpopup Read(lego.Rpopup obj, ProtoBuf.ProtoReader source) {
        // res starts at the enum default but reaches obj only when field 1 is present.
        lego.PopupResult res = default(lego.PopupResult);
        int field;
        // The loop ends when ReadFieldHeader returns 0 at the end of this message or of the
        // enclosing sub-item.
        while ((field = source.ReadFieldHeader()) > 0) {
            // Field 1 is handled after the outer if-block, field 2 in the inner else, and every
            // other number goes to extension data.
            if (field != 1) {
                if (field != 2) {
                    if (obj == null) {
                        lego.Rpopup created = new lego.Rpopup();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    // AppendExtensionData consumes the unknown field's value, so the next header
                    // is read correctly.
                    source.AppendExtensionData(obj);
                } else {
                    if (obj == null) {
                        lego.Rpopup created = new lego.Rpopup();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    System.Collections.Generic.List<lego.PopupData> popdata = obj.popdata;
                    if (popdata == null) {
                        // A freshly created list is not assigned to obj.popdata, so items are kept
                        // only when the property already held a list.
                        popdata = new System.Collections.Generic.List<lego.PopupData>();
                    }
                    // The captured number lets TryReadFieldHeader keep the pass going only while
                    // consecutive headers are still field 2.
                    int popdataField = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<lego.PopupData> list = popdata;
                        // Each element is read into a new PopupData, since null is passed, and the
                        // token bounds the read to that element's length.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        lego.PopupData item = Read((lego.PopupData) null, source);
                        // EndSubItem returns the reader to the enclosing Rpopup, so the following
                        // TryReadFieldHeader sees the field after this element.
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // Elements are added in wire order. Each decoded element is a separate
                        // object, even when two carry identical bytes.
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(popdataField));
                }
                continue;
            }
            if (obj == null) {
                lego.Rpopup created = new lego.Rpopup();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                obj = created;
            }
            // The result varint is read as a signed Int32, so the negative codes come back as -1
            // to -3.
            int resValue = source.ReadInt32();
            // Accepted codes are 0, -1, -2 and -3. Anything else throws.
            if (resValue != 0) {
                if (resValue != -1) {
                    if (resValue != -2) {
                        if (resValue != -3) {
                            // When this throws, obj may already hold popdata items decoded from
                            // earlier fields.
                            source.ThrowEnumException(typeof(lego.PopupResult), resValue);
                        } else {
                            res = lego.PopupResult.POPUP_UNKNOWN_ERROR;
                        }
                    } else {
                        res = lego.PopupResult.POPUP_INIT_ERROR;
                    }
                } else {
                    res = lego.PopupResult.POPUP_PACKET_ERROR;
                }
            } else {
                res = lego.PopupResult.POPUP_PACKET_RESULT_OK;
            }
            // obj.res is set on every occurrence of field 1, and the last one wins.
            obj.res = res;
        }
        // An empty message still produces a registered Rpopup, never null.
        if (obj == null) {
            lego.Rpopup created = new lego.Rpopup();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        // The return value is either the caller's obj or the instance created above.
        return obj;
    }
    /// <summary>
    /// Write serializes an RQuestRewardTakeAll: the result under field 1, the wallet as one nested
    /// field-2 message, each quest as a nested field-3 message, then extension data.
    /// </summary>
    private static void Write(lego.RQuestRewardTakeAll obj, ProtoBuf.ProtoWriter dest) {
        // As in the other writers, only the exact type is accepted.
        if (obj.GetType() != typeof(lego.RQuestRewardTakeAll)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.RQuestRewardTakeAll), obj.GetType());
        // The skip test below compares against a named member rather than the enum default, unlike
        // the login and popup writers.
        lego.QuestTakeResult res = obj.res;
        // The skip test here is against QUEST_TAKE_SUCCESS, not default(QuestTakeResult), so
        // success is the value left off the wire. Success maps to wire 1 and QUEST_ERROR to wire
        // 0, so whether a missing field 1 reads back as success depends on what
        // default(QuestTakeResult) is; Read starts res at that default and only overwrites it when
        // field 1 is present.
        if (res != lego.QuestTakeResult.QUESTTAKE_REWARDED_IN_PART) {
            // Key byte 8: field 1, Variant.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            switch (res) {
                // This pair links REWARDED_IN_PART to wire 1, matching the first test in Read.
                case lego.QuestTakeResult.QUESTTAKE_REWARDED_IN_PART:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 1, dest);
                    break;
                // PACKET_RESULT_OK is written as 0, and Read maps 0 back to the same member.
                case lego.QuestTakeResult.QUESTTAKE_PACKET_RESULT_OK:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 0, dest);
                    break;
                // The error members use the contiguous numbers -1 to -12 in case order. Read tests
                // the same numbers in the same order, so a new member must be added to both sides
                // with the same number.
                case lego.QuestTakeResult.QUESTTAKE_PACKET_ERROR:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -1, dest);
                    break;
                case lego.QuestTakeResult.QUESTTAKE_DB_ACCESS_ERROR:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -2, dest);
                    break;
                case lego.QuestTakeResult.QUESTTAKE_UNKNOWN_ERROR:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -3, dest);
                    break;
                case lego.QuestTakeResult.QUESTTAKE_REWARD_STANDBY_NONE_ERROR:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -4, dest);
                    break;
                case lego.QuestTakeResult.QUESTTAKE_COST_MAX_ERROR:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -5, dest);
                    break;
                case lego.QuestTakeResult.QUESTTAKE_ALEADY_REWARD_GAIN_ERROR:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -6, dest);
                    break;
                case lego.QuestTakeResult.QUESTTAKE_NORTATOR_HTTP_ERROR:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -7, dest);
                    break;
                case lego.QuestTakeResult.QUESTTAKE_NORTATOR_URL_ERROR:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -8, dest);
                    break;
                case lego.QuestTakeResult.QUESTTAKE_NORTATOR_API_ERROR:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -9, dest);
                    break;
                case lego.QuestTakeResult.QUESTTAKE_NORTATOR_CRITICAL_ERROR:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -10, dest);
                    break;
                case lego.QuestTakeResult.QUESTTAKE_CASH_BLOCK_ERROR:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -11, dest);
                    break;
                case lego.QuestTakeResult.QUESTTAKE_EVENT_FINISHED_ERROR:
                    ProtoBuf.ProtoWriter.WriteInt32((int) -12, dest);
                    break;
                // The field-1 header is already in dest when this throws.
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, res);
                    break;
            }
        }
        // A null wallet is omitted. A non-null one is always written, even when it is empty, as a
        // zero-length sub-message.
        lego.Wallet wallet = obj.wallet;
        // Key (2 << 3) | 2 = 18. The wallet appears at most once per message from this writer.
        if (wallet != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            // The token from StartSubItem must be passed to EndSubItem once the nested Write
            // returns, so the length prefix covers exactly the wallet's bytes.
            ProtoBuf.SubItemToken walletToken = ProtoBuf.ProtoWriter.StartSubItem(wallet, dest);
            // This resolves to the Wallet overload of Write by static type.
            Write(wallet, dest);
            ProtoBuf.ProtoWriter.EndSubItem(walletToken, dest);
        }
        // Each quest is its own field-3 sub-message, written in list order.
        System.Collections.Generic.List<lego.Quest> quests = obj.modified_quest_list;
        // A null or empty quest list writes nothing, so after a round trip the two cannot be told
        // apart.
        if (quests != null) {
            System.Collections.Generic.List<lego.Quest>.Enumerator enumerator;
            using (enumerator = quests.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    lego.Quest quest = enumerator.Current;
                    // Key (3 << 3) | 2 = 26 precedes each quest's length-prefixed bytes.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    // Each quest gets its own token, opened and closed within one loop step, so
                    // the nested length prefixes never overlap.
                    ProtoBuf.SubItemToken questToken = ProtoBuf.ProtoWriter.StartSubItem(quest, dest);
                    Write(quest, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(questToken, dest);
                }
            }
        }
        // Unknown fields captured on read are emitted last, after field 3.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }
    /// <summary>
    /// Read merges fields 1 to 3 into obj and sends every other number to extension data. It
    /// creates the instance on the first field if obj is null, registering it with NoteObject, and
    /// returns it.
    /// </summary>
    private static lego.RQuestRewardTakeAll Read(lego.RQuestRewardTakeAll obj, ProtoBuf.ProtoReader source) {
        // If field 1 never arrives, obj.res is never assigned here, so the object keeps whatever
        // its constructor set. That differs from Write, which omits field 1 only for
        // QUEST_TAKE_SUCCESS.
        lego.QuestTakeResult res = default(lego.QuestTakeResult);
        // field holds the current number, and source.FieldNumber mirrors it for the repeated
        // handler.
        int field;
        // The loop ends when ReadFieldHeader returns 0 at the end of the message or sub-item.
        while ((field = source.ReadFieldHeader()) > 0) {
            // Dispatch: field 1 runs the code after this if-block, field 2 the code after the
            // inner one, field 3 the inner else, and all other numbers the innermost branch.
            if (field != 1) {
                if (field != 2) {
                    if (field != 3) {
                        if (obj == null) {
                            lego.RQuestRewardTakeAll created = new lego.RQuestRewardTakeAll();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        // The unknown field's value is consumed into obj's extension data, so
                        // Write can send it on unchanged.
                        source.AppendExtensionData(obj);
                    } else {
                        if (obj == null) {
                            lego.RQuestRewardTakeAll created = new lego.RQuestRewardTakeAll();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        System.Collections.Generic.List<lego.Quest> quests = obj.modified_quest_list;
                        if (quests == null) {
                            // A new list created here is not stored on obj.modified_quest_list, so
                            // decoded quests are kept only when the property was already non-null.
                            quests = new System.Collections.Generic.List<lego.Quest>();
                        }
                        // Captured so the pass continues only while consecutive headers are still
                        // field 3.
                        int questField = source.FieldNumber;
                        do {
                            System.Collections.Generic.List<lego.Quest> list = quests;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null makes the Quest reader build a fresh instance for every
                            // element.
                            lego.Quest quest = Read((lego.Quest) null, source);
                            // Closing the token moves the reader to the end of this quest's bytes,
                            // even if the quest reader stopped on an unknown field.
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            // Quests are added in wire order, one new object per field-3 entry.
                            list.Add(quest);
                        }
                        while (source.TryReadFieldHeader(questField));
                    }
                    // continue returns to ReadFieldHeader, so neither the field-3 nor the
                    // extension path reaches the wallet handler.
                    continue;
                }
                if (obj == null) {
                    lego.RQuestRewardTakeAll created = new lego.RQuestRewardTakeAll();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                // The existing wallet is passed in, so a repeated field 2 merges into one wallet
                // instead of replacing it.
                lego.Wallet wallet = obj.wallet;
                // StartSubItem reads the wallet's length prefix, which bounds the nested Read to
                // those bytes.
                ProtoBuf.SubItemToken walletToken = ProtoBuf.ProtoReader.StartSubItem(source);
                // For example, two field-2 entries, the first setting one wallet field and the
                // second another, end with both fields set on the same Wallet object.
                wallet = Read(wallet, source);
                ProtoBuf.ProtoReader.EndSubItem(walletToken, source);
                // Read returns a wallet even for an empty sub-message, so this assigns in
                // practice. The null check only guards against a null return.
                if (wallet != null) {
                    obj.wallet = wallet;
                }
                // The wallet handler ends here, so control never falls into the result handler
                // below.
                continue;
            }
            if (obj == null) {
                lego.RQuestRewardTakeAll created = new lego.RQuestRewardTakeAll();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                obj = created;
            }
            // The result is read as a signed Int32, so the error codes come back as -1 to -12.
            int resValue = source.ReadInt32();
            // Wire 1 is success and 0 is QUEST_ERROR, the reverse of the login and popup results
            // where 0 means no error. Keep this mapping in step with the switch in Write.
            if (resValue != 1) {
                // For example, wire -6 fails the tests for 1, 0 and -1 to -5, then assigns
                // ALEADY_REWARD_GAIN_ERROR on the eighth comparison.
                if (resValue != 0) {
                    if (resValue != -1) {
                        if (resValue != -2) {
                            if (resValue != -3) {
                                if (resValue != -4) {
                                    if (resValue != -5) {
                                        if (resValue != -6) {
                                            if (resValue != -7) {
                                                if (resValue != -8) {
                                                    if (resValue != -9) {
                                                        if (resValue != -10) {
                                                            if (resValue != -11) {
                                                                if (resValue != -12) {
                                                                    // When this throws, obj may already hold a wallet or
                                                                    // quests decoded from earlier fields.
                                                                    source.ThrowEnumException(typeof(lego.QuestTakeResult), resValue);
                                                                } else {
                                                                    res = lego.QuestTakeResult.QUESTTAKE_EVENT_FINISHED_ERROR;
                                                                }
                                                            } else {
                                                                res = lego.QuestTakeResult.QUESTTAKE_CASH_BLOCK_ERROR;
                                                            }
                                                        } else {
                                                            res = lego.QuestTakeResult.QUESTTAKE_NORTATOR_CRITICAL_ERROR;
                                                        }
                                                    } else {
                                                        res = lego.QuestTakeResult.QUESTTAKE_NORTATOR_API_ERROR;
                                                    }
                                                } else {
                                                    res = lego.QuestTakeResult.QUESTTAKE_NORTATOR_URL_ERROR;
                                                }
                                            } else {
                                                res = lego.QuestTakeResult.QUESTTAKE_NORTATOR_HTTP_ERROR;
                                            }
                                        } else {
                                            res = lego.QuestTakeResult.QUESTTAKE_ALEADY_REWARD_GAIN_ERROR;
                                        }
                                    } else {
                                        res = lego.QuestTakeResult.QUESTTAKE_COST_MAX_ERROR;
                                    }
                                } else {
                                    res = lego.QuestTakeResult.QUESTTAKE_REWARD_STANDBY_NONE_ERROR;
                                }
                            } else {
                                res = lego.QuestTakeResult.QUESTTAKE_UNKNOWN_ERROR;
                            }
                        } else {
                            res = lego.QuestTakeResult.QUESTTAKE_DB_ACCESS_ERROR;
                        }
                    } else {
                        res = lego.QuestTakeResult.QUESTTAKE_PACKET_ERROR;
                    }
                } else {
                    res = lego.QuestTakeResult.QUESTTAKE_PACKET_RESULT_OK;
                }
            } else {
                res = lego.QuestTakeResult.QUESTTAKE_REWARDED_IN_PART;
            }
            // obj.res is set on every occurrence of field 1, so the last one on the wire wins.
            obj.res = res;
        }
        // An empty stream still returns a new RQuestRewardTakeAll, with res left at the
        // constructor's value.
        if (obj == null) {
            // This instance is registered with NoteObject like the ones created inside the loop.
            lego.RQuestRewardTakeAll created = new lego.RQuestRewardTakeAll();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        // Callers that pass null must use this return value; otherwise it is the same obj they
        // passed in, changed in place.
        return obj;
    }
}
