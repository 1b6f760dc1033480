/*
 * Turns one RAID_REWARD_INFO object into protobuf wire bytes through a ProtoWriter the caller
 * supplies, as one static method on the ProtoBufDLL type model. Control runs straight down the
 * method: a subtype check, two id fields, nine reward slots of kind, amount and chance, and last
 * the object's retained extension data. Every value is a varint, written as a field header
 * followed by WriteInt32. Zero or NONE values are skipped, and each kind is checked against a
 * fixed list before its value goes out. The writer is the only shared state, and the method
 * appends to it in place without rewinding, so a failure partway leaves whatever was already
 * written.
 */
using lego;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Serializes one RAID_REWARD_INFO in field-number order: 1 map id, 2 rank id, then nine reward
    /// slots of three fields each (fields 3 to 29), then any retained extension data. Every field
    /// is optional on the wire. A zero int or a NONE kind is not written at all, so a record left
    /// entirely at defaults produces no bytes apart from extension data. The parameter a must not
    /// be null, because a.GetType() below would throw NullReferenceException before anything is
    /// written. Fields go out in ascending number order. Protobuf readers accept any order, but a
    /// fixed order makes the same input produce the same bytes every time.
    /// </summary>
    private static void Write(RAID_REWARD_INFO a, ProtoWriter b)
    {
        // This compares exact types rather than using an is-check, so an instance of a subclass is
        // rejected. This method only knows fields 1 to 29 and could not write anything a subclass
        // adds.
        if (a.GetType() != typeof(RAID_REWARD_INFO))
        {
            // This throws before anything has been written to b, so the writer is left exactly as
            // the caller passed it.
            TypeModel.ThrowUnexpectedSubtype(typeof(RAID_REWARD_INFO), a.GetType());
        }
        // Each property is read once into a local, so the value tested against zero is the same
        // value that gets written.
        int raidmap_id = a.raidmap_id;
        // Zero is omitted, and a reader gets 0 back for an absent field 1, so an explicit 0 and an
        // unset id look the same. For example, raidmap_id 150 produces three bytes: 0x08 0x96
        // 0x01.
        if (raidmap_id != 0)
        {
            // A tag is the field number times 8 plus the wire type, and Varint is wire type 0.
            // Field 1 therefore gives 8, which is the single byte 0x08. The header must come
            // before the value, because WriteInt32 encodes according to the wire type the header
            // set.
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
            // Negative ids are not rejected. A negative int32 is sign-extended to 64 bits and
            // always takes ten varint bytes.
            ProtoWriter.WriteInt32(raidmap_id, b);
        }
        // rank_id is handled independently of raidmap_id, so either field can appear without the
        // other. With map id 1 and rank id 3 the two fields give the four bytes 0x08 0x01 0x10
        // 0x03. With map id 0 and rank id 3, only 0x10 0x03 is written.
        int rank_id = a.rank_id;
        // The same zero rule applies as for field 1: an absent field 2 reads back as 0.
        if (rank_id != 0)
        {
            // Field 2 gives tag 2*8 = 16, the byte 0x10.
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
            // Values 1 to 127 take one byte after the 0x10 tag, so rank_id 5 gives 0x10 0x05.
            // rank_id 300 gives 0x10 0xAC 0x02, because 300 = 2*128 + 44. The largest positive
            // int, 2147483647, takes five value bytes, FF FF FF FF 07.
            ProtoWriter.WriteInt32(rank_id, b);
        }
        // This is the first reward slot. Slot n uses field 3n for the gift kind, 3n+1 for the
        // amount and 3n+2 for the chance. Slot 1 is therefore fields 3, 4 and 5, and slot 9 is
        // fields 27, 28 and 29. Worked example: kind 101, amount 3 and chance 50 in slot 1 give
        // 0x18 0x65 0x20 0x03 0x28 0x32.
        GIFT_TYPE rank_reward_type = a.rank_reward_type_1;
        // A NONE kind is left off the wire entirely. A reader has to fall back to NONE when field
        // 3 is absent.
        if (rank_reward_type != GIFT_TYPE.GIFT_TYPE_NONE)
        {
            // Field 3 gives tag 24, the single byte 0x18. This header is written before the kind
            // is checked against the list below.
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
            // The switch runs on the enum's int value, and the number written is that same int.
            // The wire therefore carries the enum's numeric value, and renumbering a GIFT_TYPE
            // member changes what goes out.
            int value = (int)rank_reward_type;
            // This acts as a list of accepted kinds rather than a translation: 0 to 12, 101 to
            // 124, 200 to 206, 300 to 316, 400 to 416, 500 to 516, 600 to 616, 700 to 716 and 800
            // to 841. Each case writes back the number it matched. A new kind must be added as a
            // case here and in the eight other switches, otherwise writing it throws.
            switch (value)
            {
                // This case runs only when the value is 0 and 0 is not GIFT_TYPE.NONE, because the
                // guard above already skips NONE.
                case 0:
                    // Kind value 0 in slot 1 goes out as 0x18 0x00. That is an explicit field 3 on
                    // the wire, unlike the absent field 3 that a NONE kind leaves, so a byte-level
                    // comparison can tell the two apart.
                    ProtoWriter.WriteInt32(0, b);
                    break;
                // Cases 1 to 12 continue the first run of consecutive values. Each fits in a
                // single varint byte, so kind 1 in slot 1 gives 0x18 0x01 and kind 9 gives 0x18
                // 0x09.
                case 1:
                    ProtoWriter.WriteInt32(1, b);
                    break;
                case 2:
                    ProtoWriter.WriteInt32(2, b);
                    break;
                case 3:
                    ProtoWriter.WriteInt32(3, b);
                    break;
                case 4:
                    ProtoWriter.WriteInt32(4, b);
                    break;
                case 5:
                    ProtoWriter.WriteInt32(5, b);
                    break;
                case 6:
                    ProtoWriter.WriteInt32(6, b);
                    break;
                case 7:
                    ProtoWriter.WriteInt32(7, b);
                    break;
                case 8:
                    ProtoWriter.WriteInt32(8, b);
                    break;
                case 9:
                    ProtoWriter.WriteInt32(9, b);
                    break;
                case 10:
                    ProtoWriter.WriteInt32(10, b);
                    break;
                case 11:
                    ProtoWriter.WriteInt32(11, b);
                    break;
                // 12 is the top of the first run and gives 0x18 0x0C in slot 1. Values 13 to 100
                // have no case. A GIFT_TYPE holding one of them goes to default and throws with
                // only the 0x18 tag of this field written.
                case 12:
                    ProtoWriter.WriteInt32(12, b);
                    break;
                // Every value up to 127 fits in one varint byte, so kinds 0 to 124 cost one byte
                // after the tag. For example, 101 is 0x65.
                case 101:
                    // The second run, 101 to 124, holds twenty-four consecutive values. All of
                    // them are below 128, so field 3 still totals two bytes, the 0x18 tag and one
                    // value byte, exactly as for the first run.
                    ProtoWriter.WriteInt32(101, b);
                    break;
                case 102:
                    ProtoWriter.WriteInt32(102, b);
                    break;
                case 103:
                    ProtoWriter.WriteInt32(103, b);
                    break;
                case 104:
                    ProtoWriter.WriteInt32(104, b);
                    break;
                case 105:
                    ProtoWriter.WriteInt32(105, b);
                    break;
                case 106:
                    ProtoWriter.WriteInt32(106, b);
                    break;
                case 107:
                    ProtoWriter.WriteInt32(107, b);
                    break;
                case 108:
                    ProtoWriter.WriteInt32(108, b);
                    break;
                case 109:
                    ProtoWriter.WriteInt32(109, b);
                    break;
                case 110:
                    ProtoWriter.WriteInt32(110, b);
                    break;
                case 111:
                    ProtoWriter.WriteInt32(111, b);
                    break;
                case 112:
                    ProtoWriter.WriteInt32(112, b);
                    break;
                case 113:
                    ProtoWriter.WriteInt32(113, b);
                    break;
                case 114:
                    ProtoWriter.WriteInt32(114, b);
                    break;
                case 115:
                    ProtoWriter.WriteInt32(115, b);
                    break;
                case 116:
                    ProtoWriter.WriteInt32(116, b);
                    break;
                case 117:
                    ProtoWriter.WriteInt32(117, b);
                    break;
                case 118:
                    ProtoWriter.WriteInt32(118, b);
                    break;
                case 119:
                    ProtoWriter.WriteInt32(119, b);
                    break;
                case 120:
                    ProtoWriter.WriteInt32(120, b);
                    break;
                case 121:
                    ProtoWriter.WriteInt32(121, b);
                    break;
                case 122:
                    ProtoWriter.WriteInt32(122, b);
                    break;
                case 123:
                    ProtoWriter.WriteInt32(123, b);
                    break;
                // 124 is the top of the second run and encodes as the single byte 0x7C. Values 125
                // to 199 have no case. So although 125, 126 and 127 would each fit in one byte,
                // this switch never writes them.
                case 124:
                    ProtoWriter.WriteInt32(124, b);
                    break;
                // From 200 on, a kind needs two varint bytes. For example, 200 is 0xC8 0x01.
                case 200:
                    // The third run, 200 to 206, holds seven values. Each needs two value bytes,
                    // so from here on field 3 takes three bytes in total, one more than any kind
                    // from the first two runs.
                    ProtoWriter.WriteInt32(200, b);
                    break;
                case 201:
                    ProtoWriter.WriteInt32(201, b);
                    break;
                case 202:
                    ProtoWriter.WriteInt32(202, b);
                    break;
                case 203:
                    ProtoWriter.WriteInt32(203, b);
                    break;
                case 204:
                    ProtoWriter.WriteInt32(204, b);
                    break;
                case 205:
                    ProtoWriter.WriteInt32(205, b);
                    break;
                // 206 is the top of the third run. It is 128 + 78, and 78 with the continuation
                // bit set is 0xCE, so 206 encodes as 0xCE 0x01. Values 207 to 299 have no case and
                // throw.
                case 206:
                    ProtoWriter.WriteInt32(206, b);
                    break;
                // The next five runs each hold seventeen values, from x00 to x16 for x from 3 to
                // 7. Here 300 = 2*128 + 44, so slot 1 writes 0x18 0xAC 0x02 for kind 300.
                case 300:
                    ProtoWriter.WriteInt32(300, b);
                    break;
                case 301:
                    ProtoWriter.WriteInt32(301, b);
                    break;
                case 302:
                    ProtoWriter.WriteInt32(302, b);
                    break;
                case 303:
                    ProtoWriter.WriteInt32(303, b);
                    break;
                case 304:
                    ProtoWriter.WriteInt32(304, b);
                    break;
                case 305:
                    ProtoWriter.WriteInt32(305, b);
                    break;
                case 306:
                    ProtoWriter.WriteInt32(306, b);
                    break;
                case 307:
                    ProtoWriter.WriteInt32(307, b);
                    break;
                case 308:
                    ProtoWriter.WriteInt32(308, b);
                    break;
                case 309:
                    ProtoWriter.WriteInt32(309, b);
                    break;
                case 310:
                    ProtoWriter.WriteInt32(310, b);
                    break;
                case 311:
                    ProtoWriter.WriteInt32(311, b);
                    break;
                case 312:
                    ProtoWriter.WriteInt32(312, b);
                    break;
                case 313:
                    ProtoWriter.WriteInt32(313, b);
                    break;
                case 314:
                    ProtoWriter.WriteInt32(314, b);
                    break;
                case 315:
                    ProtoWriter.WriteInt32(315, b);
                    break;
                // 316 is the top of this run. It is 2*128 + 60 and encodes as 0xBC 0x02. Values
                // 317 to 399 have no case and throw.
                case 316:
                    ProtoWriter.WriteInt32(316, b);
                    break;
                // 400 = 3*128 + 16, so it encodes as 0x90 0x03, and slot 1 writes 0x18 0x90 0x03
                // for it.
                case 400:
                    ProtoWriter.WriteInt32(400, b);
                    break;
                case 401:
                    ProtoWriter.WriteInt32(401, b);
                    break;
                case 402:
                    ProtoWriter.WriteInt32(402, b);
                    break;
                case 403:
                    ProtoWriter.WriteInt32(403, b);
                    break;
                case 404:
                    ProtoWriter.WriteInt32(404, b);
                    break;
                case 405:
                    ProtoWriter.WriteInt32(405, b);
                    break;
                case 406:
                    ProtoWriter.WriteInt32(406, b);
                    break;
                case 407:
                    ProtoWriter.WriteInt32(407, b);
                    break;
                case 408:
                    ProtoWriter.WriteInt32(408, b);
                    break;
                case 409:
                    ProtoWriter.WriteInt32(409, b);
                    break;
                case 410:
                    ProtoWriter.WriteInt32(410, b);
                    break;
                case 411:
                    ProtoWriter.WriteInt32(411, b);
                    break;
                case 412:
                    ProtoWriter.WriteInt32(412, b);
                    break;
                case 413:
                    ProtoWriter.WriteInt32(413, b);
                    break;
                case 414:
                    ProtoWriter.WriteInt32(414, b);
                    break;
                case 415:
                    ProtoWriter.WriteInt32(415, b);
                    break;
                // 416 = 3*128 + 32 and encodes as 0xA0 0x03. Values 417 to 499 have no case and
                // throw.
                case 416:
                    ProtoWriter.WriteInt32(416, b);
                    break;
                // 500 = 3*128 + 116 and encodes as 0xF4 0x03. The second byte stays 0x03 up to
                // 511, which is 0xFF 0x03, and becomes 0x04 at 512, which is 0x80 0x04.
                case 500:
                    ProtoWriter.WriteInt32(500, b);
                    break;
                case 501:
                    ProtoWriter.WriteInt32(501, b);
                    break;
                case 502:
                    ProtoWriter.WriteInt32(502, b);
                    break;
                case 503:
                    ProtoWriter.WriteInt32(503, b);
                    break;
                case 504:
                    ProtoWriter.WriteInt32(504, b);
                    break;
                case 505:
                    ProtoWriter.WriteInt32(505, b);
                    break;
                case 506:
                    ProtoWriter.WriteInt32(506, b);
                    break;
                case 507:
                    ProtoWriter.WriteInt32(507, b);
                    break;
                case 508:
                    ProtoWriter.WriteInt32(508, b);
                    break;
                case 509:
                    ProtoWriter.WriteInt32(509, b);
                    break;
                case 510:
                    ProtoWriter.WriteInt32(510, b);
                    break;
                case 511:
                    ProtoWriter.WriteInt32(511, b);
                    break;
                case 512:
                    ProtoWriter.WriteInt32(512, b);
                    break;
                case 513:
                    ProtoWriter.WriteInt32(513, b);
                    break;
                case 514:
                    ProtoWriter.WriteInt32(514, b);
                    break;
                case 515:
                    ProtoWriter.WriteInt32(515, b);
                    break;
                // 516 = 4*128 + 4 and encodes as 0x84 0x04. Values 517 to 599 have no case and
                // throw.
                case 516:
                    ProtoWriter.WriteInt32(516, b);
                    break;
                // 600 = 4*128 + 88 and encodes as 0xD8 0x04, so slot 1 writes 0x18 0xD8 0x04 for
                // kind 600.
                case 600:
                    ProtoWriter.WriteInt32(600, b);
                    break;
                case 601:
                    ProtoWriter.WriteInt32(601, b);
                    break;
                case 602:
                    ProtoWriter.WriteInt32(602, b);
                    break;
                case 603:
                    ProtoWriter.WriteInt32(603, b);
                    break;
                case 604:
                    ProtoWriter.WriteInt32(604, b);
                    break;
                case 605:
                    ProtoWriter.WriteInt32(605, b);
                    break;
                case 606:
                    ProtoWriter.WriteInt32(606, b);
                    break;
                case 607:
                    ProtoWriter.WriteInt32(607, b);
                    break;
                case 608:
                    ProtoWriter.WriteInt32(608, b);
                    break;
                case 609:
                    ProtoWriter.WriteInt32(609, b);
                    break;
                case 610:
                    ProtoWriter.WriteInt32(610, b);
                    break;
                case 611:
                    ProtoWriter.WriteInt32(611, b);
                    break;
                case 612:
                    ProtoWriter.WriteInt32(612, b);
                    break;
                case 613:
                    ProtoWriter.WriteInt32(613, b);
                    break;
                case 614:
                    ProtoWriter.WriteInt32(614, b);
                    break;
                case 615:
                    ProtoWriter.WriteInt32(615, b);
                    break;
                // 616 = 4*128 + 104 and encodes as 0xE8 0x04. Values 617 to 699 have no case and
                // throw.
                case 616:
                    ProtoWriter.WriteInt32(616, b);
                    break;
                // 700 = 5*128 + 60 and encodes as 0xBC 0x05. Its first byte matches that of 316,
                // because both leave a remainder of 60 when divided by 128. Only the second byte,
                // 0x05 against 0x02, tells them apart.
                case 700:
                    ProtoWriter.WriteInt32(700, b);
                    break;
                case 701:
                    ProtoWriter.WriteInt32(701, b);
                    break;
                case 702:
                    ProtoWriter.WriteInt32(702, b);
                    break;
                case 703:
                    ProtoWriter.WriteInt32(703, b);
                    break;
                case 704:
                    ProtoWriter.WriteInt32(704, b);
                    break;
                case 705:
                    ProtoWriter.WriteInt32(705, b);
                    break;
                case 706:
                    ProtoWriter.WriteInt32(706, b);
                    break;
                case 707:
                    ProtoWriter.WriteInt32(707, b);
                    break;
                case 708:
                    ProtoWriter.WriteInt32(708, b);
                    break;
                case 709:
                    ProtoWriter.WriteInt32(709, b);
                    break;
                case 710:
                    ProtoWriter.WriteInt32(710, b);
                    break;
                case 711:
                    ProtoWriter.WriteInt32(711, b);
                    break;
                case 712:
                    ProtoWriter.WriteInt32(712, b);
                    break;
                case 713:
                    ProtoWriter.WriteInt32(713, b);
                    break;
                case 714:
                    ProtoWriter.WriteInt32(714, b);
                    break;
                case 715:
                    ProtoWriter.WriteInt32(715, b);
                    break;
                // 716 = 5*128 + 76 and encodes as 0xCC 0x05. Values 717 to 799 have no case and
                // throw.
                case 716:
                    ProtoWriter.WriteInt32(716, b);
                    break;
                // The last run, 800 to 841, holds forty-two values, more than any other run. 800 =
                // 6*128 + 32 and encodes as 0xA0 0x06, which has the same first byte as 416 but
                // 0x06 in place of 0x03.
                case 800:
                    ProtoWriter.WriteInt32(800, b);
                    break;
                case 801:
                    ProtoWriter.WriteInt32(801, b);
                    break;
                case 802:
                    ProtoWriter.WriteInt32(802, b);
                    break;
                case 803:
                    ProtoWriter.WriteInt32(803, b);
                    break;
                case 804:
                    ProtoWriter.WriteInt32(804, b);
                    break;
                case 805:
                    ProtoWriter.WriteInt32(805, b);
                    break;
                case 806:
                    ProtoWriter.WriteInt32(806, b);
                    break;
                case 807:
                    ProtoWriter.WriteInt32(807, b);
                    break;
                case 808:
                    ProtoWriter.WriteInt32(808, b);
                    break;
                case 809:
                    ProtoWriter.WriteInt32(809, b);
                    break;
                case 810:
                    ProtoWriter.WriteInt32(810, b);
                    break;
                case 811:
                    ProtoWriter.WriteInt32(811, b);
                    break;
                case 812:
                    ProtoWriter.WriteInt32(812, b);
                    break;
                case 813:
                    ProtoWriter.WriteInt32(813, b);
                    break;
                case 814:
                    ProtoWriter.WriteInt32(814, b);
                    break;
                case 815:
                    ProtoWriter.WriteInt32(815, b);
                    break;
                case 816:
                    ProtoWriter.WriteInt32(816, b);
                    break;
                case 817:
                    ProtoWriter.WriteInt32(817, b);
                    break;
                case 818:
                    ProtoWriter.WriteInt32(818, b);
                    break;
                case 819:
                    ProtoWriter.WriteInt32(819, b);
                    break;
                case 820:
                    ProtoWriter.WriteInt32(820, b);
                    break;
                case 821:
                    ProtoWriter.WriteInt32(821, b);
                    break;
                case 822:
                    ProtoWriter.WriteInt32(822, b);
                    break;
                case 823:
                    ProtoWriter.WriteInt32(823, b);
                    break;
                case 824:
                    ProtoWriter.WriteInt32(824, b);
                    break;
                case 825:
                    ProtoWriter.WriteInt32(825, b);
                    break;
                case 826:
                    ProtoWriter.WriteInt32(826, b);
                    break;
                case 827:
                    ProtoWriter.WriteInt32(827, b);
                    break;
                case 828:
                    ProtoWriter.WriteInt32(828, b);
                    break;
                case 829:
                    ProtoWriter.WriteInt32(829, b);
                    break;
                case 830:
                    ProtoWriter.WriteInt32(830, b);
                    break;
                case 831:
                    ProtoWriter.WriteInt32(831, b);
                    break;
                case 832:
                    ProtoWriter.WriteInt32(832, b);
                    break;
                case 833:
                    ProtoWriter.WriteInt32(833, b);
                    break;
                case 834:
                    ProtoWriter.WriteInt32(834, b);
                    break;
                case 835:
                    ProtoWriter.WriteInt32(835, b);
                    break;
                case 836:
                    ProtoWriter.WriteInt32(836, b);
                    break;
                case 837:
                    ProtoWriter.WriteInt32(837, b);
                    break;
                case 838:
                    ProtoWriter.WriteInt32(838, b);
                    break;
                case 839:
                    ProtoWriter.WriteInt32(839, b);
                    break;
                case 840:
                    ProtoWriter.WriteInt32(840, b);
                    break;
                // 841 is the highest accepted kind. It encodes as 0xC9 0x06, because 841 = 6*128 +
                // 73 and 73 with the continuation bit set is 0xC9.
                case 841:
                    // Values above 841 and all negative values have no case and reach default.
                    // Every accepted kind therefore takes one or two value bytes, since two varint
                    // bytes cover every value up to 16383.
                    ProtoWriter.WriteInt32(841, b);
                    break;
                // Any int cast to GIFT_TYPE that is not in the list above lands here.
                default:
                    // ThrowEnumException throws, so the whole write stops at this point. The tag
                    // for field 3 has already gone to the writer, along with any earlier non-zero
                    // fields, so what b holds is not a complete message.
                    ProtoWriter.ThrowEnumException(b, rank_reward_type);
                    break;
            }
        }
        // This is the amount for slot 1. It is written whether or not slot 1 has a kind, because
        // nothing here ties amount, chance and kind together. An amount without a kind goes out as
        // it is.
        int rank_reward_count = a.rank_reward_count_1;
        // A zero amount is skipped in the same way as NONE. An absent field 4 reads back as 0, so
        // an explicit zero amount cannot be told apart from an unset one.
        if (rank_reward_count != 0)
        {
            // Field 4 gives tag 32, the byte 0x20.
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
            // This writes the raw int as a varint. For example, 150 goes out as 0x96 0x01. A
            // negative amount always takes ten bytes; for example, -1 is FF FF FF FF FF FF FF FF
            // FF 01.
            ProtoWriter.WriteInt32(rank_reward_count, b);
        }
        // This is the chance for slot 1. It goes out unscaled. No range is enforced here, and the
        // nine chances are not required to add up to any total.
        int rank_reward_prob = a.rank_reward_prob_1;
        // A zero chance is omitted and reads back as 0, so an unset chance and an explicit 0 are
        // identical on the wire.
        if (rank_reward_prob != 0)
        {
            // Field 5 gives tag 40, the byte 0x28.
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
            // A chance of 50 gives 0x28 0x32, 100 gives 0x28 0x64, and 255 gives 0x28 0xFF 0x01.
            // The value grows by one byte at 128, at 16384 and at 2097152, so 10000 takes the two
            // bytes 0x90 0x4E after the tag.
            ProtoWriter.WriteInt32(rank_reward_prob, b);
        }
        // The second slot uses fields 6, 7 and 8 under the same rules as slot 1. Slots are not
        // compacted: if slot 1 is empty, slot 2 still uses fields 6 to 8. Worked example: kind
        // 200, amount 5 and chance 30 give 0x30 0xC8 0x01 0x38 0x05 0x40 0x1E.
        GIFT_TYPE rank_reward_type2 = a.rank_reward_type_2;
        // A NONE kind in slot 2 produces no field 6, while slot 2's amount and chance below are
        // still written if they are non-zero.
        if (rank_reward_type2 != GIFT_TYPE.GIFT_TYPE_NONE)
        {
            // Field 6 gives tag 48, the byte 0x30.
            ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
            // The cast yields the enum's underlying int, and the switch inspects nothing else. Any
            // stored int other than NONE's value passes the test above, whether or not it has a
            // GIFT_TYPE name, so the switch is the only check on slot 2's kind.
            int value = (int)rank_reward_type2;
            // This accepts the same list as slot 1. A change to the accepted kinds has to be made
            // identically in all nine switches, otherwise different slots will accept different
            // sets.
            switch (value)
            {
                // Kind value 0 in slot 2 gives 0x30 0x00. The first run, 0 to 12, holds thirteen
                // values of one byte each, so field 6 takes two bytes for any of them.
                case 0:
                    ProtoWriter.WriteInt32(0, b);
                    break;
                case 1:
                    ProtoWriter.WriteInt32(1, b);
                    break;
                case 2:
                    ProtoWriter.WriteInt32(2, b);
                    break;
                case 3:
                    ProtoWriter.WriteInt32(3, b);
                    break;
                case 4:
                    ProtoWriter.WriteInt32(4, b);
                    break;
                case 5:
                    ProtoWriter.WriteInt32(5, b);
                    break;
                case 6:
                    ProtoWriter.WriteInt32(6, b);
                    break;
                case 7:
                    ProtoWriter.WriteInt32(7, b);
                    break;
                case 8:
                    ProtoWriter.WriteInt32(8, b);
                    break;
                case 9:
                    ProtoWriter.WriteInt32(9, b);
                    break;
                case 10:
                    ProtoWriter.WriteInt32(10, b);
                    break;
                case 11:
                    ProtoWriter.WriteInt32(11, b);
                    break;
                // 12 in slot 2 gives 0x30 0x0C. A value from 13 to 100 falls through to default,
                // and the writer then ends with the 0x30 tag and no value after it.
                case 12:
                    ProtoWriter.WriteInt32(12, b);
                    break;
                // This starts the 101 to 124 run, and kind 101 in slot 2 gives 0x30 0x65. Together
                // with an amount of 1 and a chance of 10, the whole slot is 0x30 0x65 0x38 0x01
                // 0x40 0x0A, six bytes.
                case 101:
                    ProtoWriter.WriteInt32(101, b);
                    break;
                case 102:
                    ProtoWriter.WriteInt32(102, b);
                    break;
                case 103:
                    ProtoWriter.WriteInt32(103, b);
                    break;
                case 104:
                    ProtoWriter.WriteInt32(104, b);
                    break;
                case 105:
                    ProtoWriter.WriteInt32(105, b);
                    break;
                case 106:
                    ProtoWriter.WriteInt32(106, b);
                    break;
                case 107:
                    ProtoWriter.WriteInt32(107, b);
                    break;
                case 108:
                    ProtoWriter.WriteInt32(108, b);
                    break;
                case 109:
                    ProtoWriter.WriteInt32(109, b);
                    break;
                case 110:
                    ProtoWriter.WriteInt32(110, b);
                    break;
                case 111:
                    ProtoWriter.WriteInt32(111, b);
                    break;
                case 112:
                    ProtoWriter.WriteInt32(112, b);
                    break;
                case 113:
                    ProtoWriter.WriteInt32(113, b);
                    break;
                case 114:
                    ProtoWriter.WriteInt32(114, b);
                    break;
                case 115:
                    ProtoWriter.WriteInt32(115, b);
                    break;
                case 116:
                    ProtoWriter.WriteInt32(116, b);
                    break;
                case 117:
                    ProtoWriter.WriteInt32(117, b);
                    break;
                case 118:
                    ProtoWriter.WriteInt32(118, b);
                    break;
                case 119:
                    ProtoWriter.WriteInt32(119, b);
                    break;
                case 120:
                    ProtoWriter.WriteInt32(120, b);
                    break;
                case 121:
                    ProtoWriter.WriteInt32(121, b);
                    break;
                case 122:
                    ProtoWriter.WriteInt32(122, b);
                    break;
                case 123:
                    ProtoWriter.WriteInt32(123, b);
                    break;
                // 124 in slot 2 gives 0x30 0x7C. It is the largest accepted kind that fits in one
                // value byte. Values 125 to 199 reach default.
                case 124:
                    ProtoWriter.WriteInt32(124, b);
                    break;
                // Every case from 200 on writes two value bytes, so field 6 takes three bytes in
                // total. For example, kind 201 is 128 + 73 and gives 0x30 0xC9 0x01.
                case 200:
                    ProtoWriter.WriteInt32(200, b);
                    break;
                case 201:
                    ProtoWriter.WriteInt32(201, b);
                    break;
                case 202:
                    ProtoWriter.WriteInt32(202, b);
                    break;
                case 203:
                    ProtoWriter.WriteInt32(203, b);
                    break;
                case 204:
                    ProtoWriter.WriteInt32(204, b);
                    break;
                case 205:
                    ProtoWriter.WriteInt32(205, b);
                    break;
                // 206 in slot 2 gives 0x30 0xCE 0x01. Values 207 to 299 reach default.
                case 206:
                    ProtoWriter.WriteInt32(206, b);
                    break;
                // 300 in slot 2 gives 0x30 0xAC 0x02. The order of the case labels does not affect
                // what is written, because each case is matched by value alone.
                case 300:
                    ProtoWriter.WriteInt32(300, b);
                    break;
                case 301:
                    ProtoWriter.WriteInt32(301, b);
                    break;
                case 302:
                    ProtoWriter.WriteInt32(302, b);
                    break;
                case 303:
                    ProtoWriter.WriteInt32(303, b);
                    break;
                case 304:
                    ProtoWriter.WriteInt32(304, b);
                    break;
                case 305:
                    ProtoWriter.WriteInt32(305, b);
                    break;
                case 306:
                    ProtoWriter.WriteInt32(306, b);
                    break;
                case 307:
                    ProtoWriter.WriteInt32(307, b);
                    break;
                case 308:
                    ProtoWriter.WriteInt32(308, b);
                    break;
                case 309:
                    ProtoWriter.WriteInt32(309, b);
                    break;
                case 310:
                    ProtoWriter.WriteInt32(310, b);
                    break;
                case 311:
                    ProtoWriter.WriteInt32(311, b);
                    break;
                case 312:
                    ProtoWriter.WriteInt32(312, b);
                    break;
                case 313:
                    ProtoWriter.WriteInt32(313, b);
                    break;
                case 314:
                    ProtoWriter.WriteInt32(314, b);
                    break;
                case 315:
                    ProtoWriter.WriteInt32(315, b);
                    break;
                // 316 in slot 2 gives 0x30 0xBC 0x02. Values 317 to 399 reach default.
                case 316:
                    ProtoWriter.WriteInt32(316, b);
                    break;
                // 400 in slot 2 gives 0x30 0x90 0x03, and 410 gives 0x30 0x9A 0x03 because 410 =
                // 3*128 + 26.
                case 400:
                    ProtoWriter.WriteInt32(400, b);
                    break;
                case 401:
                    ProtoWriter.WriteInt32(401, b);
                    break;
                case 402:
                    ProtoWriter.WriteInt32(402, b);
                    break;
                case 403:
                    ProtoWriter.WriteInt32(403, b);
                    break;
                case 404:
                    ProtoWriter.WriteInt32(404, b);
                    break;
                case 405:
                    ProtoWriter.WriteInt32(405, b);
                    break;
                case 406:
                    ProtoWriter.WriteInt32(406, b);
                    break;
                case 407:
                    ProtoWriter.WriteInt32(407, b);
                    break;
                case 408:
                    ProtoWriter.WriteInt32(408, b);
                    break;
                case 409:
                    ProtoWriter.WriteInt32(409, b);
                    break;
                case 410:
                    ProtoWriter.WriteInt32(410, b);
                    break;
                case 411:
                    ProtoWriter.WriteInt32(411, b);
                    break;
                case 412:
                    ProtoWriter.WriteInt32(412, b);
                    break;
                case 413:
                    ProtoWriter.WriteInt32(413, b);
                    break;
                case 414:
                    ProtoWriter.WriteInt32(414, b);
                    break;
                case 415:
                    ProtoWriter.WriteInt32(415, b);
                    break;
                // 416 in slot 2 gives 0x30 0xA0 0x03. Values 417 to 499 reach default.
                case 416:
                    ProtoWriter.WriteInt32(416, b);
                    break;
                // 500 in slot 2 gives 0x30 0xF4 0x03, and 512 gives 0x30 0x80 0x04. 512 is the
                // first accepted kind whose first value byte carries no bits apart from the
                // continuation bit.
                case 500:
                    ProtoWriter.WriteInt32(500, b);
                    break;
                case 501:
                    ProtoWriter.WriteInt32(501, b);
                    break;
                case 502:
                    ProtoWriter.WriteInt32(502, b);
                    break;
                case 503:
                    ProtoWriter.WriteInt32(503, b);
                    break;
                case 504:
                    ProtoWriter.WriteInt32(504, b);
                    break;
                case 505:
                    ProtoWriter.WriteInt32(505, b);
                    break;
                case 506:
                    ProtoWriter.WriteInt32(506, b);
                    break;
                case 507:
                    ProtoWriter.WriteInt32(507, b);
                    break;
                case 508:
                    ProtoWriter.WriteInt32(508, b);
                    break;
                case 509:
                    ProtoWriter.WriteInt32(509, b);
                    break;
                case 510:
                    ProtoWriter.WriteInt32(510, b);
                    break;
                case 511:
                    ProtoWriter.WriteInt32(511, b);
                    break;
                case 512:
                    ProtoWriter.WriteInt32(512, b);
                    break;
                case 513:
                    ProtoWriter.WriteInt32(513, b);
                    break;
                case 514:
                    ProtoWriter.WriteInt32(514, b);
                    break;
                case 515:
                    ProtoWriter.WriteInt32(515, b);
                    break;
                // 516 in slot 2 gives 0x30 0x84 0x04. Values 517 to 599 reach default.
                case 516:
                    ProtoWriter.WriteInt32(516, b);
                    break;
                // 600 in slot 2 gives 0x30 0xD8 0x04, and 610 gives 0x30 0xE2 0x04 because 610 =
                // 4*128 + 98.
                case 600:
                    ProtoWriter.WriteInt32(600, b);
                    break;
                case 601:
                    ProtoWriter.WriteInt32(601, b);
                    break;
                case 602:
                    ProtoWriter.WriteInt32(602, b);
                    break;
                case 603:
                    ProtoWriter.WriteInt32(603, b);
                    break;
                case 604:
                    ProtoWriter.WriteInt32(604, b);
                    break;
                case 605:
                    ProtoWriter.WriteInt32(605, b);
                    break;
                case 606:
                    ProtoWriter.WriteInt32(606, b);
                    break;
                case 607:
                    ProtoWriter.WriteInt32(607, b);
                    break;
                case 608:
                    ProtoWriter.WriteInt32(608, b);
                    break;
                case 609:
                    ProtoWriter.WriteInt32(609, b);
                    break;
                case 610:
                    ProtoWriter.WriteInt32(610, b);
                    break;
                case 611:
                    ProtoWriter.WriteInt32(611, b);
                    break;
                case 612:
                    ProtoWriter.WriteInt32(612, b);
                    break;
                case 613:
                    ProtoWriter.WriteInt32(613, b);
                    break;
                case 614:
                    ProtoWriter.WriteInt32(614, b);
                    break;
                case 615:
                    ProtoWriter.WriteInt32(615, b);
                    break;
                // 616 in slot 2 gives 0x30 0xE8 0x04. Values 617 to 699 reach default.
                case 616:
                    ProtoWriter.WriteInt32(616, b);
                    break;
                // 700 in slot 2 gives 0x30 0xBC 0x05, and 710 gives 0x30 0xC6 0x05 because 710 =
                // 5*128 + 70.
                case 700:
                    ProtoWriter.WriteInt32(700, b);
                    break;
                case 701:
                    ProtoWriter.WriteInt32(701, b);
                    break;
                case 702:
                    ProtoWriter.WriteInt32(702, b);
                    break;
                case 703:
                    ProtoWriter.WriteInt32(703, b);
                    break;
                case 704:
                    ProtoWriter.WriteInt32(704, b);
                    break;
                case 705:
                    ProtoWriter.WriteInt32(705, b);
                    break;
                case 706:
                    ProtoWriter.WriteInt32(706, b);
                    break;
                case 707:
                    ProtoWriter.WriteInt32(707, b);
                    break;
                case 708:
                    ProtoWriter.WriteInt32(708, b);
                    break;
                case 709:
                    ProtoWriter.WriteInt32(709, b);
                    break;
                case 710:
                    ProtoWriter.WriteInt32(710, b);
                    break;
                case 711:
                    ProtoWriter.WriteInt32(711, b);
                    break;
                case 712:
                    ProtoWriter.WriteInt32(712, b);
                    break;
                case 713:
                    ProtoWriter.WriteInt32(713, b);
                    break;
                case 714:
                    ProtoWriter.WriteInt32(714, b);
                    break;
                case 715:
                    ProtoWriter.WriteInt32(715, b);
                    break;
                // 716 in slot 2 gives 0x30 0xCC 0x05. Values 717 to 799 reach default.
                case 716:
                    ProtoWriter.WriteInt32(716, b);
                    break;
                // 800 in slot 2 gives 0x30 0xA0 0x06, and 820 gives 0x30 0xB4 0x06 because 820 =
                // 6*128 + 52.
                case 800:
                    ProtoWriter.WriteInt32(800, b);
                    break;
                case 801:
                    ProtoWriter.WriteInt32(801, b);
                    break;
                case 802:
                    ProtoWriter.WriteInt32(802, b);
                    break;
                case 803:
                    ProtoWriter.WriteInt32(803, b);
                    break;
                case 804:
                    ProtoWriter.WriteInt32(804, b);
                    break;
                case 805:
                    ProtoWriter.WriteInt32(805, b);
                    break;
                case 806:
                    ProtoWriter.WriteInt32(806, b);
                    break;
                case 807:
                    ProtoWriter.WriteInt32(807, b);
                    break;
                case 808:
                    ProtoWriter.WriteInt32(808, b);
                    break;
                case 809:
                    ProtoWriter.WriteInt32(809, b);
                    break;
                case 810:
                    ProtoWriter.WriteInt32(810, b);
                    break;
                case 811:
                    ProtoWriter.WriteInt32(811, b);
                    break;
                case 812:
                    ProtoWriter.WriteInt32(812, b);
                    break;
                case 813:
                    ProtoWriter.WriteInt32(813, b);
                    break;
                case 814:
                    ProtoWriter.WriteInt32(814, b);
                    break;
                case 815:
                    ProtoWriter.WriteInt32(815, b);
                    break;
                case 816:
                    ProtoWriter.WriteInt32(816, b);
                    break;
                case 817:
                    ProtoWriter.WriteInt32(817, b);
                    break;
                case 818:
                    ProtoWriter.WriteInt32(818, b);
                    break;
                case 819:
                    ProtoWriter.WriteInt32(819, b);
                    break;
                case 820:
                    ProtoWriter.WriteInt32(820, b);
                    break;
                case 821:
                    ProtoWriter.WriteInt32(821, b);
                    break;
                case 822:
                    ProtoWriter.WriteInt32(822, b);
                    break;
                case 823:
                    ProtoWriter.WriteInt32(823, b);
                    break;
                case 824:
                    ProtoWriter.WriteInt32(824, b);
                    break;
                case 825:
                    ProtoWriter.WriteInt32(825, b);
                    break;
                case 826:
                    ProtoWriter.WriteInt32(826, b);
                    break;
                case 827:
                    ProtoWriter.WriteInt32(827, b);
                    break;
                case 828:
                    ProtoWriter.WriteInt32(828, b);
                    break;
                case 829:
                    ProtoWriter.WriteInt32(829, b);
                    break;
                case 830:
                    ProtoWriter.WriteInt32(830, b);
                    break;
                case 831:
                    ProtoWriter.WriteInt32(831, b);
                    break;
                case 832:
                    ProtoWriter.WriteInt32(832, b);
                    break;
                case 833:
                    ProtoWriter.WriteInt32(833, b);
                    break;
                case 834:
                    ProtoWriter.WriteInt32(834, b);
                    break;
                case 835:
                    ProtoWriter.WriteInt32(835, b);
                    break;
                case 836:
                    ProtoWriter.WriteInt32(836, b);
                    break;
                case 837:
                    ProtoWriter.WriteInt32(837, b);
                    break;
                case 838:
                    ProtoWriter.WriteInt32(838, b);
                    break;
                case 839:
                    ProtoWriter.WriteInt32(839, b);
                    break;
                case 840:
                    ProtoWriter.WriteInt32(840, b);
                    break;
                // 841 in slot 2 gives 0x30 0xC9 0x06. Anything larger, and any negative value,
                // reaches default, so the largest slot-2 kind field is three bytes long.
                case 841:
                    ProtoWriter.WriteInt32(841, b);
                    break;
                // This is reached for any value outside the list, exactly as in slot 1.
                default:
                    // This throws after the field 6 tag has been written. Every non-zero field
                    // from 1 to 5 is also already in the writer.
                    ProtoWriter.ThrowEnumException(b, rank_reward_type2);
                    break;
            }
        }
        // Slot 2's amount is independent of its kind. Zero is omitted.
        int rank_reward_count2 = a.rank_reward_count_2;
        // Only zero is filtered out. A negative slot-2 amount passes this test and costs eleven
        // bytes, the 0x38 tag plus ten value bytes. For -2 those value bytes are FE FF FF FF FF FF
        // FF FF FF 01.
        if (rank_reward_count2 != 0)
        {
            // Field 7 gives tag 56, the byte 0x38.
            ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
            // An amount of 5 gives 0x38 0x05. 1000 gives 0x38 0xE8 0x07, because 1000 = 7*128 +
            // 104. Field 7 directly follows field 6 when both are present.
            ProtoWriter.WriteInt32(rank_reward_count2, b);
        }
        // Slot 2's chance is unscaled and unchecked. Zero is omitted.
        int rank_reward_prob2 = a.rank_reward_prob_2;
        // This is tested on its own, like the amount. A slot-2 chance is written even when slot 2
        // has neither a kind nor an amount, and it then shows up in the output as a lone field 8.
        if (rank_reward_prob2 != 0)
        {
            // Field 8 gives tag 64, the byte 0x40.
            ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, b);
            // A chance of 30 gives 0x40 0x1E. 10000 gives 0x40 0x90 0x4E, since 10000 = 78*128 +
            // 16. Slot 2 is complete after this write, and slot 3 starts at field 9.
            ProtoWriter.WriteInt32(rank_reward_prob2, b);
        }
        // The third slot uses fields 9, 10 and 11.
        GIFT_TYPE rank_reward_type3 = a.rank_reward_type_3;
        // A NONE kind produces no field 9, and a reader falls back to NONE.
        if (rank_reward_type3 != GIFT_TYPE.GIFT_TYPE_NONE)
        {
            // Field 9 gives tag 72, the byte 0x48.
            ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, b);
            // As in slot 2, only the int behind the enum reaches the switch. The field 9 header is
            // already written by this point, so a value outside the list leaves 0x48 as the last
            // byte in the writer.
            int value = (int)rank_reward_type3;
            // This uses the same list of kinds as the other eight slots and must be kept in step
            // with them.
            switch (value)
            {
                // Kind value 0 in slot 3 gives 0x48 0x00. Every accepted kind from 0 to 124 costs
                // two bytes in field 9, tag included.
                case 0:
                    ProtoWriter.WriteInt32(0, b);
                    break;
                case 1:
                    ProtoWriter.WriteInt32(1, b);
                    break;
                case 2:
                    ProtoWriter.WriteInt32(2, b);
                    break;
                case 3:
                    ProtoWriter.WriteInt32(3, b);
                    break;
                case 4:
                    ProtoWriter.WriteInt32(4, b);
                    break;
                case 5:
                    ProtoWriter.WriteInt32(5, b);
                    break;
                case 6:
                    ProtoWriter.WriteInt32(6, b);
                    break;
                case 7:
                    ProtoWriter.WriteInt32(7, b);
                    break;
                case 8:
                    ProtoWriter.WriteInt32(8, b);
                    break;
                case 9:
                    ProtoWriter.WriteInt32(9, b);
                    break;
                case 10:
                    ProtoWriter.WriteInt32(10, b);
                    break;
                case 11:
                    ProtoWriter.WriteInt32(11, b);
                    break;
                // 12 in slot 3 gives 0x48 0x0C. A value from 13 to 100 reaches default.
                case 12:
                    ProtoWriter.WriteInt32(12, b);
                    break;
                // 101 in slot 3 gives 0x48 0x65, and 110 gives 0x48 0x6E. In this run, as in 0 to
                // 12, the single value byte is the number itself.
                case 101:
                    ProtoWriter.WriteInt32(101, b);
                    break;
                case 102:
                    ProtoWriter.WriteInt32(102, b);
                    break;
                case 103:
                    ProtoWriter.WriteInt32(103, b);
                    break;
                case 104:
                    ProtoWriter.WriteInt32(104, b);
                    break;
                case 105:
                    ProtoWriter.WriteInt32(105, b);
                    break;
                case 106:
                    ProtoWriter.WriteInt32(106, b);
                    break;
                case 107:
                    ProtoWriter.WriteInt32(107, b);
                    break;
                case 108:
                    ProtoWriter.WriteInt32(108, b);
                    break;
                case 109:
                    ProtoWriter.WriteInt32(109, b);
                    break;
                case 110:
                    ProtoWriter.WriteInt32(110, b);
                    break;
                case 111:
                    ProtoWriter.WriteInt32(111, b);
                    break;
                case 112:
                    ProtoWriter.WriteInt32(112, b);
                    break;
                case 113:
                    ProtoWriter.WriteInt32(113, b);
                    break;
                case 114:
                    ProtoWriter.WriteInt32(114, b);
                    break;
                case 115:
                    ProtoWriter.WriteInt32(115, b);
                    break;
                case 116:
                    ProtoWriter.WriteInt32(116, b);
                    break;
                case 117:
                    ProtoWriter.WriteInt32(117, b);
                    break;
                case 118:
                    ProtoWriter.WriteInt32(118, b);
                    break;
                case 119:
                    ProtoWriter.WriteInt32(119, b);
                    break;
                case 120:
                    ProtoWriter.WriteInt32(120, b);
                    break;
                case 121:
                    ProtoWriter.WriteInt32(121, b);
                    break;
                case 122:
                    ProtoWriter.WriteInt32(122, b);
                    break;
                case 123:
                    ProtoWriter.WriteInt32(123, b);
                    break;
                // 124 in slot 3 gives 0x48 0x7C. Values 125 to 199 reach default.
                case 124:
                    ProtoWriter.WriteInt32(124, b);
                    break;
                // 200 in slot 3 gives 0x48 0xC8 0x01. From here on, every accepted kind costs
                // three bytes in field 9, tag included.
                case 200:
                    ProtoWriter.WriteInt32(200, b);
                    break;
                case 201:
                    ProtoWriter.WriteInt32(201, b);
                    break;
                case 202:
                    ProtoWriter.WriteInt32(202, b);
                    break;
                case 203:
                    ProtoWriter.WriteInt32(203, b);
                    break;
                case 204:
                    ProtoWriter.WriteInt32(204, b);
                    break;
                case 205:
                    ProtoWriter.WriteInt32(205, b);
                    break;
                // 206 in slot 3 gives 0x48 0xCE 0x01. Values 207 to 299 reach default.
                case 206:
                    ProtoWriter.WriteInt32(206, b);
                    break;
                // 300 in slot 3 gives 0x48 0xAC 0x02, and 310 gives 0x48 0xB6 0x02 because 310 =
                // 2*128 + 54.
                case 300:
                    ProtoWriter.WriteInt32(300, b);
                    break;
                case 301:
                    ProtoWriter.WriteInt32(301, b);
                    break;
                case 302:
                    ProtoWriter.WriteInt32(302, b);
                    break;
                case 303:
                    ProtoWriter.WriteInt32(303, b);
                    break;
                case 304:
                    ProtoWriter.WriteInt32(304, b);
                    break;
                case 305:
                    ProtoWriter.WriteInt32(305, b);
                    break;
                case 306:
                    ProtoWriter.WriteInt32(306, b);
                    break;
                case 307:
                    ProtoWriter.WriteInt32(307, b);
                    break;
                case 308:
                    ProtoWriter.WriteInt32(308, b);
                    break;
                case 309:
                    ProtoWriter.WriteInt32(309, b);
                    break;
                case 310:
                    ProtoWriter.WriteInt32(310, b);
                    break;
                case 311:
                    ProtoWriter.WriteInt32(311, b);
                    break;
                case 312:
                    ProtoWriter.WriteInt32(312, b);
                    break;
                case 313:
                    ProtoWriter.WriteInt32(313, b);
                    break;
                case 314:
                    ProtoWriter.WriteInt32(314, b);
                    break;
                case 315:
                    ProtoWriter.WriteInt32(315, b);
                    break;
                // 316 in slot 3 gives 0x48 0xBC 0x02. Values 317 to 399 reach default.
                case 316:
                    ProtoWriter.WriteInt32(316, b);
                    break;
                // 400 in slot 3 gives 0x48 0x90 0x03, and 405 gives 0x48 0x95 0x03 because 405 =
                // 3*128 + 21.
                case 400:
                    ProtoWriter.WriteInt32(400, b);
                    break;
                case 401:
                    ProtoWriter.WriteInt32(401, b);
                    break;
                case 402:
                    ProtoWriter.WriteInt32(402, b);
                    break;
                case 403:
                    ProtoWriter.WriteInt32(403, b);
                    break;
                case 404:
                    ProtoWriter.WriteInt32(404, b);
                    break;
                case 405:
                    ProtoWriter.WriteInt32(405, b);
                    break;
                case 406:
                    ProtoWriter.WriteInt32(406, b);
                    break;
                case 407:
                    ProtoWriter.WriteInt32(407, b);
                    break;
                case 408:
                    ProtoWriter.WriteInt32(408, b);
                    break;
                case 409:
                    ProtoWriter.WriteInt32(409, b);
                    break;
                case 410:
                    ProtoWriter.WriteInt32(410, b);
                    break;
                case 411:
                    ProtoWriter.WriteInt32(411, b);
                    break;
                case 412:
                    ProtoWriter.WriteInt32(412, b);
                    break;
                case 413:
                    ProtoWriter.WriteInt32(413, b);
                    break;
                case 414:
                    ProtoWriter.WriteInt32(414, b);
                    break;
                case 415:
                    ProtoWriter.WriteInt32(415, b);
                    break;
                // 416 in slot 3 gives 0x48 0xA0 0x03. Values 417 to 499 reach default.
                case 416:
                    ProtoWriter.WriteInt32(416, b);
                    break;
                // 500 in slot 3 gives 0x48 0xF4 0x03, and 508 gives 0x48 0xFC 0x03 because 508 =
                // 3*128 + 124.
                case 500:
                    ProtoWriter.WriteInt32(500, b);
                    break;
                case 501:
                    ProtoWriter.WriteInt32(501, b);
                    break;
                case 502:
                    ProtoWriter.WriteInt32(502, b);
                    break;
                case 503:
                    ProtoWriter.WriteInt32(503, b);
                    break;
                case 504:
                    ProtoWriter.WriteInt32(504, b);
                    break;
                case 505:
                    ProtoWriter.WriteInt32(505, b);
                    break;
                case 506:
                    ProtoWriter.WriteInt32(506, b);
                    break;
                case 507:
                    ProtoWriter.WriteInt32(507, b);
                    break;
                case 508:
                    ProtoWriter.WriteInt32(508, b);
                    break;
                case 509:
                    ProtoWriter.WriteInt32(509, b);
                    break;
                case 510:
                    ProtoWriter.WriteInt32(510, b);
                    break;
                case 511:
                    ProtoWriter.WriteInt32(511, b);
                    break;
                case 512:
                    ProtoWriter.WriteInt32(512, b);
                    break;
                case 513:
                    ProtoWriter.WriteInt32(513, b);
                    break;
                case 514:
                    ProtoWriter.WriteInt32(514, b);
                    break;
                case 515:
                    ProtoWriter.WriteInt32(515, b);
                    break;
                // 516 in slot 3 gives 0x48 0x84 0x04. Values 517 to 599 reach default.
                case 516:
                    ProtoWriter.WriteInt32(516, b);
                    break;
                // 600 in slot 3 gives 0x48 0xD8 0x04, and 612 gives 0x48 0xE4 0x04 because 612 =
                // 4*128 + 100.
                case 600:
                    ProtoWriter.WriteInt32(600, b);
                    break;
                case 601:
                    ProtoWriter.WriteInt32(601, b);
                    break;
                case 602:
                    ProtoWriter.WriteInt32(602, b);
                    break;
                case 603:
                    ProtoWriter.WriteInt32(603, b);
                    break;
                case 604:
                    ProtoWriter.WriteInt32(604, b);
                    break;
                case 605:
                    ProtoWriter.WriteInt32(605, b);
                    break;
                case 606:
                    ProtoWriter.WriteInt32(606, b);
                    break;
                case 607:
                    ProtoWriter.WriteInt32(607, b);
                    break;
                case 608:
                    ProtoWriter.WriteInt32(608, b);
                    break;
                case 609:
                    ProtoWriter.WriteInt32(609, b);
                    break;
                case 610:
                    ProtoWriter.WriteInt32(610, b);
                    break;
                case 611:
                    ProtoWriter.WriteInt32(611, b);
                    break;
                case 612:
                    ProtoWriter.WriteInt32(612, b);
                    break;
                case 613:
                    ProtoWriter.WriteInt32(613, b);
                    break;
                case 614:
                    ProtoWriter.WriteInt32(614, b);
                    break;
                case 615:
                    ProtoWriter.WriteInt32(615, b);
                    break;
                // 616 in slot 3 gives 0x48 0xE8 0x04. Values 617 to 699 reach default.
                case 616:
                    ProtoWriter.WriteInt32(616, b);
                    break;
                // 700 in slot 3 gives 0x48 0xBC 0x05, and 705 gives 0x48 0xC1 0x05 because 705 =
                // 5*128 + 65.
                case 700:
                    ProtoWriter.WriteInt32(700, b);
                    break;
                case 701:
                    ProtoWriter.WriteInt32(701, b);
                    break;
                case 702:
                    ProtoWriter.WriteInt32(702, b);
                    break;
                case 703:
                    ProtoWriter.WriteInt32(703, b);
                    break;
                case 704:
                    ProtoWriter.WriteInt32(704, b);
                    break;
                case 705:
                    ProtoWriter.WriteInt32(705, b);
                    break;
                case 706:
                    ProtoWriter.WriteInt32(706, b);
                    break;
                case 707:
                    ProtoWriter.WriteInt32(707, b);
                    break;
                case 708:
                    ProtoWriter.WriteInt32(708, b);
                    break;
                case 709:
                    ProtoWriter.WriteInt32(709, b);
                    break;
                case 710:
                    ProtoWriter.WriteInt32(710, b);
                    break;
                case 711:
                    ProtoWriter.WriteInt32(711, b);
                    break;
                case 712:
                    ProtoWriter.WriteInt32(712, b);
                    break;
                case 713:
                    ProtoWriter.WriteInt32(713, b);
                    break;
                case 714:
                    ProtoWriter.WriteInt32(714, b);
                    break;
                case 715:
                    ProtoWriter.WriteInt32(715, b);
                    break;
                // 716 in slot 3 gives 0x48 0xCC 0x05. Values 717 to 799 reach default.
                case 716:
                    ProtoWriter.WriteInt32(716, b);
                    break;
                // 800 in slot 3 gives 0x48 0xA0 0x06, and 830 gives 0x48 0xBE 0x06 because 830 =
                // 6*128 + 62.
                case 800:
                    ProtoWriter.WriteInt32(800, b);
                    break;
                case 801:
                    ProtoWriter.WriteInt32(801, b);
                    break;
                case 802:
                    ProtoWriter.WriteInt32(802, b);
                    break;
                case 803:
                    ProtoWriter.WriteInt32(803, b);
                    break;
                case 804:
                    ProtoWriter.WriteInt32(804, b);
                    break;
                case 805:
                    ProtoWriter.WriteInt32(805, b);
                    break;
                case 806:
                    ProtoWriter.WriteInt32(806, b);
                    break;
                case 807:
                    ProtoWriter.WriteInt32(807, b);
                    break;
                case 808:
                    ProtoWriter.WriteInt32(808, b);
                    break;
                case 809:
                    ProtoWriter.WriteInt32(809, b);
                    break;
                case 810:
                    ProtoWriter.WriteInt32(810, b);
                    break;
                case 811:
                    ProtoWriter.WriteInt32(811, b);
                    break;
                case 812:
                    ProtoWriter.WriteInt32(812, b);
                    break;
                case 813:
                    ProtoWriter.WriteInt32(813, b);
                    break;
                case 814:
                    ProtoWriter.WriteInt32(814, b);
                    break;
                case 815:
                    ProtoWriter.WriteInt32(815, b);
                    break;
                case 816:
                    ProtoWriter.WriteInt32(816, b);
                    break;
                case 817:
                    ProtoWriter.WriteInt32(817, b);
                    break;
                case 818:
                    ProtoWriter.WriteInt32(818, b);
                    break;
                case 819:
                    ProtoWriter.WriteInt32(819, b);
                    break;
                case 820:
                    ProtoWriter.WriteInt32(820, b);
                    break;
                case 821:
                    ProtoWriter.WriteInt32(821, b);
                    break;
                case 822:
                    ProtoWriter.WriteInt32(822, b);
                    break;
                case 823:
                    ProtoWriter.WriteInt32(823, b);
                    break;
                case 824:
                    ProtoWriter.WriteInt32(824, b);
                    break;
                case 825:
                    ProtoWriter.WriteInt32(825, b);
                    break;
                case 826:
                    ProtoWriter.WriteInt32(826, b);
                    break;
                case 827:
                    ProtoWriter.WriteInt32(827, b);
                    break;
                case 828:
                    ProtoWriter.WriteInt32(828, b);
                    break;
                case 829:
                    ProtoWriter.WriteInt32(829, b);
                    break;
                case 830:
                    ProtoWriter.WriteInt32(830, b);
                    break;
                case 831:
                    ProtoWriter.WriteInt32(831, b);
                    break;
                case 832:
                    ProtoWriter.WriteInt32(832, b);
                    break;
                case 833:
                    ProtoWriter.WriteInt32(833, b);
                    break;
                case 834:
                    ProtoWriter.WriteInt32(834, b);
                    break;
                case 835:
                    ProtoWriter.WriteInt32(835, b);
                    break;
                case 836:
                    ProtoWriter.WriteInt32(836, b);
                    break;
                case 837:
                    ProtoWriter.WriteInt32(837, b);
                    break;
                case 838:
                    ProtoWriter.WriteInt32(838, b);
                    break;
                case 839:
                    ProtoWriter.WriteInt32(839, b);
                    break;
                case 840:
                    ProtoWriter.WriteInt32(840, b);
                    break;
                // 841 in slot 3 gives 0x48 0xC9 0x06. Anything larger, and any negative value,
                // reaches default after the 0x48 tag.
                case 841:
                    ProtoWriter.WriteInt32(841, b);
                    break;
                // This is reached for any value outside the list.
                default:
                    // This throws after the field 9 tag has been written, so the writer holds a
                    // partial message.
                    ProtoWriter.ThrowEnumException(b, rank_reward_type3);
                    break;
            }
        }
        // Slot 3's amount is written independently of its kind. Zero is omitted and reads back as
        // 0.
        int rank_reward_count3 = a.rank_reward_count_3;
        // A zero slot-3 amount is dropped here. A slot whose kind, amount and chance are all NONE
        // or zero contributes no bytes at all, so slots 1 to 9 can be filled in part without any
        // marker for the empty ones.
        if (rank_reward_count3 != 0)
        {
            // Field 10 gives tag 80, the byte 0x50.
            ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, b);
            // An amount of 1 gives 0x50 0x01, and 150 gives 0x50 0x96 0x01. 16384 gives 0x50 0x80
            // 0x80 0x01 and is the smallest amount that needs three value bytes.
            ProtoWriter.WriteInt32(rank_reward_count3, b);
        }
        // Slot 3's chance is unscaled and unchecked. Zero is omitted.
        int rank_reward_prob3 = a.rank_reward_prob_3;
        // Only zero is skipped, and there is no upper bound. A chance of 2147483647 therefore goes
        // out as 0x58 FF FF FF FF 07, six bytes in total.
        if (rank_reward_prob3 != 0)
        {
            // Field 11 gives tag 88, the byte 0x58.
            ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, b);
            // A chance of 25 gives 0x58 0x19. Slot 3 with kind 300, amount 1 and chance 25 is
            // therefore 0x48 0xAC 0x02 0x50 0x01 0x58 0x19, seven bytes.
            ProtoWriter.WriteInt32(rank_reward_prob3, b);
        }
        // The fourth slot uses fields 12, 13 and 14.
        GIFT_TYPE rank_reward_type4 = a.rank_reward_type_4;
        // A NONE kind produces no field 12.
        if (rank_reward_type4 != GIFT_TYPE.GIFT_TYPE_NONE)
        {
            // Field 12 gives tag 96, the byte 0x60.
            ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, b);
            // Slot 4's kind goes through the same cast and switch. Every non-zero field from 1 to
            // 11 is already in the writer by now, so a throw from the switch below leaves them
            // there, followed by the 0x60 tag.
            int value = (int)rank_reward_type4;
            // This uses the same list of kinds as the other slots.
            switch (value)
            {
                // Kind value 0 in slot 4 gives 0x60 0x00, two bytes like every one-byte kind in
                // slots 1 to 5.
                case 0:
                    ProtoWriter.WriteInt32(0, b);
                    break;
                case 1:
                    ProtoWriter.WriteInt32(1, b);
                    break;
                case 2:
                    ProtoWriter.WriteInt32(2, b);
                    break;
                case 3:
                    ProtoWriter.WriteInt32(3, b);
                    break;
                case 4:
                    ProtoWriter.WriteInt32(4, b);
                    break;
                case 5:
                    ProtoWriter.WriteInt32(5, b);
                    break;
                case 6:
                    ProtoWriter.WriteInt32(6, b);
                    break;
                case 7:
                    ProtoWriter.WriteInt32(7, b);
                    break;
                case 8:
                    ProtoWriter.WriteInt32(8, b);
                    break;
                case 9:
                    ProtoWriter.WriteInt32(9, b);
                    break;
                case 10:
                    ProtoWriter.WriteInt32(10, b);
                    break;
                case 11:
                    ProtoWriter.WriteInt32(11, b);
                    break;
                // 12 in slot 4 gives 0x60 0x0C. A value such as 13 or 50 reaches default, which
                // leaves 0x60 with no value after it.
                case 12:
                    ProtoWriter.WriteInt32(12, b);
                    break;
                // 101 in slot 4 gives 0x60 0x65, and 115 gives 0x60 0x73.
                case 101:
                    ProtoWriter.WriteInt32(101, b);
                    break;
                case 102:
                    ProtoWriter.WriteInt32(102, b);
                    break;
                case 103:
                    ProtoWriter.WriteInt32(103, b);
                    break;
                case 104:
                    ProtoWriter.WriteInt32(104, b);
                    break;
                case 105:
                    ProtoWriter.WriteInt32(105, b);
                    break;
                case 106:
                    ProtoWriter.WriteInt32(106, b);
                    break;
                case 107:
                    ProtoWriter.WriteInt32(107, b);
                    break;
                case 108:
                    ProtoWriter.WriteInt32(108, b);
                    break;
                case 109:
                    ProtoWriter.WriteInt32(109, b);
                    break;
                case 110:
                    ProtoWriter.WriteInt32(110, b);
                    break;
                case 111:
                    ProtoWriter.WriteInt32(111, b);
                    break;
                case 112:
                    ProtoWriter.WriteInt32(112, b);
                    break;
                case 113:
                    ProtoWriter.WriteInt32(113, b);
                    break;
                case 114:
                    ProtoWriter.WriteInt32(114, b);
                    break;
                case 115:
                    ProtoWriter.WriteInt32(115, b);
                    break;
                case 116:
                    ProtoWriter.WriteInt32(116, b);
                    break;
                case 117:
                    ProtoWriter.WriteInt32(117, b);
                    break;
                case 118:
                    ProtoWriter.WriteInt32(118, b);
                    break;
                case 119:
                    ProtoWriter.WriteInt32(119, b);
                    break;
                case 120:
                    ProtoWriter.WriteInt32(120, b);
                    break;
                case 121:
                    ProtoWriter.WriteInt32(121, b);
                    break;
                case 122:
                    ProtoWriter.WriteInt32(122, b);
                    break;
                case 123:
                    ProtoWriter.WriteInt32(123, b);
                    break;
                // 124 in slot 4 gives 0x60 0x7C. Values 125 to 199 reach default.
                case 124:
                    ProtoWriter.WriteInt32(124, b);
                    break;
                // 200 in slot 4 gives 0x60 0xC8 0x01, and 204 gives 0x60 0xCC 0x01 because 204 =
                // 128 + 76.
                case 200:
                    ProtoWriter.WriteInt32(200, b);
                    break;
                case 201:
                    ProtoWriter.WriteInt32(201, b);
                    break;
                case 202:
                    ProtoWriter.WriteInt32(202, b);
                    break;
                case 203:
                    ProtoWriter.WriteInt32(203, b);
                    break;
                case 204:
                    ProtoWriter.WriteInt32(204, b);
                    break;
                case 205:
                    ProtoWriter.WriteInt32(205, b);
                    break;
                // 206 in slot 4 gives 0x60 0xCE 0x01. Values 207 to 299 reach default.
                case 206:
                    ProtoWriter.WriteInt32(206, b);
                    break;
                // 300 in slot 4 gives 0x60 0xAC 0x02, and 305 gives 0x60 0xB1 0x02 because 305 =
                // 2*128 + 49.
                case 300:
                    ProtoWriter.WriteInt32(300, b);
                    break;
                case 301:
                    ProtoWriter.WriteInt32(301, b);
                    break;
                case 302:
                    ProtoWriter.WriteInt32(302, b);
                    break;
                case 303:
                    ProtoWriter.WriteInt32(303, b);
                    break;
                case 304:
                    ProtoWriter.WriteInt32(304, b);
                    break;
                case 305:
                    ProtoWriter.WriteInt32(305, b);
                    break;
                case 306:
                    ProtoWriter.WriteInt32(306, b);
                    break;
                case 307:
                    ProtoWriter.WriteInt32(307, b);
                    break;
                case 308:
                    ProtoWriter.WriteInt32(308, b);
                    break;
                case 309:
                    ProtoWriter.WriteInt32(309, b);
                    break;
                case 310:
                    ProtoWriter.WriteInt32(310, b);
                    break;
                case 311:
                    ProtoWriter.WriteInt32(311, b);
                    break;
                case 312:
                    ProtoWriter.WriteInt32(312, b);
                    break;
                case 313:
                    ProtoWriter.WriteInt32(313, b);
                    break;
                case 314:
                    ProtoWriter.WriteInt32(314, b);
                    break;
                case 315:
                    ProtoWriter.WriteInt32(315, b);
                    break;
                // 316 in slot 4 gives 0x60 0xBC 0x02. Values 317 to 399 reach default.
                case 316:
                    ProtoWriter.WriteInt32(316, b);
                    break;
                // 400 in slot 4 gives 0x60 0x90 0x03.
                case 400:
                    ProtoWriter.WriteInt32(400, b);
                    break;
                case 401:
                    ProtoWriter.WriteInt32(401, b);
                    break;
                case 402:
                    ProtoWriter.WriteInt32(402, b);
                    break;
                case 403:
                    ProtoWriter.WriteInt32(403, b);
                    break;
                case 404:
                    ProtoWriter.WriteInt32(404, b);
                    break;
                case 405:
                    ProtoWriter.WriteInt32(405, b);
                    break;
                case 406:
                    ProtoWriter.WriteInt32(406, b);
                    break;
                case 407:
                    ProtoWriter.WriteInt32(407, b);
                    break;
                case 408:
                    ProtoWriter.WriteInt32(408, b);
                    break;
                case 409:
                    ProtoWriter.WriteInt32(409, b);
                    break;
                case 410:
                    ProtoWriter.WriteInt32(410, b);
                    break;
                case 411:
                    ProtoWriter.WriteInt32(411, b);
                    break;
                case 412:
                    ProtoWriter.WriteInt32(412, b);
                    break;
                case 413:
                    ProtoWriter.WriteInt32(413, b);
                    break;
                case 414:
                    ProtoWriter.WriteInt32(414, b);
                    break;
                case 415:
                    ProtoWriter.WriteInt32(415, b);
                    break;
                // 416 in slot 4 gives 0x60 0xA0 0x03. Values 417 to 499 reach default.
                case 416:
                    ProtoWriter.WriteInt32(416, b);
                    break;
                // 500 in slot 4 gives 0x60 0xF4 0x03.
                case 500:
                    ProtoWriter.WriteInt32(500, b);
                    break;
                case 501:
                    ProtoWriter.WriteInt32(501, b);
                    break;
                case 502:
                    ProtoWriter.WriteInt32(502, b);
                    break;
                case 503:
                    ProtoWriter.WriteInt32(503, b);
                    break;
                case 504:
                    ProtoWriter.WriteInt32(504, b);
                    break;
                case 505:
                    ProtoWriter.WriteInt32(505, b);
                    break;
                case 506:
                    ProtoWriter.WriteInt32(506, b);
                    break;
                case 507:
                    ProtoWriter.WriteInt32(507, b);
                    break;
                case 508:
                    ProtoWriter.WriteInt32(508, b);
                    break;
                case 509:
                    ProtoWriter.WriteInt32(509, b);
                    break;
                case 510:
                    ProtoWriter.WriteInt32(510, b);
                    break;
                case 511:
                    ProtoWriter.WriteInt32(511, b);
                    break;
                case 512:
                    ProtoWriter.WriteInt32(512, b);
                    break;
                case 513:
                    ProtoWriter.WriteInt32(513, b);
                    break;
                case 514:
                    ProtoWriter.WriteInt32(514, b);
                    break;
                case 515:
                    ProtoWriter.WriteInt32(515, b);
                    break;
                // 516 in slot 4 gives 0x60 0x84 0x04. Values 517 to 599 reach default.
                case 516:
                    ProtoWriter.WriteInt32(516, b);
                    break;
                // 600 in slot 4 gives 0x60 0xD8 0x04.
                case 600:
                    ProtoWriter.WriteInt32(600, b);
                    break;
                case 601:
                    ProtoWriter.WriteInt32(601, b);
                    break;
                case 602:
                    ProtoWriter.WriteInt32(602, b);
                    break;
                case 603:
                    ProtoWriter.WriteInt32(603, b);
                    break;
                case 604:
                    ProtoWriter.WriteInt32(604, b);
                    break;
                case 605:
                    ProtoWriter.WriteInt32(605, b);
                    break;
                case 606:
                    ProtoWriter.WriteInt32(606, b);
                    break;
                case 607:
                    ProtoWriter.WriteInt32(607, b);
                    break;
                case 608:
                    ProtoWriter.WriteInt32(608, b);
                    break;
                case 609:
                    ProtoWriter.WriteInt32(609, b);
                    break;
                case 610:
                    ProtoWriter.WriteInt32(610, b);
                    break;
                case 611:
                    ProtoWriter.WriteInt32(611, b);
                    break;
                case 612:
                    ProtoWriter.WriteInt32(612, b);
                    break;
                case 613:
                    ProtoWriter.WriteInt32(613, b);
                    break;
                case 614:
                    ProtoWriter.WriteInt32(614, b);
                    break;
                case 615:
                    ProtoWriter.WriteInt32(615, b);
                    break;
                // 616 in slot 4 gives 0x60 0xE8 0x04. Values 617 to 699 reach default.
                case 616:
                    ProtoWriter.WriteInt32(616, b);
                    break;
                // 700 in slot 4 gives 0x60 0xBC 0x05.
                case 700:
                    ProtoWriter.WriteInt32(700, b);
                    break;
                case 701:
                    ProtoWriter.WriteInt32(701, b);
                    break;
                case 702:
                    ProtoWriter.WriteInt32(702, b);
                    break;
                case 703:
                    ProtoWriter.WriteInt32(703, b);
                    break;
                case 704:
                    ProtoWriter.WriteInt32(704, b);
                    break;
                case 705:
                    ProtoWriter.WriteInt32(705, b);
                    break;
                case 706:
                    ProtoWriter.WriteInt32(706, b);
                    break;
                case 707:
                    ProtoWriter.WriteInt32(707, b);
                    break;
                case 708:
                    ProtoWriter.WriteInt32(708, b);
                    break;
                case 709:
                    ProtoWriter.WriteInt32(709, b);
                    break;
                case 710:
                    ProtoWriter.WriteInt32(710, b);
                    break;
                case 711:
                    ProtoWriter.WriteInt32(711, b);
                    break;
                case 712:
                    ProtoWriter.WriteInt32(712, b);
                    break;
                case 713:
                    ProtoWriter.WriteInt32(713, b);
                    break;
                case 714:
                    ProtoWriter.WriteInt32(714, b);
                    break;
                case 715:
                    ProtoWriter.WriteInt32(715, b);
                    break;
                // 716 in slot 4 gives 0x60 0xCC 0x05. Values 717 to 799 reach default.
                case 716:
                    ProtoWriter.WriteInt32(716, b);
                    break;
                // 800 in slot 4 gives 0x60 0xA0 0x06, and 835 gives 0x60 0xC3 0x06 because 835 =
                // 6*128 + 67.
                case 800:
                    ProtoWriter.WriteInt32(800, b);
                    break;
                case 801:
                    ProtoWriter.WriteInt32(801, b);
                    break;
                case 802:
                    ProtoWriter.WriteInt32(802, b);
                    break;
                case 803:
                    ProtoWriter.WriteInt32(803, b);
                    break;
                case 804:
                    ProtoWriter.WriteInt32(804, b);
                    break;
                case 805:
                    ProtoWriter.WriteInt32(805, b);
                    break;
                case 806:
                    ProtoWriter.WriteInt32(806, b);
                    break;
                case 807:
                    ProtoWriter.WriteInt32(807, b);
                    break;
                case 808:
                    ProtoWriter.WriteInt32(808, b);
                    break;
                case 809:
                    ProtoWriter.WriteInt32(809, b);
                    break;
                case 810:
                    ProtoWriter.WriteInt32(810, b);
                    break;
                case 811:
                    ProtoWriter.WriteInt32(811, b);
                    break;
                case 812:
                    ProtoWriter.WriteInt32(812, b);
                    break;
                case 813:
                    ProtoWriter.WriteInt32(813, b);
                    break;
                case 814:
                    ProtoWriter.WriteInt32(814, b);
                    break;
                case 815:
                    ProtoWriter.WriteInt32(815, b);
                    break;
                case 816:
                    ProtoWriter.WriteInt32(816, b);
                    break;
                case 817:
                    ProtoWriter.WriteInt32(817, b);
                    break;
                case 818:
                    ProtoWriter.WriteInt32(818, b);
                    break;
                case 819:
                    ProtoWriter.WriteInt32(819, b);
                    break;
                case 820:
                    ProtoWriter.WriteInt32(820, b);
                    break;
                case 821:
                    ProtoWriter.WriteInt32(821, b);
                    break;
                case 822:
                    ProtoWriter.WriteInt32(822, b);
                    break;
                case 823:
                    ProtoWriter.WriteInt32(823, b);
                    break;
                case 824:
                    ProtoWriter.WriteInt32(824, b);
                    break;
                case 825:
                    ProtoWriter.WriteInt32(825, b);
                    break;
                case 826:
                    ProtoWriter.WriteInt32(826, b);
                    break;
                case 827:
                    ProtoWriter.WriteInt32(827, b);
                    break;
                case 828:
                    ProtoWriter.WriteInt32(828, b);
                    break;
                case 829:
                    ProtoWriter.WriteInt32(829, b);
                    break;
                case 830:
                    ProtoWriter.WriteInt32(830, b);
                    break;
                case 831:
                    ProtoWriter.WriteInt32(831, b);
                    break;
                case 832:
                    ProtoWriter.WriteInt32(832, b);
                    break;
                case 833:
                    ProtoWriter.WriteInt32(833, b);
                    break;
                case 834:
                    ProtoWriter.WriteInt32(834, b);
                    break;
                case 835:
                    ProtoWriter.WriteInt32(835, b);
                    break;
                case 836:
                    ProtoWriter.WriteInt32(836, b);
                    break;
                case 837:
                    ProtoWriter.WriteInt32(837, b);
                    break;
                case 838:
                    ProtoWriter.WriteInt32(838, b);
                    break;
                case 839:
                    ProtoWriter.WriteInt32(839, b);
                    break;
                case 840:
                    ProtoWriter.WriteInt32(840, b);
                    break;
                // 841 in slot 4 gives 0x60 0xC9 0x06. Anything larger, and any negative value,
                // reaches default.
                case 841:
                    ProtoWriter.WriteInt32(841, b);
                    break;
                // This is reached for any value outside the list.
                default:
                    // This throws after the field 12 tag has been written.
                    ProtoWriter.ThrowEnumException(b, rank_reward_type4);
                    break;
            }
        }
        // Slot 4's amount is independent of its kind. Zero is omitted.
        int rank_reward_count4 = a.rank_reward_count_4;
        // A slot-4 amount of -1 passes this test and goes out as 0x68 FF FF FF FF FF FF FF FF FF
        // 01, eleven bytes. Nothing here restricts the sign.
        if (rank_reward_count4 != 0)
        {
            // Field 13 gives tag 104, the byte 0x68.
            ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, b);
            // An amount of 2 gives 0x68 0x02, and 128 gives 0x68 0x80 0x01. 5000 gives 0x68 0x88
            // 0x27, because 5000 = 39*128 + 8.
            ProtoWriter.WriteInt32(rank_reward_count4, b);
        }
        // Slot 4's chance is unscaled and unchecked. Zero is omitted.
        int rank_reward_prob4 = a.rank_reward_prob_4;
        // Slot 4's chance is tested against zero alone, exactly like its amount, so the slot can
        // carry a chance while its kind is NONE.
        if (rank_reward_prob4 != 0)
        {
            // Field 14 gives tag 112, the byte 0x70.
            ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, b);
            // A chance of 75 gives 0x70 0x4B. Fields 13 and 14 still use one-byte tags, and only
            // field 15 is left before the tags grow to two bytes.
            ProtoWriter.WriteInt32(rank_reward_prob4, b);
        }
        // The fifth slot uses fields 15, 16 and 17. It spans the point where tags grow from one
        // byte to two.
        GIFT_TYPE rank_reward_type5 = a.rank_reward_type_5;
        // A NONE kind produces no field 15.
        if (rank_reward_type5 != GIFT_TYPE.GIFT_TYPE_NONE)
        {
            // Field 15 gives tag 120, the byte 0x78. This is the last field number whose varint
            // tag fits in one byte.
            ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, b);
            // Slot 5's kind is cast and checked like the others. Its field 15 header is one byte,
            // but the amount and chance after it use two-byte tags, so slot 5 is the only slot
            // with mixed tag sizes.
            int value = (int)rank_reward_type5;
            // This uses the same list of kinds as the other slots.
            switch (value)
            {
                // Kind value 0 in slot 5 gives 0x78 0x00.
                case 0:
                    ProtoWriter.WriteInt32(0, b);
                    break;
                case 1:
                    ProtoWriter.WriteInt32(1, b);
                    break;
                case 2:
                    ProtoWriter.WriteInt32(2, b);
                    break;
                case 3:
                    ProtoWriter.WriteInt32(3, b);
                    break;
                case 4:
                    ProtoWriter.WriteInt32(4, b);
                    break;
                case 5:
                    ProtoWriter.WriteInt32(5, b);
                    break;
                case 6:
                    ProtoWriter.WriteInt32(6, b);
                    break;
                case 7:
                    ProtoWriter.WriteInt32(7, b);
                    break;
                case 8:
                    ProtoWriter.WriteInt32(8, b);
                    break;
                case 9:
                    ProtoWriter.WriteInt32(9, b);
                    break;
                case 10:
                    ProtoWriter.WriteInt32(10, b);
                    break;
                case 11:
                    ProtoWriter.WriteInt32(11, b);
                    break;
                // 12 in slot 5 gives 0x78 0x0C. Values 13 to 100 reach default.
                case 12:
                    ProtoWriter.WriteInt32(12, b);
                    break;
                // 101 in slot 5 gives 0x78 0x65. Kind 120 gives 0x78 0x78, where the tag and the
                // value happen to be the same byte, and the reader tells them apart only by
                // position.
                case 101:
                    ProtoWriter.WriteInt32(101, b);
                    break;
                case 102:
                    ProtoWriter.WriteInt32(102, b);
                    break;
                case 103:
                    ProtoWriter.WriteInt32(103, b);
                    break;
                case 104:
                    ProtoWriter.WriteInt32(104, b);
                    break;
                case 105:
                    ProtoWriter.WriteInt32(105, b);
                    break;
                case 106:
                    ProtoWriter.WriteInt32(106, b);
                    break;
                case 107:
                    ProtoWriter.WriteInt32(107, b);
                    break;
                case 108:
                    ProtoWriter.WriteInt32(108, b);
                    break;
                case 109:
                    ProtoWriter.WriteInt32(109, b);
                    break;
                case 110:
                    ProtoWriter.WriteInt32(110, b);
                    break;
                case 111:
                    ProtoWriter.WriteInt32(111, b);
                    break;
                case 112:
                    ProtoWriter.WriteInt32(112, b);
                    break;
                case 113:
                    ProtoWriter.WriteInt32(113, b);
                    break;
                case 114:
                    ProtoWriter.WriteInt32(114, b);
                    break;
                case 115:
                    ProtoWriter.WriteInt32(115, b);
                    break;
                case 116:
                    ProtoWriter.WriteInt32(116, b);
                    break;
                case 117:
                    ProtoWriter.WriteInt32(117, b);
                    break;
                case 118:
                    ProtoWriter.WriteInt32(118, b);
                    break;
                case 119:
                    ProtoWriter.WriteInt32(119, b);
                    break;
                case 120:
                    ProtoWriter.WriteInt32(120, b);
                    break;
                case 121:
                    ProtoWriter.WriteInt32(121, b);
                    break;
                case 122:
                    ProtoWriter.WriteInt32(122, b);
                    break;
                case 123:
                    ProtoWriter.WriteInt32(123, b);
                    break;
                // 124 in slot 5 gives 0x78 0x7C. Values 125 to 199 reach default.
                case 124:
                    ProtoWriter.WriteInt32(124, b);
                    break;
                // 200 in slot 5 gives 0x78 0xC8 0x01, and 202 gives 0x78 0xCA 0x01 because 202 =
                // 128 + 74.
                case 200:
                    ProtoWriter.WriteInt32(200, b);
                    break;
                case 201:
                    ProtoWriter.WriteInt32(201, b);
                    break;
                case 202:
                    ProtoWriter.WriteInt32(202, b);
                    break;
                case 203:
                    ProtoWriter.WriteInt32(203, b);
                    break;
                case 204:
                    ProtoWriter.WriteInt32(204, b);
                    break;
                case 205:
                    ProtoWriter.WriteInt32(205, b);
                    break;
                // 206 in slot 5 gives 0x78 0xCE 0x01. Values 207 to 299 reach default.
                case 206:
                    ProtoWriter.WriteInt32(206, b);
                    break;
                // 300 in slot 5 gives 0x78 0xAC 0x02.
                case 300:
                    ProtoWriter.WriteInt32(300, b);
                    break;
                case 301:
                    ProtoWriter.WriteInt32(301, b);
                    break;
                case 302:
                    ProtoWriter.WriteInt32(302, b);
                    break;
                case 303:
                    ProtoWriter.WriteInt32(303, b);
                    break;
                case 304:
                    ProtoWriter.WriteInt32(304, b);
                    break;
                case 305:
                    ProtoWriter.WriteInt32(305, b);
                    break;
                case 306:
                    ProtoWriter.WriteInt32(306, b);
                    break;
                case 307:
                    ProtoWriter.WriteInt32(307, b);
                    break;
                case 308:
                    ProtoWriter.WriteInt32(308, b);
                    break;
                case 309:
                    ProtoWriter.WriteInt32(309, b);
                    break;
                case 310:
                    ProtoWriter.WriteInt32(310, b);
                    break;
                case 311:
                    ProtoWriter.WriteInt32(311, b);
                    break;
                case 312:
                    ProtoWriter.WriteInt32(312, b);
                    break;
                case 313:
                    ProtoWriter.WriteInt32(313, b);
                    break;
                case 314:
                    ProtoWriter.WriteInt32(314, b);
                    break;
                case 315:
                    ProtoWriter.WriteInt32(315, b);
                    break;
                // 316 in slot 5 gives 0x78 0xBC 0x02. Values 317 to 399 reach default.
                case 316:
                    ProtoWriter.WriteInt32(316, b);
                    break;
                // 400 in slot 5 gives 0x78 0x90 0x03.
                case 400:
                    ProtoWriter.WriteInt32(400, b);
                    break;
                case 401:
                    ProtoWriter.WriteInt32(401, b);
                    break;
                case 402:
                    ProtoWriter.WriteInt32(402, b);
                    break;
                case 403:
                    ProtoWriter.WriteInt32(403, b);
                    break;
                case 404:
                    ProtoWriter.WriteInt32(404, b);
                    break;
                case 405:
                    ProtoWriter.WriteInt32(405, b);
                    break;
                case 406:
                    ProtoWriter.WriteInt32(406, b);
                    break;
                case 407:
                    ProtoWriter.WriteInt32(407, b);
                    break;
                case 408:
                    ProtoWriter.WriteInt32(408, b);
                    break;
                case 409:
                    ProtoWriter.WriteInt32(409, b);
                    break;
                case 410:
                    ProtoWriter.WriteInt32(410, b);
                    break;
                case 411:
                    ProtoWriter.WriteInt32(411, b);
                    break;
                case 412:
                    ProtoWriter.WriteInt32(412, b);
                    break;
                case 413:
                    ProtoWriter.WriteInt32(413, b);
                    break;
                case 414:
                    ProtoWriter.WriteInt32(414, b);
                    break;
                case 415:
                    ProtoWriter.WriteInt32(415, b);
                    break;
                // 416 in slot 5 gives 0x78 0xA0 0x03. Values 417 to 499 reach default.
                case 416:
                    ProtoWriter.WriteInt32(416, b);
                    break;
                // 500 in slot 5 gives 0x78 0xF4 0x03.
                case 500:
                    ProtoWriter.WriteInt32(500, b);
                    break;
                case 501:
                    ProtoWriter.WriteInt32(501, b);
                    break;
                case 502:
                    ProtoWriter.WriteInt32(502, b);
                    break;
                case 503:
                    ProtoWriter.WriteInt32(503, b);
                    break;
                case 504:
                    ProtoWriter.WriteInt32(504, b);
                    break;
                case 505:
                    ProtoWriter.WriteInt32(505, b);
                    break;
                case 506:
                    ProtoWriter.WriteInt32(506, b);
                    break;
                case 507:
                    ProtoWriter.WriteInt32(507, b);
                    break;
                case 508:
                    ProtoWriter.WriteInt32(508, b);
                    break;
                case 509:
                    ProtoWriter.WriteInt32(509, b);
                    break;
                case 510:
                    ProtoWriter.WriteInt32(510, b);
                    break;
                case 511:
                    ProtoWriter.WriteInt32(511, b);
                    break;
                case 512:
                    ProtoWriter.WriteInt32(512, b);
                    break;
                case 513:
                    ProtoWriter.WriteInt32(513, b);
                    break;
                case 514:
                    ProtoWriter.WriteInt32(514, b);
                    break;
                case 515:
                    ProtoWriter.WriteInt32(515, b);
                    break;
                // 516 in slot 5 gives 0x78 0x84 0x04. Values 517 to 599 reach default.
                case 516:
                    ProtoWriter.WriteInt32(516, b);
                    break;
                // 600 in slot 5 gives 0x78 0xD8 0x04.
                case 600:
                    ProtoWriter.WriteInt32(600, b);
                    break;
                case 601:
                    ProtoWriter.WriteInt32(601, b);
                    break;
                case 602:
                    ProtoWriter.WriteInt32(602, b);
                    break;
                case 603:
                    ProtoWriter.WriteInt32(603, b);
                    break;
                case 604:
                    ProtoWriter.WriteInt32(604, b);
                    break;
                case 605:
                    ProtoWriter.WriteInt32(605, b);
                    break;
                case 606:
                    ProtoWriter.WriteInt32(606, b);
                    break;
                case 607:
                    ProtoWriter.WriteInt32(607, b);
                    break;
                case 608:
                    ProtoWriter.WriteInt32(608, b);
                    break;
                case 609:
                    ProtoWriter.WriteInt32(609, b);
                    break;
                case 610:
                    ProtoWriter.WriteInt32(610, b);
                    break;
                case 611:
                    ProtoWriter.WriteInt32(611, b);
                    break;
                case 612:
                    ProtoWriter.WriteInt32(612, b);
                    break;
                case 613:
                    ProtoWriter.WriteInt32(613, b);
                    break;
                case 614:
                    ProtoWriter.WriteInt32(614, b);
                    break;
                case 615:
                    ProtoWriter.WriteInt32(615, b);
                    break;
                // 616 in slot 5 gives 0x78 0xE8 0x04. Values 617 to 699 reach default.
                case 616:
                    ProtoWriter.WriteInt32(616, b);
                    break;
                // 700 in slot 5 gives 0x78 0xBC 0x05.
                case 700:
                    ProtoWriter.WriteInt32(700, b);
                    break;
                case 701:
                    ProtoWriter.WriteInt32(701, b);
                    break;
                case 702:
                    ProtoWriter.WriteInt32(702, b);
                    break;
                case 703:
                    ProtoWriter.WriteInt32(703, b);
                    break;
                case 704:
                    ProtoWriter.WriteInt32(704, b);
                    break;
                case 705:
                    ProtoWriter.WriteInt32(705, b);
                    break;
                case 706:
                    ProtoWriter.WriteInt32(706, b);
                    break;
                case 707:
                    ProtoWriter.WriteInt32(707, b);
                    break;
                case 708:
                    ProtoWriter.WriteInt32(708, b);
                    break;
                case 709:
                    ProtoWriter.WriteInt32(709, b);
                    break;
                case 710:
                    ProtoWriter.WriteInt32(710, b);
                    break;
                case 711:
                    ProtoWriter.WriteInt32(711, b);
                    break;
                case 712:
                    ProtoWriter.WriteInt32(712, b);
                    break;
                case 713:
                    ProtoWriter.WriteInt32(713, b);
                    break;
                case 714:
                    ProtoWriter.WriteInt32(714, b);
                    break;
                case 715:
                    ProtoWriter.WriteInt32(715, b);
                    break;
                // 716 in slot 5 gives 0x78 0xCC 0x05. Values 717 to 799 reach default.
                case 716:
                    ProtoWriter.WriteInt32(716, b);
                    break;
                // 800 in slot 5 gives 0x78 0xA0 0x06, and 840 gives 0x78 0xC8 0x06 because 840 =
                // 6*128 + 72.
                case 800:
                    ProtoWriter.WriteInt32(800, b);
                    break;
                case 801:
                    ProtoWriter.WriteInt32(801, b);
                    break;
                case 802:
                    ProtoWriter.WriteInt32(802, b);
                    break;
                case 803:
                    ProtoWriter.WriteInt32(803, b);
                    break;
                case 804:
                    ProtoWriter.WriteInt32(804, b);
                    break;
                case 805:
                    ProtoWriter.WriteInt32(805, b);
                    break;
                case 806:
                    ProtoWriter.WriteInt32(806, b);
                    break;
                case 807:
                    ProtoWriter.WriteInt32(807, b);
                    break;
                case 808:
                    ProtoWriter.WriteInt32(808, b);
                    break;
                case 809:
                    ProtoWriter.WriteInt32(809, b);
                    break;
                case 810:
                    ProtoWriter.WriteInt32(810, b);
                    break;
                case 811:
                    ProtoWriter.WriteInt32(811, b);
                    break;
                case 812:
                    ProtoWriter.WriteInt32(812, b);
                    break;
                case 813:
                    ProtoWriter.WriteInt32(813, b);
                    break;
                case 814:
                    ProtoWriter.WriteInt32(814, b);
                    break;
                case 815:
                    ProtoWriter.WriteInt32(815, b);
                    break;
                case 816:
                    ProtoWriter.WriteInt32(816, b);
                    break;
                case 817:
                    ProtoWriter.WriteInt32(817, b);
                    break;
                case 818:
                    ProtoWriter.WriteInt32(818, b);
                    break;
                case 819:
                    ProtoWriter.WriteInt32(819, b);
                    break;
                case 820:
                    ProtoWriter.WriteInt32(820, b);
                    break;
                case 821:
                    ProtoWriter.WriteInt32(821, b);
                    break;
                case 822:
                    ProtoWriter.WriteInt32(822, b);
                    break;
                case 823:
                    ProtoWriter.WriteInt32(823, b);
                    break;
                case 824:
                    ProtoWriter.WriteInt32(824, b);
                    break;
                case 825:
                    ProtoWriter.WriteInt32(825, b);
                    break;
                case 826:
                    ProtoWriter.WriteInt32(826, b);
                    break;
                case 827:
                    ProtoWriter.WriteInt32(827, b);
                    break;
                case 828:
                    ProtoWriter.WriteInt32(828, b);
                    break;
                case 829:
                    ProtoWriter.WriteInt32(829, b);
                    break;
                case 830:
                    ProtoWriter.WriteInt32(830, b);
                    break;
                case 831:
                    ProtoWriter.WriteInt32(831, b);
                    break;
                case 832:
                    ProtoWriter.WriteInt32(832, b);
                    break;
                case 833:
                    ProtoWriter.WriteInt32(833, b);
                    break;
                case 834:
                    ProtoWriter.WriteInt32(834, b);
                    break;
                case 835:
                    ProtoWriter.WriteInt32(835, b);
                    break;
                case 836:
                    ProtoWriter.WriteInt32(836, b);
                    break;
                case 837:
                    ProtoWriter.WriteInt32(837, b);
                    break;
                case 838:
                    ProtoWriter.WriteInt32(838, b);
                    break;
                case 839:
                    ProtoWriter.WriteInt32(839, b);
                    break;
                case 840:
                    ProtoWriter.WriteInt32(840, b);
                    break;
                // 841 in slot 5 gives 0x78 0xC9 0x06. It is the longest slot-5 kind field, three
                // bytes. Larger and negative values reach default.
                case 841:
                    ProtoWriter.WriteInt32(841, b);
                    break;
                // This is reached for any value outside the list.
                default:
                    // This throws after the field 15 tag has been written.
                    ProtoWriter.ThrowEnumException(b, rank_reward_type5);
                    break;
            }
        }
        // Slot 5's amount is independent of its kind. Zero is omitted.
        int rank_reward_count5 = a.rank_reward_count_5;
        // Only zero is skipped. Field 16's tag takes two bytes, so a non-zero slot-5 amount costs
        // at least three bytes, and twelve for a negative amount.
        if (rank_reward_count5 != 0)
        {
            // Field 16 gives tag 128, the first tag that needs two bytes: 0x80 0x01. Every field
            // from here on costs one extra tag byte compared with fields 1 to 15.
            ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, b);
            // An amount of 3 gives 0x80 0x01 0x03, and 200 gives 0x80 0x01 0xC8 0x01. In both, the
            // first two bytes are the tag and the rest is the value.
            ProtoWriter.WriteInt32(rank_reward_count5, b);
        }
        // Slot 5's chance is unscaled and unchecked. Zero is omitted.
        int rank_reward_prob5 = a.rank_reward_prob_5;
        // This is tested on its own, like every amount and chance, so field 17 does not depend on
        // slot 5's kind or amount being set.
        if (rank_reward_prob5 != 0)
        {
            // Field 17 gives tag 136, encoded as 0x88 0x01.
            ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, b);
            // A chance of 60 gives 0x88 0x01 0x3C. Slot 5 with kind 101, amount 3 and chance 60 is
            // 0x78 0x65 0x80 0x01 0x03 0x88 0x01 0x3C, eight bytes.
            ProtoWriter.WriteInt32(rank_reward_prob5, b);
        }
        // The sixth slot uses fields 18, 19 and 20. All of their tags take two bytes.
        GIFT_TYPE rank_reward_type6 = a.rank_reward_type_6;
        // A NONE kind produces no field 18.
        if (rank_reward_type6 != GIFT_TYPE.GIFT_TYPE_NONE)
        {
            // Field 18 gives tag 144, encoded as 0x90 0x01.
            ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, b);
            // From slot 6 on every tag is two bytes, so a kind field costs three bytes for kinds
            // below 128 and four bytes for the rest. The cast and switch work as in the earlier
            // slots.
            int value = (int)rank_reward_type6;
            // This uses the same list of kinds as the other slots.
            switch (value)
            {
                // Kind value 0 in slot 6 gives 0x90 0x01 0x00.
                case 0:
                    ProtoWriter.WriteInt32(0, b);
                    break;
                case 1:
                    ProtoWriter.WriteInt32(1, b);
                    break;
                case 2:
                    ProtoWriter.WriteInt32(2, b);
                    break;
                case 3:
                    ProtoWriter.WriteInt32(3, b);
                    break;
                case 4:
                    ProtoWriter.WriteInt32(4, b);
                    break;
                case 5:
                    ProtoWriter.WriteInt32(5, b);
                    break;
                case 6:
                    ProtoWriter.WriteInt32(6, b);
                    break;
                case 7:
                    ProtoWriter.WriteInt32(7, b);
                    break;
                case 8:
                    ProtoWriter.WriteInt32(8, b);
                    break;
                case 9:
                    ProtoWriter.WriteInt32(9, b);
                    break;
                case 10:
                    ProtoWriter.WriteInt32(10, b);
                    break;
                case 11:
                    ProtoWriter.WriteInt32(11, b);
                    break;
                // 12 in slot 6 gives 0x90 0x01 0x0C. Values 13 to 100 reach default and leave the
                // two tag bytes 0x90 0x01 with no value.
                case 12:
                    ProtoWriter.WriteInt32(12, b);
                    break;
                // 101 in slot 6 gives 0x90 0x01 0x65.
                case 101:
                    ProtoWriter.WriteInt32(101, b);
                    break;
                case 102:
                    ProtoWriter.WriteInt32(102, b);
                    break;
                case 103:
                    ProtoWriter.WriteInt32(103, b);
                    break;
                case 104:
                    ProtoWriter.WriteInt32(104, b);
                    break;
                case 105:
                    ProtoWriter.WriteInt32(105, b);
                    break;
                case 106:
                    ProtoWriter.WriteInt32(106, b);
                    break;
                case 107:
                    ProtoWriter.WriteInt32(107, b);
                    break;
                case 108:
                    ProtoWriter.WriteInt32(108, b);
                    break;
                case 109:
                    ProtoWriter.WriteInt32(109, b);
                    break;
                case 110:
                    ProtoWriter.WriteInt32(110, b);
                    break;
                case 111:
                    ProtoWriter.WriteInt32(111, b);
                    break;
                case 112:
                    ProtoWriter.WriteInt32(112, b);
                    break;
                case 113:
                    ProtoWriter.WriteInt32(113, b);
                    break;
                case 114:
                    ProtoWriter.WriteInt32(114, b);
                    break;
                case 115:
                    ProtoWriter.WriteInt32(115, b);
                    break;
                case 116:
                    ProtoWriter.WriteInt32(116, b);
                    break;
                case 117:
                    ProtoWriter.WriteInt32(117, b);
                    break;
                case 118:
                    ProtoWriter.WriteInt32(118, b);
                    break;
                case 119:
                    ProtoWriter.WriteInt32(119, b);
                    break;
                case 120:
                    ProtoWriter.WriteInt32(120, b);
                    break;
                case 121:
                    ProtoWriter.WriteInt32(121, b);
                    break;
                case 122:
                    ProtoWriter.WriteInt32(122, b);
                    break;
                case 123:
                    ProtoWriter.WriteInt32(123, b);
                    break;
                // 124 in slot 6 gives 0x90 0x01 0x7C. Values 125 to 199 reach default.
                case 124:
                    ProtoWriter.WriteInt32(124, b);
                    break;
                // 200 in slot 6 gives 0x90 0x01 0xC8 0x01. Four bytes is the most any slot-6 kind
                // can take.
                case 200:
                    ProtoWriter.WriteInt32(200, b);
                    break;
                case 201:
                    ProtoWriter.WriteInt32(201, b);
                    break;
                case 202:
                    ProtoWriter.WriteInt32(202, b);
                    break;
                case 203:
                    ProtoWriter.WriteInt32(203, b);
                    break;
                case 204:
                    ProtoWriter.WriteInt32(204, b);
                    break;
                case 205:
                    ProtoWriter.WriteInt32(205, b);
                    break;
                // 206 in slot 6 gives 0x90 0x01 0xCE 0x01. Values 207 to 299 reach default.
                case 206:
                    ProtoWriter.WriteInt32(206, b);
                    break;
                // 300 in slot 6 gives 0x90 0x01 0xAC 0x02.
                case 300:
                    ProtoWriter.WriteInt32(300, b);
                    break;
                case 301:
                    ProtoWriter.WriteInt32(301, b);
                    break;
                case 302:
                    ProtoWriter.WriteInt32(302, b);
                    break;
                case 303:
                    ProtoWriter.WriteInt32(303, b);
                    break;
                case 304:
                    ProtoWriter.WriteInt32(304, b);
                    break;
                case 305:
                    ProtoWriter.WriteInt32(305, b);
                    break;
                case 306:
                    ProtoWriter.WriteInt32(306, b);
                    break;
                case 307:
                    ProtoWriter.WriteInt32(307, b);
                    break;
                case 308:
                    ProtoWriter.WriteInt32(308, b);
                    break;
                case 309:
                    ProtoWriter.WriteInt32(309, b);
                    break;
                case 310:
                    ProtoWriter.WriteInt32(310, b);
                    break;
                case 311:
                    ProtoWriter.WriteInt32(311, b);
                    break;
                case 312:
                    ProtoWriter.WriteInt32(312, b);
                    break;
                case 313:
                    ProtoWriter.WriteInt32(313, b);
                    break;
                case 314:
                    ProtoWriter.WriteInt32(314, b);
                    break;
                case 315:
                    ProtoWriter.WriteInt32(315, b);
                    break;
                // 316 in slot 6 gives 0x90 0x01 0xBC 0x02. Values 317 to 399 reach default.
                case 316:
                    ProtoWriter.WriteInt32(316, b);
                    break;
                // 400 in slot 6 gives 0x90 0x01 0x90 0x03. The byte 0x90 appears twice: first as
                // the low byte of the field 18 tag, which is 144, and then as the low byte of 400.
                // Position alone separates them.
                case 400:
                    ProtoWriter.WriteInt32(400, b);
                    break;
                case 401:
                    ProtoWriter.WriteInt32(401, b);
                    break;
                case 402:
                    ProtoWriter.WriteInt32(402, b);
                    break;
                case 403:
                    ProtoWriter.WriteInt32(403, b);
                    break;
                case 404:
                    ProtoWriter.WriteInt32(404, b);
                    break;
                case 405:
                    ProtoWriter.WriteInt32(405, b);
                    break;
                case 406:
                    ProtoWriter.WriteInt32(406, b);
                    break;
                case 407:
                    ProtoWriter.WriteInt32(407, b);
                    break;
                case 408:
                    ProtoWriter.WriteInt32(408, b);
                    break;
                case 409:
                    ProtoWriter.WriteInt32(409, b);
                    break;
                case 410:
                    ProtoWriter.WriteInt32(410, b);
                    break;
                case 411:
                    ProtoWriter.WriteInt32(411, b);
                    break;
                case 412:
                    ProtoWriter.WriteInt32(412, b);
                    break;
                case 413:
                    ProtoWriter.WriteInt32(413, b);
                    break;
                case 414:
                    ProtoWriter.WriteInt32(414, b);
                    break;
                case 415:
                    ProtoWriter.WriteInt32(415, b);
                    break;
                // 416 in slot 6 gives 0x90 0x01 0xA0 0x03. Values 417 to 499 reach default.
                case 416:
                    ProtoWriter.WriteInt32(416, b);
                    break;
                // 500 in slot 6 gives 0x90 0x01 0xF4 0x03.
                case 500:
                    ProtoWriter.WriteInt32(500, b);
                    break;
                case 501:
                    ProtoWriter.WriteInt32(501, b);
                    break;
                case 502:
                    ProtoWriter.WriteInt32(502, b);
                    break;
                case 503:
                    ProtoWriter.WriteInt32(503, b);
                    break;
                case 504:
                    ProtoWriter.WriteInt32(504, b);
                    break;
                case 505:
                    ProtoWriter.WriteInt32(505, b);
                    break;
                case 506:
                    ProtoWriter.WriteInt32(506, b);
                    break;
                case 507:
                    ProtoWriter.WriteInt32(507, b);
                    break;
                case 508:
                    ProtoWriter.WriteInt32(508, b);
                    break;
                case 509:
                    ProtoWriter.WriteInt32(509, b);
                    break;
                case 510:
                    ProtoWriter.WriteInt32(510, b);
                    break;
                case 511:
                    ProtoWriter.WriteInt32(511, b);
                    break;
                case 512:
                    ProtoWriter.WriteInt32(512, b);
                    break;
                case 513:
                    ProtoWriter.WriteInt32(513, b);
                    break;
                case 514:
                    ProtoWriter.WriteInt32(514, b);
                    break;
                case 515:
                    ProtoWriter.WriteInt32(515, b);
                    break;
                // 516 in slot 6 gives 0x90 0x01 0x84 0x04. Values 517 to 599 reach default.
                case 516:
                    ProtoWriter.WriteInt32(516, b);
                    break;
                // 600 in slot 6 gives 0x90 0x01 0xD8 0x04.
                case 600:
                    ProtoWriter.WriteInt32(600, b);
                    break;
                case 601:
                    ProtoWriter.WriteInt32(601, b);
                    break;
                case 602:
                    ProtoWriter.WriteInt32(602, b);
                    break;
                case 603:
                    ProtoWriter.WriteInt32(603, b);
                    break;
                case 604:
                    ProtoWriter.WriteInt32(604, b);
                    break;
                case 605:
                    ProtoWriter.WriteInt32(605, b);
                    break;
                case 606:
                    ProtoWriter.WriteInt32(606, b);
                    break;
                case 607:
                    ProtoWriter.WriteInt32(607, b);
                    break;
                case 608:
                    ProtoWriter.WriteInt32(608, b);
                    break;
                case 609:
                    ProtoWriter.WriteInt32(609, b);
                    break;
                case 610:
                    ProtoWriter.WriteInt32(610, b);
                    break;
                case 611:
                    ProtoWriter.WriteInt32(611, b);
                    break;
                case 612:
                    ProtoWriter.WriteInt32(612, b);
                    break;
                case 613:
                    ProtoWriter.WriteInt32(613, b);
                    break;
                case 614:
                    ProtoWriter.WriteInt32(614, b);
                    break;
                case 615:
                    ProtoWriter.WriteInt32(615, b);
                    break;
                // 616 in slot 6 gives 0x90 0x01 0xE8 0x04. Values 617 to 699 reach default.
                case 616:
                    ProtoWriter.WriteInt32(616, b);
                    break;
                // 700 in slot 6 gives 0x90 0x01 0xBC 0x05.
                case 700:
                    ProtoWriter.WriteInt32(700, b);
                    break;
                case 701:
                    ProtoWriter.WriteInt32(701, b);
                    break;
                case 702:
                    ProtoWriter.WriteInt32(702, b);
                    break;
                case 703:
                    ProtoWriter.WriteInt32(703, b);
                    break;
                case 704:
                    ProtoWriter.WriteInt32(704, b);
                    break;
                case 705:
                    ProtoWriter.WriteInt32(705, b);
                    break;
                case 706:
                    ProtoWriter.WriteInt32(706, b);
                    break;
                case 707:
                    ProtoWriter.WriteInt32(707, b);
                    break;
                case 708:
                    ProtoWriter.WriteInt32(708, b);
                    break;
                case 709:
                    ProtoWriter.WriteInt32(709, b);
                    break;
                case 710:
                    ProtoWriter.WriteInt32(710, b);
                    break;
                case 711:
                    ProtoWriter.WriteInt32(711, b);
                    break;
                case 712:
                    ProtoWriter.WriteInt32(712, b);
                    break;
                case 713:
                    ProtoWriter.WriteInt32(713, b);
                    break;
                case 714:
                    ProtoWriter.WriteInt32(714, b);
                    break;
                case 715:
                    ProtoWriter.WriteInt32(715, b);
                    break;
                // 716 in slot 6 gives 0x90 0x01 0xCC 0x05. Values 717 to 799 reach default.
                case 716:
                    ProtoWriter.WriteInt32(716, b);
                    break;
                // 800 in slot 6 gives 0x90 0x01 0xA0 0x06, and 801 gives 0x90 0x01 0xA1 0x06.
                case 800:
                    ProtoWriter.WriteInt32(800, b);
                    break;
                case 801:
                    ProtoWriter.WriteInt32(801, b);
                    break;
                case 802:
                    ProtoWriter.WriteInt32(802, b);
                    break;
                case 803:
                    ProtoWriter.WriteInt32(803, b);
                    break;
                case 804:
                    ProtoWriter.WriteInt32(804, b);
                    break;
                case 805:
                    ProtoWriter.WriteInt32(805, b);
                    break;
                case 806:
                    ProtoWriter.WriteInt32(806, b);
                    break;
                case 807:
                    ProtoWriter.WriteInt32(807, b);
                    break;
                case 808:
                    ProtoWriter.WriteInt32(808, b);
                    break;
                case 809:
                    ProtoWriter.WriteInt32(809, b);
                    break;
                case 810:
                    ProtoWriter.WriteInt32(810, b);
                    break;
                case 811:
                    ProtoWriter.WriteInt32(811, b);
                    break;
                case 812:
                    ProtoWriter.WriteInt32(812, b);
                    break;
                case 813:
                    ProtoWriter.WriteInt32(813, b);
                    break;
                case 814:
                    ProtoWriter.WriteInt32(814, b);
                    break;
                case 815:
                    ProtoWriter.WriteInt32(815, b);
                    break;
                case 816:
                    ProtoWriter.WriteInt32(816, b);
                    break;
                case 817:
                    ProtoWriter.WriteInt32(817, b);
                    break;
                case 818:
                    ProtoWriter.WriteInt32(818, b);
                    break;
                case 819:
                    ProtoWriter.WriteInt32(819, b);
                    break;
                case 820:
                    ProtoWriter.WriteInt32(820, b);
                    break;
                case 821:
                    ProtoWriter.WriteInt32(821, b);
                    break;
                case 822:
                    ProtoWriter.WriteInt32(822, b);
                    break;
                case 823:
                    ProtoWriter.WriteInt32(823, b);
                    break;
                case 824:
                    ProtoWriter.WriteInt32(824, b);
                    break;
                case 825:
                    ProtoWriter.WriteInt32(825, b);
                    break;
                case 826:
                    ProtoWriter.WriteInt32(826, b);
                    break;
                case 827:
                    ProtoWriter.WriteInt32(827, b);
                    break;
                case 828:
                    ProtoWriter.WriteInt32(828, b);
                    break;
                case 829:
                    ProtoWriter.WriteInt32(829, b);
                    break;
                case 830:
                    ProtoWriter.WriteInt32(830, b);
                    break;
                case 831:
                    ProtoWriter.WriteInt32(831, b);
                    break;
                case 832:
                    ProtoWriter.WriteInt32(832, b);
                    break;
                case 833:
                    ProtoWriter.WriteInt32(833, b);
                    break;
                case 834:
                    ProtoWriter.WriteInt32(834, b);
                    break;
                case 835:
                    ProtoWriter.WriteInt32(835, b);
                    break;
                case 836:
                    ProtoWriter.WriteInt32(836, b);
                    break;
                case 837:
                    ProtoWriter.WriteInt32(837, b);
                    break;
                case 838:
                    ProtoWriter.WriteInt32(838, b);
                    break;
                case 839:
                    ProtoWriter.WriteInt32(839, b);
                    break;
                case 840:
                    ProtoWriter.WriteInt32(840, b);
                    break;
                // 841 in slot 6 gives 0x90 0x01 0xC9 0x06. Larger and negative values reach
                // default.
                case 841:
                    ProtoWriter.WriteInt32(841, b);
                    break;
                // This is reached for any value outside the list.
                default:
                    // This throws after the field 18 tag has been written.
                    ProtoWriter.ThrowEnumException(b, rank_reward_type6);
                    break;
            }
        }
        // Slot 6's amount is independent of its kind. Zero is omitted.
        int rank_reward_count6 = a.rank_reward_count_6;
        // Only zero is skipped. Amount and kind stay independent in slot 6, as in every slot, so a
        // NONE kind does not suppress this field.
        if (rank_reward_count6 != 0)
        {
            // Field 19 gives tag 152, encoded as 0x98 0x01.
            ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, b);
            // An amount of 2 gives 0x98 0x01 0x02. 1000000 gives 0x98 0x01 0xC0 0x84 0x3D, because
            // 1000000 = 61*16384 + 4*128 + 64.
            ProtoWriter.WriteInt32(rank_reward_count6, b);
        }
        // Slot 6's chance is unscaled and unchecked. Zero is omitted.
        int rank_reward_prob6 = a.rank_reward_prob_6;
        // Slot 6's chance is compared only with zero. Negative chances pass and take ten value
        // bytes after the two tag bytes.
        if (rank_reward_prob6 != 0)
        {
            // Field 20 gives tag 160, encoded as 0xA0 0x01.
            ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, b);
            // A chance of 40 gives 0xA0 0x01 0x28. Slot 6 with kind 801, amount 2 and chance 40 is
            // 0x90 0x01 0xA1 0x06 0x98 0x01 0x02 0xA0 0x01 0x28, ten bytes.
            ProtoWriter.WriteInt32(rank_reward_prob6, b);
        }
        // The seventh slot uses fields 21, 22 and 23.
        GIFT_TYPE rank_reward_type7 = a.rank_reward_type_7;
        // A NONE kind produces no field 21.
        if (rank_reward_type7 != GIFT_TYPE.GIFT_TYPE_NONE)
        {
            // Field 21 gives tag 168, encoded as 0xA8 0x01.
            ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, b);
            // Slot 7's kind uses field 21. If the switch below throws, the non-zero fields of
            // slots 1 to 6 are in the writer, but nothing past this tag is: no later slot and no
            // extension data.
            int value = (int)rank_reward_type7;
            // This uses the same list of kinds as the other slots.
            switch (value)
            {
                // Kind value 0 in slot 7 gives 0xA8 0x01 0x00.
                case 0:
                    ProtoWriter.WriteInt32(0, b);
                    break;
                case 1:
                    ProtoWriter.WriteInt32(1, b);
                    break;
                case 2:
                    ProtoWriter.WriteInt32(2, b);
                    break;
                case 3:
                    ProtoWriter.WriteInt32(3, b);
                    break;
                case 4:
                    ProtoWriter.WriteInt32(4, b);
                    break;
                case 5:
                    ProtoWriter.WriteInt32(5, b);
                    break;
                case 6:
                    ProtoWriter.WriteInt32(6, b);
                    break;
                case 7:
                    ProtoWriter.WriteInt32(7, b);
                    break;
                case 8:
                    ProtoWriter.WriteInt32(8, b);
                    break;
                case 9:
                    ProtoWriter.WriteInt32(9, b);
                    break;
                case 10:
                    ProtoWriter.WriteInt32(10, b);
                    break;
                case 11:
                    ProtoWriter.WriteInt32(11, b);
                    break;
                // 12 in slot 7 gives 0xA8 0x01 0x0C. Values 13 to 100 reach default.
                case 12:
                    ProtoWriter.WriteInt32(12, b);
                    break;
                // 101 in slot 7 gives 0xA8 0x01 0x65.
                case 101:
                    ProtoWriter.WriteInt32(101, b);
                    break;
                case 102:
                    ProtoWriter.WriteInt32(102, b);
                    break;
                case 103:
                    ProtoWriter.WriteInt32(103, b);
                    break;
                case 104:
                    ProtoWriter.WriteInt32(104, b);
                    break;
                case 105:
                    ProtoWriter.WriteInt32(105, b);
                    break;
                case 106:
                    ProtoWriter.WriteInt32(106, b);
                    break;
                case 107:
                    ProtoWriter.WriteInt32(107, b);
                    break;
                case 108:
                    ProtoWriter.WriteInt32(108, b);
                    break;
                case 109:
                    ProtoWriter.WriteInt32(109, b);
                    break;
                case 110:
                    ProtoWriter.WriteInt32(110, b);
                    break;
                case 111:
                    ProtoWriter.WriteInt32(111, b);
                    break;
                case 112:
                    ProtoWriter.WriteInt32(112, b);
                    break;
                case 113:
                    ProtoWriter.WriteInt32(113, b);
                    break;
                case 114:
                    ProtoWriter.WriteInt32(114, b);
                    break;
                case 115:
                    ProtoWriter.WriteInt32(115, b);
                    break;
                case 116:
                    ProtoWriter.WriteInt32(116, b);
                    break;
                case 117:
                    ProtoWriter.WriteInt32(117, b);
                    break;
                case 118:
                    ProtoWriter.WriteInt32(118, b);
                    break;
                case 119:
                    ProtoWriter.WriteInt32(119, b);
                    break;
                case 120:
                    ProtoWriter.WriteInt32(120, b);
                    break;
                case 121:
                    ProtoWriter.WriteInt32(121, b);
                    break;
                case 122:
                    ProtoWriter.WriteInt32(122, b);
                    break;
                case 123:
                    ProtoWriter.WriteInt32(123, b);
                    break;
                // 124 in slot 7 gives 0xA8 0x01 0x7C. Values 125 to 199 reach default.
                case 124:
                    ProtoWriter.WriteInt32(124, b);
                    break;
                // 200 in slot 7 gives 0xA8 0x01 0xC8 0x01.
                case 200:
                    ProtoWriter.WriteInt32(200, b);
                    break;
                case 201:
                    ProtoWriter.WriteInt32(201, b);
                    break;
                case 202:
                    ProtoWriter.WriteInt32(202, b);
                    break;
                case 203:
                    ProtoWriter.WriteInt32(203, b);
                    break;
                case 204:
                    ProtoWriter.WriteInt32(204, b);
                    break;
                case 205:
                    ProtoWriter.WriteInt32(205, b);
                    break;
                // 206 in slot 7 gives 0xA8 0x01 0xCE 0x01. Values 207 to 299 reach default.
                case 206:
                    ProtoWriter.WriteInt32(206, b);
                    break;
                // 300 in slot 7 gives 0xA8 0x01 0xAC 0x02.
                case 300:
                    ProtoWriter.WriteInt32(300, b);
                    break;
                case 301:
                    ProtoWriter.WriteInt32(301, b);
                    break;
                case 302:
                    ProtoWriter.WriteInt32(302, b);
                    break;
                case 303:
                    ProtoWriter.WriteInt32(303, b);
                    break;
                case 304:
                    ProtoWriter.WriteInt32(304, b);
                    break;
                case 305:
                    ProtoWriter.WriteInt32(305, b);
                    break;
                case 306:
                    ProtoWriter.WriteInt32(306, b);
                    break;
                case 307:
                    ProtoWriter.WriteInt32(307, b);
                    break;
                case 308:
                    ProtoWriter.WriteInt32(308, b);
                    break;
                case 309:
                    ProtoWriter.WriteInt32(309, b);
                    break;
                case 310:
                    ProtoWriter.WriteInt32(310, b);
                    break;
                case 311:
                    ProtoWriter.WriteInt32(311, b);
                    break;
                case 312:
                    ProtoWriter.WriteInt32(312, b);
                    break;
                case 313:
                    ProtoWriter.WriteInt32(313, b);
                    break;
                case 314:
                    ProtoWriter.WriteInt32(314, b);
                    break;
                case 315:
                    ProtoWriter.WriteInt32(315, b);
                    break;
                // 316 in slot 7 gives 0xA8 0x01 0xBC 0x02. Values 317 to 399 reach default.
                case 316:
                    ProtoWriter.WriteInt32(316, b);
                    break;
                // 400 in slot 7 gives 0xA8 0x01 0x90 0x03.
                case 400:
                    ProtoWriter.WriteInt32(400, b);
                    break;
                case 401:
                    ProtoWriter.WriteInt32(401, b);
                    break;
                case 402:
                    ProtoWriter.WriteInt32(402, b);
                    break;
                case 403:
                    ProtoWriter.WriteInt32(403, b);
                    break;
                case 404:
                    ProtoWriter.WriteInt32(404, b);
                    break;
                case 405:
                    ProtoWriter.WriteInt32(405, b);
                    break;
                case 406:
                    ProtoWriter.WriteInt32(406, b);
                    break;
                case 407:
                    ProtoWriter.WriteInt32(407, b);
                    break;
                case 408:
                    ProtoWriter.WriteInt32(408, b);
                    break;
                case 409:
                    ProtoWriter.WriteInt32(409, b);
                    break;
                case 410:
                    ProtoWriter.WriteInt32(410, b);
                    break;
                case 411:
                    ProtoWriter.WriteInt32(411, b);
                    break;
                case 412:
                    ProtoWriter.WriteInt32(412, b);
                    break;
                case 413:
                    ProtoWriter.WriteInt32(413, b);
                    break;
                case 414:
                    ProtoWriter.WriteInt32(414, b);
                    break;
                case 415:
                    ProtoWriter.WriteInt32(415, b);
                    break;
                // 416 in slot 7 gives 0xA8 0x01 0xA0 0x03. Values 417 to 499 reach default.
                case 416:
                    ProtoWriter.WriteInt32(416, b);
                    break;
                // 500 in slot 7 gives 0xA8 0x01 0xF4 0x03.
                case 500:
                    ProtoWriter.WriteInt32(500, b);
                    break;
                case 501:
                    ProtoWriter.WriteInt32(501, b);
                    break;
                case 502:
                    ProtoWriter.WriteInt32(502, b);
                    break;
                case 503:
                    ProtoWriter.WriteInt32(503, b);
                    break;
                case 504:
                    ProtoWriter.WriteInt32(504, b);
                    break;
                case 505:
                    ProtoWriter.WriteInt32(505, b);
                    break;
                case 506:
                    ProtoWriter.WriteInt32(506, b);
                    break;
                case 507:
                    ProtoWriter.WriteInt32(507, b);
                    break;
                case 508:
                    ProtoWriter.WriteInt32(508, b);
                    break;
                case 509:
                    ProtoWriter.WriteInt32(509, b);
                    break;
                case 510:
                    ProtoWriter.WriteInt32(510, b);
                    break;
                case 511:
                    ProtoWriter.WriteInt32(511, b);
                    break;
                case 512:
                    ProtoWriter.WriteInt32(512, b);
                    break;
                case 513:
                    ProtoWriter.WriteInt32(513, b);
                    break;
                case 514:
                    ProtoWriter.WriteInt32(514, b);
                    break;
                case 515:
                    ProtoWriter.WriteInt32(515, b);
                    break;
                // 516 in slot 7 gives 0xA8 0x01 0x84 0x04. Values 517 to 599 reach default.
                case 516:
                    ProtoWriter.WriteInt32(516, b);
                    break;
                // 600 in slot 7 gives 0xA8 0x01 0xD8 0x04.
                case 600:
                    ProtoWriter.WriteInt32(600, b);
                    break;
                case 601:
                    ProtoWriter.WriteInt32(601, b);
                    break;
                case 602:
                    ProtoWriter.WriteInt32(602, b);
                    break;
                case 603:
                    ProtoWriter.WriteInt32(603, b);
                    break;
                case 604:
                    ProtoWriter.WriteInt32(604, b);
                    break;
                case 605:
                    ProtoWriter.WriteInt32(605, b);
                    break;
                case 606:
                    ProtoWriter.WriteInt32(606, b);
                    break;
                case 607:
                    ProtoWriter.WriteInt32(607, b);
                    break;
                case 608:
                    ProtoWriter.WriteInt32(608, b);
                    break;
                case 609:
                    ProtoWriter.WriteInt32(609, b);
                    break;
                case 610:
                    ProtoWriter.WriteInt32(610, b);
                    break;
                case 611:
                    ProtoWriter.WriteInt32(611, b);
                    break;
                case 612:
                    ProtoWriter.WriteInt32(612, b);
                    break;
                case 613:
                    ProtoWriter.WriteInt32(613, b);
                    break;
                case 614:
                    ProtoWriter.WriteInt32(614, b);
                    break;
                case 615:
                    ProtoWriter.WriteInt32(615, b);
                    break;
                // 616 in slot 7 gives 0xA8 0x01 0xE8 0x04. Values 617 to 699 reach default.
                case 616:
                    ProtoWriter.WriteInt32(616, b);
                    break;
                // 700 in slot 7 gives 0xA8 0x01 0xBC 0x05.
                case 700:
                    ProtoWriter.WriteInt32(700, b);
                    break;
                case 701:
                    ProtoWriter.WriteInt32(701, b);
                    break;
                case 702:
                    ProtoWriter.WriteInt32(702, b);
                    break;
                case 703:
                    ProtoWriter.WriteInt32(703, b);
                    break;
                case 704:
                    ProtoWriter.WriteInt32(704, b);
                    break;
                case 705:
                    ProtoWriter.WriteInt32(705, b);
                    break;
                case 706:
                    ProtoWriter.WriteInt32(706, b);
                    break;
                case 707:
                    ProtoWriter.WriteInt32(707, b);
                    break;
                case 708:
                    ProtoWriter.WriteInt32(708, b);
                    break;
                case 709:
                    ProtoWriter.WriteInt32(709, b);
                    break;
                case 710:
                    ProtoWriter.WriteInt32(710, b);
                    break;
                case 711:
                    ProtoWriter.WriteInt32(711, b);
                    break;
                case 712:
                    ProtoWriter.WriteInt32(712, b);
                    break;
                case 713:
                    ProtoWriter.WriteInt32(713, b);
                    break;
                case 714:
                    ProtoWriter.WriteInt32(714, b);
                    break;
                case 715:
                    ProtoWriter.WriteInt32(715, b);
                    break;
                // 716 in slot 7 gives 0xA8 0x01 0xCC 0x05. Values 717 to 799 reach default.
                case 716:
                    ProtoWriter.WriteInt32(716, b);
                    break;
                // 800 in slot 7 gives 0xA8 0x01 0xA0 0x06. Kind 808 gives 0xA8 0x01 0xA8 0x06,
                // because 808 = 6*128 + 40 shares its low byte with the field 21 tag.
                case 800:
                    ProtoWriter.WriteInt32(800, b);
                    break;
                case 801:
                    ProtoWriter.WriteInt32(801, b);
                    break;
                case 802:
                    ProtoWriter.WriteInt32(802, b);
                    break;
                case 803:
                    ProtoWriter.WriteInt32(803, b);
                    break;
                case 804:
                    ProtoWriter.WriteInt32(804, b);
                    break;
                case 805:
                    ProtoWriter.WriteInt32(805, b);
                    break;
                case 806:
                    ProtoWriter.WriteInt32(806, b);
                    break;
                case 807:
                    ProtoWriter.WriteInt32(807, b);
                    break;
                case 808:
                    ProtoWriter.WriteInt32(808, b);
                    break;
                case 809:
                    ProtoWriter.WriteInt32(809, b);
                    break;
                case 810:
                    ProtoWriter.WriteInt32(810, b);
                    break;
                case 811:
                    ProtoWriter.WriteInt32(811, b);
                    break;
                case 812:
                    ProtoWriter.WriteInt32(812, b);
                    break;
                case 813:
                    ProtoWriter.WriteInt32(813, b);
                    break;
                case 814:
                    ProtoWriter.WriteInt32(814, b);
                    break;
                case 815:
                    ProtoWriter.WriteInt32(815, b);
                    break;
                case 816:
                    ProtoWriter.WriteInt32(816, b);
                    break;
                case 817:
                    ProtoWriter.WriteInt32(817, b);
                    break;
                case 818:
                    ProtoWriter.WriteInt32(818, b);
                    break;
                case 819:
                    ProtoWriter.WriteInt32(819, b);
                    break;
                case 820:
                    ProtoWriter.WriteInt32(820, b);
                    break;
                case 821:
                    ProtoWriter.WriteInt32(821, b);
                    break;
                case 822:
                    ProtoWriter.WriteInt32(822, b);
                    break;
                case 823:
                    ProtoWriter.WriteInt32(823, b);
                    break;
                case 824:
                    ProtoWriter.WriteInt32(824, b);
                    break;
                case 825:
                    ProtoWriter.WriteInt32(825, b);
                    break;
                case 826:
                    ProtoWriter.WriteInt32(826, b);
                    break;
                case 827:
                    ProtoWriter.WriteInt32(827, b);
                    break;
                case 828:
                    ProtoWriter.WriteInt32(828, b);
                    break;
                case 829:
                    ProtoWriter.WriteInt32(829, b);
                    break;
                case 830:
                    ProtoWriter.WriteInt32(830, b);
                    break;
                case 831:
                    ProtoWriter.WriteInt32(831, b);
                    break;
                case 832:
                    ProtoWriter.WriteInt32(832, b);
                    break;
                case 833:
                    ProtoWriter.WriteInt32(833, b);
                    break;
                case 834:
                    ProtoWriter.WriteInt32(834, b);
                    break;
                case 835:
                    ProtoWriter.WriteInt32(835, b);
                    break;
                case 836:
                    ProtoWriter.WriteInt32(836, b);
                    break;
                case 837:
                    ProtoWriter.WriteInt32(837, b);
                    break;
                case 838:
                    ProtoWriter.WriteInt32(838, b);
                    break;
                case 839:
                    ProtoWriter.WriteInt32(839, b);
                    break;
                case 840:
                    ProtoWriter.WriteInt32(840, b);
                    break;
                // 841 in slot 7 gives 0xA8 0x01 0xC9 0x06. Larger and negative values reach
                // default.
                case 841:
                    ProtoWriter.WriteInt32(841, b);
                    break;
                // This is reached for any value outside the list.
                default:
                    // This throws after the field 21 tag has been written.
                    ProtoWriter.ThrowEnumException(b, rank_reward_type7);
                    break;
            }
        }
        // Slot 7's amount is independent of its kind. Zero is omitted.
        int rank_reward_count7 = a.rank_reward_count_7;
        // Only zero is skipped for slot 7's amount, and the check does not look at the slot's
        // kind.
        if (rank_reward_count7 != 0)
        {
            // Field 22 gives tag 176, encoded as 0xB0 0x01.
            ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, b);
            // An amount of 20 gives 0xB0 0x01 0x14. 20000 gives 0xB0 0x01 0xA0 0x9C 0x01, because
            // 20000 = 1*16384 + 28*128 + 32.
            ProtoWriter.WriteInt32(rank_reward_count7, b);
        }
        // Slot 7's chance is unscaled and unchecked. Zero is omitted.
        int rank_reward_prob7 = a.rank_reward_prob_7;
        // Slot 7's chance is compared only with zero, so a slot can carry a chance with a NONE
        // kind and no amount.
        if (rank_reward_prob7 != 0)
        {
            // Field 23 gives tag 184, encoded as 0xB8 0x01.
            ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, b);
            // A chance of 99 gives 0xB8 0x01 0x63, and 150 gives 0xB8 0x01 0x96 0x01.
            ProtoWriter.WriteInt32(rank_reward_prob7, b);
        }
        // The eighth slot uses fields 24, 25 and 26.
        GIFT_TYPE rank_reward_type8 = a.rank_reward_type_8;
        // A NONE kind produces no field 24.
        if (rank_reward_type8 != GIFT_TYPE.GIFT_TYPE_NONE)
        {
            // Field 24 gives tag 192, encoded as 0xC0 0x01.
            ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, b);
            // Slot 8's kind uses field 24, whose tag is 0xC0 0x01. The cast and switch repeat the
            // earlier slots, and a throw here leaves that tag as the last two bytes in the writer.
            int value = (int)rank_reward_type8;
            // This uses the same list of kinds as the other slots.
            switch (value)
            {
                // Kind value 0 in slot 8 gives 0xC0 0x01 0x00.
                case 0:
                    ProtoWriter.WriteInt32(0, b);
                    break;
                case 1:
                    ProtoWriter.WriteInt32(1, b);
                    break;
                case 2:
                    ProtoWriter.WriteInt32(2, b);
                    break;
                case 3:
                    ProtoWriter.WriteInt32(3, b);
                    break;
                case 4:
                    ProtoWriter.WriteInt32(4, b);
                    break;
                case 5:
                    ProtoWriter.WriteInt32(5, b);
                    break;
                case 6:
                    ProtoWriter.WriteInt32(6, b);
                    break;
                case 7:
                    ProtoWriter.WriteInt32(7, b);
                    break;
                case 8:
                    ProtoWriter.WriteInt32(8, b);
                    break;
                case 9:
                    ProtoWriter.WriteInt32(9, b);
                    break;
                case 10:
                    ProtoWriter.WriteInt32(10, b);
                    break;
                case 11:
                    ProtoWriter.WriteInt32(11, b);
                    break;
                // 12 in slot 8 gives 0xC0 0x01 0x0C. Values 13 to 100 reach default.
                case 12:
                    ProtoWriter.WriteInt32(12, b);
                    break;
                // 101 in slot 8 gives 0xC0 0x01 0x65.
                case 101:
                    ProtoWriter.WriteInt32(101, b);
                    break;
                case 102:
                    ProtoWriter.WriteInt32(102, b);
                    break;
                case 103:
                    ProtoWriter.WriteInt32(103, b);
                    break;
                case 104:
                    ProtoWriter.WriteInt32(104, b);
                    break;
                case 105:
                    ProtoWriter.WriteInt32(105, b);
                    break;
                case 106:
                    ProtoWriter.WriteInt32(106, b);
                    break;
                case 107:
                    ProtoWriter.WriteInt32(107, b);
                    break;
                case 108:
                    ProtoWriter.WriteInt32(108, b);
                    break;
                case 109:
                    ProtoWriter.WriteInt32(109, b);
                    break;
                case 110:
                    ProtoWriter.WriteInt32(110, b);
                    break;
                case 111:
                    ProtoWriter.WriteInt32(111, b);
                    break;
                case 112:
                    ProtoWriter.WriteInt32(112, b);
                    break;
                case 113:
                    ProtoWriter.WriteInt32(113, b);
                    break;
                case 114:
                    ProtoWriter.WriteInt32(114, b);
                    break;
                case 115:
                    ProtoWriter.WriteInt32(115, b);
                    break;
                case 116:
                    ProtoWriter.WriteInt32(116, b);
                    break;
                case 117:
                    ProtoWriter.WriteInt32(117, b);
                    break;
                case 118:
                    ProtoWriter.WriteInt32(118, b);
                    break;
                case 119:
                    ProtoWriter.WriteInt32(119, b);
                    break;
                case 120:
                    ProtoWriter.WriteInt32(120, b);
                    break;
                case 121:
                    ProtoWriter.WriteInt32(121, b);
                    break;
                case 122:
                    ProtoWriter.WriteInt32(122, b);
                    break;
                case 123:
                    ProtoWriter.WriteInt32(123, b);
                    break;
                // 124 in slot 8 gives 0xC0 0x01 0x7C. Values 125 to 199 reach default.
                case 124:
                    ProtoWriter.WriteInt32(124, b);
                    break;
                // 200 in slot 8 gives 0xC0 0x01 0xC8 0x01.
                case 200:
                    ProtoWriter.WriteInt32(200, b);
                    break;
                case 201:
                    ProtoWriter.WriteInt32(201, b);
                    break;
                case 202:
                    ProtoWriter.WriteInt32(202, b);
                    break;
                case 203:
                    ProtoWriter.WriteInt32(203, b);
                    break;
                case 204:
                    ProtoWriter.WriteInt32(204, b);
                    break;
                case 205:
                    ProtoWriter.WriteInt32(205, b);
                    break;
                // 206 in slot 8 gives 0xC0 0x01 0xCE 0x01. Values 207 to 299 reach default.
                case 206:
                    ProtoWriter.WriteInt32(206, b);
                    break;
                // 300 in slot 8 gives 0xC0 0x01 0xAC 0x02.
                case 300:
                    ProtoWriter.WriteInt32(300, b);
                    break;
                case 301:
                    ProtoWriter.WriteInt32(301, b);
                    break;
                case 302:
                    ProtoWriter.WriteInt32(302, b);
                    break;
                case 303:
                    ProtoWriter.WriteInt32(303, b);
                    break;
                case 304:
                    ProtoWriter.WriteInt32(304, b);
                    break;
                case 305:
                    ProtoWriter.WriteInt32(305, b);
                    break;
                case 306:
                    ProtoWriter.WriteInt32(306, b);
                    break;
                case 307:
                    ProtoWriter.WriteInt32(307, b);
                    break;
                case 308:
                    ProtoWriter.WriteInt32(308, b);
                    break;
                case 309:
                    ProtoWriter.WriteInt32(309, b);
                    break;
                case 310:
                    ProtoWriter.WriteInt32(310, b);
                    break;
                case 311:
                    ProtoWriter.WriteInt32(311, b);
                    break;
                case 312:
                    ProtoWriter.WriteInt32(312, b);
                    break;
                case 313:
                    ProtoWriter.WriteInt32(313, b);
                    break;
                case 314:
                    ProtoWriter.WriteInt32(314, b);
                    break;
                case 315:
                    ProtoWriter.WriteInt32(315, b);
                    break;
                // 316 in slot 8 gives 0xC0 0x01 0xBC 0x02. Values 317 to 399 reach default.
                case 316:
                    ProtoWriter.WriteInt32(316, b);
                    break;
                // 400 in slot 8 gives 0xC0 0x01 0x90 0x03.
                case 400:
                    ProtoWriter.WriteInt32(400, b);
                    break;
                case 401:
                    ProtoWriter.WriteInt32(401, b);
                    break;
                case 402:
                    ProtoWriter.WriteInt32(402, b);
                    break;
                case 403:
                    ProtoWriter.WriteInt32(403, b);
                    break;
                case 404:
                    ProtoWriter.WriteInt32(404, b);
                    break;
                case 405:
                    ProtoWriter.WriteInt32(405, b);
                    break;
                case 406:
                    ProtoWriter.WriteInt32(406, b);
                    break;
                case 407:
                    ProtoWriter.WriteInt32(407, b);
                    break;
                case 408:
                    ProtoWriter.WriteInt32(408, b);
                    break;
                case 409:
                    ProtoWriter.WriteInt32(409, b);
                    break;
                case 410:
                    ProtoWriter.WriteInt32(410, b);
                    break;
                case 411:
                    ProtoWriter.WriteInt32(411, b);
                    break;
                case 412:
                    ProtoWriter.WriteInt32(412, b);
                    break;
                case 413:
                    ProtoWriter.WriteInt32(413, b);
                    break;
                case 414:
                    ProtoWriter.WriteInt32(414, b);
                    break;
                case 415:
                    ProtoWriter.WriteInt32(415, b);
                    break;
                // 416 in slot 8 gives 0xC0 0x01 0xA0 0x03. Values 417 to 499 reach default.
                case 416:
                    ProtoWriter.WriteInt32(416, b);
                    break;
                // 500 in slot 8 gives 0xC0 0x01 0xF4 0x03.
                case 500:
                    ProtoWriter.WriteInt32(500, b);
                    break;
                case 501:
                    ProtoWriter.WriteInt32(501, b);
                    break;
                case 502:
                    ProtoWriter.WriteInt32(502, b);
                    break;
                case 503:
                    ProtoWriter.WriteInt32(503, b);
                    break;
                case 504:
                    ProtoWriter.WriteInt32(504, b);
                    break;
                case 505:
                    ProtoWriter.WriteInt32(505, b);
                    break;
                case 506:
                    ProtoWriter.WriteInt32(506, b);
                    break;
                case 507:
                    ProtoWriter.WriteInt32(507, b);
                    break;
                case 508:
                    ProtoWriter.WriteInt32(508, b);
                    break;
                case 509:
                    ProtoWriter.WriteInt32(509, b);
                    break;
                case 510:
                    ProtoWriter.WriteInt32(510, b);
                    break;
                case 511:
                    ProtoWriter.WriteInt32(511, b);
                    break;
                case 512:
                    ProtoWriter.WriteInt32(512, b);
                    break;
                case 513:
                    ProtoWriter.WriteInt32(513, b);
                    break;
                case 514:
                    ProtoWriter.WriteInt32(514, b);
                    break;
                case 515:
                    ProtoWriter.WriteInt32(515, b);
                    break;
                // 516 in slot 8 gives 0xC0 0x01 0x84 0x04. Values 517 to 599 reach default.
                case 516:
                    ProtoWriter.WriteInt32(516, b);
                    break;
                // 600 in slot 8 gives 0xC0 0x01 0xD8 0x04.
                case 600:
                    ProtoWriter.WriteInt32(600, b);
                    break;
                case 601:
                    ProtoWriter.WriteInt32(601, b);
                    break;
                case 602:
                    ProtoWriter.WriteInt32(602, b);
                    break;
                case 603:
                    ProtoWriter.WriteInt32(603, b);
                    break;
                case 604:
                    ProtoWriter.WriteInt32(604, b);
                    break;
                case 605:
                    ProtoWriter.WriteInt32(605, b);
                    break;
                case 606:
                    ProtoWriter.WriteInt32(606, b);
                    break;
                case 607:
                    ProtoWriter.WriteInt32(607, b);
                    break;
                case 608:
                    ProtoWriter.WriteInt32(608, b);
                    break;
                case 609:
                    ProtoWriter.WriteInt32(609, b);
                    break;
                case 610:
                    ProtoWriter.WriteInt32(610, b);
                    break;
                case 611:
                    ProtoWriter.WriteInt32(611, b);
                    break;
                case 612:
                    ProtoWriter.WriteInt32(612, b);
                    break;
                case 613:
                    ProtoWriter.WriteInt32(613, b);
                    break;
                case 614:
                    ProtoWriter.WriteInt32(614, b);
                    break;
                case 615:
                    ProtoWriter.WriteInt32(615, b);
                    break;
                // 616 in slot 8 gives 0xC0 0x01 0xE8 0x04. Values 617 to 699 reach default.
                case 616:
                    ProtoWriter.WriteInt32(616, b);
                    break;
                // 700 in slot 8 gives 0xC0 0x01 0xBC 0x05.
                case 700:
                    ProtoWriter.WriteInt32(700, b);
                    break;
                case 701:
                    ProtoWriter.WriteInt32(701, b);
                    break;
                case 702:
                    ProtoWriter.WriteInt32(702, b);
                    break;
                case 703:
                    ProtoWriter.WriteInt32(703, b);
                    break;
                case 704:
                    ProtoWriter.WriteInt32(704, b);
                    break;
                case 705:
                    ProtoWriter.WriteInt32(705, b);
                    break;
                case 706:
                    ProtoWriter.WriteInt32(706, b);
                    break;
                case 707:
                    ProtoWriter.WriteInt32(707, b);
                    break;
                case 708:
                    ProtoWriter.WriteInt32(708, b);
                    break;
                case 709:
                    ProtoWriter.WriteInt32(709, b);
                    break;
                case 710:
                    ProtoWriter.WriteInt32(710, b);
                    break;
                case 711:
                    ProtoWriter.WriteInt32(711, b);
                    break;
                case 712:
                    ProtoWriter.WriteInt32(712, b);
                    break;
                case 713:
                    ProtoWriter.WriteInt32(713, b);
                    break;
                case 714:
                    ProtoWriter.WriteInt32(714, b);
                    break;
                case 715:
                    ProtoWriter.WriteInt32(715, b);
                    break;
                // 716 in slot 8 gives 0xC0 0x01 0xCC 0x05. Values 717 to 799 reach default.
                case 716:
                    ProtoWriter.WriteInt32(716, b);
                    break;
                // 800 in slot 8 gives 0xC0 0x01 0xA0 0x06. Kind 832 gives 0xC0 0x01 0xC0 0x06,
                // because 832 = 6*128 + 64 shares its low byte with this tag.
                case 800:
                    ProtoWriter.WriteInt32(800, b);
                    break;
                case 801:
                    ProtoWriter.WriteInt32(801, b);
                    break;
                case 802:
                    ProtoWriter.WriteInt32(802, b);
                    break;
                case 803:
                    ProtoWriter.WriteInt32(803, b);
                    break;
                case 804:
                    ProtoWriter.WriteInt32(804, b);
                    break;
                case 805:
                    ProtoWriter.WriteInt32(805, b);
                    break;
                case 806:
                    ProtoWriter.WriteInt32(806, b);
                    break;
                case 807:
                    ProtoWriter.WriteInt32(807, b);
                    break;
                case 808:
                    ProtoWriter.WriteInt32(808, b);
                    break;
                case 809:
                    ProtoWriter.WriteInt32(809, b);
                    break;
                case 810:
                    ProtoWriter.WriteInt32(810, b);
                    break;
                case 811:
                    ProtoWriter.WriteInt32(811, b);
                    break;
                case 812:
                    ProtoWriter.WriteInt32(812, b);
                    break;
                case 813:
                    ProtoWriter.WriteInt32(813, b);
                    break;
                case 814:
                    ProtoWriter.WriteInt32(814, b);
                    break;
                case 815:
                    ProtoWriter.WriteInt32(815, b);
                    break;
                case 816:
                    ProtoWriter.WriteInt32(816, b);
                    break;
                case 817:
                    ProtoWriter.WriteInt32(817, b);
                    break;
                case 818:
                    ProtoWriter.WriteInt32(818, b);
                    break;
                case 819:
                    ProtoWriter.WriteInt32(819, b);
                    break;
                case 820:
                    ProtoWriter.WriteInt32(820, b);
                    break;
                case 821:
                    ProtoWriter.WriteInt32(821, b);
                    break;
                case 822:
                    ProtoWriter.WriteInt32(822, b);
                    break;
                case 823:
                    ProtoWriter.WriteInt32(823, b);
                    break;
                case 824:
                    ProtoWriter.WriteInt32(824, b);
                    break;
                case 825:
                    ProtoWriter.WriteInt32(825, b);
                    break;
                case 826:
                    ProtoWriter.WriteInt32(826, b);
                    break;
                case 827:
                    ProtoWriter.WriteInt32(827, b);
                    break;
                case 828:
                    ProtoWriter.WriteInt32(828, b);
                    break;
                case 829:
                    ProtoWriter.WriteInt32(829, b);
                    break;
                case 830:
                    ProtoWriter.WriteInt32(830, b);
                    break;
                case 831:
                    ProtoWriter.WriteInt32(831, b);
                    break;
                case 832:
                    ProtoWriter.WriteInt32(832, b);
                    break;
                case 833:
                    ProtoWriter.WriteInt32(833, b);
                    break;
                case 834:
                    ProtoWriter.WriteInt32(834, b);
                    break;
                case 835:
                    ProtoWriter.WriteInt32(835, b);
                    break;
                case 836:
                    ProtoWriter.WriteInt32(836, b);
                    break;
                case 837:
                    ProtoWriter.WriteInt32(837, b);
                    break;
                case 838:
                    ProtoWriter.WriteInt32(838, b);
                    break;
                case 839:
                    ProtoWriter.WriteInt32(839, b);
                    break;
                case 840:
                    ProtoWriter.WriteInt32(840, b);
                    break;
                // 841 in slot 8 gives 0xC0 0x01 0xC9 0x06. Larger and negative values reach
                // default.
                case 841:
                    ProtoWriter.WriteInt32(841, b);
                    break;
                // This is reached for any value outside the list.
                default:
                    // This throws after the field 24 tag has been written.
                    ProtoWriter.ThrowEnumException(b, rank_reward_type8);
                    break;
            }
        }
        // Slot 8's amount is independent of its kind. Zero is omitted.
        int rank_reward_count8 = a.rank_reward_count_8;
        // Only zero is skipped for slot 8's amount. A negative amount costs twelve bytes here, two
        // for the tag and ten for the value.
        if (rank_reward_count8 != 0)
        {
            // Field 25 gives tag 200, encoded as 0xC8 0x01.
            ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, b);
            // The field 25 tag, 0xC8 0x01, is the same pair of bytes as the varint for 200. An
            // amount of 100000 gives 0xC8 0x01 0xA0 0x8D 0x06, because 100000 = 6*16384 + 13*128 +
            // 32.
            ProtoWriter.WriteInt32(rank_reward_count8, b);
        }
        // Slot 8's chance is unscaled and unchecked. Zero is omitted.
        int rank_reward_prob8 = a.rank_reward_prob_8;
        // Slot 8's chance is compared only with zero and is written whatever the slot's kind or
        // amount.
        if (rank_reward_prob8 != 0)
        {
            // Field 26 gives tag 208, encoded as 0xD0 0x01.
            ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, b);
            // A chance of 5 gives 0xD0 0x01 0x05. This ends slot 8, and slot 9 starts at field 27.
            ProtoWriter.WriteInt32(rank_reward_prob8, b);
        }
        // The ninth and last slot uses fields 27, 28 and 29. Worked example: kind 841, amount 1
        // and chance 100 give 0xD8 0x01 0xC9 0x06 0xE0 0x01 0x01 0xE8 0x01 0x64, which is ten
        // bytes.
        GIFT_TYPE rank_reward_type9 = a.rank_reward_type_9;
        // A NONE kind produces no field 27.
        if (rank_reward_type9 != GIFT_TYPE.GIFT_TYPE_NONE)
        {
            // Field 27 gives tag 216, encoded as 0xD8 0x01.
            ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, b);
            // Slot 9's kind uses field 27, whose tag is 0xD8 0x01. If the switch below throws,
            // nothing is appended after that tag, including the extension data at the end.
            int value = (int)rank_reward_type9;
            // This uses the same list of kinds as the other slots.
            switch (value)
            {
                // Kind value 0 in slot 9 gives 0xD8 0x01 0x00.
                case 0:
                    ProtoWriter.WriteInt32(0, b);
                    break;
                case 1:
                    ProtoWriter.WriteInt32(1, b);
                    break;
                case 2:
                    ProtoWriter.WriteInt32(2, b);
                    break;
                case 3:
                    ProtoWriter.WriteInt32(3, b);
                    break;
                case 4:
                    ProtoWriter.WriteInt32(4, b);
                    break;
                case 5:
                    ProtoWriter.WriteInt32(5, b);
                    break;
                case 6:
                    ProtoWriter.WriteInt32(6, b);
                    break;
                case 7:
                    ProtoWriter.WriteInt32(7, b);
                    break;
                case 8:
                    ProtoWriter.WriteInt32(8, b);
                    break;
                case 9:
                    ProtoWriter.WriteInt32(9, b);
                    break;
                case 10:
                    ProtoWriter.WriteInt32(10, b);
                    break;
                case 11:
                    ProtoWriter.WriteInt32(11, b);
                    break;
                // 12 in slot 9 gives 0xD8 0x01 0x0C. Values 13 to 100 reach default.
                case 12:
                    ProtoWriter.WriteInt32(12, b);
                    break;
                // 101 in slot 9 gives 0xD8 0x01 0x65.
                case 101:
                    ProtoWriter.WriteInt32(101, b);
                    break;
                case 102:
                    ProtoWriter.WriteInt32(102, b);
                    break;
                case 103:
                    ProtoWriter.WriteInt32(103, b);
                    break;
                case 104:
                    ProtoWriter.WriteInt32(104, b);
                    break;
                case 105:
                    ProtoWriter.WriteInt32(105, b);
                    break;
                case 106:
                    ProtoWriter.WriteInt32(106, b);
                    break;
                case 107:
                    ProtoWriter.WriteInt32(107, b);
                    break;
                case 108:
                    ProtoWriter.WriteInt32(108, b);
                    break;
                case 109:
                    ProtoWriter.WriteInt32(109, b);
                    break;
                case 110:
                    ProtoWriter.WriteInt32(110, b);
                    break;
                case 111:
                    ProtoWriter.WriteInt32(111, b);
                    break;
                case 112:
                    ProtoWriter.WriteInt32(112, b);
                    break;
                case 113:
                    ProtoWriter.WriteInt32(113, b);
                    break;
                case 114:
                    ProtoWriter.WriteInt32(114, b);
                    break;
                case 115:
                    ProtoWriter.WriteInt32(115, b);
                    break;
                case 116:
                    ProtoWriter.WriteInt32(116, b);
                    break;
                case 117:
                    ProtoWriter.WriteInt32(117, b);
                    break;
                case 118:
                    ProtoWriter.WriteInt32(118, b);
                    break;
                case 119:
                    ProtoWriter.WriteInt32(119, b);
                    break;
                case 120:
                    ProtoWriter.WriteInt32(120, b);
                    break;
                case 121:
                    ProtoWriter.WriteInt32(121, b);
                    break;
                case 122:
                    ProtoWriter.WriteInt32(122, b);
                    break;
                case 123:
                    ProtoWriter.WriteInt32(123, b);
                    break;
                // 124 in slot 9 gives 0xD8 0x01 0x7C. Values 125 to 199 reach default.
                case 124:
                    ProtoWriter.WriteInt32(124, b);
                    break;
                // 200 in slot 9 gives 0xD8 0x01 0xC8 0x01.
                case 200:
                    ProtoWriter.WriteInt32(200, b);
                    break;
                case 201:
                    ProtoWriter.WriteInt32(201, b);
                    break;
                case 202:
                    ProtoWriter.WriteInt32(202, b);
                    break;
                case 203:
                    ProtoWriter.WriteInt32(203, b);
                    break;
                case 204:
                    ProtoWriter.WriteInt32(204, b);
                    break;
                case 205:
                    ProtoWriter.WriteInt32(205, b);
                    break;
                // 206 in slot 9 gives 0xD8 0x01 0xCE 0x01. Values 207 to 299 reach default.
                case 206:
                    ProtoWriter.WriteInt32(206, b);
                    break;
                // 300 in slot 9 gives 0xD8 0x01 0xAC 0x02.
                case 300:
                    ProtoWriter.WriteInt32(300, b);
                    break;
                case 301:
                    ProtoWriter.WriteInt32(301, b);
                    break;
                case 302:
                    ProtoWriter.WriteInt32(302, b);
                    break;
                case 303:
                    ProtoWriter.WriteInt32(303, b);
                    break;
                case 304:
                    ProtoWriter.WriteInt32(304, b);
                    break;
                case 305:
                    ProtoWriter.WriteInt32(305, b);
                    break;
                case 306:
                    ProtoWriter.WriteInt32(306, b);
                    break;
                case 307:
                    ProtoWriter.WriteInt32(307, b);
                    break;
                case 308:
                    ProtoWriter.WriteInt32(308, b);
                    break;
                case 309:
                    ProtoWriter.WriteInt32(309, b);
                    break;
                case 310:
                    ProtoWriter.WriteInt32(310, b);
                    break;
                case 311:
                    ProtoWriter.WriteInt32(311, b);
                    break;
                case 312:
                    ProtoWriter.WriteInt32(312, b);
                    break;
                case 313:
                    ProtoWriter.WriteInt32(313, b);
                    break;
                case 314:
                    ProtoWriter.WriteInt32(314, b);
                    break;
                case 315:
                    ProtoWriter.WriteInt32(315, b);
                    break;
                // 316 in slot 9 gives 0xD8 0x01 0xBC 0x02. Values 317 to 399 reach default.
                case 316:
                    ProtoWriter.WriteInt32(316, b);
                    break;
                // 400 in slot 9 gives 0xD8 0x01 0x90 0x03.
                case 400:
                    ProtoWriter.WriteInt32(400, b);
                    break;
                case 401:
                    ProtoWriter.WriteInt32(401, b);
                    break;
                case 402:
                    ProtoWriter.WriteInt32(402, b);
                    break;
                case 403:
                    ProtoWriter.WriteInt32(403, b);
                    break;
                case 404:
                    ProtoWriter.WriteInt32(404, b);
                    break;
                case 405:
                    ProtoWriter.WriteInt32(405, b);
                    break;
                case 406:
                    ProtoWriter.WriteInt32(406, b);
                    break;
                case 407:
                    ProtoWriter.WriteInt32(407, b);
                    break;
                case 408:
                    ProtoWriter.WriteInt32(408, b);
                    break;
                case 409:
                    ProtoWriter.WriteInt32(409, b);
                    break;
                case 410:
                    ProtoWriter.WriteInt32(410, b);
                    break;
                case 411:
                    ProtoWriter.WriteInt32(411, b);
                    break;
                case 412:
                    ProtoWriter.WriteInt32(412, b);
                    break;
                case 413:
                    ProtoWriter.WriteInt32(413, b);
                    break;
                case 414:
                    ProtoWriter.WriteInt32(414, b);
                    break;
                case 415:
                    ProtoWriter.WriteInt32(415, b);
                    break;
                // 416 in slot 9 gives 0xD8 0x01 0xA0 0x03. Values 417 to 499 reach default.
                case 416:
                    ProtoWriter.WriteInt32(416, b);
                    break;
                // 500 in slot 9 gives 0xD8 0x01 0xF4 0x03.
                case 500:
                    ProtoWriter.WriteInt32(500, b);
                    break;
                case 501:
                    ProtoWriter.WriteInt32(501, b);
                    break;
                case 502:
                    ProtoWriter.WriteInt32(502, b);
                    break;
                case 503:
                    ProtoWriter.WriteInt32(503, b);
                    break;
                case 504:
                    ProtoWriter.WriteInt32(504, b);
                    break;
                case 505:
                    ProtoWriter.WriteInt32(505, b);
                    break;
                case 506:
                    ProtoWriter.WriteInt32(506, b);
                    break;
                case 507:
                    ProtoWriter.WriteInt32(507, b);
                    break;
                case 508:
                    ProtoWriter.WriteInt32(508, b);
                    break;
                case 509:
                    ProtoWriter.WriteInt32(509, b);
                    break;
                case 510:
                    ProtoWriter.WriteInt32(510, b);
                    break;
                case 511:
                    ProtoWriter.WriteInt32(511, b);
                    break;
                case 512:
                    ProtoWriter.WriteInt32(512, b);
                    break;
                case 513:
                    ProtoWriter.WriteInt32(513, b);
                    break;
                case 514:
                    ProtoWriter.WriteInt32(514, b);
                    break;
                case 515:
                    ProtoWriter.WriteInt32(515, b);
                    break;
                // 516 in slot 9 gives 0xD8 0x01 0x84 0x04. Values 517 to 599 reach default.
                case 516:
                    ProtoWriter.WriteInt32(516, b);
                    break;
                // 600 in slot 9 gives 0xD8 0x01 0xD8 0x04. Here the low byte of the value equals
                // the first byte of the field 27 tag.
                case 600:
                    ProtoWriter.WriteInt32(600, b);
                    break;
                case 601:
                    ProtoWriter.WriteInt32(601, b);
                    break;
                case 602:
                    ProtoWriter.WriteInt32(602, b);
                    break;
                case 603:
                    ProtoWriter.WriteInt32(603, b);
                    break;
                case 604:
                    ProtoWriter.WriteInt32(604, b);
                    break;
                case 605:
                    ProtoWriter.WriteInt32(605, b);
                    break;
                case 606:
                    ProtoWriter.WriteInt32(606, b);
                    break;
                case 607:
                    ProtoWriter.WriteInt32(607, b);
                    break;
                case 608:
                    ProtoWriter.WriteInt32(608, b);
                    break;
                case 609:
                    ProtoWriter.WriteInt32(609, b);
                    break;
                case 610:
                    ProtoWriter.WriteInt32(610, b);
                    break;
                case 611:
                    ProtoWriter.WriteInt32(611, b);
                    break;
                case 612:
                    ProtoWriter.WriteInt32(612, b);
                    break;
                case 613:
                    ProtoWriter.WriteInt32(613, b);
                    break;
                case 614:
                    ProtoWriter.WriteInt32(614, b);
                    break;
                case 615:
                    ProtoWriter.WriteInt32(615, b);
                    break;
                // 616 in slot 9 gives 0xD8 0x01 0xE8 0x04. Values 617 to 699 reach default.
                case 616:
                    ProtoWriter.WriteInt32(616, b);
                    break;
                // 700 in slot 9 gives 0xD8 0x01 0xBC 0x05.
                case 700:
                    ProtoWriter.WriteInt32(700, b);
                    break;
                case 701:
                    ProtoWriter.WriteInt32(701, b);
                    break;
                case 702:
                    ProtoWriter.WriteInt32(702, b);
                    break;
                case 703:
                    ProtoWriter.WriteInt32(703, b);
                    break;
                case 704:
                    ProtoWriter.WriteInt32(704, b);
                    break;
                case 705:
                    ProtoWriter.WriteInt32(705, b);
                    break;
                case 706:
                    ProtoWriter.WriteInt32(706, b);
                    break;
                case 707:
                    ProtoWriter.WriteInt32(707, b);
                    break;
                case 708:
                    ProtoWriter.WriteInt32(708, b);
                    break;
                case 709:
                    ProtoWriter.WriteInt32(709, b);
                    break;
                case 710:
                    ProtoWriter.WriteInt32(710, b);
                    break;
                case 711:
                    ProtoWriter.WriteInt32(711, b);
                    break;
                case 712:
                    ProtoWriter.WriteInt32(712, b);
                    break;
                case 713:
                    ProtoWriter.WriteInt32(713, b);
                    break;
                case 714:
                    ProtoWriter.WriteInt32(714, b);
                    break;
                case 715:
                    ProtoWriter.WriteInt32(715, b);
                    break;
                // 716 in slot 9 gives 0xD8 0x01 0xCC 0x05. Values 717 to 799 reach default.
                case 716:
                    ProtoWriter.WriteInt32(716, b);
                    break;
                // 800 in slot 9 gives 0xD8 0x01 0xA0 0x06.
                case 800:
                    ProtoWriter.WriteInt32(800, b);
                    break;
                case 801:
                    ProtoWriter.WriteInt32(801, b);
                    break;
                case 802:
                    ProtoWriter.WriteInt32(802, b);
                    break;
                case 803:
                    ProtoWriter.WriteInt32(803, b);
                    break;
                case 804:
                    ProtoWriter.WriteInt32(804, b);
                    break;
                case 805:
                    ProtoWriter.WriteInt32(805, b);
                    break;
                case 806:
                    ProtoWriter.WriteInt32(806, b);
                    break;
                case 807:
                    ProtoWriter.WriteInt32(807, b);
                    break;
                case 808:
                    ProtoWriter.WriteInt32(808, b);
                    break;
                case 809:
                    ProtoWriter.WriteInt32(809, b);
                    break;
                case 810:
                    ProtoWriter.WriteInt32(810, b);
                    break;
                case 811:
                    ProtoWriter.WriteInt32(811, b);
                    break;
                case 812:
                    ProtoWriter.WriteInt32(812, b);
                    break;
                case 813:
                    ProtoWriter.WriteInt32(813, b);
                    break;
                case 814:
                    ProtoWriter.WriteInt32(814, b);
                    break;
                case 815:
                    ProtoWriter.WriteInt32(815, b);
                    break;
                case 816:
                    ProtoWriter.WriteInt32(816, b);
                    break;
                case 817:
                    ProtoWriter.WriteInt32(817, b);
                    break;
                case 818:
                    ProtoWriter.WriteInt32(818, b);
                    break;
                case 819:
                    ProtoWriter.WriteInt32(819, b);
                    break;
                case 820:
                    ProtoWriter.WriteInt32(820, b);
                    break;
                case 821:
                    ProtoWriter.WriteInt32(821, b);
                    break;
                case 822:
                    ProtoWriter.WriteInt32(822, b);
                    break;
                case 823:
                    ProtoWriter.WriteInt32(823, b);
                    break;
                case 824:
                    ProtoWriter.WriteInt32(824, b);
                    break;
                case 825:
                    ProtoWriter.WriteInt32(825, b);
                    break;
                case 826:
                    ProtoWriter.WriteInt32(826, b);
                    break;
                case 827:
                    ProtoWriter.WriteInt32(827, b);
                    break;
                case 828:
                    ProtoWriter.WriteInt32(828, b);
                    break;
                case 829:
                    ProtoWriter.WriteInt32(829, b);
                    break;
                case 830:
                    ProtoWriter.WriteInt32(830, b);
                    break;
                case 831:
                    ProtoWriter.WriteInt32(831, b);
                    break;
                case 832:
                    ProtoWriter.WriteInt32(832, b);
                    break;
                case 833:
                    ProtoWriter.WriteInt32(833, b);
                    break;
                case 834:
                    ProtoWriter.WriteInt32(834, b);
                    break;
                case 835:
                    ProtoWriter.WriteInt32(835, b);
                    break;
                case 836:
                    ProtoWriter.WriteInt32(836, b);
                    break;
                case 837:
                    ProtoWriter.WriteInt32(837, b);
                    break;
                case 838:
                    ProtoWriter.WriteInt32(838, b);
                    break;
                case 839:
                    ProtoWriter.WriteInt32(839, b);
                    break;
                case 840:
                    ProtoWriter.WriteInt32(840, b);
                    break;
                // 841 is the last case of the last switch. Anything larger, and any negative
                // value, reaches default in slot 9 as in every other slot.
                case 841:
                    ProtoWriter.WriteInt32(841, b);
                    break;
                // This is reached for any value outside the list.
                default:
                    // This throws after the field 27 tag has been written. Every non-zero field
                    // from 1 to 26 is already in the writer by then.
                    ProtoWriter.ThrowEnumException(b, rank_reward_type9);
                    break;
            }
        }
        // Slot 9's amount is independent of its kind. Zero is omitted.
        int rank_reward_count9 = a.rank_reward_count_9;
        // Only zero is skipped for slot 9's amount, as in the eight slots before it.
        if (rank_reward_count9 != 0)
        {
            // Field 28 gives tag 224, encoded as 0xE0 0x01.
            ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Variant, b);
            // An amount of 250 gives 0xE0 0x01 0xFA 0x01, because 250 = 128 + 122.
            ProtoWriter.WriteInt32(rank_reward_count9, b);
        }
        // Slot 9's chance is unscaled and unchecked. Zero is omitted.
        int rank_reward_prob9 = a.rank_reward_prob_9;
        // Slot 9's chance is compared only with zero. int.MinValue passes and goes out as 0xE8
        // 0x01 0x80 0x80 0x80 0x80 0xF8 0xFF 0xFF 0xFF 0xFF 0x01, twelve bytes.
        if (rank_reward_prob9 != 0)
        {
            // Field 29 gives tag 232, encoded as 0xE8 0x01. This is the highest field number this
            // method writes.
            ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.Variant, b);
            // This is the last known field. Before the extension data, the method writes at most
            // 261 bytes: 22 for fields 1 and 2, 25 for each of slots 1 to 4, 27 for slot 5 and 28
            // for each of slots 6 to 9.
            ProtoWriter.WriteInt32(rank_reward_prob9, b);
        }
        // This writes any fields the object kept from an earlier read that this method does not
        // handle, so they survive a read and write round trip. It comes last so that the known
        // fields 1 to 29 stay in ascending order ahead of it.
        ProtoWriter.AppendExtensionData(a, b);
    }
}
