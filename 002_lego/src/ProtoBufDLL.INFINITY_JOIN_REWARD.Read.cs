/*
 * Reads one lego.INFINITY_JOIN_REWARD record from a protobuf stream for the ProtoBufDLL type
 * model. A loop takes field headers from the ProtoReader and dispatches on field number. Integers
 * and strings go straight onto the object, field 4 fills an integer list given in packed or
 * unpacked form, and field 5 is checked against a fixed GIFT_TYPE table before it is stored. The
 * object is created and registered with the reader on first need, so even an empty message yields
 * a non-null result. The reader's position is the only shared state, so each branch must consume
 * exactly the value behind its header.
 */
#pragma warning disable 1591, 0612, 3021
using global::System;

public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads one INFINITY_JOIN_REWARD from the current message and returns it. If instance is null,
    /// a new object is created the first time any field is met. If instance is non-null, the fields
    /// read are written onto it, and fields absent from the message keep their existing values.
    /// </summary>
    private static global::lego.INFINITY_JOIN_REWARD Read(global::lego.INFINITY_JOIN_REWARD instance, global::ProtoBuf.ProtoReader source)
    {
        // This holds the mapped gift type until the wire value has been checked. It is declared
        // outside the loop so that every occurrence of field 5 can reuse it.
        global::lego.GIFT_TYPE iscratch = default(global::lego.GIFT_TYPE);
        // Holds the result of ReadString for fields 2, 3 and 11. One variable serves all three
        // because each use is finished before the next header is read, so no value leaks from one
        // field into another.
        string text;
        // Holds the raw integer of field 5 before it is mapped. Keeping it separate from iscratch
        // means the default case can pass the rejected number itself to ThrowEnumException, so the
        // error names the value that was actually on the wire.
        int value;
        // Holds the current header's field number. The while condition both assigns and tests it,
        // so a result of 0 stops the loop before any case runs.
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
        // Fields may arrive in any order and may repeat.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // Each handled case ends in continue, which jumps back to the while condition to read
            // the next header. Field numbers 1 to 11 have their own cases. Any other number, such
            // as 12 or a large one, goes to the default case, so no header is ever left
            // unconsumed.
            switch (fieldNumber)
            {
                // Field 1 fills inf_join_reward_id. ReadInt32 decodes the value in the form given
                // by the header just read, so the case does not check the wire type itself.
                case 1:
                    // The object is created lazily, on the first field, and is registered with
                    // NoteObject before any value is read. This lets reference tracking in the
                    // reader resolve this object if a later part of the stream points back to it.
                    if (instance == null) { instance = new global::lego.INFINITY_JOIN_REWARD(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Scalar fields overwrite the previous value, so if field 1 appears twice, the
                    // last value read wins.
                    instance.inf_join_reward_id = source.ReadInt32();
                    // Going back to the loop head here is what moves the reader on to the next
                    // header. Nothing else in the loop body runs for a handled field.
                    continue;
                // Field 2 fills inf_join_locale from a length-delimited string.
                case 2:
                    // Every case repeats the same create-and-register line because any field may
                    // be the first one met. If one case lost it, a message starting with that
                    // field would reach the assignment with instance still null.
                    if (instance == null) { instance = new global::lego.INFINITY_JOIN_REWARD(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // ReadString can yield null. The check leaves the current key in place instead
                    // of writing null over it.
                    text = source.ReadString();
                    if (text != null) instance.inf_join_locale = text;
                    continue;
                // Field 3 follows the same pattern as field 2. It writes inf_join_reward_locale,
                // and a null read leaves whatever value was there before.
                case 3:
                    if (instance == null) { instance = new global::lego.INFINITY_JOIN_REWARD(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    text = source.ReadString();
                    if (text != null) instance.inf_join_reward_locale = text;
                    continue;
                // Field 4 is join_num_list, the only repeated field and the only collection this
                // method fills.
                case 4:
                    if (instance == null) { instance = new global::lego.INFINITY_JOIN_REWARD(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Join counts are appended to the list already on the instance and never
                    // cleared, so repeated occurrences of field 4 accumulate. For example, two
                    // packed blocks [1,3] and [5] give 1,3,5.
                    global::System.Collections.Generic.List<int> list = instance.join_num_list;
                    if (list == null) list = new global::System.Collections.Generic.List<int>();
                    // Repeated integers can be encoded two ways. In packed form, a
                    // length-delimited block holds consecutive varints. In unpacked form, each
                    // value carries its own header. Both forms must be accepted, because either
                    // may appear for the same field.
                    if (source.WireType == global::ProtoBuf.WireType.String)
                    {
                        // StartSubItem limits reading to the block's length. EndSubItem must
                        // follow, to restore the outer limit and to check that the block was
                        // consumed exactly.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // HasSubValue returns false when the packed block is exhausted. An empty
                        // block adds nothing.
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        {
                            // Each ReadInt32 here consumes one varint inside the block. For
                            // example, a block of the two bytes 01 03 adds 1 and then 3, after
                            // which HasSubValue reaches the block limit and stops.
                            list.Add(source.ReadInt32());
                        }
                        // Once this returns, the reader sits just after the block, so the outer
                        // ReadFieldHeader reads whatever header follows the packed data.
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    else
                    {
                        // The field number is captured so that the do/while loop keeps reading
                        // only while the next header is for this same field.
                        int listFieldNumber = source.FieldNumber;
                        // TryReadFieldHeader consumes the next header only when it carries the
                        // same field number. Otherwise it leaves that header for the outer loop.
                        // For example, headers 4, 4, 4, 6 add three values here and leave field 6
                        // to be read by the next ReadFieldHeader.
                        do
                        {
                            // The first value is read unconditionally, because its header was
                            // already consumed by the outer loop.
                            list.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(listFieldNumber));
                    }
                    // Both branches leave the reader right after the last list value, so
                    // continuing here keeps the header stream in step.
                    continue;
                // Field 5 fills infinity_gift_type, which arrives on the wire as a plain integer
                // and is turned into a GIFT_TYPE member only through the table below.
                case 5:
                    if (instance == null) { instance = new global::lego.INFINITY_JOIN_REWARD(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // The number is read as a signed Int32, so negative inputs are possible. None
                    // of them has a case, and all of them go to the default branch.
                    value = source.ReadInt32();
                    // Only listed wire values are accepted, and they fall in sparse blocks: 0-12,
                    // 101-124, 200-206, 300-316, 400-416, 500-516, 600-616, 700-716 and 800-841.
                    // For example, 305 maps to STONE_ACTIVE_2, while 13 or 150 fall to the default
                    // case. Adding a new gift type needs a new case here, or records carrying that
                    // value will fail to load.
                    switch (value)
                    {
                        // The first block, 0 to 12, maps one to one in listed order. For example,
                        // 0 gives GIFT_TYPE_NONE, 4 gives GIFT_TYPE_INK and 12 gives GIFT_TYPE_SG.
                        case 0:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_NONE;
                            // Each break leaves only the inner switch. Control then goes on to the
                            // assignment after it, not to the next header.
                            break;
                        case 1:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_LUNA;
                            break;
                        case 2:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_SILVER;
                            break;
                        case 3:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_FP;
                            break;
                        case 4:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_INK;
                            break;
                        case 5:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER;
                            break;
                        case 6:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_EQUIPMENT;
                            break;
                        case 7:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ELEMENT;
                            break;
                        case 8:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_EXP_POTION;
                            break;
                        case 9:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_FAME_POINT;
                            break;
                        case 10:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ALL;
                            break;
                        case 11:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_S;
                            break;
                        case 12:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_SG;
                            break;
                        // Values 101 to 124 form the next block: 101-106 are CHA_GACHA members and
                        // 107-112 are EQ_GACHA members. Values 13 to 100 have no case and throw.
                        case 101:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_NORMAL;
                            break;
                        case 102:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_PREMIUM;
                            break;
                        case 103:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3;
                            break;
                        case 104:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_4;
                            break;
                        case 105:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_5;
                            break;
                        case 106:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_6;
                            break;
                        case 107:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_NORMAL;
                            break;
                        case 108:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_PREMIUM;
                            break;
                        case 109:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_2;
                            break;
                        case 110:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_3;
                            break;
                        case 111:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_4;
                            break;
                        case 112:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_5;
                            break;
                        // 113 to 117 break the CHA and EQ grouping. 113-116 are further CHA_GACHA
                        // forms, and 117 is EQ_GACHA_1.
                        case 113:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2_4;
                            break;
                        case 114:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3_6;
                            break;
                        case 115:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_1;
                            break;
                        case 116:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2;
                            break;
                        case 117:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_1;
                            break;
                        // 118 to 124 are ACCESSORY_GACHA_PRE_1_5 and then PRE_1 through PRE_6, so
                        // 121 gives ACCESSORY_GACHA_PRE_3.
                        case 118:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1_5;
                            break;
                        case 119:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1;
                            break;
                        case 120:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_2;
                            break;
                        case 121:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_3;
                            break;
                        case 122:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_4;
                            break;
                        case 123:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_5;
                            break;
                        case 124:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_6;
                            break;
                        // Values 200 to 206 map to the seven MIX_GACHA members in listed order.
                        // 125 to 199 and 207 to 299 have no case.
                        case 200:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_6;
                            break;
                        case 201:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_2_5;
                            break;
                        case 202:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_6;
                            break;
                        case 203:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BAS_3_6;
                            break;
                        case 204:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_4;
                            break;
                        case 205:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_4;
                            break;
                        case 206:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_4_5;
                            break;
                        // The 300 block holds CHARACTER_GACHA members. 300-304 are BA_2 through
                        // BA_6, so 302 gives BA_4. 313 and 314 are A_5 and A_6, followed by S_5
                        // and S_6 at 315 and 316.
                        case 300:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2;
                            break;
                        case 301:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3;
                            break;
                        case 302:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4;
                            break;
                        case 303:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_5;
                            break;
                        case 304:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_6;
                            break;
                        // 305 to 312 are the forms BA_1_3, BA_2_4, BA_2_5, BA_3_6, BAS_4_6,
                        // BA_1_4, BA_3_4 and BA_4_5. This same run of suffixes repeats at 405,
                        // 505, 605 and 705 for the other prefixes.
                        case 305:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_3;
                            break;
                        case 306:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_4;
                            break;
                        case 307:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_5;
                            break;
                        case 308:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_6;
                            break;
                        case 309:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BAS_4_6;
                            break;
                        case 310:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_4;
                            break;
                        case 311:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_4;
                            break;
                        case 312:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4_5;
                            break;
                        case 313:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_5;
                            break;
                        case 314:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_6;
                            break;
                        case 315:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_5;
                            break;
                        case 316:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_6;
                            break;
                        // The 400 block follows the 300 layout for 400-412 with WEAPON_GACHA
                        // names, so 403 gives WEAPON_GACHA_BA_5. The last four differ: 413 and 414
                        // are S_5 and S_6, and 415 and 416 are A_5 and A_6, the reverse of the 300
                        // block.
                        case 400:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2;
                            break;
                        case 401:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3;
                            break;
                        case 402:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4;
                            break;
                        case 403:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_5;
                            break;
                        case 404:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_6;
                            break;
                        case 405:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_3;
                            break;
                        case 406:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_4;
                            break;
                        case 407:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_5;
                            break;
                        case 408:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_6;
                            break;
                        case 409:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BAS_4_6;
                            break;
                        case 410:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_4;
                            break;
                        case 411:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_4;
                            break;
                        case 412:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4_5;
                            break;
                        case 413:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_5;
                            break;
                        case 414:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_6;
                            break;
                        case 415:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_5;
                            break;
                        case 416:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_6;
                            break;
                        // The 500 block uses ARMOR_GACHA names in the same order as the 300 block.
                        // A_5 and A_6 sit at 513 and 514, before S_5 and S_6 at 515 and 516.
                        case 500:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2;
                            break;
                        case 501:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3;
                            break;
                        case 502:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4;
                            break;
                        case 503:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_5;
                            break;
                        case 504:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_6;
                            break;
                        case 505:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_3;
                            break;
                        case 506:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_4;
                            break;
                        case 507:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_5;
                            break;
                        case 508:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_6;
                            break;
                        case 509:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BAS_4_6;
                            break;
                        case 510:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_4;
                            break;
                        case 511:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_4;
                            break;
                        case 512:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4_5;
                            break;
                        case 513:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_5;
                            break;
                        case 514:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_6;
                            break;
                        case 515:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_5;
                            break;
                        case 516:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_6;
                            break;
                        // The 600 block maps ACCESSORY_GACHA names in the 300 block's order, with
                        // A before S, so 615 gives ACCESSORY_GACHA_S_5.
                        case 600:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2;
                            break;
                        case 601:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3;
                            break;
                        case 602:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4;
                            break;
                        case 603:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_5;
                            break;
                        case 604:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_6;
                            break;
                        case 605:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_3;
                            break;
                        case 606:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_4;
                            break;
                        case 607:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_5;
                            break;
                        case 608:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_6;
                            break;
                        case 609:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BAS_4_6;
                            break;
                        case 610:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_4;
                            break;
                        case 611:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_4;
                            break;
                        case 612:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4_5;
                            break;
                        case 613:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_5;
                            break;
                        case 614:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_6;
                            break;
                        case 615:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_5;
                            break;
                        case 616:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_6;
                            break;
                        // The 700 block maps WEAPON_ARMOR_GACHA names in the 400 block's order,
                        // with S before A, so 715 gives WEAPON_ARMOR_GACHA_A_5. Because the A and
                        // S offsets differ between blocks, a value in one block cannot be found by
                        // adding 100 to its match in another.
                        case 700:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2;
                            break;
                        case 701:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3;
                            break;
                        case 702:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4;
                            break;
                        case 703:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_5;
                            break;
                        case 704:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_6;
                            break;
                        case 705:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_3;
                            break;
                        case 706:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_4;
                            break;
                        case 707:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_5;
                            break;
                        case 708:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_6;
                            break;
                        case 709:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BAS_4_6;
                            break;
                        case 710:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_4;
                            break;
                        case 711:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_4;
                            break;
                        case 712:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4_5;
                            break;
                        case 713:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_5;
                            break;
                        case 714:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_6;
                            break;
                        case 715:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_5;
                            break;
                        case 716:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_6;
                            break;
                        // The 800 block runs to 841 in three groups of fourteen:
                        // CHARACTER_FREE_GACHA at 800-813, WEAPON_ARMOR_FREE_GACHA at 814-827 and
                        // MIX_FREE_GACHA at 828-841. Each group lists LOW_1 to LOW_7 followed by
                        // HIGH_1 to HIGH_7.
                        case 800:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_1;
                            break;
                        case 801:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_2;
                            break;
                        case 802:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_3;
                            break;
                        case 803:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_4;
                            break;
                        case 804:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_5;
                            break;
                        case 805:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_6;
                            break;
                        case 806:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_7;
                            break;
                        // HIGH_1 starts at 807, so 809 is 807 plus 2 and gives
                        // CHARACTER_FREE_GACHA_HIGH_3.
                        case 807:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_1;
                            break;
                        case 808:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_2;
                            break;
                        case 809:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_3;
                            break;
                        case 810:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_4;
                            break;
                        case 811:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_5;
                            break;
                        case 812:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_6;
                            break;
                        case 813:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_7;
                            break;
                        // In the WEAPON_ARMOR_FREE_GACHA group, 814-820 are LOW_1 to LOW_7 and
                        // 821-827 are HIGH_1 to HIGH_7. For example, 818 is 814 plus 4 and gives
                        // LOW_5.
                        case 814:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_1;
                            break;
                        case 815:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_2;
                            break;
                        case 816:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_3;
                            break;
                        case 817:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_4;
                            break;
                        case 818:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_5;
                            break;
                        case 819:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_6;
                            break;
                        case 820:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_7;
                            break;
                        case 821:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_1;
                            break;
                        case 822:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_2;
                            break;
                        case 823:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_3;
                            break;
                        case 824:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_4;
                            break;
                        case 825:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_5;
                            break;
                        case 826:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_6;
                            break;
                        case 827:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_7;
                            break;
                        // In the MIX_FREE_GACHA group, 828-834 are LOW and 835-841 are HIGH. 841
                        // is the highest value accepted anywhere, so 842 or above throws.
                        case 828:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_1;
                            break;
                        case 829:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_2;
                            break;
                        case 830:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_3;
                            break;
                        case 831:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_4;
                            break;
                        case 832:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_5;
                            break;
                        case 833:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_6;
                            break;
                        case 834:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_7;
                            break;
                        case 835:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_1;
                            break;
                        case 836:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_2;
                            break;
                        case 837:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_3;
                            break;
                        case 838:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_4;
                            break;
                        case 839:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_5;
                            break;
                        case 840:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_6;
                            break;
                        case 841:
                            iscratch = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_7;
                            break;
                        // Reached by any number between the blocks or outside them, for example
                        // -1, 13, 125, 207, 317 or 842.
                        default:
                            // ThrowEnumException throws, so an unknown value aborts the whole read
                            // instead of storing an unmapped enum.
                            source.ThrowEnumException(typeof(global::lego.GIFT_TYPE), value);
                            // C# does not let a switch section fall through, and the compiler
                            // cannot see that the call above throws, so this break is still
                            // needed.
                            break;
                    }
                    // The field is assigned only after the value has passed the switch above. If
                    // field 5 repeats, the last valid value wins.
                    instance.infinity_gift_type = iscratch;
                    // Reaching this point means field 5 held a listed value and was stored. The
                    // loop then reads the next header.
                    continue;
                // Field 6 fills infinity_gift_object_id.
                case 6:
                    if (instance == null) { instance = new global::lego.INFINITY_JOIN_REWARD(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Gift id, amount, level and the two upgrade counters are stored as read,
                    // without range checks. Zero and negative values pass through unchanged.
                    instance.infinity_gift_object_id = source.ReadInt32();
                    continue;
                // Fields 7 to 10 each write one integer member: infinity_gift_amount,
                // infinity_gift_level, infinity_gift_reinforce and infinity_gift_awaken. They
                // follow the same last-value-wins rule as field 1.
                case 7:
                    if (instance == null) { instance = new global::lego.INFINITY_JOIN_REWARD(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.infinity_gift_amount = source.ReadInt32();
                    continue;
                case 8:
                    if (instance == null) { instance = new global::lego.INFINITY_JOIN_REWARD(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.infinity_gift_level = source.ReadInt32();
                    continue;
                case 9:
                    if (instance == null) { instance = new global::lego.INFINITY_JOIN_REWARD(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.infinity_gift_reinforce = source.ReadInt32();
                    continue;
                case 10:
                    if (instance == null) { instance = new global::lego.INFINITY_JOIN_REWARD(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.infinity_gift_awaken = source.ReadInt32();
                    continue;
                // Field 11 fills infinity_icon from a string, the third text field handled through
                // the shared text variable.
                case 11:
                    if (instance == null) { instance = new global::lego.INFINITY_JOIN_REWARD(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    text = source.ReadString();
                    // As with the text keys, a null string does not replace an icon already set.
                    if (text != null) instance.infinity_icon = text;
                    continue;
                // Any field number outside 1 to 11 lands here, whatever its wire type.
                default:
                    // The instance must exist before unknown data can be attached to it.
                    if (instance == null) { instance = new global::lego.INFINITY_JOIN_REWARD(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Unknown field numbers are kept as extension data rather than dropped. This
                    // lets newer data survive a round trip through this reader.
                    source.AppendExtensionData(instance);
                    // AppendExtensionData consumes the unknown field's value as it stores it, so
                    // the next ReadFieldHeader starts at the following header.
                    continue;
            }
        }
        // An empty message, or one holding only a terminating header, still yields a fresh default
        // object, so this method never returns null.
        if (instance == null) { instance = new global::lego.INFINITY_JOIN_REWARD(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        // The result is either the caller's instance, now updated, or the object created during
        // the read. A caller that passed an instance always gets that same reference back, because
        // instance is only replaced while it is null.
        return instance;
    }
}
