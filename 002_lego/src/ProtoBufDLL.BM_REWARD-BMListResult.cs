/*
 * Decodes a BM_REWARD message, and encodes and decodes the BMListResult enum, for the protobuf-net
 * reader and writer. The reward reader loops over field headers until the message ends and creates
 * the object on the first field it sees. It stores four Int32 fields directly, maps field 3
 * through a table of fixed numbers to GIFT_TYPE members, and keeps unknown fields as extension
 * data. The enum pair maps BMListResult's two members to the numbers 0 and -1. The writer emits
 * its own field header, but the reader expects that header to be consumed already. Both directions
 * throw on any value outside their tables.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Builds or fills one reward record from the stream. Field numbers: 1 month, 2 shop_id, 3
    /// type, 4 amount, 5 item_id. If the caller passes null, the object is created when the first
    /// field arrives. An empty message still returns a new object with default members rather than
    /// null. A repeated field overwrites the earlier one, so the last value read wins.
    /// </summary>
    private static lego.BM_REWARD Read(lego.BM_REWARD value, ProtoReader reader)
    {
        // Declared outside the loop and reassigned on each field 3. After a valid read it always
        // holds the value mapped from the latest field 3.
        lego.GIFT_TYPE giftType = default(lego.GIFT_TYPE);
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of this message, which ends the loop. Fields may
        // arrive in any order because each case handles a single field on its own.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            // Shared by every case. Each case overwrites it before use, so no value carries over
            // from one field to the next.
            int fieldValue;
            switch (fieldNumber)
            {
                case 1:
                    {
                        // The object is created here rather than before the loop so that the
                        // caller's instance is kept when one is passed in. NoteObject registers
                        // the new object with the reader before any member is set, so reference
                        // tracking sees the same instance that is returned.
                        if (value == null)
                        {
                            lego.BM_REWARD reward = new lego.BM_REWARD();
                            ProtoReader.NoteObject(reward, reader);
                            value = reward;
                        }
                        // month is stored as read with no range check, so 0, 13 or a negative
                        // number all land in the field unchanged.
                        fieldValue = reader.ReadInt32();
                        value.month = fieldValue;
                        // continue goes straight back to the next header and skips the
                        // extension-data step after the switch. If a case ended with break
                        // instead, its field would also be appended as unknown data.
                        continue;
                    }
                case 2:
                    {
                        // This is the same lazy creation as for field 1. Whichever known field
                        // arrives first creates the object, so a message that starts with field 5
                        // still yields exactly one instance.
                        if (value == null)
                        {
                            lego.BM_REWARD reward = new lego.BM_REWARD();
                            ProtoReader.NoteObject(reward, reader);
                            value = reward;
                        }
                        fieldValue = reader.ReadInt32();
                        // shop_id takes the raw number too, and no lookup or range check is made
                        // here.
                        value.shop_id = fieldValue;
                        continue;
                    }
                case 3:
                    {
                        if (value == null)
                        {
                            lego.BM_REWARD reward = new lego.BM_REWARD();
                            ProtoReader.NoteObject(reward, reader);
                            value = reward;
                        }
                        // The gift kind is stored as a plain Int32 and mapped by hand, so the wire
                        // numbers need not match the enum's own numeric values.
                        fieldValue = reader.ReadInt32();
                        // The wire numbers are grouped in blocks, not packed in one run. They are
                        // 0 to 12, then 101 to 124 for hair colour, 200 to 206 for skin colour,
                        // 300 to 316 for face, 400 to 416 for eyes, 500 to 516 for mouth, 600 to
                        // 616 for beard, 700 to 716 for moustache, and 800 to 841 for glasses and
                        // accessories. Numbers in a gap, such as 13, 100 or 207, fall through to
                        // the throwing default.
                        switch (fieldValue)
                        {
                            case 0:
                                // Each break here leaves only the inner switch on the gift number.
                                // Control then goes on to the assignment and continue after that
                                // switch, not to the unknown-field path.
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_NONE;
                                break;
                            case 1:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_LUNA;
                                break;
                            case 2:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_SILVER;
                                break;
                            case 3:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_FP;
                                break;
                            case 4:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_INK;
                                break;
                            case 5:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER;
                                break;
                            case 6:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_EQUIPMENT;
                                break;
                            case 7:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ELEMENT;
                                break;
                            case 8:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_EXP_POTION;
                                break;
                            case 9:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_FAME_POINT;
                                break;
                            case 10:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ALL;
                                break;
                            case 11:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_S;
                                break;
                            case 12:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_SG;
                                break;
                            // Hair colour starts at suffix I2 on wire number 101, so the suffix is
                            // the wire number minus 99. For example, 124 maps to I25.
                            case 101:
                                // 101 to 106 are the CHA_GACHA members NORMAL, PREMIUM, then 3 to
                                // 6. In that run the suffix is the wire number minus 100, so 103
                                // is CHA_GACHA_3.
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_NORMAL;
                                break;
                            case 102:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_PREMIUM;
                                break;
                            case 103:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3;
                                break;
                            case 104:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_4;
                                break;
                            case 105:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_5;
                                break;
                            case 106:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_6;
                                break;
                            case 107:
                                // 107 to 112 repeat the pattern with EQ_GACHA: NORMAL, PREMIUM,
                                // then 2 to 5. Here the suffix is the wire number minus 107, so
                                // 109 is EQ_GACHA_2 rather than EQ_GACHA_3.
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_NORMAL;
                                break;
                            case 108:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_PREMIUM;
                                break;
                            case 109:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_2;
                                break;
                            case 110:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_3;
                                break;
                            case 111:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_4;
                                break;
                            case 112:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_5;
                                break;
                            case 113:
                                // 113 and 114 are the ranged CHA_GACHA_2_4 and CHA_GACHA_3_6.
                                // After them, 115 to 117 fill in CHA_GACHA_1, CHA_GACHA_2 and
                                // EQ_GACHA_1, so the single-number members do not follow numeric
                                // order across this block.
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2_4;
                                break;
                            case 114:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3_6;
                                break;
                            case 115:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_1;
                                break;
                            case 116:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2;
                                break;
                            case 117:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_1;
                                break;
                            case 118:
                                // 118 is ACCESSORY_GACHA_PRE_1_5. Then 119 to 124 run PRE_1 to
                                // PRE_6, so from 119 on the PRE suffix is the wire number minus
                                // 118, and 124 is PRE_6.
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1_5;
                                break;
                            case 119:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1;
                                break;
                            case 120:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_2;
                                break;
                            case 121:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_3;
                                break;
                            case 122:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_4;
                                break;
                            case 123:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_5;
                                break;
                            case 124:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_6;
                                break;
                            // Skin colour starts at suffix I2 on wire number 200, so the suffix is
                            // the wire number minus 198. For example, 206 maps to I8.
                            case 200:
                                // The seven numbers 200 to 206 map to MIX_GACHA members whose
                                // suffixes do not follow wire order. For example, 203 is
                                // MIX_GACHA_BAS_3_6, placed between BA_3_6 at 202 and BA_1_4 at
                                // 204.
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_6;
                                break;
                            case 201:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_2_5;
                                break;
                            case 202:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_6;
                                break;
                            case 203:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BAS_3_6;
                                break;
                            case 204:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_4;
                                break;
                            case 205:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_4;
                                break;
                            case 206:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_4_5;
                                break;
                            // Face, eyes, mouth, beard, moustache and glasses each start at suffix
                            // I2 on a round hundred. Within each block the suffix is the wire
                            // number minus its hundred, plus 2. For example, 316 maps to FACE_I18.
                            case 300:
                                // 300 to 304 map to CHARACTER_GACHA_BA_2 to BA_6, so there the
                                // suffix is the wire number minus 298. 305 to 312 are the ranged
                                // BA members, with BAS_4_6 at 309. The block ends 313 to 316 with
                                // A_5, A_6, S_5 and S_6.
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2;
                                break;
                            case 301:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3;
                                break;
                            case 302:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4;
                                break;
                            case 303:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_5;
                                break;
                            case 304:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_6;
                                break;
                            case 305:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_3;
                                break;
                            case 306:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_4;
                                break;
                            case 307:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_5;
                                break;
                            case 308:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_6;
                                break;
                            case 309:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BAS_4_6;
                                break;
                            case 310:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_4;
                                break;
                            case 311:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_4;
                                break;
                            case 312:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4_5;
                                break;
                            case 313:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_5;
                                break;
                            case 314:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_6;
                                break;
                            case 315:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_5;
                                break;
                            case 316:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_6;
                                break;
                            case 400:
                                // The 400 block follows the 300 layout through 412 with
                                // WEAPON_GACHA members, but its last four are S_5, S_6, A_5 and
                                // A_6, the reverse pairing. For example, 313 is
                                // CHARACTER_GACHA_A_5 while 413 is WEAPON_GACHA_S_5, so the same
                                // offset does not mean the same member across blocks.
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2;
                                break;
                            case 401:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3;
                                break;
                            case 402:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4;
                                break;
                            case 403:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_5;
                                break;
                            case 404:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_6;
                                break;
                            case 405:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_3;
                                break;
                            case 406:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_4;
                                break;
                            case 407:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_5;
                                break;
                            case 408:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_6;
                                break;
                            case 409:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BAS_4_6;
                                break;
                            case 410:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_4;
                                break;
                            case 411:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_4;
                                break;
                            case 412:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4_5;
                                break;
                            case 413:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_5;
                                break;
                            case 414:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_6;
                                break;
                            case 415:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_5;
                                break;
                            case 416:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_6;
                                break;
                            case 500:
                                // The 500 block uses ARMOR_GACHA members and ends A_5, A_6, S_5,
                                // S_6 like the 300 block, so 513 is ARMOR_GACHA_A_5.
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2;
                                break;
                            case 501:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3;
                                break;
                            case 502:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4;
                                break;
                            case 503:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_5;
                                break;
                            case 504:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_6;
                                break;
                            case 505:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_3;
                                break;
                            case 506:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_4;
                                break;
                            case 507:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_5;
                                break;
                            case 508:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_6;
                                break;
                            case 509:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BAS_4_6;
                                break;
                            case 510:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_4;
                                break;
                            case 511:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_4;
                                break;
                            case 512:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4_5;
                                break;
                            case 513:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_5;
                                break;
                            case 514:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_6;
                                break;
                            case 515:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_5;
                                break;
                            case 516:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_6;
                                break;
                            case 600:
                                // The 600 block uses ACCESSORY_GACHA members in the same layout as
                                // the 500 block, so 615 is ACCESSORY_GACHA_S_5.
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2;
                                break;
                            case 601:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3;
                                break;
                            case 602:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4;
                                break;
                            case 603:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_5;
                                break;
                            case 604:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_6;
                                break;
                            case 605:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_3;
                                break;
                            case 606:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_4;
                                break;
                            case 607:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_5;
                                break;
                            case 608:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_6;
                                break;
                            case 609:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BAS_4_6;
                                break;
                            case 610:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_4;
                                break;
                            case 611:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_4;
                                break;
                            case 612:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4_5;
                                break;
                            case 613:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_5;
                                break;
                            case 614:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_6;
                                break;
                            case 615:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_5;
                                break;
                            case 616:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_6;
                                break;
                            case 700:
                                // The 700 block uses WEAPON_ARMOR_GACHA members and ends S_5, S_6,
                                // A_5, A_6 like the 400 block, so 713 is WEAPON_ARMOR_GACHA_S_5.
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2;
                                break;
                            case 701:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3;
                                break;
                            case 702:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4;
                                break;
                            case 703:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_5;
                                break;
                            case 704:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_6;
                                break;
                            case 705:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_3;
                                break;
                            case 706:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_4;
                                break;
                            case 707:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_5;
                                break;
                            case 708:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_6;
                                break;
                            case 709:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BAS_4_6;
                                break;
                            case 710:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_4;
                                break;
                            case 711:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_4;
                                break;
                            case 712:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4_5;
                                break;
                            case 713:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_5;
                                break;
                            case 714:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_6;
                                break;
                            case 715:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_5;
                                break;
                            case 716:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_6;
                                break;
                            case 800:
                                // The 800 block is six runs of seven: CHARACTER_FREE_GACHA LOW at
                                // 800 to 806 and HIGH at 807 to 813, WEAPON_ARMOR_FREE_GACHA LOW
                                // at 814 to 820 and HIGH at 821 to 827, then MIX_FREE_GACHA LOW at
                                // 828 to 834 and HIGH at 835 to 841. The suffix is the offset
                                // within the run plus 1, so 830 gives 830 - 828 + 1 = 3, which is
                                // MIX_FREE_GACHA_LOW_3.
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_1;
                                break;
                            case 801:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_2;
                                break;
                            case 802:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_3;
                                break;
                            case 803:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_4;
                                break;
                            case 804:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_5;
                                break;
                            case 805:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_6;
                                break;
                            case 806:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_7;
                                break;
                            case 807:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_1;
                                break;
                            case 808:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_2;
                                break;
                            case 809:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_3;
                                break;
                            case 810:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_4;
                                break;
                            case 811:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_5;
                                break;
                            case 812:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_6;
                                break;
                            case 813:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_7;
                                break;
                            case 814:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_1;
                                break;
                            case 815:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_2;
                                break;
                            case 816:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_3;
                                break;
                            // The accessories continue the 800 block right after glasses end at
                            // 816, so their suffix is no longer the offset from 800 plus 2.
                            // ACCESSORY_ONE runs from 817 (I1) to 834 (I18), and for example 830
                            // maps to I14.
                            case 817:
                                // 817 continues the WEAPON_ARMOR_FREE_GACHA_LOW run that began at
                                // 814, so it is LOW_4, since 817 - 814 + 1 = 4.
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_4;
                                break;
                            case 818:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_5;
                                break;
                            case 819:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_6;
                                break;
                            case 820:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_7;
                                break;
                            case 821:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_1;
                                break;
                            case 822:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_2;
                                break;
                            case 823:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_3;
                                break;
                            case 824:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_4;
                                break;
                            case 825:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_5;
                                break;
                            case 826:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_6;
                                break;
                            case 827:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_7;
                                break;
                            case 828:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_1;
                                break;
                            case 829:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_2;
                                break;
                            case 830:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_3;
                                break;
                            case 831:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_4;
                                break;
                            case 832:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_5;
                                break;
                            case 833:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_6;
                                break;
                            case 834:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_7;
                                break;
                            // ACCESSORY_TWO starts at 835 (I1) and stops at 841 (I7), so its
                            // suffix is the wire number minus 834.
                            case 835:
                                // 835 starts the last run, MIX_FREE_GACHA_HIGH_1, which ends at
                                // HIGH_7 on 841. Anything above 841 reaches the default.
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_1;
                                break;
                            case 836:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_2;
                                break;
                            case 837:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_3;
                                break;
                            case 838:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_4;
                                break;
                            case 839:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_5;
                                break;
                            case 840:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_6;
                                break;
                            case 841:
                                giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_7;
                                break;
                            // An unknown gift number throws, and the whole record fails to read
                            // rather than being stored with an undefined enum value. Adding a new
                            // gift kind needs a new case here before data using it can be read.
                            default:
                                reader.ThrowEnumException(typeof(lego.GIFT_TYPE), fieldValue);
                                break;
                        }
                        // This assignment is only reached when the number matched a case, so type
                        // never receives the value from a failed mapping.
                        value.type = giftType;
                        continue;
                    }
                case 4:
                    {
                        if (value == null)
                        {
                            lego.BM_REWARD reward = new lego.BM_REWARD();
                            ProtoReader.NoteObject(reward, reader);
                            value = reward;
                        }
                        // amount is stored unchecked, so a zero or negative count comes through
                        // exactly as sent.
                        fieldValue = reader.ReadInt32();
                        value.amount = fieldValue;
                        continue;
                    }
                case 5:
                    {
                        if (value == null)
                        {
                            lego.BM_REWARD reward = new lego.BM_REWARD();
                            ProtoReader.NoteObject(reward, reader);
                            value = reward;
                        }
                        // item_id is kept as any Int32. This method does not look it up among item
                        // records.
                        fieldValue = reader.ReadInt32();
                        value.item_id = fieldValue;
                        continue;
                    }
            }
            // Reached only for field numbers other than 1 to 5. The object is still created first
            // so that the unknown field has an instance to attach to.
            if (value == null)
            {
                lego.BM_REWARD reward = new lego.BM_REWARD();
                ProtoReader.NoteObject(reward, reader);
                value = reward;
            }
            // Unknown fields are kept on the object as extension data instead of being dropped.
            // This lets a newer sender's fields survive this reader.
            reader.AppendExtensionData(value);
        }
        // Covers a message with no fields at all. Without this step the method would return null,
        // or the caller's null, for an empty record.
        if (value == null)
        {
            lego.BM_REWARD reward = new lego.BM_REWARD();
            ProtoReader.NoteObject(reward, reader);
            value = reward;
        }
        // This is the caller's instance when one was passed in, otherwise the one created and
        // noted above. It is never null on a normal return.
        return value;
    }

    /// <summary>
    /// Writes the list result as field 1 with varint wire type. Only GetOk and InvalidBnetId have
    /// wire numbers, 0 and -1. Any other enum value throws after the field header has already gone
    /// out, so a failed write leaves the writer holding a header with no value.
    /// </summary>
    private static void Write(lego.BMListResult value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Only two members have a wire number, BM_LIST_PACKET_RESULT_OK as 0 and
        // BM_LIST_UNKNOWN_ERROR as -1. The Read below maps the same two numbers back, so a written
        // value reads back as the same member.
        switch (value)
        {
            case lego.BMListResult.BM_LIST_PACKET_RESULT_OK:
                {
                    // 0 goes out as the single byte 0x00 after the tag byte 8.
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                }
            case lego.BMListResult.BM_LIST_UNKNOWN_ERROR:
                {
                    // A negative Int32 is sign-extended to 64 bits as a varint, so -1 takes ten
                    // bytes on the wire rather than one. Readers on the other side must decode it
                    // as int32 to get -1 back.
                    ProtoWriter.WriteInt32(-1, writer);
                    break;
                }
            default:
                // Any other member, or a number cast to BMListResult, ends here.
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads only the value and never a field header, so the caller must already have read the
    /// header for this field. The incoming value is not used, and the result comes only from the
    /// number on the wire.
    /// </summary>
    private static lego.BMListResult Read(lego.BMListResult value, ProtoReader reader)
    {
        // Stays at the default only on the throwing path, because every value that does not throw
        // is assigned a named member.
        lego.BMListResult result = default(lego.BMListResult);
        // ReadInt32 turns the ten-byte sign-extended varint written for -1 back into -1, so the -1
        // case below matches the writer's output.
        int rawValue = reader.ReadInt32();
        switch (rawValue)
        {
            case 0:
                {
                    result = lego.BMListResult.BM_LIST_PACKET_RESULT_OK;
                    break;
                }
            case -1:
                {
                    result = lego.BMListResult.BM_LIST_UNKNOWN_ERROR;
                    break;
                }
            // Any number other than 0 or -1 throws instead of producing an undefined enum value. A
            // peer that sends a new result code will make the whole read fail.
            default:
                reader.ThrowEnumException(typeof(lego.BMListResult), rawValue);
                break;
        }
        return result;
    }
}
