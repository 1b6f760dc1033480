/*
 * Converts three lego message types to and from the protocol buffer wire format by driving
 * protobuf-net's ProtoReader and ProtoWriter field by field. Each Read loops over field headers
 * until the reader reports the end of the current message, switches on the field number, checks
 * enum codes against a fixed list and hands unrecognised field numbers to extension storage. Each
 * Write skips fields holding their default (default enum member, false, empty string, null
 * reference), maps every enum member to an explicit integer code, and frames nested messages with
 * StartSubItem and EndSubItem. Read and Write for one type must agree on field numbers and enum
 * codes, so a change to either side has to be mirrored in the other.
 */
using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;

/// <summary>
/// serializer for proto model for package legoprotobuf
/// </summary>
public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills the Rlogin passed in when there is one, so fields present in the stream overwrite its
    /// values and absent fields keep theirs; with null it builds a fresh instance. Unknown field
    /// numbers do not fail the read, but an unlisted code in field 1 does.
    /// </summary>
    private static global::lego.Rlogin Read(global::lego.Rlogin result, global::ProtoBuf.ProtoReader source)
    {
        if (((object)(result)) == null)
        {
            result = new global::lego.Rlogin();
            // The new instance is handed to the reader before any field is read, so protobuf-net's
            // object tracking knows about it while its fields are filled.
            global::ProtoBuf.ProtoReader.NoteObject(result, source);
        }
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; real field numbers are always positive.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        int resValue = source.ReadInt32();
                        // Only these eight codes are accepted; for example a 5 in the stream
                        // reaches the default branch and throws, and res keeps its previous value.
                        switch (resValue)
                        {
                            case 0:
                            case 1:
                            case -1:
                            case -2:
                            case -3:
                            case -101:
                            case -102:
                            case -110:
                                result.res = (global::lego.LoginResult)resValue;
                                break;
                            default:
                                source.ThrowEnumException(typeof(global::lego.LoginResult), resValue); // throws
                                break;
                        }
                    }
                    break;
                case 2:
                    // Fields 2 and 3 are unsigned 64-bit varints; a value that does not fit is the
                    // reader's concern, not this switch's.
                    result.useruid = source.ReadUInt64();
                    break;
                case 3:
                    result.server_time = source.ReadUInt64();
                    break;
                case 4:
                    {
                        string gamedataVersion = source.ReadString();
                        // A null string leaves any earlier gamedata_version in place instead of
                        // clearing it.
                        if (gamedataVersion != null)
                            result.gamedata_version = gamedataVersion;
                    }
                    break;
                case 5:
                    result.attendance_count = (int)source.ReadInt32();
                    break;
                default:
                    // Unrecognised field numbers are stored as extension data on result instead of
                    // raising an error, so a message with extra fields still reads.
                    source.AppendExtensionData(result);
                    break;
            }
        }
        return result;
    }
    /// <summary>
    /// Writes fields in ascending order 1 to 7, followed by any stored extension data; nested Fever
    /// and SuppressionParty values are delegated to their own Write overloads.
    /// </summary>
    private static void Write(global::lego.Rmainlobby obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact Rmainlobby type is accepted; a derived instance throws, because this
        // writer knows only the base type's fields.
        if (obj.GetType() != typeof(global::lego.Rmainlobby)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.Rmainlobby), obj.GetType());
        global::lego.mainlobbyResult local0 = obj.res;
        // An OK result is not written at all, so a reader that finds no field 1 keeps whatever res
        // its instance already holds.
        if (local0 != global::lego.mainlobbyResult.MAINLOBBY_RESULT_OK) // request optimization for simple field defaults
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::lego.mainlobbyResult enumVariable = local0;
            // The codes written here must match the list Read accepts; MAINLOBBY_UNKNOWN_ERROR
            // goes out as -1, which as a negative int32 varint takes ten bytes.
            switch (enumVariable)
            {
                case global::lego.mainlobbyResult.MAINLOBBY_RESULT_OK:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case global::lego.mainlobbyResult.MAINLOBBY_UNKNOWN_ERROR:
                    ProtoWriter.WriteInt32(-1, dest);
                    break;
                default:
                    // Any other enum value throws after the field header has already gone to dest,
                    // so the output is left part-written.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)enumVariable); // throws
                    break;
            }
        }
        global::lego.EventFlag local1 = obj.dungeon_event;
        // dungeon_event and shop_event share the EventFlag mapping 0 and 1; EVENT_OFF is skipped
        // as the default.
        if (local1 != global::lego.EventFlag.EVENT_OFF) // request optimization for simple field defaults
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::lego.EventFlag enumVariable = local1;
            switch (enumVariable)
            {
                case global::lego.EventFlag.EVENT_OFF:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case global::lego.EventFlag.EVENT_ON:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)enumVariable); // throws
                    break;
            }
        }
        global::lego.EventFlag local2 = obj.shop_event;
        if (local2 != global::lego.EventFlag.EVENT_OFF) // request optimization for simple field defaults
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::lego.EventFlag enumVariable = local2;
            switch (enumVariable)
            {
                case global::lego.EventFlag.EVENT_OFF:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case global::lego.EventFlag.EVENT_ON:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)enumVariable); // throws
                    break;
            }
        }
        // fever is written only when set, as a length-delimited field 4; StartSubItem opens the
        // length-prefixed region and EndSubItem closes it once the nested message is written.
        if (!(((object)(obj.fever)) == null))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.fever, dest);
            Write(obj.fever, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        global::lego.NewCheck local3 = obj.suppression_new_check;
        // Three codes are possible here, 0, 1 and 2, and NEW_CHECK_NORMAL (0) is skipped as the
        // default.
        if (local3 != global::lego.NewCheck.NEW_CHECK_NORMAL) // request optimization for simple field defaults
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::lego.NewCheck enumVariable = local3;
            switch (enumVariable)
            {
                case global::lego.NewCheck.NEW_CHECK_NORMAL:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case global::lego.NewCheck.NEW_CHECK_NEW:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case global::lego.NewCheck.NEW_CHECK_NONE:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)enumVariable); // throws
                    break;
            }
        }
        // Each element becomes its own field-6 record; a null list and an empty list both write
        // nothing, so a reader cannot tell them apart.
        if (!(((object)(obj.suppression_party)) == null))
        {
            global::System.Collections.Generic.List<global::lego.SuppressionParty> list = obj.suppression_party;
            foreach (global::lego.SuppressionParty loopValue in list)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(loopValue, dest);
                Write(loopValue, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // contentsoff is written unpacked: every value gets its own field-7 header with Variant
        // wire type, not one packed block.
        if (!(((object)(obj.contentsoff)) == null))
        {
            global::System.Collections.Generic.List<global::lego.ContentsOff> list = obj.contentsoff;
            foreach (global::lego.ContentsOff loopValue in list)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::lego.ContentsOff enumVariable = loopValue;
                switch (enumVariable)
                {
                    // Codes run from 1 to 16 with no 0, matching the range check in Read;
                    // reordering these cases changes the wire format.
                    case global::lego.ContentsOff.OFF_BUY_CASH:
                        ProtoWriter.WriteInt32(1, dest);
                        break;
                    case global::lego.ContentsOff.OFF_BUY_GIFT_CASH:
                        ProtoWriter.WriteInt32(2, dest);
                        break;
                    case global::lego.ContentsOff.OFF_BUY_POTION:
                        ProtoWriter.WriteInt32(3, dest);
                        break;
                    case global::lego.ContentsOff.OFF_BUY_WALLET:
                        ProtoWriter.WriteInt32(4, dest);
                        break;
                    case global::lego.ContentsOff.OFF_CHARACTER_AWAKEN:
                        ProtoWriter.WriteInt32(5, dest);
                        break;
                    case global::lego.ContentsOff.OFF_CHARACTER_COMBINE:
                        ProtoWriter.WriteInt32(6, dest);
                        break;
                    case global::lego.ContentsOff.OFF_CHARACTER_GACHA:
                        ProtoWriter.WriteInt32(7, dest);
                        break;
                    case global::lego.ContentsOff.OFF_CHARACTER_REINFORCE:
                        ProtoWriter.WriteInt32(8, dest);
                        break;
                    case global::lego.ContentsOff.OFF_ENTER_STAGE:
                        ProtoWriter.WriteInt32(9, dest);
                        break;
                    case global::lego.ContentsOff.OFF_EQUIPMENT_GACHA:
                        ProtoWriter.WriteInt32(10, dest);
                        break;
                    case global::lego.ContentsOff.OFF_EQUIPMENT_REINFORCE:
                        ProtoWriter.WriteInt32(11, dest);
                        break;
                    case global::lego.ContentsOff.OFF_FORCE_FIGHT:
                        ProtoWriter.WriteInt32(12, dest);
                        break;
                    case global::lego.ContentsOff.OFF_GET_CHAT_SERVER:
                        ProtoWriter.WriteInt32(13, dest);
                        break;
                    case global::lego.ContentsOff.OFF_GET_RAID_SERVER:
                        ProtoWriter.WriteInt32(14, dest);
                        break;
                    case global::lego.ContentsOff.OFF_INFINITY_FIGHT:
                        ProtoWriter.WriteInt32(15, dest);
                        break;
                    case global::lego.ContentsOff.OFF_CORPS_FIGHT:
                        ProtoWriter.WriteInt32(16, dest);
                        break;
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)enumVariable); // throws
                        break;
                }
            }
        }
        // Extension data collected by an earlier Read is appended after all known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Same in-place fill pattern as the Rlogin reader, with repeated fields 6 and 7 read in runs
    /// and field 7 accepted in both packed and unpacked form.
    /// </summary>
    private static global::lego.Rmainlobby Read(global::lego.Rmainlobby result, global::ProtoBuf.ProtoReader source)
    {
        if (((object)(result)) == null)
        {
            result = new global::lego.Rmainlobby();
            global::ProtoBuf.ProtoReader.NoteObject(result, source);
        }
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        int resValue = source.ReadInt32();
                        // Accepts only 0 and -1, the two codes the matching Write emits.
                        switch (resValue)
                        {
                            case 0:
                            case -1:
                                result.res = (global::lego.mainlobbyResult)resValue;
                                break;
                            default:
                                source.ThrowEnumException(typeof(global::lego.mainlobbyResult), resValue); // throws
                                break;
                        }
                    }
                    break;
                case 2:
                    {
                        int dungeonEventValue = source.ReadInt32();
                        // Fields 2 and 3 both decode EventFlag and accept only 0 and 1.
                        switch (dungeonEventValue)
                        {
                            case 0:
                            case 1:
                                result.dungeon_event = (global::lego.EventFlag)dungeonEventValue;
                                break;
                            default:
                                source.ThrowEnumException(typeof(global::lego.EventFlag), dungeonEventValue); // throws
                                break;
                        }
                    }
                    break;
                case 3:
                    {
                        int shopEventValue = source.ReadInt32();
                        switch (shopEventValue)
                        {
                            case 0:
                            case 1:
                                result.shop_event = (global::lego.EventFlag)shopEventValue;
                                break;
                            default:
                                source.ThrowEnumException(typeof(global::lego.EventFlag), shopEventValue); // throws
                                break;
                        }
                    }
                    break;
                case 4:
                    {
                        ProtoBuf.SubItemToken subToken1 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing result.fever lets the nested reader fill an existing Fever in
                        // place; with none, the nested reader builds a new one.
                        global::lego.Fever fever = Read(result.fever, source);
                        ProtoBuf.ProtoReader.EndSubItem(subToken1, source);
                        // A null from the nested read leaves the current fever untouched.
                        if (((object)(fever)) != null)
                            result.fever = fever;
                    }
                    break;
                case 5:
                    {
                        int newCheckValue = source.ReadInt32();
                        switch (newCheckValue)
                        {
                            case 0:
                            case 1:
                            case 2:
                                result.suppression_new_check = (global::lego.NewCheck)newCheckValue;
                                break;
                            default:
                                source.ThrowEnumException(typeof(global::lego.NewCheck), newCheckValue); // throws
                                break;
                        }
                    }
                    break;
                case 6:
                    {
                        global::System.Collections.Generic.List<global::lego.SuppressionParty> suppressionParty = result.suppression_party;
                        if (((object)(suppressionParty)) == null)
                            suppressionParty = new global::System.Collections.Generic.List<global::lego.SuppressionParty>();
                        // The field number is kept so the do-while can consume a run of
                        // consecutive field-6 records; TryReadFieldHeader advances only when the
                        // next header has the same number, otherwise the loop stops and the outer
                        // loop reads that header.
                        int field = source.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken subToken1 = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each element is read into a fresh instance, since null is passed
                            // rather than an existing item.
                            global::lego.SuppressionParty item = Read((global::lego.SuppressionParty)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(subToken1, source);
                            suppressionParty.Add(item);
                        } while (source.TryReadFieldHeader(field));
                    }
                    break;
                case 7:
                    {
                        global::System.Collections.Generic.List<global::lego.ContentsOff> contentsOff = result.contentsoff;
                        if (((object)(contentsOff)) == null)
                            contentsOff = new global::System.Collections.Generic.List<global::lego.ContentsOff>();
                        // protobuf readers must accept both encodings of a repeated scalar; String
                        // wire type means a packed block, for example one length-prefixed region
                        // holding the varints 3 and 9 yields two entries.
                        if (source.WireType == ProtoBuf.WireType.String)
                        {
                            ProtoBuf.SubItemToken subToken1 = ProtoBuf.ProtoReader.StartSubItem(source);
                            // HasSubValue keeps the loop going until the packed region's length is
                            // used up.
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            {
                                int contentsValue = source.ReadInt32();
                                // The range 1 to 16 mirrors the codes Write emits; 0 or 17 throws
                                // rather than being added.
                                if (contentsValue < 1 || contentsValue > 16)
                                    source.ThrowEnumException(typeof(global::lego.ContentsOff), contentsValue); // throws
                                contentsOff.Add((global::lego.ContentsOff)contentsValue);
                            }
                            ProtoBuf.ProtoReader.EndSubItem(subToken1, source);
                        }
                        else
                        {
                            // Unpacked form: each value has its own header, so the same
                            // consecutive-run pattern as field 6 is used.
                            int field = source.FieldNumber;
                            do
                            {
                                int contentsValue = source.ReadInt32();
                                if (contentsValue < 1 || contentsValue > 16)
                                    source.ThrowEnumException(typeof(global::lego.ContentsOff), contentsValue); // throws
                                contentsOff.Add((global::lego.ContentsOff)contentsValue);
                            } while (source.TryReadFieldHeader(field));
                        }
                        break;
                    }
                default:
                    // Same extension-data fallback as the other readers.
                    source.AppendExtensionData(result);
                    break;
            }
        }
        return result;
    }
    /// <summary>
    /// Writes res, mem_url and mem_result as fields 1 to 3, each only when it differs from its
    /// default, then the stored extension data.
    /// </summary>
    private static void Write(global::lego.Rmemcacheinfo obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::lego.Rmemcacheinfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.Rmemcacheinfo), obj.GetType());
        global::lego.serverinfoError local0 = obj.res;
        // RESULT_SERVERINFO_OK is skipped; RESULT_SERVERINFO_UNKNOWN_ERROR is sent as -101.
        if (local0 != global::lego.serverinfoError.RESULT_SERVERINFO_OK) // request optimization for simple field defaults
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::lego.serverinfoError enumVariable = local0;
            switch (enumVariable)
            {
                case global::lego.serverinfoError.RESULT_SERVERINFO_OK:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case global::lego.serverinfoError.RESULT_SERVERINFO_UNKNOWN_ERROR:
                    ProtoWriter.WriteInt32(-101, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)enumVariable); // throws
                    break;
            }
        }
        string local1 = obj.mem_url;
        // A null and an empty mem_url are both omitted, so after a round trip a reader sees no
        // field 2 in either case.
        if (!(((object)(local1)) == null) && (local1.Length != 0))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(local1, dest);
        }
        bool local2 = obj.mem_result;
        // false is the default and is not written; only true produces field 3.
        if (local2) // request optimization for simple field defaults
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(local2, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads Rmemcacheinfo with the same in-place fill, end-of-message loop and extension fallback
    /// as the other readers.
    /// </summary>
    private static global::lego.Rmemcacheinfo Read(global::lego.Rmemcacheinfo result, global::ProtoBuf.ProtoReader source)
    {
        if (((object)(result)) == null)
        {
            result = new global::lego.Rmemcacheinfo();
            global::ProtoBuf.ProtoReader.NoteObject(result, source);
        }
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        int resValue = source.ReadInt32();
                        // Only 0 and -101 are valid, the two codes the matching Write produces.
                        switch (resValue)
                        {
                            case 0:
                            case -101:
                                result.res = (global::lego.serverinfoError)resValue;
                                break;
                            default:
                                source.ThrowEnumException(typeof(global::lego.serverinfoError), resValue); // throws
                                break;
                        }
                    }
                    break;
                case 2:
                    {
                        string memUrl = source.ReadString();
                        // A null string keeps the existing mem_url rather than overwriting it.
                        if (memUrl != null)
                            result.mem_url = memUrl;
                    }
                    break;
                case 3:
                    // Field 3 is read as a varint boolean; if it is absent, mem_result keeps its
                    // current value.
                    result.mem_result = source.ReadBoolean();
                    break;
                default:
                    source.AppendExtensionData(result);
                    break;
            }
        }
        return result;
    }
}
