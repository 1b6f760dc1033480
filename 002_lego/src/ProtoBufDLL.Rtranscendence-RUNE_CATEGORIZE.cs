/*
 * Deserializes an Rtranscendence message from protobuf wire data and converts RUNE_CATEGORIZE
 * values to and from their integer wire form, as part of a TypeModel partial class. The
 * Rtranscendence reader loops over field headers. Field 1 goes through an inline enum mapping,
 * fields 2 and 4 go to other Read overloads for Wallet and Character inside sub-item tokens, field
 * 3 reads repeated Quest entries, and unrecognized fields are kept as extension data. Both enum
 * paths accept only the declared members and hand any other integer to the library's enum
 * exception helpers.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

using lego;
    public sealed partial class ProtoBufDLL: global::ProtoBuf.Meta.TypeModel 
    {
        /// <summary>
        /// The instance argument may be null; it is created on the first field seen and registered
        /// with NoteObject, so the returned value is never null.
        /// </summary>
        private static lego.Rtranscendence Read(lego.Rtranscendence instance, global::ProtoBuf.ProtoReader source)
        {
            // Stays at the enum default unless a declared member matches; an unmatched integer
            // goes to ThrowEnumException instead of being stored.
            lego.transcendenceResult result = default(lego.transcendenceResult);
            global::ProtoBuf.SubItemToken token;
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop.
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
                {
                    case 1:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new lego.Rtranscendence(), source);
                        // fieldNumber is reused to hold the raw enum integer; this is harmless
                        // because the while condition overwrites it before the next dispatch.
                        fieldNumber = source.ReadInt32();
                        switch (fieldNumber)
                        {
                            case (int)lego.transcendenceResult.TRANSCENDENCE_RESULT_OK:
                                result = lego.transcendenceResult.TRANSCENDENCE_RESULT_OK;
                                break;
                            case (int)lego.transcendenceResult.TRANSCENDENCE_PACKET_ERROR:
                                result = lego.transcendenceResult.TRANSCENDENCE_PACKET_ERROR;
                                break;
                            case (int)lego.transcendenceResult.TRANSCENDENCE_DB_ACCESS_ERROR:
                                result = lego.transcendenceResult.TRANSCENDENCE_DB_ACCESS_ERROR;
                                break;
                            case (int)lego.transcendenceResult.TRANSCENDENCE_UNKNOWN_ERROR:
                                result = lego.transcendenceResult.TRANSCENDENCE_UNKNOWN_ERROR;
                                break;
                            case (int)lego.transcendenceResult.TRANSCENDENCE_BASECHARACTER_LEVEL_ERROR:
                                result = lego.transcendenceResult.TRANSCENDENCE_BASECHARACTER_LEVEL_ERROR;
                                break;
                            case (int)lego.transcendenceResult.TRANSCENDENCE_BASECHARACTER_TRANSCENDENCE_COUNT_ERROR:
                                result = lego.transcendenceResult.TRANSCENDENCE_BASECHARACTER_TRANSCENDENCE_COUNT_ERROR;
                                break;
                            case (int)lego.transcendenceResult.TRANSCENDENCE_BASECHARACTER_STAR_ERROR:
                                result = lego.transcendenceResult.TRANSCENDENCE_BASECHARACTER_STAR_ERROR;
                                break;
                            case (int)lego.transcendenceResult.TRANSCENDENCE_OFFERCHARACTER_STAR_ERROR:
                                result = lego.transcendenceResult.TRANSCENDENCE_OFFERCHARACTER_STAR_ERROR;
                                break;
                            case (int)lego.transcendenceResult.TRANSCENDENCE_BASECHARACTER_STATUS_ERROR:
                                result = lego.transcendenceResult.TRANSCENDENCE_BASECHARACTER_STATUS_ERROR;
                                break;
                            case (int)lego.transcendenceResult.TRANSCENDENCE_OFFERCHARACTER_STATUS_ERROR:
                                result = lego.transcendenceResult.TRANSCENDENCE_OFFERCHARACTER_STATUS_ERROR;
                                break;
                            case (int)lego.transcendenceResult.TRANSCENDENCE_OFFERCHARACTER_ACC_ERROR:
                                result = lego.transcendenceResult.TRANSCENDENCE_OFFERCHARACTER_ACC_ERROR;
                                break;
                            case (int)lego.transcendenceResult.TRANSCENDENCE_COST_NOT_ENOUGHT_ERROR:
                                result = lego.transcendenceResult.TRANSCENDENCE_COST_NOT_ENOUGHT_ERROR;
                                break;
                            case (int)lego.transcendenceResult.TRANSCENDENCE_COST_NOT_MATCH_ERROR:
                                result = lego.transcendenceResult.TRANSCENDENCE_COST_NOT_MATCH_ERROR;
                                break;
                            case (int)lego.transcendenceResult.TRANSCENDENCE_BASECHARACTER_AWAKEN_ERROR:
                                result = lego.transcendenceResult.TRANSCENDENCE_BASECHARACTER_AWAKEN_ERROR;
                                break;
                            default:
                                // Any integer outside the declared members, such as one added to
                                // the enum on the sending side only, goes to the reader's enum
                                // exception path.
                                source.ThrowEnumException(typeof(lego.transcendenceResult), fieldNumber); break;
                        }
                        // res is assigned on every occurrence of field 1, so if the field repeats,
                        // the last value read wins.
                        instance.res = result;
                        break;
                    case 2:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new lego.Rtranscendence(), source);
                        lego.Wallet newWallet;
                        // StartSubItem and EndSubItem bracket the length-delimited nested message;
                        // the token must be passed back so the reader returns to the outer
                        // message's bounds.
                        token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // The existing wallet is passed in, so a repeated field 2 merges into the
                        // same object instead of replacing it.
                        newWallet = ProtoBufDLL.Read(instance.wallet, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // If the nested read returns null, the previous wallet is kept.
                        instance.wallet = newWallet ?? instance.wallet;
                        break;
                    case 3:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new lego.Rtranscendence(), source);
                        // Reuses the existing quest list when one is present, so repeated
                        // occurrences of field 3 append to it.
                        List<lego.Quest> newList3 = instance.quest ?? new List<lego.Quest>();
                        // Captures the current field number so TryReadFieldHeader can consume
                        // consecutive entries of the same field in this inner loop.
                        fieldNumber = source.FieldNumber;
                        do
                        {
                            token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each quest is read into a new object (null instance) rather than
                            // merged with an existing one.
                            lego.Quest newQuest = ProtoBufDLL.Read((lego.Quest)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            newList3.Add(newQuest);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    case 4:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new lego.Rtranscendence(), source);
                        lego.Character newCharacter;
                        token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        newCharacter = ProtoBufDLL.Read(instance.character, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        instance.character = newCharacter ?? instance.character;
                        break;
                    default:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new lego.Rtranscendence(), source);
                        // Unknown field numbers are stored as extension data on the instance
                        // rather than skipped, so they are kept with the object.
                        source.AppendExtensionData(instance); break;
                }
            // Covers an empty message with no fields: the caller still receives a new, registered
            // instance.
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new lego.Rtranscendence(), source);
            return instance;
        }

        /// <summary>
        /// Writes the enum as field 1 with Variant wire type; for example, RUNE_B is emitted as its
        /// underlying integer after the header.
        /// </summary>
        private static void Write(lego.RUNE_CATEGORIZE value, global::ProtoBuf.ProtoWriter dest)
        {
            // The header is written before the switch, so on the exception path the header has
            // already gone to dest.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (value)
            {
                case lego.RUNE_CATEGORIZE.RUNE_A: ProtoBuf.ProtoWriter.WriteInt32(unchecked((int)lego.RUNE_CATEGORIZE.RUNE_A), dest); break;
                case lego.RUNE_CATEGORIZE.RUNE_B: ProtoBuf.ProtoWriter.WriteInt32(unchecked((int)lego.RUNE_CATEGORIZE.RUNE_B), dest); break;
                case lego.RUNE_CATEGORIZE.RUNE_C: ProtoBuf.ProtoWriter.WriteInt32(unchecked((int)lego.RUNE_CATEGORIZE.RUNE_C), dest); break;
                case lego.RUNE_CATEGORIZE.RUNE_NONE: ProtoBuf.ProtoWriter.WriteInt32(unchecked((int)lego.RUNE_CATEGORIZE.RUNE_NONE), dest); break;
                default:
                    // Values that are not one of the four declared members, such as an integer
                    // cast to RUNE_CATEGORIZE, go to ThrowEnumException rather than being written.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
            }
        }

        /// <summary>
        /// The value parameter is unused; the caller is expected to have already consumed the field
        /// header, so this reads only the raw int32 payload.
        /// </summary>
        private static lego.RUNE_CATEGORIZE Read(lego.RUNE_CATEGORIZE value, global::ProtoBuf.ProtoReader source)
        {
            lego.RUNE_CATEGORIZE result = default(lego.RUNE_CATEGORIZE);
            int fieldNumber = source.ReadInt32();
            switch (fieldNumber)
            {
                case (int)lego.RUNE_CATEGORIZE.RUNE_A:
                    result = lego.RUNE_CATEGORIZE.RUNE_A;
                    break;
                case (int)lego.RUNE_CATEGORIZE.RUNE_B:
                    result = lego.RUNE_CATEGORIZE.RUNE_B;
                    break;
                case (int)lego.RUNE_CATEGORIZE.RUNE_C:
                    result = lego.RUNE_CATEGORIZE.RUNE_C;
                    break;
                case (int)lego.RUNE_CATEGORIZE.RUNE_NONE:
                    result = lego.RUNE_CATEGORIZE.RUNE_NONE;
                    break;
                default:
                    // Rejects integers that match no declared member; without this, result would
                    // silently stay at the enum default.
                    source.ThrowEnumException(typeof(lego.RUNE_CATEGORIZE), fieldNumber); break;
            }

            return result;
        }
    }
