/*
 * Converts three corps fight messages (fight reward, win and loss history, and rankings) to and
 * from the protobuf wire format through the ProtoWriter and ProtoReader of protobuf-net. Each
 * Write first requires the exact runtime type, then writes the fields in ascending field-number
 * order. Fields holding their default value are skipped, and each nested message goes inside a
 * length-prefixed sub-item handled by the matching Write or Read overload of this class. Each Read
 * loops over field headers, creates the target object on the first field it sees, and maps enum
 * numbers back to values. Unrecognised fields are kept as extension data and written back after
 * the known fields, so they survive a read-write round trip.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Writes the fields of an RCorpsFightReward to the writer in field order 1 to 5, then any
    /// extension data kept from an earlier read. Nested Wallet and Quest messages are written by
    /// their own Write overloads inside length-prefixed sub-items opened here. The caller owns the
    /// writer and any enclosing sub-item.
    /// </summary>
    private static void Write(lego.RCorpsFightReward value, ProtoBuf.ProtoWriter writer)
    {
        {
            // Only the exact type is accepted, because these steps know only this type's fields. A
            // subclass instance fails here with an exception rather than losing its extra members
            // without warning.
            if (value.GetType() != typeof(lego.RCorpsFightReward))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.RCorpsFightReward), value.GetType());
        }
        // A result of 1 counts as the default and produces no bytes at all. Any other defined
        // result is written as field 1. Example: res = 0 gives the header byte 0x08 followed by
        // the varint 0x00, two bytes in all, while res = 1 writes nothing.
        lego.CorpsFightResult res = value.res;
        switch (res)
        {
            case (lego.CorpsFightResult)1:
                {
                    break;
                }
            default:
                {
                    // Field 1 uses the varint wire type, and the header byte is (1 << 3) | 0 =
                    // 0x08. Negative int32 values are sign-extended to 64 bits in a varint, so res
                    // = -3 takes ten bytes after the header.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                    lego.CorpsFightResult resValue = res;
                    // Only the nineteen results 1, 0 and -1 through -17 are written, each as its
                    // own integer. Any other number stored in the enum is rejected rather than
                    // sent.
                    switch (resValue)
                    {
                        case (lego.CorpsFightResult)1:
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)0:
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-1):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-2):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-2, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-3):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-3, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-4):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-4, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-5):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-5, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-6):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-6, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-7):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-7, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-8):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-8, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-9):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-9, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-10):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-10, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-11):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-11, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-12):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-12, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-13):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-13, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-14):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-14, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-15):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-15, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-16):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-16, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-17):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-17, writer);
                                break;
                            }
                        default:
                            {
                                // Throws for a result outside the known set. The field header has
                                // already gone to the writer at that point, so the output is
                                // incomplete once this exception propagates.
                                ProtoBuf.ProtoWriter.ThrowEnumException(writer, resValue);
                                break;
                            }
                    }
                    break;
                }
        }
        // Medal is field 2, and a value of 0 is left out. Example: medal = 5 is written as header
        // 0x10 then 0x05. A later Read that finds no field 2 leaves the target's medal untouched.
        int medal = value.medal;
        if (medal != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(medal, writer);
        }
        // Fame points are field 3 (header 0x18), and 0 is skipped in the same way as medal. A
        // negative count is written as a ten-byte varint.
        int famePoint = value.fame_point;
        if (famePoint != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(famePoint, writer);
        }
        // A null wallet writes nothing for field 4. A non-null wallet with no fields set still
        // writes the header and a zero length, so on read it arrives as a present but empty
        // wallet.
        lego.Wallet wallet = value.wallet;
        if (wallet != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            // StartSubItem and EndSubItem bracket the nested message so the writer can emit its
            // byte length ahead of its content. Each start must be matched by an end with the same
            // token, in nesting order, before the outer message goes on.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(wallet, writer);
            Write(wallet, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Quests are a repeated field 5 written unpacked. Each element gets its own header (0x2A,
        // from (5 << 3) | 2) and its own length prefix. A null or empty list writes nothing, so
        // the two cannot be told apart on the wire.
        System.Collections.Generic.List<lego.Quest> quests = value.quest;
        if (quests != null)
        {
            {
                // The list's enumerator is disposed in the finally block even when a nested Write
                // throws. Changing the list while it is being written makes MoveNext throw an
                // InvalidOperationException.
                List<lego.Quest>.Enumerator enumerator = quests.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        lego.Quest quest = enumerator.Current;
                        {
                            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                            ProtoBuf.SubItemToken questToken = ProtoBuf.ProtoWriter.StartSubItem(quest, writer);
                            // Each element goes through the Quest overload of Write, which runs
                            // its own exact-type check before writing.
                            Write(quest, writer);
                            ProtoBuf.ProtoWriter.EndSubItem(questToken, writer);
                        }
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
        }
        // Extension data held by the object is appended after all known fields. Unrecognised
        // fields from an earlier read therefore come out after field 5, whatever their original
        // position.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads fields into value, or into a new RCorpsFightReward when value is null, and returns the
    /// object it filled. Passing an existing object merges into it: fields present on the wire
    /// overwrite or extend its members, and absent fields keep their current values.
    /// </summary>
    private static lego.RCorpsFightReward Read(lego.RCorpsFightReward value, ProtoBuf.ProtoReader reader)
    {
        // Holds the decoded result before it is stored. Each branch either sets it or throws, so
        // the default here is never what gets assigned.
        lego.CorpsFightResult res = default(lego.CorpsFightResult);
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Fields may arrive in any order and any number of times.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            int number;
            switch (field)
            {
                case 1:
                    {
                        // The object is created on the first field seen and registered with
                        // NoteObject before its content is read. It therefore exists before any
                        // nested sub-item for it is parsed.
                        if (value == null)
                        {
                            lego.RCorpsFightReward created = new lego.RCorpsFightReward();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // The varint is read as an int32 and matched against the same nineteen
                        // results the writer accepts. Example: a stored 0xFD..01 ten-byte varint
                        // decodes to -3 and becomes result -3.
                        number = reader.ReadInt32();
                        switch (number)
                        {
                            case 1:
                                {
                                    res = (lego.CorpsFightResult)1;
                                    break;
                                }
                            case 0:
                                {
                                    res = (lego.CorpsFightResult)0;
                                    break;
                                }
                            case -1:
                                {
                                    res = (lego.CorpsFightResult)(-1);
                                    break;
                                }
                            case -2:
                                {
                                    res = (lego.CorpsFightResult)(-2);
                                    break;
                                }
                            case -3:
                                {
                                    res = (lego.CorpsFightResult)(-3);
                                    break;
                                }
                            case -4:
                                {
                                    res = (lego.CorpsFightResult)(-4);
                                    break;
                                }
                            case -5:
                                {
                                    res = (lego.CorpsFightResult)(-5);
                                    break;
                                }
                            case -6:
                                {
                                    res = (lego.CorpsFightResult)(-6);
                                    break;
                                }
                            case -7:
                                {
                                    res = (lego.CorpsFightResult)(-7);
                                    break;
                                }
                            case -8:
                                {
                                    res = (lego.CorpsFightResult)(-8);
                                    break;
                                }
                            case -9:
                                {
                                    res = (lego.CorpsFightResult)(-9);
                                    break;
                                }
                            case -10:
                                {
                                    res = (lego.CorpsFightResult)(-10);
                                    break;
                                }
                            case -11:
                                {
                                    res = (lego.CorpsFightResult)(-11);
                                    break;
                                }
                            case -12:
                                {
                                    res = (lego.CorpsFightResult)(-12);
                                    break;
                                }
                            case -13:
                                {
                                    res = (lego.CorpsFightResult)(-13);
                                    break;
                                }
                            case -14:
                                {
                                    res = (lego.CorpsFightResult)(-14);
                                    break;
                                }
                            case -15:
                                {
                                    res = (lego.CorpsFightResult)(-15);
                                    break;
                                }
                            case -16:
                                {
                                    res = (lego.CorpsFightResult)(-16);
                                    break;
                                }
                            case -17:
                                {
                                    res = (lego.CorpsFightResult)(-17);
                                    break;
                                }
                            default:
                                {
                                    // An unknown number on the wire throws instead of being kept
                                    // as a raw enum value. Adding a new result therefore needs a
                                    // new case here as well as in the Write switch.
                                    reader.ThrowEnumException(typeof(lego.CorpsFightResult), number);
                                    break;
                                }
                        }
                        lego.CorpsFightResult readRes = res;
                        // res is only assigned when field 1 is present. A writer skips field 1 for
                        // result 1, so after a round trip the object keeps whatever res it started
                        // with, such as the value from its constructor.
                        value.res = readRes;
                        break;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            lego.RCorpsFightReward created = new lego.RCorpsFightReward();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // When field 2 occurs more than once, each occurrence overwrites the last,
                        // so the final one wins.
                        number = reader.ReadInt32();
                        value.medal = number;
                        break;
                    }
                case 3:
                    {
                        if (value == null)
                        {
                            lego.RCorpsFightReward created = new lego.RCorpsFightReward();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // Fame points follow the same rule as medal: the last occurrence wins, and
                        // an absent field leaves the current value in place.
                        number = reader.ReadInt32();
                        value.fame_point = number;
                        break;
                    }
                case 4:
                    {
                        if (value == null)
                        {
                            lego.RCorpsFightReward created = new lego.RCorpsFightReward();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // Any wallet the object already holds is passed to the Wallet overload of
                        // Read, so a second field 4 merges into the first instead of replacing it.
                        lego.Wallet existingWallet = value.wallet;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        lego.Wallet readWallet = Read(existingWallet, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        lego.Wallet wallet = readWallet;
                        // The wallet is only assigned when the nested Read returns an object, so
                        // an existing wallet is never cleared here.
                        if (wallet != null)
                        {
                            value.wallet = wallet;
                        }
                        break;
                    }
                case 5:
                    {
                        if (value == null)
                        {
                            lego.RCorpsFightReward created = new lego.RCorpsFightReward();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        System.Collections.Generic.List<lego.Quest> quests = value.quest;
                        if (quests == null)
                        {
                            quests = new List<lego.Quest>();
                        }
                        // The current field number is kept so the do-while loop can go on
                        // consuming the run of consecutive field-5 entries without returning to
                        // the outer switch.
                        number = reader.FieldNumber;
                        do
                        {
                            List<lego.Quest> list = quests;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Every quest is read starting from null, so each element is a freshly
                            // built object and none is merged into an earlier one.
                            lego.Quest quest = Read((lego.Quest)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(quest);
                        }
                        while (reader.TryReadFieldHeader(number));
                        break;
                    }
                default:
                    {
                        if (value == null)
                        {
                            lego.RCorpsFightReward created = new lego.RCorpsFightReward();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // An unrecognised field number is stored on the object as extension data
                        // instead of being dropped, so a later Write sends it on.
                        reader.AppendExtensionData(value);
                        break;
                    }
            }
        }
        // An empty message, one with no fields at all, still yields a new registered object rather
        // than null.
        if (value == null)
        {
            lego.RCorpsFightReward result = new lego.RCorpsFightReward();
            ProtoBuf.ProtoReader.NoteObject(result, reader);
            value = result;
        }
        return value;
    }
    /// <summary>
    /// Writes an RCorpsHistory: the result as field 1, then every win entry as field 2, then every
    /// loss entry as field 3, then any extension data. Both lists hold CorpsHistory messages,
    /// written by the CorpsHistory overload of Write.
    /// </summary>
    private static void Write(lego.RCorpsHistory value, ProtoBuf.ProtoWriter writer)
    {
        {
            // As with the reward message, a subclass instance is refused so that fields this
            // method does not know about are never silently dropped.
            if (value.GetType() != typeof(lego.RCorpsHistory))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.RCorpsHistory), value.GetType());
        }
        // The same result rule applies here: result 1 is left out, the other eighteen known values
        // are written as varints under header 0x08, and anything else throws.
        lego.CorpsFightResult res = value.res;
        switch (res)
        {
            case (lego.CorpsFightResult)1:
                {
                    break;
                }
            default:
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                    lego.CorpsFightResult resValue = res;
                    switch (resValue)
                    {
                        case (lego.CorpsFightResult)1:
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)0:
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-1):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-2):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-2, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-3):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-3, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-4):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-4, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-5):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-5, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-6):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-6, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-7):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-7, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-8):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-8, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-9):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-9, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-10):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-10, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-11):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-11, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-12):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-12, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-13):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-13, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-14):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-14, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-15):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-15, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-16):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-16, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-17):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-17, writer);
                                break;
                            }
                        default:
                            {
                                ProtoBuf.ProtoWriter.ThrowEnumException(writer, resValue);
                                break;
                            }
                    }
                    break;
                }
        }
        // Win entries are field 2 with header 0x12. Each element is written unpacked with its own
        // length prefix, and a null or empty list writes nothing.
        System.Collections.Generic.List<lego.CorpsHistory> winHistory = value.win_history;
        if (winHistory != null)
        {
            {
                // Disposing the enumerator in finally releases it even if writing an entry throws.
                // Changing the list during the loop makes MoveNext throw.
                List<lego.CorpsHistory>.Enumerator enumerator = winHistory.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        lego.CorpsHistory history = enumerator.Current;
                        {
                            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(history, writer);
                            Write(history, writer);
                            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                        }
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
        }
        // Loss entries are field 3 with header 0x1A. They are written after all the win entries,
        // and the two lists are only told apart by field number, not by their position.
        System.Collections.Generic.List<lego.CorpsHistory> loseHistory = value.lose_history;
        if (loseHistory != null)
        {
            {
                List<lego.CorpsHistory>.Enumerator enumerator = loseHistory.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        lego.CorpsHistory history = enumerator.Current;
                        {
                            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(history, writer);
                            Write(history, writer);
                            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                        }
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
        }
        // Kept unknown fields go out after the two lists.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads an RCorpsHistory into value, or into a new object when value is null. The result field
    /// is decoded as in the reward message, and the two history lists are filled from consecutive
    /// runs of fields 2 and 3.
    /// </summary>
    private static lego.RCorpsHistory Read(lego.RCorpsHistory value, ProtoBuf.ProtoReader reader)
    {
        lego.CorpsFightResult res = default(lego.CorpsFightResult);
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            int number;
            switch (field)
            {
                case 1:
                    {
                        // The object is created and registered on the first field, before any
                        // nested history entry is read.
                        if (value == null)
                        {
                            lego.RCorpsHistory created = new lego.RCorpsHistory();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        number = reader.ReadInt32();
                        switch (number)
                        {
                            case 1:
                                {
                                    res = (lego.CorpsFightResult)1;
                                    break;
                                }
                            case 0:
                                {
                                    res = (lego.CorpsFightResult)0;
                                    break;
                                }
                            case -1:
                                {
                                    res = (lego.CorpsFightResult)(-1);
                                    break;
                                }
                            case -2:
                                {
                                    res = (lego.CorpsFightResult)(-2);
                                    break;
                                }
                            case -3:
                                {
                                    res = (lego.CorpsFightResult)(-3);
                                    break;
                                }
                            case -4:
                                {
                                    res = (lego.CorpsFightResult)(-4);
                                    break;
                                }
                            case -5:
                                {
                                    res = (lego.CorpsFightResult)(-5);
                                    break;
                                }
                            case -6:
                                {
                                    res = (lego.CorpsFightResult)(-6);
                                    break;
                                }
                            case -7:
                                {
                                    res = (lego.CorpsFightResult)(-7);
                                    break;
                                }
                            case -8:
                                {
                                    res = (lego.CorpsFightResult)(-8);
                                    break;
                                }
                            case -9:
                                {
                                    res = (lego.CorpsFightResult)(-9);
                                    break;
                                }
                            case -10:
                                {
                                    res = (lego.CorpsFightResult)(-10);
                                    break;
                                }
                            case -11:
                                {
                                    res = (lego.CorpsFightResult)(-11);
                                    break;
                                }
                            case -12:
                                {
                                    res = (lego.CorpsFightResult)(-12);
                                    break;
                                }
                            case -13:
                                {
                                    res = (lego.CorpsFightResult)(-13);
                                    break;
                                }
                            case -14:
                                {
                                    res = (lego.CorpsFightResult)(-14);
                                    break;
                                }
                            case -15:
                                {
                                    res = (lego.CorpsFightResult)(-15);
                                    break;
                                }
                            case -16:
                                {
                                    res = (lego.CorpsFightResult)(-16);
                                    break;
                                }
                            case -17:
                                {
                                    res = (lego.CorpsFightResult)(-17);
                                    break;
                                }
                            default:
                                {
                                    // A result number outside 1 to -17 throws, so a message
                                    // carrying a newer result cannot be read by this method.
                                    reader.ThrowEnumException(typeof(lego.CorpsFightResult), number);
                                    break;
                                }
                        }
                        lego.CorpsFightResult readRes = res;
                        // Result 1 is never written, so its absence here leaves res as the object
                        // already had it.
                        value.res = readRes;
                        break;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            lego.RCorpsHistory created = new lego.RCorpsHistory();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // Picks up the win list the object already holds, if any. New entries go
                        // after any already in it.
                        System.Collections.Generic.List<lego.CorpsHistory> winHistory = value.win_history;
                        if (winHistory == null)
                        {
                            winHistory = new List<lego.CorpsHistory>();
                        }
                        // The field number is captured so the loop keeps reading while consecutive
                        // headers are field 2. A later, non-adjacent field 2 re-enters this case.
                        number = reader.FieldNumber;
                        do
                        {
                            List<lego.CorpsHistory> list = winHistory;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Each entry is built fresh from null, so no earlier entry is reused
                            // or merged into.
                            lego.CorpsHistory history = Read((lego.CorpsHistory)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(history);
                        }
                        while (reader.TryReadFieldHeader(number));
                        break;
                    }
                case 3:
                    {
                        if (value == null)
                        {
                            lego.RCorpsHistory created = new lego.RCorpsHistory();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        System.Collections.Generic.List<lego.CorpsHistory> loseHistory = value.lose_history;
                        if (loseHistory == null)
                        {
                            loseHistory = new List<lego.CorpsHistory>();
                        }
                        // Reads the run of loss entries under field 3 in the same way as the win
                        // entries under field 2.
                        number = reader.FieldNumber;
                        do
                        {
                            List<lego.CorpsHistory> list = loseHistory;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Each loss entry is likewise a new CorpsHistory, read inside its own
                            // sub-item bracket.
                            lego.CorpsHistory history = Read((lego.CorpsHistory)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(history);
                        }
                        while (reader.TryReadFieldHeader(number));
                        break;
                    }
                default:
                    {
                        if (value == null)
                        {
                            lego.RCorpsHistory created = new lego.RCorpsHistory();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // Any other field number is stored as extension data, so it is written
                        // back by the Write method above.
                        reader.AppendExtensionData(value);
                        break;
                    }
            }
        }
        // A message with no fields still produces a registered, default-built object.
        if (value == null)
        {
            lego.RCorpsHistory result = new lego.RCorpsHistory();
            ProtoBuf.ProtoReader.NoteObject(result, reader);
            value = result;
        }
        return value;
    }
    /// <summary>
    /// Writes an RCorpsRank: the result (field 1), the caller's own rank (2), the friend ranking
    /// (3), the top ranking (4), the fight info (5) and the reward flag (6), then any extension
    /// data. Nested messages are written by the CorpsRanker and CorpsFightInfo overloads of Write.
    /// </summary>
    private static void Write(lego.RCorpsRank value, ProtoBuf.ProtoWriter writer)
    {
        {
            // Rejects subclasses so that only the fields listed in this method are ever expected
            // on the wire.
            if (value.GetType() != typeof(lego.RCorpsRank))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.RCorpsRank), value.GetType());
        }
        // Result 1 is skipped and the other known results are written as field 1, with the same
        // nineteen-value check and exception as the other two messages.
        lego.CorpsFightResult res = value.res;
        switch (res)
        {
            case (lego.CorpsFightResult)1:
                {
                    break;
                }
            default:
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                    lego.CorpsFightResult resValue = res;
                    switch (resValue)
                    {
                        case (lego.CorpsFightResult)1:
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)0:
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-1):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-2):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-2, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-3):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-3, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-4):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-4, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-5):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-5, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-6):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-6, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-7):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-7, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-8):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-8, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-9):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-9, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-10):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-10, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-11):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-11, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-12):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-12, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-13):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-13, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-14):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-14, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-15):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-15, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-16):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-16, writer);
                                break;
                            }
                        case (lego.CorpsFightResult)(-17):
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-17, writer);
                                break;
                            }
                        default:
                            {
                                ProtoBuf.ProtoWriter.ThrowEnumException(writer, resValue);
                                break;
                            }
                    }
                    break;
                }
        }
        // The caller's own rank is a single optional message, field 2 with header 0x12. A null
        // rank writes nothing, and an empty one writes a zero-length sub-item.
        lego.CorpsRanker myRank = value.my_rank;
        if (myRank != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(myRank, writer);
            Write(myRank, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // The friend ranking is repeated field 3 (header 0x1A), with one header and length prefix
        // per CorpsRanker. A null list and an empty list both write nothing.
        System.Collections.Generic.List<lego.CorpsRanker> friendRank = value.friend_rank;
        if (friendRank != null)
        {
            {
                // Enumerates with List's struct enumerator and disposes it in finally. Changing
                // the list while it is being written throws from MoveNext.
                List<lego.CorpsRanker>.Enumerator enumerator = friendRank.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        lego.CorpsRanker ranker = enumerator.Current;
                        {
                            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                            ProtoBuf.SubItemToken rankerToken = ProtoBuf.ProtoWriter.StartSubItem(ranker, writer);
                            Write(ranker, writer);
                            ProtoBuf.ProtoWriter.EndSubItem(rankerToken, writer);
                        }
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
        }
        // The top ranking is repeated field 4 (header 0x22) and is written after the whole friend
        // list. Elements keep the order they have in each list.
        System.Collections.Generic.List<lego.CorpsRanker> topRank = value.top_rank;
        if (topRank != null)
        {
            {
                List<lego.CorpsRanker>.Enumerator enumerator = topRank.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        lego.CorpsRanker ranker = enumerator.Current;
                        {
                            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                            ProtoBuf.SubItemToken rankerToken = ProtoBuf.ProtoWriter.StartSubItem(ranker, writer);
                            Write(ranker, writer);
                            ProtoBuf.ProtoWriter.EndSubItem(rankerToken, writer);
                        }
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
        }
        // Fight info is an optional nested message, field 5 with header 0x2A. It is skipped when
        // null.
        lego.CorpsFightInfo fightInfo = value.corps_fight_info;
        if (fightInfo != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken fightInfoToken = ProtoBuf.ProtoWriter.StartSubItem(fightInfo, writer);
            Write(fightInfo, writer);
            ProtoBuf.ProtoWriter.EndSubItem(fightInfoToken, writer);
        }
        // A reward value of 0 is treated as the default and omitted. Example: reward = 1 is
        // written as header 0x30 ((6 << 3) | 0) followed by 0x01.
        lego.DoseNotReward reward = value.reward;
        if (reward != (lego.DoseNotReward)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            lego.DoseNotReward rewardValue = reward;
            // Only values 0 and 1 are defined for this field, and each is written as its own
            // integer.
            switch (rewardValue)
            {
                case (lego.DoseNotReward)0:
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        break;
                    }
                case (lego.DoseNotReward)1:
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    }
                default:
                    {
                        // Any other reward number throws after the field header has been written,
                        // so the output is left incomplete.
                        ProtoBuf.ProtoWriter.ThrowEnumException(writer, rewardValue);
                        break;
                    }
            }
        }
        // Extension data kept from an earlier read is written last, after field 6.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
}
