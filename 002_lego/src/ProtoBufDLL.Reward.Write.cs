/*
 * Turns one lego.Reward into protocol buffer bytes by driving a ProtoWriter by hand. Control runs
 * straight through a single static method: an exact-type check, then field 1, where the gift kind
 * is turned into a wire number by a fixed switch, then field 2 for the amount, then any extension
 * data kept from an earlier read. Each field is a header write followed at once by one value write
 * to the same dest. If the gift kind has no case, an exception stops the method before field 2 is
 * reached. This part of the partial class declares no fields, so calls share no state; all output
 * goes into the writer the caller supplies, which this method never flushes or closes.
 */
using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// A TypeModel whose static writer encodes lego.Reward directly through ProtoWriter, without
/// reflection. The field numbers and enum wire numbers below form the format contract with the
/// reading side.
/// </summary>
public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serialises one Reward to dest in ascending field order: kind, then amount, then any retained
    /// unknown fields. Fields holding their default value are omitted. Gift kinds outside the table
    /// below raise an exception instead of being written.
    /// </summary>
    private static void Write(global::lego.Reward obj, global::ProtoBuf.ProtoWriter dest)
    {
        // The writer only knows the fields of lego.Reward itself, so a derived type is refused
        // rather than silently losing its extra members. The check compares exact types, so even a
        // subclass with no new fields throws here. A null obj fails on GetType with a
        // NullReferenceException before anything is written, so callers must pass a non-null
        // reward.
        if (((object)obj).GetType() != typeof(global::lego.Reward)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.Reward), ((object)obj).GetType());
        // Read once into a local, so the skip test and the switch below both act on the same
        // value. Only the GIFT_TYPE_NONE member is filtered here; every other value, named or not,
        // goes on to the header write and the switch.
        global::lego.GiftType val = obj.gift;
        // The default kind is never written. A reward with no gift produces no bytes for field 1,
        // and a reader gets whatever value it assigns when field 1 is absent. Because of this
        // check, the stream never carries a zero for field 1.
        if (val != global::lego.GiftType.GIFT_TYPE_NONE)
        {
            // Field 1 goes out as a varint with a header byte of (1 << 3) | 0 = 0x08. A varint
            // carries 7 bits per byte, so wire numbers 0–127 take one byte and 128–16383 take two.
            // For example, Money (1) encodes as 08 01. GiftTypeWarReduceCost (841) encodes as 08
            // C9 06, because 841 & 0x7F = 73, and 73 | 0x80 = 0xC9, and 841 >> 7 = 6. Every number
            // in the table is non-negative, so none of them hits the ten-byte encoding that
            // negative int32 values get.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // Each case writes its wire number as a literal, so the bytes on the wire depend only
            // on this table and never on the underlying C# value of the enum member. Reordering or
            // renumbering GiftType in C# does not change the format, but changing a literal here
            // does. A member added to GiftType without a matching case makes every write of that
            // kind throw at the default. The numbers fall in blocks with gaps between them (1–12,
            // 101–124, 200–206, 300–316, 400–416, 500–516, 600–616, 700–716, 800–841). A new
            // number has to match whatever the reading side maps it to, or the two ends will
            // disagree on the kind.
            switch (val)
            {
                case global::lego.GiftType.GIFT_TYPE_NONE: global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest); break;
                // The cases from here to GIFT_TYPE_SG map twelve kinds to 1–12, one step apart.
                // Each fits in one varint byte, so GIFT_TYPE_SG becomes 08 0C and the whole field
                // takes two bytes.
                case global::lego.GiftType.GIFT_TYPE_LUNA: global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;
                case global::lego.GiftType.GIFT_TYPE_SILVER: global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break;
                case global::lego.GiftType.GIFT_TYPE_FP: global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest); break;
                case global::lego.GiftType.GIFT_TYPE_INK: global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest); break;
                case global::lego.GiftType.GIFT_TYPE_CHARACTER: global::ProtoBuf.ProtoWriter.WriteInt32((int)5, dest); break;
                case global::lego.GiftType.GIFT_TYPE_EQUIPMENT: global::ProtoBuf.ProtoWriter.WriteInt32((int)6, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ELEMENT: global::ProtoBuf.ProtoWriter.WriteInt32((int)7, dest); break;
                case global::lego.GiftType.GIFT_TYPE_EXP_POTION: global::ProtoBuf.ProtoWriter.WriteInt32((int)8, dest); break;
                case global::lego.GiftType.GIFT_TYPE_FAME_POINT: global::ProtoBuf.ProtoWriter.WriteInt32((int)9, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ALL: global::ProtoBuf.ProtoWriter.WriteInt32((int)10, dest); break;
                case global::lego.GiftType.GIFT_TYPE_S: global::ProtoBuf.ProtoWriter.WriteInt32((int)11, dest); break;
                case global::lego.GiftType.GIFT_TYPE_SG: global::ProtoBuf.ProtoWriter.WriteInt32((int)12, dest); break;
                // The next block runs from 101 to 124 with no gap. All of it is still below 128,
                // so GIFT_TYPE_CHA_GACHA_NORMAL writes 08 65 and GIFT_TYPE_ACCESSORY_GACHA_PRE_6
                // writes 08 7C, one value byte each. Numbers inside the block follow the order of
                // the cases, not a pattern in the names: GIFT_TYPE_CHA_GACHA_1 is 115, well after
                // GIFT_TYPE_CHA_GACHA_6 at 106.
                case global::lego.GiftType.GIFT_TYPE_CHA_GACHA_NORMAL: global::ProtoBuf.ProtoWriter.WriteInt32((int)101, dest); break;
                case global::lego.GiftType.GIFT_TYPE_CHA_GACHA_PREMIUM: global::ProtoBuf.ProtoWriter.WriteInt32((int)102, dest); break;
                case global::lego.GiftType.GIFT_TYPE_CHA_GACHA_3: global::ProtoBuf.ProtoWriter.WriteInt32((int)103, dest); break;
                case global::lego.GiftType.GIFT_TYPE_CHA_GACHA_4: global::ProtoBuf.ProtoWriter.WriteInt32((int)104, dest); break;
                case global::lego.GiftType.GIFT_TYPE_CHA_GACHA_5: global::ProtoBuf.ProtoWriter.WriteInt32((int)105, dest); break;
                case global::lego.GiftType.GIFT_TYPE_CHA_GACHA_6: global::ProtoBuf.ProtoWriter.WriteInt32((int)106, dest); break;
                // GIFT_TYPE_EQ_GACHA_NORMAL through GIFT_TYPE_EQ_GACHA_5 take 107–112, while
                // GIFT_TYPE_EQ_GACHA_1 sits apart at 117, so the EQ numbers do not form one
                // unbroken run.
                case global::lego.GiftType.GIFT_TYPE_EQ_GACHA_NORMAL: global::ProtoBuf.ProtoWriter.WriteInt32((int)107, dest); break;
                case global::lego.GiftType.GIFT_TYPE_EQ_GACHA_PREMIUM: global::ProtoBuf.ProtoWriter.WriteInt32((int)108, dest); break;
                case global::lego.GiftType.GIFT_TYPE_EQ_GACHA_2: global::ProtoBuf.ProtoWriter.WriteInt32((int)109, dest); break;
                case global::lego.GiftType.GIFT_TYPE_EQ_GACHA_3: global::ProtoBuf.ProtoWriter.WriteInt32((int)110, dest); break;
                case global::lego.GiftType.GIFT_TYPE_EQ_GACHA_4: global::ProtoBuf.ProtoWriter.WriteInt32((int)111, dest); break;
                case global::lego.GiftType.GIFT_TYPE_EQ_GACHA_5: global::ProtoBuf.ProtoWriter.WriteInt32((int)112, dest); break;
                case global::lego.GiftType.GIFT_TYPE_CHA_GACHA_2_4: global::ProtoBuf.ProtoWriter.WriteInt32((int)113, dest); break;
                case global::lego.GiftType.GIFT_TYPE_CHA_GACHA_3_6: global::ProtoBuf.ProtoWriter.WriteInt32((int)114, dest); break;
                case global::lego.GiftType.GIFT_TYPE_CHA_GACHA_1: global::ProtoBuf.ProtoWriter.WriteInt32((int)115, dest); break;
                case global::lego.GiftType.GIFT_TYPE_CHA_GACHA_2: global::ProtoBuf.ProtoWriter.WriteInt32((int)116, dest); break;
                case global::lego.GiftType.GIFT_TYPE_EQ_GACHA_1: global::ProtoBuf.ProtoWriter.WriteInt32((int)117, dest); break;
                // The seven ACCESSORY_GACHA_PRE names take 118–124. PRE_1_5 comes first at 118,
                // and PRE_1 to PRE_6 follow, so PRE_n is 118 + n; PRE_4, for example, is 122.
                case global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_1_5: global::ProtoBuf.ProtoWriter.WriteInt32((int)118, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_1: global::ProtoBuf.ProtoWriter.WriteInt32((int)119, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_2: global::ProtoBuf.ProtoWriter.WriteInt32((int)120, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_3: global::ProtoBuf.ProtoWriter.WriteInt32((int)121, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_4: global::ProtoBuf.ProtoWriter.WriteInt32((int)122, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_5: global::ProtoBuf.ProtoWriter.WriteInt32((int)123, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_6: global::ProtoBuf.ProtoWriter.WriteInt32((int)124, dest); break;
                // From 200 onward every value needs two varint bytes. 200 splits into 200 & 0x7F =
                // 72, written as 72 | 0x80 = 0xC8, then 200 >> 7 = 1, so
                // GIFT_TYPE_MIX_GACHA_BA_1_6 encodes as 08 C8 01. This block has seven cases,
                // 200–206, and its suffixes run in a different order from the 300 block below, so
                // a number cannot be carried across from there by suffix.
                case global::lego.GiftType.GIFT_TYPE_MIX_GACHA_BA_1_6: global::ProtoBuf.ProtoWriter.WriteInt32((int)200, dest); break;
                case global::lego.GiftType.GIFT_TYPE_MIX_GACHA_BA_2_5: global::ProtoBuf.ProtoWriter.WriteInt32((int)201, dest); break;
                case global::lego.GiftType.GIFT_TYPE_MIX_GACHA_BA_3_6: global::ProtoBuf.ProtoWriter.WriteInt32((int)202, dest); break;
                case global::lego.GiftType.GIFT_TYPE_MIX_GACHA_BAS_3_6: global::ProtoBuf.ProtoWriter.WriteInt32((int)203, dest); break;
                case global::lego.GiftType.GIFT_TYPE_MIX_GACHA_BA_1_4: global::ProtoBuf.ProtoWriter.WriteInt32((int)204, dest); break;
                case global::lego.GiftType.GIFT_TYPE_MIX_GACHA_BA_3_4: global::ProtoBuf.ProtoWriter.WriteInt32((int)205, dest); break;
                case global::lego.GiftType.GIFT_TYPE_MIX_GACHA_BA_4_5: global::ProtoBuf.ProtoWriter.WriteInt32((int)206, dest); break;
                // The 300 block has 17 cases, 300–316. Its first thirteen suffixes, BA_2 through
                // BA_4_5, recur in the same positions in the 400, 500, 600 and 700 blocks, so each
                // of those suffixes ends in the same two digits everywhere: BA_1_3 is 305, 405,
                // 505, 605 and 705. GIFT_TYPE_CHARACTER_GACHA_S_6 at 316 encodes as 08 BC 02.
                case global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_2: global::ProtoBuf.ProtoWriter.WriteInt32((int)300, dest); break;
                case global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_3: global::ProtoBuf.ProtoWriter.WriteInt32((int)301, dest); break;
                case global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_4: global::ProtoBuf.ProtoWriter.WriteInt32((int)302, dest); break;
                case global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_5: global::ProtoBuf.ProtoWriter.WriteInt32((int)303, dest); break;
                case global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_6: global::ProtoBuf.ProtoWriter.WriteInt32((int)304, dest); break;
                case global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_1_3: global::ProtoBuf.ProtoWriter.WriteInt32((int)305, dest); break;
                case global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_2_4: global::ProtoBuf.ProtoWriter.WriteInt32((int)306, dest); break;
                case global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_2_5: global::ProtoBuf.ProtoWriter.WriteInt32((int)307, dest); break;
                case global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_3_6: global::ProtoBuf.ProtoWriter.WriteInt32((int)308, dest); break;
                // BAS_4_6 is the only BAS suffix in the 300 to 700 blocks and sits ninth in each:
                // 309, 409, 509, 609 and 709. The 200 block's BAS entry is a different suffix,
                // BAS_3_6 at 203.
                case global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BAS_4_6: global::ProtoBuf.ProtoWriter.WriteInt32((int)309, dest); break;
                case global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_1_4: global::ProtoBuf.ProtoWriter.WriteInt32((int)310, dest); break;
                case global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_3_4: global::ProtoBuf.ProtoWriter.WriteInt32((int)311, dest); break;
                case global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_4_5: global::ProtoBuf.ProtoWriter.WriteInt32((int)312, dest); break;
                // The last four positions do not line up across blocks. Here A_5, A_6, S_5 and S_6
                // take 313–316, as in the 500 and 600 blocks, but the 400 and 700 blocks put S_5
                // and S_6 first. So GIFT_TYPE_CHARACTER_GACHA_S_5 is 315 while
                // GIFT_TYPE_WEAPON_GACHA_S_5 is 413.
                case global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_A_5: global::ProtoBuf.ProtoWriter.WriteInt32((int)313, dest); break;
                case global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_A_6: global::ProtoBuf.ProtoWriter.WriteInt32((int)314, dest); break;
                case global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_S_5: global::ProtoBuf.ProtoWriter.WriteInt32((int)315, dest); break;
                case global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_S_6: global::ProtoBuf.ProtoWriter.WriteInt32((int)316, dest); break;
                // 400–416 hold the WEAPON_GACHA names. 400 encodes as 90 03, because 400 & 0x7F =
                // 16, 16 | 0x80 = 0x90, and 400 >> 7 = 3. So GIFT_TYPE_WEAPON_GACHA_BA_2 adds 08
                // 90 03 to dest.
                case global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_2: global::ProtoBuf.ProtoWriter.WriteInt32((int)400, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_3: global::ProtoBuf.ProtoWriter.WriteInt32((int)401, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_4: global::ProtoBuf.ProtoWriter.WriteInt32((int)402, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_5: global::ProtoBuf.ProtoWriter.WriteInt32((int)403, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_6: global::ProtoBuf.ProtoWriter.WriteInt32((int)404, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_1_3: global::ProtoBuf.ProtoWriter.WriteInt32((int)405, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_2_4: global::ProtoBuf.ProtoWriter.WriteInt32((int)406, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_2_5: global::ProtoBuf.ProtoWriter.WriteInt32((int)407, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_3_6: global::ProtoBuf.ProtoWriter.WriteInt32((int)408, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BAS_4_6: global::ProtoBuf.ProtoWriter.WriteInt32((int)409, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_1_4: global::ProtoBuf.ProtoWriter.WriteInt32((int)410, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_3_4: global::ProtoBuf.ProtoWriter.WriteInt32((int)411, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_4_5: global::ProtoBuf.ProtoWriter.WriteInt32((int)412, dest); break;
                // In this block S_5 and S_6 take 413 and 414, ahead of A_5 and A_6 at 415 and 416,
                // the reverse of the 300 block's order.
                case global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_S_5: global::ProtoBuf.ProtoWriter.WriteInt32((int)413, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_S_6: global::ProtoBuf.ProtoWriter.WriteInt32((int)414, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_A_5: global::ProtoBuf.ProtoWriter.WriteInt32((int)415, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_A_6: global::ProtoBuf.ProtoWriter.WriteInt32((int)416, dest); break;
                // 500–516 crosses 512, where the second varint byte steps from 03 to 04.
                // GIFT_TYPE_ARMOR_GACHA_BA_2 at 500 gives F4 03, GIFT_TYPE_ARMOR_GACHA_BA_3_4 at
                // 511 gives FF 03, and GIFT_TYPE_ARMOR_GACHA_BA_4_5 at 512 gives 80 04. Every
                // number in the table stays at two value bytes, since a third byte is needed only
                // from 16384.
                case global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_2: global::ProtoBuf.ProtoWriter.WriteInt32((int)500, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_3: global::ProtoBuf.ProtoWriter.WriteInt32((int)501, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_4: global::ProtoBuf.ProtoWriter.WriteInt32((int)502, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_5: global::ProtoBuf.ProtoWriter.WriteInt32((int)503, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_6: global::ProtoBuf.ProtoWriter.WriteInt32((int)504, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_1_3: global::ProtoBuf.ProtoWriter.WriteInt32((int)505, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_2_4: global::ProtoBuf.ProtoWriter.WriteInt32((int)506, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_2_5: global::ProtoBuf.ProtoWriter.WriteInt32((int)507, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_3_6: global::ProtoBuf.ProtoWriter.WriteInt32((int)508, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BAS_4_6: global::ProtoBuf.ProtoWriter.WriteInt32((int)509, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_1_4: global::ProtoBuf.ProtoWriter.WriteInt32((int)510, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_3_4: global::ProtoBuf.ProtoWriter.WriteInt32((int)511, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_4_5: global::ProtoBuf.ProtoWriter.WriteInt32((int)512, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_A_5: global::ProtoBuf.ProtoWriter.WriteInt32((int)513, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_A_6: global::ProtoBuf.ProtoWriter.WriteInt32((int)514, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_S_5: global::ProtoBuf.ProtoWriter.WriteInt32((int)515, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_S_6: global::ProtoBuf.ProtoWriter.WriteInt32((int)516, dest); break;
                // 600–616 hold the ACCESSORY_GACHA names with BA, BAS, A and S suffixes; the PRE
                // names at 118–124 are separate members with their own numbers.
                // GIFT_TYPE_ACCESSORY_GACHA_BA_2 at 600 encodes as 08 D8 04, since 600 − 512 = 88
                // = 0x58 and 600 >> 7 = 4.
                case global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_2: global::ProtoBuf.ProtoWriter.WriteInt32((int)600, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_3: global::ProtoBuf.ProtoWriter.WriteInt32((int)601, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_4: global::ProtoBuf.ProtoWriter.WriteInt32((int)602, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_5: global::ProtoBuf.ProtoWriter.WriteInt32((int)603, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_6: global::ProtoBuf.ProtoWriter.WriteInt32((int)604, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_1_3: global::ProtoBuf.ProtoWriter.WriteInt32((int)605, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_2_4: global::ProtoBuf.ProtoWriter.WriteInt32((int)606, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_2_5: global::ProtoBuf.ProtoWriter.WriteInt32((int)607, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_3_6: global::ProtoBuf.ProtoWriter.WriteInt32((int)608, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BAS_4_6: global::ProtoBuf.ProtoWriter.WriteInt32((int)609, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_1_4: global::ProtoBuf.ProtoWriter.WriteInt32((int)610, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_3_4: global::ProtoBuf.ProtoWriter.WriteInt32((int)611, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_4_5: global::ProtoBuf.ProtoWriter.WriteInt32((int)612, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_A_5: global::ProtoBuf.ProtoWriter.WriteInt32((int)613, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_A_6: global::ProtoBuf.ProtoWriter.WriteInt32((int)614, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_S_5: global::ProtoBuf.ProtoWriter.WriteInt32((int)615, dest); break;
                case global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_S_6: global::ProtoBuf.ProtoWriter.WriteInt32((int)616, dest); break;
                // 700–716 hold the WEAPON_ARMOR_GACHA names, ending S_5, S_6, A_5, A_6 like the
                // 400 block. For 700, 700 & 0x7F = 60, so the value bytes are BC 05; 716 gives CC
                // 05.
                case global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2: global::ProtoBuf.ProtoWriter.WriteInt32((int)700, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3: global::ProtoBuf.ProtoWriter.WriteInt32((int)701, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4: global::ProtoBuf.ProtoWriter.WriteInt32((int)702, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_5: global::ProtoBuf.ProtoWriter.WriteInt32((int)703, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_6: global::ProtoBuf.ProtoWriter.WriteInt32((int)704, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_3: global::ProtoBuf.ProtoWriter.WriteInt32((int)705, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_4: global::ProtoBuf.ProtoWriter.WriteInt32((int)706, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_5: global::ProtoBuf.ProtoWriter.WriteInt32((int)707, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_6: global::ProtoBuf.ProtoWriter.WriteInt32((int)708, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BAS_4_6: global::ProtoBuf.ProtoWriter.WriteInt32((int)709, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_4: global::ProtoBuf.ProtoWriter.WriteInt32((int)710, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_4: global::ProtoBuf.ProtoWriter.WriteInt32((int)711, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4_5: global::ProtoBuf.ProtoWriter.WriteInt32((int)712, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_5: global::ProtoBuf.ProtoWriter.WriteInt32((int)713, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_6: global::ProtoBuf.ProtoWriter.WriteInt32((int)714, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_5: global::ProtoBuf.ProtoWriter.WriteInt32((int)715, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_6: global::ProtoBuf.ProtoWriter.WriteInt32((int)716, dest); break;
                // The 800 block holds three runs of fourteen, with no gap between them:
                // CHARACTER_FREE at 800–813, WEAPON_ARMOR_FREE at 814–827 and MIX_FREE at 828–841.
                // Within each run LOW_n sits at the run's base plus n − 1, and HIGH_n at the base
                // plus n + 6. For example, GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_1 is 800 + 7 = 807,
                // which encodes as A7 06.
                case global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_1: global::ProtoBuf.ProtoWriter.WriteInt32((int)800, dest); break;
                case global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_2: global::ProtoBuf.ProtoWriter.WriteInt32((int)801, dest); break;
                case global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_3: global::ProtoBuf.ProtoWriter.WriteInt32((int)802, dest); break;
                case global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_4: global::ProtoBuf.ProtoWriter.WriteInt32((int)803, dest); break;
                case global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_5: global::ProtoBuf.ProtoWriter.WriteInt32((int)804, dest); break;
                case global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_6: global::ProtoBuf.ProtoWriter.WriteInt32((int)805, dest); break;
                case global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_7: global::ProtoBuf.ProtoWriter.WriteInt32((int)806, dest); break;
                case global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_1: global::ProtoBuf.ProtoWriter.WriteInt32((int)807, dest); break;
                case global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_2: global::ProtoBuf.ProtoWriter.WriteInt32((int)808, dest); break;
                case global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_3: global::ProtoBuf.ProtoWriter.WriteInt32((int)809, dest); break;
                case global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_4: global::ProtoBuf.ProtoWriter.WriteInt32((int)810, dest); break;
                case global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_5: global::ProtoBuf.ProtoWriter.WriteInt32((int)811, dest); break;
                case global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_6: global::ProtoBuf.ProtoWriter.WriteInt32((int)812, dest); break;
                case global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_7: global::ProtoBuf.ProtoWriter.WriteInt32((int)813, dest); break;
                // 814 begins the WEAPON_ARMOR_FREE run right after 813. Its HIGH_3 is 814 + 9 =
                // 823, which matches the case below and gives value bytes B7 06.
                case global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_1: global::ProtoBuf.ProtoWriter.WriteInt32((int)814, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_2: global::ProtoBuf.ProtoWriter.WriteInt32((int)815, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_3: global::ProtoBuf.ProtoWriter.WriteInt32((int)816, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_4: global::ProtoBuf.ProtoWriter.WriteInt32((int)817, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_5: global::ProtoBuf.ProtoWriter.WriteInt32((int)818, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_6: global::ProtoBuf.ProtoWriter.WriteInt32((int)819, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_7: global::ProtoBuf.ProtoWriter.WriteInt32((int)820, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_1: global::ProtoBuf.ProtoWriter.WriteInt32((int)821, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_2: global::ProtoBuf.ProtoWriter.WriteInt32((int)822, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_3: global::ProtoBuf.ProtoWriter.WriteInt32((int)823, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_4: global::ProtoBuf.ProtoWriter.WriteInt32((int)824, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_5: global::ProtoBuf.ProtoWriter.WriteInt32((int)825, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_6: global::ProtoBuf.ProtoWriter.WriteInt32((int)826, dest); break;
                case global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_7: global::ProtoBuf.ProtoWriter.WriteInt32((int)827, dest); break;
                // 828 begins the MIX_FREE run. GIFT_TYPE_MIX_FREE_GACHA_LOW_1 encodes as 08 BC 06,
                // since 828 − 768 = 60 = 0x3C and 828 >> 7 = 6.
                case global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_1: global::ProtoBuf.ProtoWriter.WriteInt32((int)828, dest); break;
                case global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_2: global::ProtoBuf.ProtoWriter.WriteInt32((int)829, dest); break;
                case global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_3: global::ProtoBuf.ProtoWriter.WriteInt32((int)830, dest); break;
                case global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_4: global::ProtoBuf.ProtoWriter.WriteInt32((int)831, dest); break;
                case global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_5: global::ProtoBuf.ProtoWriter.WriteInt32((int)832, dest); break;
                case global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_6: global::ProtoBuf.ProtoWriter.WriteInt32((int)833, dest); break;
                case global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_7: global::ProtoBuf.ProtoWriter.WriteInt32((int)834, dest); break;
                // By the same rule, MIX_FREE HIGH_1 is 828 + 7 = 835, with value bytes C3 06.
                case global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_1: global::ProtoBuf.ProtoWriter.WriteInt32((int)835, dest); break;
                case global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_2: global::ProtoBuf.ProtoWriter.WriteInt32((int)836, dest); break;
                case global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_3: global::ProtoBuf.ProtoWriter.WriteInt32((int)837, dest); break;
                case global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_4: global::ProtoBuf.ProtoWriter.WriteInt32((int)838, dest); break;
                case global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_5: global::ProtoBuf.ProtoWriter.WriteInt32((int)839, dest); break;
                case global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_6: global::ProtoBuf.ProtoWriter.WriteInt32((int)840, dest); break;
                // 841 is the largest number written, so every gift field this switch emits is two
                // or three bytes including the 08 header: two for 1–127 and three for 128–841.
                case global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_7: global::ProtoBuf.ProtoWriter.WriteInt32((int)841, dest); break;
                // This default catches both GiftType members that have no case above and integers
                // cast to GiftType that name no member at all. ThrowEnumException throws, so the
                // reward is refused rather than written with a guessed number. By then the field 1
                // header is already in dest. After this exception, dest holds a partial record and
                // should not be treated as a complete message.
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)val); break;
            }
        }
        // A zero amount is left out the same way, so a reward with GiftNUll, amount 0 and no
        // extension data serialises to zero bytes.
        int val2 = obj.amount;
        // Only zero is tested here, so negative amounts pass and are written. The largest int,
        // 2147483647, becomes 10 FF FF FF FF 07, six bytes. Field 2 therefore takes from two bytes
        // (amount 1 gives 10 01) up to the eleven bytes of a negative amount.
        if (val2 != 0)
        {
            // Field 2 uses header (2 << 3) | 0 = 0x10. An amount of 5 encodes as 10 05, and 300
            // encodes as 10 AC 02. A negative amount is still written as a plain int32 varint,
            // which is sign-extended to 64 bits, so −1 becomes 10 followed by nine FF bytes and a
            // final 01: eleven bytes in all.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            // The header above declared a varint, so this value has to be the next thing written
            // to dest. Anything written between the two would be decoded by a reader as the amount
            // of field 2.
            global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
        }
        // Unknown fields captured when this object was read are copied back out after fields 1 and
        // 2. A record read and written again keeps fields this table does not know about. Protobuf
        // readers accept fields in any order, so placing them last is fine. The cast throws
        // InvalidCastException unless lego.Reward implements IExtensible.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
}
