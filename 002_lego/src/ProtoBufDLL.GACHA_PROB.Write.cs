/*
 * Turns one lego.GACHA_PROB into protobuf bytes on a ProtoWriter supplied by the caller, and keeps
 * no state of its own between calls. Control runs straight down the method: a runtime type check,
 * then field 1 resolved through three nested switches that together map each GACHA_TYPE member to
 * a fixed integer, then field 2 copied from prob, then field 3 resolved through one flat switch
 * over GACHA_ID, and last the object's retained extension bytes. Each of the three fields has its
 * own default test, so each is skipped or written independently of the other two. Every integer
 * this method writes for fields 1 and 3 is one that the Read method of this class accepts for the
 * same field, which is what lets its output be read back.
 */
using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// Serialization here is spelled out field by field. The field numbers, wire types and enum numbers
/// below are the stored format, so any change to the message has to be mirrored here by hand.
/// </summary>
public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Writes one GACHA_PROB in field order: 1 (type), 2 (chance), 3 (grade), then its extension
    /// data. A field holding its default (GT_NONE, 0 or ID_N) is left out entirely. An enum value
    /// with no case throws partway through the write.
    /// </summary>
    private static void Write(lego.GACHA_PROB gachaProb, ProtoWriter protoWriter)
    {
        // Only an exact GACHA_PROB is accepted. An instance of a subclass is rejected rather than
        // written with only the base fields. The check runs before any byte is written, so a
        // rejected object leaves the stream untouched. A null gachaProb also fails here, with a
        // NullReferenceException from GetType, before anything is written.
        if (gachaProb.GetType() != typeof(lego.GACHA_PROB))
        {
            // Nothing after this call sits in an else branch, so the write stops here only because
            // the call throws. Both the expected type and the actual runtime type are passed
            // along, so the failure can name the subclass that was supplied instead of a plain
            // GACHA_PROB.
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.GACHA_PROB), gachaProb.GetType());
        }
        // The enum is read once into a local. The default test and all three switch levels below
        // compare this one copy, so the decision to write the header and the wire number chosen
        // for it always come from the same value.
        lego.GACHA_TYPE gacha_type = gachaProb.gacha_type;
        // GT_NONE is the only type left out. A reader that finds no field 1 must fall back to
        // GT_NONE, so both sides have to agree on that default. GT_NONE has no case below, and no
        // wire number for it is ever written.
        if (gacha_type != lego.GACHA_TYPE.GACHA_NONE)
        {
            // The field 1 header is written before the value is looked up. If the type matches no
            // case, the innermost default throws with this header already in the stream. Output
            // from a failed call is then incomplete and must be discarded, not sent or stored.
            // Fields 2 and 3 are never reached in that case.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
            // Every type member maps to the fixed wire number written in its case below. A reader
            // sees only that number, never the member's name or position. Changing a number, or
            // reusing one for another member, makes data already written decode as the wrong type.
            // A new member needs its own case with an unused number, or writing it throws. The
            // numbers fall in blocks: 0 to 12, 101 to 104, 1001 to 1029, 2000 to 2013, 3000 to
            // 3020, 4000 to 4030, 5000 to 5016, 6000 to 6016, 7000 to 7016 and 8000 to 8030, with
            // gaps inside some blocks. Size example: values below 128 take one varint byte, so
            // GT_HORSE gives 08 0B (header 1 << 3 | 0 = 0x08, then 11). Values from 128 to 16383
            // take two bytes, so GT_TREASURE_GOODS gives 08 E9 07, since 1001 = 7 × 128 + 105 and
            // 105 | 0x80 = 0xE9. Every number in this table fits in at most two bytes.
            switch (gacha_type)
            {
                case lego.GACHA_TYPE.GACHA_NONE:
                    // GT_EQUIP_RAND is still written even though its wire value is 0. The skip
                    // test above checks for GT_NONE, not for a wire value of zero, so this entry
                    // emits 08 00.
                    ProtoWriter.WriteInt32(0, protoWriter);
                    break;
                // From here each case adds only the value, since the header byte 0x08 has already
                // been written above. NORMAL_1, for instance, completes the pair 08 01. A case
                // without its WriteInt32 would leave a header with no value behind it, and a
                // reader would then take the next field's header byte as that value.
                case lego.GACHA_TYPE.NORMAL_1:
                    ProtoWriter.WriteInt32(1, protoWriter);
                    // Each case ends with its own break, which leaves the outermost switch and
                    // passes control on to field 2. No case falls through into the next, so one
                    // member writes exactly one value after the header.
                    break;
                case lego.GACHA_TYPE.PREMIUM_1:
                    ProtoWriter.WriteInt32(2, protoWriter);
                    break;
                case lego.GACHA_TYPE.PREMIUM_STRAIGHT:
                    ProtoWriter.WriteInt32(3, protoWriter);
                    break;
                case lego.GACHA_TYPE.EVENT_PRE_1:
                    ProtoWriter.WriteInt32(4, protoWriter);
                    break;
                case lego.GACHA_TYPE.EVENT_PRE_2:
                    ProtoWriter.WriteInt32(5, protoWriter);
                    break;
                // NORMAL_2 writes 6 while NORMAL_1 writes 1; the members at 2 to 5 sit between
                // them, so the digit at the end of a name is not an offset from the first member
                // of its kind and cannot be used to work out its number.
                case lego.GACHA_TYPE.NORMAL_2:
                    ProtoWriter.WriteInt32(6, protoWriter);
                    break;
                case lego.GACHA_TYPE.PREMIUM_2:
                    ProtoWriter.WriteInt32(7, protoWriter);
                    break;
                case lego.GACHA_TYPE.PREMIUM_3:
                    ProtoWriter.WriteInt32(8, protoWriter);
                    break;
                case lego.GACHA_TYPE.PREMIUM_NONE_TWO:
                    // Wire numbers 9 and 10 are skipped; no member is written with either of them.
                    ProtoWriter.WriteInt32(11, protoWriter);
                    break;
                // 12 is the highest number in the first group. The reader's list for field 1
                // accepts 0 to 8, 11 and 12 and nothing else below 101, which matches the case
                // values of this group exactly.
                case lego.GACHA_TYPE.PREMIUM_INCREASE_HIGH:
                    ProtoWriter.WriteInt32(12, protoWriter);
                    break;
                // 101 is still below 128, so GIFTBOX_1 takes a single value byte: the entry starts
                // 08 65, as 101 is 0x65. The GIFTBOX cases at 101 to 104 are the last values of
                // field 1 that fit in one byte; from EQ_NORMAL_1 on, each value needs two.
                case lego.GACHA_TYPE.GIFTBOX_1:
                    ProtoWriter.WriteInt32(101, protoWriter);
                    break;
                case lego.GACHA_TYPE.GIFTBOX_2:
                    ProtoWriter.WriteInt32(102, protoWriter);
                    break;
                // GIFTBOX_EQ_1 and GIFTBOX_ELE_1 extend this group to 103 and 104. The reader
                // accepts exactly 101 to 104 in this range and nothing from 105 up to 1000, so no
                // member may be given a number there without the reader's list changing too.
                case lego.GACHA_TYPE.GIFTBOX_EQ_1:
                    ProtoWriter.WriteInt32(103, protoWriter);
                    break;
                case lego.GACHA_TYPE.GIFTBOX_ELE_1:
                    ProtoWriter.WriteInt32(104, protoWriter);
                    break;
                // A run of 29 consecutive numbers, 1001 to 1029, starts here. It mixes the EQ_,
                // EVENT_EQ_, CHA_, EQU_ and ACCESSORY_ names, so the prefix of a name does not
                // tell which block its number falls in; only the literal in its case decides that.
                case lego.GACHA_TYPE.EQ_NORMAL_1:
                    ProtoWriter.WriteInt32(1001, protoWriter);
                    break;
                case lego.GACHA_TYPE.EQ_PREMIUM_1:
                    ProtoWriter.WriteInt32(1002, protoWriter);
                    break;
                case lego.GACHA_TYPE.EQ_PREMIUM_STRAIGHT:
                    ProtoWriter.WriteInt32(1003, protoWriter);
                    break;
                // The first five numbers of this run are the first group's numbers plus 1000:
                // EQ_NORMAL_1, EQ_PREMIUM_1, EQ_PREMIUM_STRAIGHT, EVENT_EQ_PRE_1 and
                // EVENT_EQ_PRE_2 write 1001 to 1005, while NORMAL_1, PREMIUM_1, PREMIUM_STRAIGHT,
                // EVENT_PRE_1 and EVENT_PRE_2 write 1 to 5.
                case lego.GACHA_TYPE.EVENT_EQ_PRE_1:
                    ProtoWriter.WriteInt32(1004, protoWriter);
                    break;
                case lego.GACHA_TYPE.EVENT_EQ_PRE_2:
                    ProtoWriter.WriteInt32(1005, protoWriter);
                    break;
                case lego.GACHA_TYPE.CHA_GACHA_3:
                    ProtoWriter.WriteInt32(1006, protoWriter);
                    break;
                case lego.GACHA_TYPE.CHA_GACHA_4:
                    ProtoWriter.WriteInt32(1007, protoWriter);
                    break;
                case lego.GACHA_TYPE.CHA_GACHA_5:
                    ProtoWriter.WriteInt32(1008, protoWriter);
                    break;
                case lego.GACHA_TYPE.CHA_GACHA_6:
                    ProtoWriter.WriteInt32(1009, protoWriter);
                    break;
                case lego.GACHA_TYPE.EQU_GACHA_2:
                    ProtoWriter.WriteInt32(1010, protoWriter);
                    break;
                case lego.GACHA_TYPE.EQU_GACHA_3:
                    // GT_END is mapped like any other member. Members listed after it still get
                    // higher numbers, so it does not mark the end of the range here.
                    ProtoWriter.WriteInt32(1011, protoWriter);
                    break;
                case lego.GACHA_TYPE.EQU_GACHA_4:
                    ProtoWriter.WriteInt32(1012, protoWriter);
                    break;
                case lego.GACHA_TYPE.EQU_GACHA_5:
                    ProtoWriter.WriteInt32(1013, protoWriter);
                    break;
                case lego.GACHA_TYPE.CHA_GACHA_2_4:
                    ProtoWriter.WriteInt32(1014, protoWriter);
                    break;
                case lego.GACHA_TYPE.CHA_GACHA_3_6:
                    ProtoWriter.WriteInt32(1015, protoWriter);
                    break;
                // CHA_GACHA_1 and CHA_GACHA_2 take 1016 and 1017, above CHA_GACHA_3 to CHA_GACHA_6
                // at 1006 to 1009. Likewise EQU_GACHA_1 takes 1018, after EQU_GACHA_2 to
                // EQU_GACHA_5 at 1010 to 1013, and EQU_GACHA_6 takes 1028. The digit in a name
                // therefore says nothing about the size of its wire number; each member has to be
                // looked up in its own case.
                case lego.GACHA_TYPE.CHA_GACHA_1:
                    ProtoWriter.WriteInt32(1016, protoWriter);
                    break;
                case lego.GACHA_TYPE.CHA_GACHA_2:
                    ProtoWriter.WriteInt32(1017, protoWriter);
                    break;
                case lego.GACHA_TYPE.EQU_GACHA_1:
                    ProtoWriter.WriteInt32(1018, protoWriter);
                    break;
                // ACCESSORY_GACHA_PRE_1_5 sits at 1019, just ahead of PRE_1 to PRE_5 at 1020 to
                // 1024, and PRE_6 is at 1029, after the EQ_ and EQU_ cases at 1025 to 1028. The
                // accessory members of this run therefore do not form one unbroken range.
                case lego.GACHA_TYPE.ACCESSORY_GACHA_PRE_1_5:
                    ProtoWriter.WriteInt32(1019, protoWriter);
                    break;
                case lego.GACHA_TYPE.ACCESSORY_GACHA_PRE_1:
                    ProtoWriter.WriteInt32(1020, protoWriter);
                    break;
                case lego.GACHA_TYPE.ACCESSORY_GACHA_PRE_2:
                    ProtoWriter.WriteInt32(1021, protoWriter);
                    break;
                case lego.GACHA_TYPE.ACCESSORY_GACHA_PRE_3:
                    ProtoWriter.WriteInt32(1022, protoWriter);
                    break;
                case lego.GACHA_TYPE.ACCESSORY_GACHA_PRE_4:
                    ProtoWriter.WriteInt32(1023, protoWriter);
                    break;
                case lego.GACHA_TYPE.ACCESSORY_GACHA_PRE_5:
                    ProtoWriter.WriteInt32(1024, protoWriter);
                    break;
                // The plus-1000 pairing seen at 1001 to 1005 does not continue here: EQ_NORMAL_2,
                // EQ_PREMIUM_2 and EQ_PREMIUM_3 take 1025 to 1027, while NORMAL_2, PREMIUM_2 and
                // PREMIUM_3 write 6 to 8.
                case lego.GACHA_TYPE.EQ_NORMAL_2:
                    ProtoWriter.WriteInt32(1025, protoWriter);
                    break;
                case lego.GACHA_TYPE.EQ_PREMIUM_2:
                    ProtoWriter.WriteInt32(1026, protoWriter);
                    break;
                case lego.GACHA_TYPE.EQ_PREMIUM_3:
                    ProtoWriter.WriteInt32(1027, protoWriter);
                    break;
                case lego.GACHA_TYPE.EQU_GACHA_6:
                    ProtoWriter.WriteInt32(1028, protoWriter);
                    break;
                case lego.GACHA_TYPE.ACCESSORY_GACHA_PRE_6:
                    ProtoWriter.WriteInt32(1029, protoWriter);
                    break;
                case lego.GACHA_TYPE.UNITED_GACHA_NORMAL_1:
                    // GT_TREASURE_SKIN_FIXED jumps to 2000 instead of continuing at 1030. What
                    // counts is the number, not the member's place in the list.
                    ProtoWriter.WriteInt32(2000, protoWriter);
                    break;
                case lego.GACHA_TYPE.UNITED_GACHA_NORMAL_2:
                    ProtoWriter.WriteInt32(2001, protoWriter);
                    break;
                case lego.GACHA_TYPE.UNITED_GACHA_NORMAL_3:
                    ProtoWriter.WriteInt32(2002, protoWriter);
                    break;
                case lego.GACHA_TYPE.UNITED_GACHA_NORMAL_4:
                    ProtoWriter.WriteInt32(2003, protoWriter);
                    break;
                // The PREMIUM group opens at 2010 rather than 2004, so 2004 to 2009 are never
                // written, and the reader's list for field 1 rejects them too. The two groups of
                // four mirror each other: UNITED_GACHA_NORMAL_k writes 1999 + k and
                // UNITED_GACHA_PREMIUM_k writes 2009 + k, so PREMIUM_3 gives 2012.
                case lego.GACHA_TYPE.UNITED_GACHA_PREMIUM_1:
                    ProtoWriter.WriteInt32(2010, protoWriter);
                    break;
                case lego.GACHA_TYPE.UNITED_GACHA_PREMIUM_2:
                    ProtoWriter.WriteInt32(2011, protoWriter);
                    break;
                case lego.GACHA_TYPE.UNITED_GACHA_PREMIUM_3:
                    ProtoWriter.WriteInt32(2012, protoWriter);
                    break;
                case lego.GACHA_TYPE.UNITED_GACHA_PREMIUM_4:
                    ProtoWriter.WriteInt32(2013, protoWriter);
                    break;
                // The 3000 block runs without a gap from 3000 to 3020, 21 values in all: seven BA
                // and BAS range members at 3000 to 3006, then seven free LOW members and seven
                // free HIGH members. Unlike the 4000 to 8000 blocks, it has no single-level BA_2
                // to BA_6 members and no S or A members.
                case lego.GACHA_TYPE.MIX_GACHA_BA_1_6:
                    ProtoWriter.WriteInt32(3000, protoWriter);
                    break;
                case lego.GACHA_TYPE.MIX_GACHA_BA_2_5:
                    ProtoWriter.WriteInt32(3001, protoWriter);
                    break;
                case lego.GACHA_TYPE.MIX_GACHA_BA_3_6:
                    ProtoWriter.WriteInt32(3002, protoWriter);
                    break;
                case lego.GACHA_TYPE.MIX_GACHA_BAS_3_6:
                    ProtoWriter.WriteInt32(3003, protoWriter);
                    break;
                case lego.GACHA_TYPE.MIX_GACHA_BA_1_4:
                    ProtoWriter.WriteInt32(3004, protoWriter);
                    break;
                case lego.GACHA_TYPE.MIX_GACHA_BA_3_4:
                    ProtoWriter.WriteInt32(3005, protoWriter);
                    break;
                case lego.GACHA_TYPE.MIX_GACHA_BA_4_5:
                    ProtoWriter.WriteInt32(3006, protoWriter);
                    break;
                // The free members come in two runs of seven: MIX_FREE_GACHA_LOW_k writes 3006 + k
                // and MIX_FREE_GACHA_HIGH_k writes 3013 + k, so HIGH_5 gives 3018. The 4000 and
                // 8000 blocks repeat the same two runs further along: LOW_k there writes 4012 + k
                // or 8012 + k, and HIGH_k writes 4019 + k or 8019 + k.
                case lego.GACHA_TYPE.MIX_FREE_GACHA_LOW_1:
                    ProtoWriter.WriteInt32(3007, protoWriter);
                    break;
                case lego.GACHA_TYPE.MIX_FREE_GACHA_LOW_2:
                    ProtoWriter.WriteInt32(3008, protoWriter);
                    break;
                case lego.GACHA_TYPE.MIX_FREE_GACHA_LOW_3:
                    ProtoWriter.WriteInt32(3009, protoWriter);
                    break;
                case lego.GACHA_TYPE.MIX_FREE_GACHA_LOW_4:
                    ProtoWriter.WriteInt32(3010, protoWriter);
                    break;
                case lego.GACHA_TYPE.MIX_FREE_GACHA_LOW_5:
                    ProtoWriter.WriteInt32(3011, protoWriter);
                    break;
                case lego.GACHA_TYPE.MIX_FREE_GACHA_LOW_6:
                    ProtoWriter.WriteInt32(3012, protoWriter);
                    break;
                case lego.GACHA_TYPE.MIX_FREE_GACHA_LOW_7:
                    ProtoWriter.WriteInt32(3013, protoWriter);
                    break;
                case lego.GACHA_TYPE.MIX_FREE_GACHA_HIGH_1:
                    ProtoWriter.WriteInt32(3014, protoWriter);
                    break;
                case lego.GACHA_TYPE.MIX_FREE_GACHA_HIGH_2:
                    ProtoWriter.WriteInt32(3015, protoWriter);
                    break;
                case lego.GACHA_TYPE.MIX_FREE_GACHA_HIGH_3:
                    ProtoWriter.WriteInt32(3016, protoWriter);
                    break;
                case lego.GACHA_TYPE.MIX_FREE_GACHA_HIGH_4:
                    ProtoWriter.WriteInt32(3017, protoWriter);
                    break;
                case lego.GACHA_TYPE.MIX_FREE_GACHA_HIGH_5:
                    ProtoWriter.WriteInt32(3018, protoWriter);
                    break;
                case lego.GACHA_TYPE.MIX_FREE_GACHA_HIGH_6:
                    ProtoWriter.WriteInt32(3019, protoWriter);
                    break;
                case lego.GACHA_TYPE.MIX_FREE_GACHA_HIGH_7:
                    ProtoWriter.WriteInt32(3020, protoWriter);
                    break;
                // The 4000 block holds 31 values, 4000 to 4030: BA_2 to BA_6 at 4000 to 4004,
                // eight range members at 4005 to 4012, free LOW at 4013 to 4019, free HIGH at 4020
                // to 4026, then four S and A members. Its first value is encoded 08 A0 1F: 4000 =
                // 31 × 128 + 32, the low seven bits give 32 | 0x80 = 0xA0, and the remaining 31 is
                // 0x1F.
                case lego.GACHA_TYPE.CHARACTER_GACHA_BA_2:
                    ProtoWriter.WriteInt32(4000, protoWriter);
                    break;
                case lego.GACHA_TYPE.CHARACTER_GACHA_BA_3:
                    ProtoWriter.WriteInt32(4001, protoWriter);
                    break;
                case lego.GACHA_TYPE.CHARACTER_GACHA_BA_4:
                    ProtoWriter.WriteInt32(4002, protoWriter);
                    break;
                case lego.GACHA_TYPE.CHARACTER_GACHA_BA_5:
                    ProtoWriter.WriteInt32(4003, protoWriter);
                    break;
                case lego.GACHA_TYPE.CHARACTER_GACHA_BA_6:
                    ProtoWriter.WriteInt32(4004, protoWriter);
                    break;
                case lego.GACHA_TYPE.CHARACTER_GACHA_BA_1_3:
                    ProtoWriter.WriteInt32(4005, protoWriter);
                    break;
                case lego.GACHA_TYPE.CHARACTER_GACHA_BA_2_4:
                    ProtoWriter.WriteInt32(4006, protoWriter);
                    break;
                case lego.GACHA_TYPE.CHARACTER_GACHA_BA_2_5:
                    ProtoWriter.WriteInt32(4007, protoWriter);
                    break;
                case lego.GACHA_TYPE.CHARACTER_GACHA_BA_3_6:
                    ProtoWriter.WriteInt32(4008, protoWriter);
                    break;
                // The BAS member sits at offset 9 in each of the 4000, 5000, 6000, 7000 and 8000
                // blocks, with the same eight range members around it in the same order, BA_1_3 at
                // offset 5 through BA_4_5 at offset 12. In the 3000 block the only BAS member,
                // MIX_GACHA_BAS_3_6, is at 3003 instead, so that block cannot be matched to the
                // others by offset.
                case lego.GACHA_TYPE.CHARACTER_GACHA_BAS_4_6:
                    ProtoWriter.WriteInt32(4009, protoWriter);
                    break;
                case lego.GACHA_TYPE.CHARACTER_GACHA_BA_1_4:
                    ProtoWriter.WriteInt32(4010, protoWriter);
                    break;
                case lego.GACHA_TYPE.CHARACTER_GACHA_BA_3_4:
                    ProtoWriter.WriteInt32(4011, protoWriter);
                    break;
                case lego.GACHA_TYPE.CHARACTER_GACHA_BA_4_5:
                    ProtoWriter.WriteInt32(4012, protoWriter);
                    break;
                case lego.GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_1:
                    ProtoWriter.WriteInt32(4013, protoWriter);
                    break;
                case lego.GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_2:
                    ProtoWriter.WriteInt32(4014, protoWriter);
                    break;
                case lego.GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_3:
                    ProtoWriter.WriteInt32(4015, protoWriter);
                    break;
                case lego.GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_4:
                    ProtoWriter.WriteInt32(4016, protoWriter);
                    break;
                case lego.GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_5:
                    ProtoWriter.WriteInt32(4017, protoWriter);
                    break;
                case lego.GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_6:
                    ProtoWriter.WriteInt32(4018, protoWriter);
                    break;
                case lego.GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_7:
                    ProtoWriter.WriteInt32(4019, protoWriter);
                    break;
                case lego.GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_1:
                    ProtoWriter.WriteInt32(4020, protoWriter);
                    break;
                case lego.GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_2:
                    ProtoWriter.WriteInt32(4021, protoWriter);
                    break;
                case lego.GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_3:
                    ProtoWriter.WriteInt32(4022, protoWriter);
                    break;
                case lego.GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_4:
                    ProtoWriter.WriteInt32(4023, protoWriter);
                    break;
                case lego.GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_5:
                    ProtoWriter.WriteInt32(4024, protoWriter);
                    break;
                case lego.GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_6:
                    ProtoWriter.WriteInt32(4025, protoWriter);
                    break;
                case lego.GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_7:
                    ProtoWriter.WriteInt32(4026, protoWriter);
                    break;
                // Here the S members come before the A members: S_5, S_6, A_5 and A_6 take 4027 to
                // 4030. The 5000 block uses the same order, but the 6000, 7000 and 8000 blocks put
                // A_5 and A_6 first, so the tail of one block cannot be copied onto another
                // without checking each case.
                case lego.GACHA_TYPE.CHARACTER_GACHA_S_5:
                    ProtoWriter.WriteInt32(4027, protoWriter);
                    break;
                case lego.GACHA_TYPE.CHARACTER_GACHA_S_6:
                    ProtoWriter.WriteInt32(4028, protoWriter);
                    break;
                case lego.GACHA_TYPE.CHARACTER_GACHA_A_5:
                    ProtoWriter.WriteInt32(4029, protoWriter);
                    break;
                case lego.GACHA_TYPE.CHARACTER_GACHA_A_6:
                    ProtoWriter.WriteInt32(4030, protoWriter);
                    break;
                // GACHA_TYPE members written as 5000 or above have no label in this outer switch,
                // so they arrive here and are looked up again by the switch below, which tests the
                // same local. This default is the only route to those blocks.
                default:
                    // The lookup for field 1 is split across three nested switches, but together
                    // they act as one table. A member matched by none of them reaches the
                    // innermost default and throws. Each member should appear in exactly one of
                    // the three switches. C# rejects a duplicate label only within a single
                    // switch, so a member listed both here and in an outer switch still compiles,
                    // and the outer mapping silently wins.
                    switch (gacha_type)
                    {
                        case lego.GACHA_TYPE.WEAPON_GACHA_BA_2:
                            // Starts the 5000 block. A match writes the value and breaks out of
                            // this inner switch only.
                            ProtoWriter.WriteInt32(5000, protoWriter);
                            break;
                        case lego.GACHA_TYPE.WEAPON_GACHA_BA_3:
                            ProtoWriter.WriteInt32(5001, protoWriter);
                            break;
                        case lego.GACHA_TYPE.WEAPON_GACHA_BA_4:
                            ProtoWriter.WriteInt32(5002, protoWriter);
                            break;
                        case lego.GACHA_TYPE.WEAPON_GACHA_BA_5:
                            ProtoWriter.WriteInt32(5003, protoWriter);
                            break;
                        case lego.GACHA_TYPE.WEAPON_GACHA_BA_6:
                            ProtoWriter.WriteInt32(5004, protoWriter);
                            break;
                        case lego.GACHA_TYPE.WEAPON_GACHA_BA_1_3:
                            ProtoWriter.WriteInt32(5005, protoWriter);
                            break;
                        case lego.GACHA_TYPE.WEAPON_GACHA_BA_2_4:
                            ProtoWriter.WriteInt32(5006, protoWriter);
                            break;
                        case lego.GACHA_TYPE.WEAPON_GACHA_BA_2_5:
                            ProtoWriter.WriteInt32(5007, protoWriter);
                            break;
                        case lego.GACHA_TYPE.WEAPON_GACHA_BA_3_6:
                            ProtoWriter.WriteInt32(5008, protoWriter);
                            break;
                        case lego.GACHA_TYPE.WEAPON_GACHA_BAS_4_6:
                            ProtoWriter.WriteInt32(5009, protoWriter);
                            break;
                        case lego.GACHA_TYPE.WEAPON_GACHA_BA_1_4:
                            ProtoWriter.WriteInt32(5010, protoWriter);
                            break;
                        case lego.GACHA_TYPE.WEAPON_GACHA_BA_3_4:
                            ProtoWriter.WriteInt32(5011, protoWriter);
                            break;
                        case lego.GACHA_TYPE.WEAPON_GACHA_BA_4_5:
                            ProtoWriter.WriteInt32(5012, protoWriter);
                            break;
                        // The 5000 block has no free members: after the single-level BA_2 to BA_6
                        // and the eight range members, it ends with S_5, S_6, A_5 and A_6 at 5013
                        // to 5016, 17 values in all.
                        case lego.GACHA_TYPE.WEAPON_GACHA_S_5:
                            ProtoWriter.WriteInt32(5013, protoWriter);
                            break;
                        case lego.GACHA_TYPE.WEAPON_GACHA_S_6:
                            ProtoWriter.WriteInt32(5014, protoWriter);
                            break;
                        case lego.GACHA_TYPE.WEAPON_GACHA_A_5:
                            ProtoWriter.WriteInt32(5015, protoWriter);
                            break;
                        case lego.GACHA_TYPE.WEAPON_GACHA_A_6:
                            ProtoWriter.WriteInt32(5016, protoWriter);
                            break;
                        // A type not matched in the 5000 block drops into the last level here.
                        // That level holds 65 cases, 6000 to 6016, 7000 to 7016 and 8000 to 8030,
                        // and its own default is the one place in which a field 1 lookup fails.
                        default:
                            switch (gacha_type)
                            {
                                case lego.GACHA_TYPE.ARMOR_GACHA_BA_2:
                                    // Starts the 6000 block, the last level of the lookup.
                                    // Anything not matched here throws.
                                    ProtoWriter.WriteInt32(6000, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.ARMOR_GACHA_BA_3:
                                    ProtoWriter.WriteInt32(6001, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.ARMOR_GACHA_BA_4:
                                    ProtoWriter.WriteInt32(6002, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.ARMOR_GACHA_BA_5:
                                    ProtoWriter.WriteInt32(6003, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.ARMOR_GACHA_BA_6:
                                    ProtoWriter.WriteInt32(6004, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.ARMOR_GACHA_BA_1_3:
                                    ProtoWriter.WriteInt32(6005, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.ARMOR_GACHA_BA_2_4:
                                    ProtoWriter.WriteInt32(6006, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.ARMOR_GACHA_BA_2_5:
                                    ProtoWriter.WriteInt32(6007, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.ARMOR_GACHA_BA_3_6:
                                    ProtoWriter.WriteInt32(6008, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.ARMOR_GACHA_BAS_4_6:
                                    ProtoWriter.WriteInt32(6009, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.ARMOR_GACHA_BA_1_4:
                                    ProtoWriter.WriteInt32(6010, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.ARMOR_GACHA_BA_3_4:
                                    ProtoWriter.WriteInt32(6011, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.ARMOR_GACHA_BA_4_5:
                                    ProtoWriter.WriteInt32(6012, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.ARMOR_GACHA_A_5:
                                    ProtoWriter.WriteInt32(6013, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.ARMOR_GACHA_A_6:
                                    ProtoWriter.WriteInt32(6014, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.ARMOR_GACHA_S_5:
                                    ProtoWriter.WriteInt32(6015, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.ARMOR_GACHA_S_6:
                                    ProtoWriter.WriteInt32(6016, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.ACCESSORY_GACHA_BA_2:
                                    // The 6000 block stops at 6016, and numbering resumes at 7000.
                                    ProtoWriter.WriteInt32(7000, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.ACCESSORY_GACHA_BA_3:
                                    ProtoWriter.WriteInt32(7001, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.ACCESSORY_GACHA_BA_4:
                                    ProtoWriter.WriteInt32(7002, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.ACCESSORY_GACHA_BA_5:
                                    ProtoWriter.WriteInt32(7003, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.ACCESSORY_GACHA_BA_6:
                                    ProtoWriter.WriteInt32(7004, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.ACCESSORY_GACHA_BA_1_3:
                                    ProtoWriter.WriteInt32(7005, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.ACCESSORY_GACHA_BA_2_4:
                                    ProtoWriter.WriteInt32(7006, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.ACCESSORY_GACHA_BA_2_5:
                                    ProtoWriter.WriteInt32(7007, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.ACCESSORY_GACHA_BA_3_6:
                                    ProtoWriter.WriteInt32(7008, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.ACCESSORY_GACHA_BAS_4_6:
                                    ProtoWriter.WriteInt32(7009, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.ACCESSORY_GACHA_BA_1_4:
                                    ProtoWriter.WriteInt32(7010, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.ACCESSORY_GACHA_BA_3_4:
                                    ProtoWriter.WriteInt32(7011, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.ACCESSORY_GACHA_BA_4_5:
                                    ProtoWriter.WriteInt32(7012, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.ACCESSORY_GACHA_A_5:
                                    ProtoWriter.WriteInt32(7013, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.ACCESSORY_GACHA_A_6:
                                    ProtoWriter.WriteInt32(7014, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.ACCESSORY_GACHA_S_5:
                                    ProtoWriter.WriteInt32(7015, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.ACCESSORY_GACHA_S_6:
                                    ProtoWriter.WriteInt32(7016, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_2:
                                    // The 7000 block stops at 7016, and numbering resumes at 8000.
                                    ProtoWriter.WriteInt32(8000, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_3:
                                    ProtoWriter.WriteInt32(8001, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_4:
                                    ProtoWriter.WriteInt32(8002, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_5:
                                    ProtoWriter.WriteInt32(8003, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_6:
                                    ProtoWriter.WriteInt32(8004, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_1_3:
                                    ProtoWriter.WriteInt32(8005, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_2_4:
                                    ProtoWriter.WriteInt32(8006, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_2_5:
                                    ProtoWriter.WriteInt32(8007, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_3_6:
                                    ProtoWriter.WriteInt32(8008, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BAS_4_6:
                                    ProtoWriter.WriteInt32(8009, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_1_4:
                                    ProtoWriter.WriteInt32(8010, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_3_4:
                                    ProtoWriter.WriteInt32(8011, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_4_5:
                                    ProtoWriter.WriteInt32(8012, protoWriter);
                                    break;
                                // Unlike the 5000, 6000 and 7000 blocks, which stop after 17
                                // values, the 8000 block continues here with seven free LOW and
                                // seven free HIGH members, following the layout of the 4000 block
                                // and running on to 8030.
                                case lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_1:
                                    ProtoWriter.WriteInt32(8013, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_2:
                                    ProtoWriter.WriteInt32(8014, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_3:
                                    ProtoWriter.WriteInt32(8015, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_4:
                                    ProtoWriter.WriteInt32(8016, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_5:
                                    ProtoWriter.WriteInt32(8017, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_6:
                                    ProtoWriter.WriteInt32(8018, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_7:
                                    ProtoWriter.WriteInt32(8019, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_1:
                                    ProtoWriter.WriteInt32(8020, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_2:
                                    ProtoWriter.WriteInt32(8021, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_3:
                                    ProtoWriter.WriteInt32(8022, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_4:
                                    ProtoWriter.WriteInt32(8023, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_5:
                                    ProtoWriter.WriteInt32(8024, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_6:
                                    ProtoWriter.WriteInt32(8025, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_7:
                                    ProtoWriter.WriteInt32(8026, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_A_5:
                                    ProtoWriter.WriteInt32(8027, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_A_6:
                                    ProtoWriter.WriteInt32(8028, protoWriter);
                                    break;
                                case lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_S_5:
                                    ProtoWriter.WriteInt32(8029, protoWriter);
                                    break;
                                // 8030, written here, is the largest number used for field 1. It
                                // still needs only two varint bytes, so the whole entry is 08 DE
                                // 3E: 8030 = 62 × 128 + 94, the low seven bits give 94 | 0x80 =
                                // 0xDE, and 62 is 0x3E.
                                case lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_S_6:
                                    ProtoWriter.WriteInt32(8030, protoWriter);
                                    break;
                                default:
                                    // Reached for any type value none of the three switches
                                    // covers, including integers cast to GACHA_TYPE that name no
                                    // member. Field 1's header is already in the stream when this
                                    // throws.
                                    ProtoWriter.ThrowEnumException(protoWriter, gacha_type);
                                    break;
                            }
                            // Ends the outer default after the innermost switch has written or
                            // thrown. C# does not allow control to fall out of a case section, so
                            // each nested default needs its own break.
                            break;
                    }
                    // Closes the outer switch's default section. Whichever level matched, control
                    // rejoins the path to field 2 here; when field 1 is skipped for GACHA_NONE,
                    // control reaches that path without entering any switch.
                    break;
            }
        }
        // prob is read whatever happened to field 1. The fields are independent, so an entry can
        // carry a chance with no type, or a type with no chance, and neither combination is
        // rejected by this method.
        int prob = gachaProb.prob;
        // A chance of 0 is omitted, so a reader finds the field absent and uses 0. Any nonzero
        // value, including a negative one, is written as is.
        if (prob != 0)
        {
            // This header is the single byte 0x10, and field 3's header below is 0x18. All three
            // field numbers are below 16, so every header in this method fits in one byte, and an
            // entry with all three fields set spends three bytes on headers besides its values.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
            // The chance is written as an Int32 varint. For example, 300 gives 10 AC 02: the
            // header is 2 << 3 | 0 = 0x10, and since 300 = 2 × 128 + 44, the first byte is 44 |
            // 0x80 = 0xAC. A negative chance is sign-extended to 64 bits and always takes ten
            // bytes after the header.
            ProtoWriter.WriteInt32(prob, protoWriter);
        }
        // Read once into a local, like the type. The member tested below, CHARACTER_GACHA_1_B, is
        // the grade this method treats as the default: an entry holding it produces no field 3 at
        // all, and the switch has no case for it.
        lego.GACHA_ID rarity = gachaProb.rarity;
        // ID_N is the default grade and is omitted, like GT_NONE. A reader must treat a missing
        // field 3 as ID_N. ID_N has no case below.
        if (rarity != lego.GACHA_ID.CHARACTER_GACHA_1_B)
        {
            // The header's wire type must stay Varint to match the WriteInt32 calls below. A
            // mismatch would make readers misparse the rest of the entry.
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
            // From ID_SSR on, most grades come in families: a base grade plus "m" and "p" variants
            // at base + 1 and base + 2. For example, ID_SSR is 10, ID_SSRm 11 and ID_SSRp 12. Some
            // numbers are written by no grade, such as 1, 4, 8, 9, 13, 14, 63 to 74 and 103 to
            // 199. As with field 1, these numbers are part of the stored format and must not be
            // renumbered.
            switch (rarity)
            {
                // The CHARACTER_GACHA grades step by 5 per level: level n writes 5 × (n − 1) for
                // B, plus 1 for A and plus 2 for S, for n from 2 to 6. Level 1 has only A and S
                // here, at 2 and 3, because its B grade is the omitted default. For example,
                // CHARACTER_GACHA_4_S gives 5 × 3 + 2 = 17, written after the header as 18 11.
                case lego.GACHA_ID.CHARACTER_GACHA_1_A:
                    ProtoWriter.WriteInt32(2, protoWriter);
                    break;
                case lego.GACHA_ID.CHARACTER_GACHA_1_S:
                    ProtoWriter.WriteInt32(3, protoWriter);
                    break;
                case lego.GACHA_ID.CHARACTER_GACHA_2_B:
                    ProtoWriter.WriteInt32(5, protoWriter);
                    break;
                case lego.GACHA_ID.CHARACTER_GACHA_2_A:
                    ProtoWriter.WriteInt32(6, protoWriter);
                    break;
                case lego.GACHA_ID.CHARACTER_GACHA_2_S:
                    ProtoWriter.WriteInt32(7, protoWriter);
                    break;
                case lego.GACHA_ID.CHARACTER_GACHA_3_B:
                    ProtoWriter.WriteInt32(10, protoWriter);
                    break;
                case lego.GACHA_ID.CHARACTER_GACHA_3_A:
                    ProtoWriter.WriteInt32(11, protoWriter);
                    break;
                case lego.GACHA_ID.CHARACTER_GACHA_3_S:
                    ProtoWriter.WriteInt32(12, protoWriter);
                    break;
                case lego.GACHA_ID.CHARACTER_GACHA_4_B:
                    ProtoWriter.WriteInt32(15, protoWriter);
                    break;
                case lego.GACHA_ID.CHARACTER_GACHA_4_A:
                    ProtoWriter.WriteInt32(16, protoWriter);
                    break;
                case lego.GACHA_ID.CHARACTER_GACHA_4_S:
                    ProtoWriter.WriteInt32(17, protoWriter);
                    break;
                case lego.GACHA_ID.CHARACTER_GACHA_5_B:
                    ProtoWriter.WriteInt32(20, protoWriter);
                    break;
                case lego.GACHA_ID.CHARACTER_GACHA_5_A:
                    ProtoWriter.WriteInt32(21, protoWriter);
                    break;
                case lego.GACHA_ID.CHARACTER_GACHA_5_S:
                    ProtoWriter.WriteInt32(22, protoWriter);
                    break;
                case lego.GACHA_ID.CHARACTER_GACHA_6_B:
                    ProtoWriter.WriteInt32(25, protoWriter);
                    break;
                case lego.GACHA_ID.CHARACTER_GACHA_6_A:
                    ProtoWriter.WriteInt32(26, protoWriter);
                    break;
                case lego.GACHA_ID.CHARACTER_GACHA_6_S:
                    ProtoWriter.WriteInt32(27, protoWriter);
                    break;
                // Weapon and armor levels alternate from 30 in steps of 5: WEAPON_GACHA level n
                // writes 30 + 10 × (n − 1), ARMOR_GACHA level n writes 5 more, and B, A and S add
                // 0, 1 and 2. For example, WEAPON_GACHA_3_A gives 30 + 20 + 1 = 51. The rule holds
                // for every level except ARMOR_GACHA_4, which takes 75 to 77.
                case lego.GACHA_ID.WEAPON_GACHA_1_B:
                    ProtoWriter.WriteInt32(30, protoWriter);
                    break;
                case lego.GACHA_ID.WEAPON_GACHA_1_A:
                    ProtoWriter.WriteInt32(31, protoWriter);
                    break;
                case lego.GACHA_ID.WEAPON_GACHA_1_S:
                    ProtoWriter.WriteInt32(32, protoWriter);
                    break;
                case lego.GACHA_ID.ARMOR_GACHA_1_B:
                    ProtoWriter.WriteInt32(35, protoWriter);
                    break;
                case lego.GACHA_ID.ARMOR_GACHA_1_A:
                    ProtoWriter.WriteInt32(36, protoWriter);
                    break;
                case lego.GACHA_ID.ARMOR_GACHA_1_S:
                    ProtoWriter.WriteInt32(37, protoWriter);
                    break;
                case lego.GACHA_ID.WEAPON_GACHA_2_B:
                    ProtoWriter.WriteInt32(40, protoWriter);
                    break;
                case lego.GACHA_ID.WEAPON_GACHA_2_A:
                    ProtoWriter.WriteInt32(41, protoWriter);
                    break;
                case lego.GACHA_ID.WEAPON_GACHA_2_S:
                    ProtoWriter.WriteInt32(42, protoWriter);
                    break;
                case lego.GACHA_ID.ARMOR_GACHA_2_B:
                    ProtoWriter.WriteInt32(45, protoWriter);
                    break;
                case lego.GACHA_ID.ARMOR_GACHA_2_A:
                    ProtoWriter.WriteInt32(46, protoWriter);
                    break;
                case lego.GACHA_ID.ARMOR_GACHA_2_S:
                    ProtoWriter.WriteInt32(47, protoWriter);
                    break;
                case lego.GACHA_ID.WEAPON_GACHA_3_B:
                    ProtoWriter.WriteInt32(50, protoWriter);
                    break;
                case lego.GACHA_ID.WEAPON_GACHA_3_A:
                    ProtoWriter.WriteInt32(51, protoWriter);
                    break;
                case lego.GACHA_ID.WEAPON_GACHA_3_S:
                    ProtoWriter.WriteInt32(52, protoWriter);
                    break;
                case lego.GACHA_ID.ARMOR_GACHA_3_B:
                    ProtoWriter.WriteInt32(55, protoWriter);
                    break;
                case lego.GACHA_ID.ARMOR_GACHA_3_A:
                    ProtoWriter.WriteInt32(56, protoWriter);
                    break;
                case lego.GACHA_ID.ARMOR_GACHA_3_S:
                    ProtoWriter.WriteInt32(57, protoWriter);
                    break;
                case lego.GACHA_ID.WEAPON_GACHA_4_B:
                    ProtoWriter.WriteInt32(60, protoWriter);
                    break;
                case lego.GACHA_ID.WEAPON_GACHA_4_A:
                    ProtoWriter.WriteInt32(61, protoWriter);
                    break;
                case lego.GACHA_ID.WEAPON_GACHA_4_S:
                    ProtoWriter.WriteInt32(62, protoWriter);
                    break;
                case lego.GACHA_ID.ARMOR_GACHA_4_B:
                    // ID_GBHR jumps to 75 rather than 65, so 63 to 74 are never written.
                    ProtoWriter.WriteInt32(75, protoWriter);
                    break;
                case lego.GACHA_ID.ARMOR_GACHA_4_A:
                    ProtoWriter.WriteInt32(76, protoWriter);
                    break;
                case lego.GACHA_ID.ARMOR_GACHA_4_S:
                    ProtoWriter.WriteInt32(77, protoWriter);
                    break;
                // WEAPON_GACHA_5 resumes the pattern at 80, after ARMOR_GACHA_4's 75 to 77, so 78
                // and 79 are never written either, and the reader's list for field 3 rejects both.
                case lego.GACHA_ID.WEAPON_GACHA_5_B:
                    ProtoWriter.WriteInt32(80, protoWriter);
                    break;
                case lego.GACHA_ID.WEAPON_GACHA_5_A:
                    ProtoWriter.WriteInt32(81, protoWriter);
                    break;
                case lego.GACHA_ID.WEAPON_GACHA_5_S:
                    ProtoWriter.WriteInt32(82, protoWriter);
                    break;
                case lego.GACHA_ID.ARMOR_GACHA_5_B:
                    ProtoWriter.WriteInt32(85, protoWriter);
                    break;
                case lego.GACHA_ID.ARMOR_GACHA_5_A:
                    ProtoWriter.WriteInt32(86, protoWriter);
                    break;
                case lego.GACHA_ID.ARMOR_GACHA_5_S:
                    ProtoWriter.WriteInt32(87, protoWriter);
                    break;
                case lego.GACHA_ID.WEAPON_GACHA_6_B:
                    ProtoWriter.WriteInt32(90, protoWriter);
                    break;
                case lego.GACHA_ID.WEAPON_GACHA_6_A:
                    ProtoWriter.WriteInt32(91, protoWriter);
                    break;
                case lego.GACHA_ID.WEAPON_GACHA_6_S:
                    ProtoWriter.WriteInt32(92, protoWriter);
                    break;
                case lego.GACHA_ID.ARMOR_GACHA_6_B:
                    ProtoWriter.WriteInt32(95, protoWriter);
                    break;
                case lego.GACHA_ID.ARMOR_GACHA_6_A:
                    ProtoWriter.WriteInt32(96, protoWriter);
                    break;
                // ARMOR_GACHA_6_S at 97 closes the weapon and armor run. 98 and 99 are written by
                // no grade, and the next grade, ELE_GACHA_1, starts at 100.
                case lego.GACHA_ID.ARMOR_GACHA_6_S:
                    ProtoWriter.WriteInt32(97, protoWriter);
                    break;
                // The three ELE grades take 100 to 102 as plain consecutive numbers, with no B, A
                // and S split. 102 is still below 128, so ELE_GACHA_3 is written as 18 66 and is
                // the last grade that needs only one value byte.
                case lego.GACHA_ID.ELE_GACHA_1:
                    ProtoWriter.WriteInt32(100, protoWriter);
                    break;
                case lego.GACHA_ID.ELE_GACHA_2:
                    ProtoWriter.WriteInt32(101, protoWriter);
                    break;
                case lego.GACHA_ID.ELE_GACHA_3:
                    ProtoWriter.WriteInt32(102, protoWriter);
                    break;
                case lego.GACHA_ID.ACCESSORY_GACHA_1_B:
                    // ID_GBFR jumps to 200, so nothing from 103 to 199 is written. From here on
                    // every grade needs two varint bytes; all grades below 128 need one.
                    ProtoWriter.WriteInt32(200, protoWriter);
                    break;
                case lego.GACHA_ID.ACCESSORY_GACHA_1_A:
                    ProtoWriter.WriteInt32(201, protoWriter);
                    break;
                case lego.GACHA_ID.ACCESSORY_GACHA_1_S:
                    ProtoWriter.WriteInt32(202, protoWriter);
                    break;
                // Accessory levels step by 10 instead of 5: level n writes 200 + 10 × (n − 1) for
                // B, plus 1 and plus 2 for A and S. For example, ACCESSORY_GACHA_5_S gives 200 +
                // 40 + 2 = 242, which encodes after the header 18 as F2 01, since 242 = 128 + 114
                // and 114 | 0x80 = 0xF2. The numbers 203 to 209, 213 to 219 and so on are never
                // written.
                case lego.GACHA_ID.ACCESSORY_GACHA_2_B:
                    ProtoWriter.WriteInt32(210, protoWriter);
                    break;
                case lego.GACHA_ID.ACCESSORY_GACHA_2_A:
                    ProtoWriter.WriteInt32(211, protoWriter);
                    break;
                case lego.GACHA_ID.ACCESSORY_GACHA_2_S:
                    ProtoWriter.WriteInt32(212, protoWriter);
                    break;
                case lego.GACHA_ID.ACCESSORY_GACHA_3_B:
                    ProtoWriter.WriteInt32(220, protoWriter);
                    break;
                case lego.GACHA_ID.ACCESSORY_GACHA_3_A:
                    ProtoWriter.WriteInt32(221, protoWriter);
                    break;
                case lego.GACHA_ID.ACCESSORY_GACHA_3_S:
                    ProtoWriter.WriteInt32(222, protoWriter);
                    break;
                case lego.GACHA_ID.ACCESSORY_GACHA_4_B:
                    ProtoWriter.WriteInt32(230, protoWriter);
                    break;
                case lego.GACHA_ID.ACCESSORY_GACHA_4_A:
                    ProtoWriter.WriteInt32(231, protoWriter);
                    break;
                case lego.GACHA_ID.ACCESSORY_GACHA_4_S:
                    ProtoWriter.WriteInt32(232, protoWriter);
                    break;
                case lego.GACHA_ID.ACCESSORY_GACHA_5_B:
                    ProtoWriter.WriteInt32(240, protoWriter);
                    break;
                case lego.GACHA_ID.ACCESSORY_GACHA_5_A:
                    ProtoWriter.WriteInt32(241, protoWriter);
                    break;
                case lego.GACHA_ID.ACCESSORY_GACHA_5_S:
                    ProtoWriter.WriteInt32(242, protoWriter);
                    break;
                case lego.GACHA_ID.ACCESSORY_GACHA_6_B:
                    ProtoWriter.WriteInt32(250, protoWriter);
                    break;
                case lego.GACHA_ID.ACCESSORY_GACHA_6_A:
                    ProtoWriter.WriteInt32(251, protoWriter);
                    break;
                // 252, written here, is the largest grade below 1000. It takes two value bytes, FC
                // 01, since 252 = 128 + 124 and 124 | 0x80 = 0xFC.
                case lego.GACHA_ID.ACCESSORY_GACHA_6_S:
                    ProtoWriter.WriteInt32(252, protoWriter);
                    break;
                case lego.GACHA_ID.EVENT_CHARACTER_GACHA_1:
                    // The ID_GR and ID_GG families have only a base and an "m" grade, stepping by
                    // 10: 1000/1001, 1010/1011, 1020/1021 and 1030/1031.
                    ProtoWriter.WriteInt32(1000, protoWriter);
                    break;
                // The same integer can appear in both enum fields: 1001 here is the grade
                // EVENT_CHARACTER_GACHA_2, while in field 1 it is EQ_NORMAL_1. The field number in
                // each header, 1 or 3, is what keeps the two meanings apart on the wire.
                case lego.GACHA_ID.EVENT_CHARACTER_GACHA_2:
                    ProtoWriter.WriteInt32(1001, protoWriter);
                    break;
                case lego.GACHA_ID.EVENT_ARMOR_GACHA_1:
                    ProtoWriter.WriteInt32(1010, protoWriter);
                    break;
                case lego.GACHA_ID.EVENT_ARMOR_GACHA_2:
                    ProtoWriter.WriteInt32(1011, protoWriter);
                    break;
                case lego.GACHA_ID.EVENT_WEAPON_GACHA_1:
                    ProtoWriter.WriteInt32(1020, protoWriter);
                    break;
                case lego.GACHA_ID.EVENT_WEAPON_GACHA_2:
                    ProtoWriter.WriteInt32(1021, protoWriter);
                    break;
                // The event families run CHARACTER, ARMOR, WEAPON, ACCESSORY at 1000, 1010, 1020
                // and 1030, so armor comes before weapon here, the reverse of the order from 30
                // upward. EVENT_ACCESSORY_GACHA_2 at 1031 encodes as 18 87 08, since 1031 = 8 ×
                // 128 + 7 and 7 | 0x80 = 0x87.
                case lego.GACHA_ID.EVENT_ACCESSORY_GACHA_1:
                    ProtoWriter.WriteInt32(1030, protoWriter);
                    break;
                case lego.GACHA_ID.EVENT_ACCESSORY_GACHA_2:
                    ProtoWriter.WriteInt32(1031, protoWriter);
                    break;
                default:
                    // An unknown grade throws here after fields 1 and 2, and the header of field
                    // 3, have already been written. The partial output must be discarded.
                    ProtoWriter.ThrowEnumException(protoWriter, rarity);
                    // Once the call above throws, AppendExtensionData below is never called for
                    // this entry, so unknown fields kept on the object are missing from the
                    // partial output as well; only a call that completes writes the full entry.
                    break;
            }
        }
        // Extension data is written last, after the three known fields. This is data kept on the
        // object that this type does not declare, so an entry that is read and written back keeps
        // it. If the extension data also holds field 1, 2 or 3, a reader takes the last occurrence
        // of a scalar field. Its copy then overrides the value written above. When all three
        // fields hold their defaults, any bytes written for this entry come only from here.
        ProtoWriter.AppendExtensionData(gachaProb, protoWriter);
    }
}
