/*
 * Reads RSuppressionMap messages, reads and writes RSuppressionReward and RSystemOption messages,
 * and writes Rtranscendence messages, all through protobuf-net's ProtoReader and ProtoWriter. The
 * Read and Write methods are static overloads on this TypeModel partial class, and the C# compiler
 * picks each one by its parameter type. Each Read loops over field headers and creates its object
 * only when the first field arrives, or at the end if there were no fields. It then merges scalar,
 * enum, repeated and nested values into that object and keeps unknown field numbers as extension
 * data. Each Write checks the exact runtime type, emits only non-default fields in ascending
 * field-number order, recurses into nested messages between StartSubItem and EndSubItem, and
 * finishes by appending stored extension data.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Merges the current message's fields into obj and returns it. If obj is null, a new
    /// RSuppressionMap is allocated, so the result is non-null even for a zero-length message. The
    /// loop stops once ReadFieldHeader returns 0 or less, which marks the end of the current
    /// message or sub-item.
    /// </summary>
    private static global::lego.RSuppressionMap Read(global::lego.RSuppressionMap obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1: {
                // The instance is created only once a field is actually seen, and NoteObject
                // registers it with the reader before any field is stored. Every case repeats this
                // check because any field number may be the first to arrive.
                if (obj == null) {
                    global::lego.RSuppressionMap created = new global::lego.RSuppressionMap();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int resValue = reader.ReadInt32();
                global::lego.SuppressionResult suppressionResult = default(global::lego.SuppressionResult);
                // Only -15 through 0 are accepted. For example, a wire value of 3 or -16 goes to
                // ThrowEnumException instead of being cast, and 0 is the enum default.
                if (resValue <= 0 && resValue >= -15) {
                    suppressionResult = (global::lego.SuppressionResult)resValue;
                } else {
                    reader.ThrowEnumException(typeof(global::lego.SuppressionResult), resValue);
                }
                obj.res = suppressionResult;
                continue;
            }
            case 2: {
                if (obj == null) {
                    global::lego.RSuppressionMap created = new global::lego.RSuppressionMap();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                List<global::lego.SuppressionMap> list = obj.maps;
                if (list == null) {
                    list = new List<global::lego.SuppressionMap>();
                }
                // Keeping the field number lets TryReadFieldHeader consume the next header only
                // when it is field 2 again. A run of adjacent map entries is therefore read in one
                // loop, and a later non-adjacent entry re-enters this case.
                int fieldNumber = reader.FieldNumber;
                do {
                    // Each element is length-delimited, so StartSubItem limits the reader to that
                    // element's bytes. The nested Read starts from null, which makes every entry a
                    // fresh object, and EndSubItem closes the element before the next header is
                    // read.
                    SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::lego.SuppressionMap map = Read((global::lego.SuppressionMap)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list.Add(map);
                } while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            case 3: {
                if (obj == null) {
                    global::lego.RSuppressionMap created = new global::lego.RSuppressionMap();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                List<global::lego.SuppressionParty> list = obj.partys;
                if (list == null) {
                    list = new List<global::lego.SuppressionParty>();
                }
                // This is the same run-reading pattern as field 2, applied to party entries under
                // field 3, with each party read into a new object.
                int fieldNumber = reader.FieldNumber;
                do {
                    SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::lego.SuppressionParty party = Read((global::lego.SuppressionParty)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list.Add(party);
                } while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            case 4: {
                if (obj == null) {
                    global::lego.RSuppressionMap created = new global::lego.RSuppressionMap();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // season_endtime is a plain int32 varint, and a repeated occurrence overwrites the
                // earlier value instead of accumulating.
                int seasonEndTime = reader.ReadInt32();
                obj.season_endtime = seasonEndTime;
                continue;
            }
            case 5: {
                if (obj == null) {
                    global::lego.RSuppressionMap created = new global::lego.RSuppressionMap();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // server_time is read as an unsigned 64-bit varint, so values above the int64
                // range still fit.
                ulong serverTime = reader.ReadUInt64();
                obj.server_time = serverTime;
                continue;
            }
            default: {
                if (obj == null) {
                    global::lego.RSuppressionMap created = new global::lego.RSuppressionMap();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Any field number outside 1 to 5 is kept as extension data on obj instead of
                // being skipped, so a writer's AppendExtensionData can emit it again.
                reader.AppendExtensionData(obj);
                continue;
            }
            }
        }
        // This is reached when the stream held no fields at all, so an empty message still returns
        // a registered default instance.
        if (obj == null) {
            global::lego.RSuppressionMap created = new global::lego.RSuppressionMap();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes fields 1 to 11 in ascending order and skips any field holding its default (a zero
    /// enum, a zero number or a null reference). A freshly constructed object therefore produces
    /// nothing but its extension data.
    /// </summary>
    private static void Write(global::lego.RSuppressionReward obj, global::ProtoBuf.ProtoWriter writer) {
        // Only the exact type is accepted; a subclass could carry members this method does not
        // write, so ThrowUnexpectedSubtype rejects it.
        if (((object)obj).GetType() != typeof(global::lego.RSuppressionReward)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.RSuppressionReward), ((object)obj).GetType());
        }
        global::lego.SuppressionResult res = obj.res;
        if (res != (lego.SuppressionResult)0) {
            // Uses the Variant wire type, so a negative result such as -2 is sign-extended and
            // takes ten bytes, as the protobuf int32 encoding requires.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            int resValue = (int)res;
            // This check mirrors the reader's accepted range of -15 to 0; any other value, for
            // example a cast value of 1, throws through ThrowEnumException.
            if (resValue <= 0 && resValue >= -15) {
                global::ProtoBuf.ProtoWriter.WriteInt32(resValue, writer);
            } else {
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, res);
            }
        }
        global::lego.Reward clear_reward = obj.clear_reward;
        if (clear_reward != null) {
            // Nested messages use the length-delimited String wire type. StartSubItem opens the
            // sub-item and EndSubItem completes its length once the recursive Reward Write has
            // emitted the body.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(clear_reward, writer);
            Write(clear_reward, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
        }
        global::lego.Reward join_reward = obj.join_reward;
        if (join_reward != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            SubItemToken subItemToken2 = global::ProtoBuf.ProtoWriter.StartSubItem(join_reward, writer);
            Write(join_reward, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken2, writer);
        }
        // The Wallet goes through its own Write overload, selected by the static type of the
        // argument, inside the same sub-item framing as the rewards.
        global::lego.Wallet wallet = obj.wallet;
        if (wallet != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            SubItemToken subItemToken3 = global::ProtoBuf.ProtoWriter.StartSubItem(wallet, writer);
            Write(wallet, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken3, writer);
        }
        // A boss_hp of 0 is not written, so a reader sees 0 whether the value was zero or absent.
        int bossHp = obj.boss_hp;
        if (bossHp != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(bossHp, writer);
        }
        global::lego.Reward join_bonus_reward = obj.join_bonus_reward;
        if (join_bonus_reward != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
            SubItemToken subItemToken4 = global::ProtoBuf.ProtoWriter.StartSubItem(join_bonus_reward, writer);
            Write(join_bonus_reward, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken4, writer);
        }
        global::lego.Reward clear_bonus_reward = obj.clear_bonus_reward;
        if (clear_bonus_reward != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
            SubItemToken subItemToken5 = global::ProtoBuf.ProtoWriter.StartSubItem(clear_bonus_reward, writer);
            Write(clear_bonus_reward, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken5, writer);
        }
        // suppression_id follows the same rule: it is written as a varint only when non-zero.
        int suppressionId = obj.suppression_id;
        if (suppressionId != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(suppressionId, writer);
        }
        // Repeated ints are written unpacked, with one field-9 header per element. A null list and
        // an empty list both emit nothing, and the reader below accepts this form as well as the
        // packed one.
        List<int> cancel_partys = obj.cancel_partys;
        if (cancel_partys != null) {
            foreach (int current in cancel_partys) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(current, writer);
            }
        }
        // Each quest gets its own field-10 header and length-delimited body, written in list
        // order.
        List<global::lego.Quest> quest = obj.quest;
        if (quest != null) {
            foreach (global::lego.Quest current2 in quest) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
                SubItemToken subItemToken6 = global::ProtoBuf.ProtoWriter.StartSubItem(current2, writer);
                Write(current2, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken6, writer);
            }
        }
        // A server_time of 0 is skipped, and any other value is written as an unsigned varint
        // under field 11.
        ulong server_time = obj.server_time;
        if (server_time != 0uL) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt64(server_time, writer);
        }
        // Unknown fields collected during an earlier Read are appended last, after all known
        // fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Uses the same lazy-creation and merge scheme as the RSuppressionMap reader, over fields 1 to
    /// 11, and returns a non-null instance even for an empty message.
    /// </summary>
    private static global::lego.RSuppressionReward Read(global::lego.RSuppressionReward obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1: {
                if (obj == null) {
                    global::lego.RSuppressionReward created = new global::lego.RSuppressionReward();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Applies the same -15 to 0 enum range check as the other SuppressionResult paths.
                int resValue = reader.ReadInt32();
                global::lego.SuppressionResult suppressionResult = default(global::lego.SuppressionResult);
                if (resValue <= 0 && resValue >= -15) {
                    suppressionResult = (global::lego.SuppressionResult)resValue;
                } else {
                    reader.ThrowEnumException(typeof(global::lego.SuppressionResult), resValue);
                }
                obj.res = suppressionResult;
                continue;
            }
            case 2: {
                if (obj == null) {
                    global::lego.RSuppressionReward created = new global::lego.RSuppressionReward();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Nested rewards merge: the existing clear_reward is passed to the Reward reader,
                // so a second field-2 occurrence updates that object instead of replacing it. The
                // result is assigned only when it is non-null.
                global::lego.Reward existing = obj.clear_reward;
                SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                global::lego.Reward reward = Read(existing, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if (reward != null) {
                    obj.clear_reward = reward;
                }
                continue;
            }
            case 3: {
                if (obj == null) {
                    global::lego.RSuppressionReward created = new global::lego.RSuppressionReward();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // join_reward is merged in the same way as clear_reward, but under field 3.
                global::lego.Reward existing = obj.join_reward;
                SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                global::lego.Reward reward = Read(existing, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if (reward != null) {
                    obj.join_reward = reward;
                }
                continue;
            }
            case 4: {
                if (obj == null) {
                    global::lego.RSuppressionReward created = new global::lego.RSuppressionReward();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // The Wallet merges in the same way: the current wallet is passed in, and the
                // returned object is stored only if it is non-null.
                global::lego.Wallet existing = obj.wallet;
                SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                global::lego.Wallet wallet = Read(existing, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if (wallet != null) {
                    obj.wallet = wallet;
                }
                continue;
            }
            case 5: {
                if (obj == null) {
                    global::lego.RSuppressionReward created = new global::lego.RSuppressionReward();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // boss_hp is a plain int32 varint, and a later occurrence overwrites an earlier
                // one.
                int bossHp = reader.ReadInt32();
                obj.boss_hp = bossHp;
                continue;
            }
            case 6: {
                if (obj == null) {
                    global::lego.RSuppressionReward created = new global::lego.RSuppressionReward();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // The field-6 and field-7 bonus rewards repeat the clear_reward merge pattern for
                // their own members.
                global::lego.Reward existing = obj.join_bonus_reward;
                SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                global::lego.Reward reward = Read(existing, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if (reward != null) {
                    obj.join_bonus_reward = reward;
                }
                continue;
            }
            case 7: {
                if (obj == null) {
                    global::lego.RSuppressionReward created = new global::lego.RSuppressionReward();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                global::lego.Reward existing = obj.clear_bonus_reward;
                SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                global::lego.Reward reward = Read(existing, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if (reward != null) {
                    obj.clear_bonus_reward = reward;
                }
                continue;
            }
            case 8: {
                if (obj == null) {
                    global::lego.RSuppressionReward created = new global::lego.RSuppressionReward();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // suppression_id is an int32 varint, and the last occurrence wins.
                int suppressionId = reader.ReadInt32();
                obj.suppression_id = suppressionId;
                continue;
            }
            case 9: {
                if (obj == null) {
                    global::lego.RSuppressionReward created = new global::lego.RSuppressionReward();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                List<int> list = obj.cancel_partys;
                if (list == null) {
                    list = new List<int>();
                }
                // Field 9 may arrive unpacked, as one varint per header read in a run while the
                // next header is still field 9. It may also arrive packed, as one length-delimited
                // block, and both forms are handled.
                if (reader.WireType != global::ProtoBuf.WireType.String) {
                    int fieldNumber = reader.FieldNumber;
                    do {
                        list.Add(reader.ReadInt32());
                    } while (reader.TryReadFieldHeader(fieldNumber));
                } else {
                    SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // HasSubValue stays true while varints remain inside the packed block. For
                    // example, a block holding the varints 1, 2 and 3 yields three Add calls in
                    // that order.
                    while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
                        list.Add(reader.ReadInt32());
                    }
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
                continue;
            }
            case 10: {
                if (obj == null) {
                    global::lego.RSuppressionReward created = new global::lego.RSuppressionReward();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                List<global::lego.Quest> list = obj.quest;
                if (list == null) {
                    list = new List<global::lego.Quest>();
                }
                // Adjacent field-10 headers are read in one run, and each Quest is read from null
                // so that entries are independent objects.
                int fieldNumber = reader.FieldNumber;
                do {
                    SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::lego.Quest quest = Read((global::lego.Quest)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list.Add(quest);
                } while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            case 11: {
                if (obj == null) {
                    global::lego.RSuppressionReward created = new global::lego.RSuppressionReward();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // server_time is read as an unsigned 64-bit varint, matching the unsigned write on
                // field 11.
                ulong serverTime = reader.ReadUInt64();
                obj.server_time = serverTime;
                continue;
            }
            default: {
                if (obj == null) {
                    global::lego.RSuppressionReward created = new global::lego.RSuppressionReward();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Field numbers outside 1 to 11 are stored as extension data, so the Write above
                // can append them after the known fields.
                reader.AppendExtensionData(obj);
                continue;
            }
            }
        }
        // This is reached only when the message had no fields, and it returns a registered default
        // RSystemOption-style empty instance of RSuppressionReward.
        if (obj == null) {
            global::lego.RSuppressionReward created = new global::lego.RSuppressionReward();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes the single res field, accepting -3 to 0, then the stored extension data. A res of 0
    /// writes only the extensions.
    /// </summary>
    private static void Write(global::lego.RSystemOption obj, global::ProtoBuf.ProtoWriter writer) {
        if (((object)obj).GetType() != typeof(global::lego.RSystemOption)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.RSystemOption), ((object)obj).GetType());
        }
        global::lego.SystemOptionResult res = obj.res;
        if (res != (lego.SystemOptionResult)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            int resValue = (int)res;
            if (resValue <= 0 && resValue >= -3) {
                global::ProtoBuf.ProtoWriter.WriteInt32(resValue, writer);
            } else {
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, res);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Unlike the switch-based readers, a single if handles field 1, and every other field number
    /// falls through to the extension store.
    /// </summary>
    private static global::lego.RSystemOption Read(global::lego.RSystemOption obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (obj == null) {
                    global::lego.RSystemOption created = new global::lego.RSystemOption();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int resValue = reader.ReadInt32();
                global::lego.SystemOptionResult systemOptionResult = default(global::lego.SystemOptionResult);
                // The range is -3 to 0, so a wire value of -4 or 1 throws instead of being cast.
                if (resValue <= 0 && resValue >= -3) {
                    systemOptionResult = (global::lego.SystemOptionResult)resValue;
                } else {
                    reader.ThrowEnumException(typeof(global::lego.SystemOptionResult), resValue);
                }
                obj.res = systemOptionResult;
                continue;
            }
            // Every field number other than 1 arrives here, after the object is created if needed.
            if (obj == null) {
                global::lego.RSystemOption created = new global::lego.RSystemOption();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        // An empty message still yields a registered default RSystemOption rather than null.
        if (obj == null) {
            global::lego.RSystemOption created = new global::lego.RSystemOption();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes res, wallet, the repeated quests and character as fields 1 to 4, skipping null or
    /// zero values, then writes the extension data.
    /// </summary>
    private static void Write(global::lego.Rtranscendence obj, global::ProtoBuf.ProtoWriter writer) {
        if (((object)obj).GetType() != typeof(global::lego.Rtranscendence)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.Rtranscendence), ((object)obj).GetType());
        }
        global::lego.transcendenceResult res = obj.res;
        if (res != (lego.transcendenceResult)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            int resValue = (int)res;
            // Rtranscendence results are accepted from -13 to 0, and anything else throws through
            // ThrowEnumException after the field header.
            if (resValue <= 0 && resValue >= -13) {
                global::ProtoBuf.ProtoWriter.WriteInt32(resValue, writer);
            } else {
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, res);
            }
        }
        global::lego.Wallet wallet = obj.wallet;
        if (wallet != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(wallet, writer);
            Write(wallet, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
        }
        List<global::lego.Quest> quest = obj.quest;
        if (quest != null) {
            // Each Quest is framed separately under field 3, so a null or empty list writes
            // nothing.
            foreach (global::lego.Quest current in quest) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                SubItemToken subItemToken2 = global::ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                Write(current, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken2, writer);
            }
        }
        // The Character is written as a length-delimited sub-message through its own Write
        // overload, and only when it is non-null.
        global::lego.Character character = obj.character;
        if (character != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            SubItemToken subItemToken3 = global::ProtoBuf.ProtoWriter.StartSubItem(character, writer);
            Write(character, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken3, writer);
        }
        // Extension data goes last, as in the other writers, after the highest known field number.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
