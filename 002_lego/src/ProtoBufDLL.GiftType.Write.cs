/*
 * Serializes a GiftType enum value as protobuf field 1 through protobuf-net's ProtoWriter. The
 * single Write method first emits the field header for field 1 with varint wire type, then
 * switches on the value's integer form and writes that same integer as an Int32 varint. Only
 * values listed as cases are accepted; they form the blocks 0–12, 101–124, 200–206, 300–316,
 * 400–416, 500–516, 600–616, 700–716 and 800–841. Any other value falls out of the switch to
 * ProtoWriter.ThrowEnumException, so no value is written for it. The header write must come first,
 * and each header gets exactly one value.
 */
using lego;
    using ProtoBuf;
    using ProtoBuf.Meta;

    public sealed partial class ProtoBufDLL : TypeModel
    {
        /// <summary>
        /// Static and private, so only code inside ProtoBufDLL can call it; value is the enum to
        /// encode and dest is the writer that receives both the header and the number. It returns
        /// nothing and reports a value it does not accept only by the exception at the end, never
        /// through a return code.
        /// </summary>
        private static void Write(GiftType value, ProtoWriter dest)
        {
            // Field number 1 with WireType.Variant gives the protobuf tag (1 << 3) | 0, the single
            // byte 0x08. This call must come before the value, because ProtoWriter uses the wire
            // type set here to decide how the following WriteInt32 encodes its number.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // Each accepted value maps to itself, so the number on the wire equals the enum's
            // integer value; the switch acts as a whitelist rather than a translation table. C#
            // lets an enum variable hold any integer of its underlying type, so a value cast from
            // an int that matches no case, such as 13 or 842, is treated as invalid here.
            switch ((int)value)
            {
                // Zero is listed explicitly, so default(GiftType), whose value is 0, is written as
                // the varint byte 0x00 after the header instead of being rejected.
                case 0:
                    // With the Variant wire type, WriteInt32 encodes a non-negative number as a
                    // base-128 varint, low seven bits first. The return right after it keeps
                    // control from reaching the exception at the bottom.
                    ProtoWriter.WriteInt32(0, dest);
                    return;

                // Values 0 through 12 form the first contiguous block; every number up to 127 fits
                // in one varint byte, so each case in this block writes two bytes in all, header
                // plus value.
                case 1:
                    ProtoWriter.WriteInt32(1, dest);
                    return;

                case 2:
                    ProtoWriter.WriteInt32(2, dest);
                    return;

                case 3:
                    ProtoWriter.WriteInt32(3, dest);
                    return;

                case 4:
                    ProtoWriter.WriteInt32(4, dest);
                    return;

                case 5:
                    ProtoWriter.WriteInt32(5, dest);
                    return;

                case 6:
                    ProtoWriter.WriteInt32(6, dest);
                    return;

                case 7:
                    ProtoWriter.WriteInt32(7, dest);
                    return;

                case 8:
                    ProtoWriter.WriteInt32(8, dest);
                    return;

                case 9:
                    ProtoWriter.WriteInt32(9, dest);
                    return;

                case 10:
                    ProtoWriter.WriteInt32(10, dest);
                    return;

                case 11:
                    ProtoWriter.WriteInt32(11, dest);
                    return;

                // 12 ends the first block; 13 through 100 have no case and go to the exception.
                case 12:
                    ProtoWriter.WriteInt32(12, dest);
                    return;

                // Second block, 101 through 124; 101 is still below 128, so it encodes as the
                // single byte 0x65.
                case 101:
                    ProtoWriter.WriteInt32(101, dest);
                    return;

                case 102:
                    ProtoWriter.WriteInt32(102, dest);
                    return;

                case 103:
                    ProtoWriter.WriteInt32(103, dest);
                    return;

                case 104:
                    ProtoWriter.WriteInt32(104, dest);
                    return;

                case 105:
                    ProtoWriter.WriteInt32(105, dest);
                    return;

                case 106:
                    ProtoWriter.WriteInt32(106, dest);
                    return;

                case 107:
                    ProtoWriter.WriteInt32(107, dest);
                    return;

                case 108:
                    ProtoWriter.WriteInt32(108, dest);
                    return;

                case 109:
                    ProtoWriter.WriteInt32(109, dest);
                    return;

                case 110:
                    ProtoWriter.WriteInt32(110, dest);
                    return;

                case 111:
                    ProtoWriter.WriteInt32(111, dest);
                    return;

                case 112:
                    ProtoWriter.WriteInt32(112, dest);
                    return;

                case 113:
                    ProtoWriter.WriteInt32(113, dest);
                    return;

                case 114:
                    ProtoWriter.WriteInt32(114, dest);
                    return;

                case 115:
                    ProtoWriter.WriteInt32(115, dest);
                    return;

                case 116:
                    ProtoWriter.WriteInt32(116, dest);
                    return;

                case 117:
                    ProtoWriter.WriteInt32(117, dest);
                    return;

                case 118:
                    ProtoWriter.WriteInt32(118, dest);
                    return;

                // Within each block the cases run in ascending order with no skipped numbers,
                // which is what lets the accepted set be described as a list of ranges.
                case 119:
                    ProtoWriter.WriteInt32(119, dest);
                    return;

                case 120:
                    ProtoWriter.WriteInt32(120, dest);
                    return;

                case 121:
                    ProtoWriter.WriteInt32(121, dest);
                    return;

                case 122:
                    ProtoWriter.WriteInt32(122, dest);
                    return;

                case 123:
                    ProtoWriter.WriteInt32(123, dest);
                    return;

                // 124 closes this block and is the largest accepted value that fits in one varint
                // byte; 125 through 199 are not listed.
                case 124:
                    ProtoWriter.WriteInt32(124, dest);
                    return;

                // From 200 upward every accepted value needs two varint bytes: 200 is 1*128 + 72,
                // so it is written as 0xC8 (72 with the continuation bit 0x80 set) followed by
                // 0x01.
                case 200:
                    ProtoWriter.WriteInt32(200, dest);
                    return;

                case 201:
                    ProtoWriter.WriteInt32(201, dest);
                    return;

                case 202:
                    ProtoWriter.WriteInt32(202, dest);
                    return;

                case 203:
                    ProtoWriter.WriteInt32(203, dest);
                    return;

                case 204:
                    ProtoWriter.WriteInt32(204, dest);
                    return;

                case 205:
                    ProtoWriter.WriteInt32(205, dest);
                    return;

                // 206 ends the shortest block, seven values starting at 200; 207 through 299
                // throw.
                case 206:
                    ProtoWriter.WriteInt32(206, dest);
                    return;

                // Block 300 through 316. 300 is 2*128 + 44, which gives the varint bytes 0xAC
                // 0x02.
                case 300:
                    ProtoWriter.WriteInt32(300, dest);
                    return;

                case 301:
                    ProtoWriter.WriteInt32(301, dest);
                    return;

                case 302:
                    ProtoWriter.WriteInt32(302, dest);
                    return;

                case 303:
                    ProtoWriter.WriteInt32(303, dest);
                    return;

                case 304:
                    ProtoWriter.WriteInt32(304, dest);
                    return;

                case 305:
                    ProtoWriter.WriteInt32(305, dest);
                    return;

                case 306:
                    ProtoWriter.WriteInt32(306, dest);
                    return;

                case 307:
                    ProtoWriter.WriteInt32(307, dest);
                    return;

                case 308:
                    ProtoWriter.WriteInt32(308, dest);
                    return;

                case 309:
                    ProtoWriter.WriteInt32(309, dest);
                    return;

                case 310:
                    ProtoWriter.WriteInt32(310, dest);
                    return;

                case 311:
                    ProtoWriter.WriteInt32(311, dest);
                    return;

                case 312:
                    ProtoWriter.WriteInt32(312, dest);
                    return;

                case 313:
                    ProtoWriter.WriteInt32(313, dest);
                    return;

                case 314:
                    ProtoWriter.WriteInt32(314, dest);
                    return;

                case 315:
                    ProtoWriter.WriteInt32(315, dest);
                    return;

                case 316:
                    ProtoWriter.WriteInt32(316, dest);
                    return;

                // Block 400 through 416 has the same shape, seventeen consecutive values, as the
                // 300, 500, 600 and 700 blocks.
                case 400:
                    ProtoWriter.WriteInt32(400, dest);
                    return;

                case 401:
                    ProtoWriter.WriteInt32(401, dest);
                    return;

                case 402:
                    ProtoWriter.WriteInt32(402, dest);
                    return;

                case 403:
                    ProtoWriter.WriteInt32(403, dest);
                    return;

                case 404:
                    ProtoWriter.WriteInt32(404, dest);
                    return;

                case 405:
                    ProtoWriter.WriteInt32(405, dest);
                    return;

                case 406:
                    ProtoWriter.WriteInt32(406, dest);
                    return;

                case 407:
                    ProtoWriter.WriteInt32(407, dest);
                    return;

                case 408:
                    ProtoWriter.WriteInt32(408, dest);
                    return;

                case 409:
                    ProtoWriter.WriteInt32(409, dest);
                    return;

                // Every accepted value stays below 16384, the limit for a two-byte varint, so
                // growing a block within that limit would not change the encoded size.
                case 410:
                    ProtoWriter.WriteInt32(410, dest);
                    return;

                case 411:
                    ProtoWriter.WriteInt32(411, dest);
                    return;

                case 412:
                    ProtoWriter.WriteInt32(412, dest);
                    return;

                case 413:
                    ProtoWriter.WriteInt32(413, dest);
                    return;

                case 414:
                    ProtoWriter.WriteInt32(414, dest);
                    return;

                case 415:
                    ProtoWriter.WriteInt32(415, dest);
                    return;

                case 416:
                    ProtoWriter.WriteInt32(416, dest);
                    return;

                // Block 500 through 516; gaps between blocks, such as 417 to 499, are not accepted
                // and would reach the exception.
                case 500:
                    ProtoWriter.WriteInt32(500, dest);
                    return;

                case 501:
                    ProtoWriter.WriteInt32(501, dest);
                    return;

                case 502:
                    ProtoWriter.WriteInt32(502, dest);
                    return;

                case 503:
                    ProtoWriter.WriteInt32(503, dest);
                    return;

                // 504 is 3*128 + 120, so it goes out as 0xF8 0x03.
                case 504:
                    ProtoWriter.WriteInt32(504, dest);
                    return;

                case 505:
                    ProtoWriter.WriteInt32(505, dest);
                    return;

                case 506:
                    ProtoWriter.WriteInt32(506, dest);
                    return;

                case 507:
                    ProtoWriter.WriteInt32(507, dest);
                    return;

                case 508:
                    ProtoWriter.WriteInt32(508, dest);
                    return;

                case 509:
                    ProtoWriter.WriteInt32(509, dest);
                    return;

                case 510:
                    ProtoWriter.WriteInt32(510, dest);
                    return;

                case 511:
                    ProtoWriter.WriteInt32(511, dest);
                    return;

                case 512:
                    ProtoWriter.WriteInt32(512, dest);
                    return;

                case 513:
                    ProtoWriter.WriteInt32(513, dest);
                    return;

                case 514:
                    ProtoWriter.WriteInt32(514, dest);
                    return;

                case 515:
                    ProtoWriter.WriteInt32(515, dest);
                    return;

                case 516:
                    ProtoWriter.WriteInt32(516, dest);
                    return;

                // Block 600 through 616, mapped to itself again. Each case returns right after its
                // single write, so reordering these cases would not change anything on the wire.
                case 600:
                    ProtoWriter.WriteInt32(600, dest);
                    return;

                case 601:
                    ProtoWriter.WriteInt32(601, dest);
                    return;

                case 602:
                    ProtoWriter.WriteInt32(602, dest);
                    return;

                case 603:
                    ProtoWriter.WriteInt32(603, dest);
                    return;

                case 604:
                    ProtoWriter.WriteInt32(604, dest);
                    return;

                case 605:
                    ProtoWriter.WriteInt32(605, dest);
                    return;

                case 606:
                    ProtoWriter.WriteInt32(606, dest);
                    return;

                case 607:
                    ProtoWriter.WriteInt32(607, dest);
                    return;

                case 608:
                    ProtoWriter.WriteInt32(608, dest);
                    return;

                case 609:
                    ProtoWriter.WriteInt32(609, dest);
                    return;

                // Each case writes a literal equal to its label rather than the switch variable,
                // so a label and its literal must always be changed together or the wire value
                // will stop matching the enum value.
                case 610:
                    ProtoWriter.WriteInt32(610, dest);
                    return;

                case 611:
                    ProtoWriter.WriteInt32(611, dest);
                    return;

                case 612:
                    ProtoWriter.WriteInt32(612, dest);
                    return;

                case 613:
                    ProtoWriter.WriteInt32(613, dest);
                    return;

                case 614:
                    ProtoWriter.WriteInt32(614, dest);
                    return;

                case 615:
                    ProtoWriter.WriteInt32(615, dest);
                    return;

                case 616:
                    ProtoWriter.WriteInt32(616, dest);
                    return;

                // Block 700 through 716. 716 is 5*128 + 76, so it is written as 0xCC 0x05.
                case 700:
                    ProtoWriter.WriteInt32(700, dest);
                    return;

                case 701:
                    ProtoWriter.WriteInt32(701, dest);
                    return;

                case 702:
                    ProtoWriter.WriteInt32(702, dest);
                    return;

                case 703:
                    ProtoWriter.WriteInt32(703, dest);
                    return;

                case 704:
                    ProtoWriter.WriteInt32(704, dest);
                    return;

                case 705:
                    ProtoWriter.WriteInt32(705, dest);
                    return;

                case 706:
                    ProtoWriter.WriteInt32(706, dest);
                    return;

                case 707:
                    ProtoWriter.WriteInt32(707, dest);
                    return;

                case 708:
                    ProtoWriter.WriteInt32(708, dest);
                    return;

                case 709:
                    ProtoWriter.WriteInt32(709, dest);
                    return;

                case 710:
                    ProtoWriter.WriteInt32(710, dest);
                    return;

                case 711:
                    ProtoWriter.WriteInt32(711, dest);
                    return;

                case 712:
                    ProtoWriter.WriteInt32(712, dest);
                    return;

                case 713:
                    ProtoWriter.WriteInt32(713, dest);
                    return;

                case 714:
                    ProtoWriter.WriteInt32(714, dest);
                    return;

                case 715:
                    ProtoWriter.WriteInt32(715, dest);
                    return;

                case 716:
                    ProtoWriter.WriteInt32(716, dest);
                    return;

                // Last and longest block, 800 through 841, with no gap inside it.
                case 800:
                    ProtoWriter.WriteInt32(800, dest);
                    return;

                case 801:
                    ProtoWriter.WriteInt32(801, dest);
                    return;

                case 802:
                    ProtoWriter.WriteInt32(802, dest);
                    return;

                case 803:
                    ProtoWriter.WriteInt32(803, dest);
                    return;

                case 804:
                    ProtoWriter.WriteInt32(804, dest);
                    return;

                case 805:
                    ProtoWriter.WriteInt32(805, dest);
                    return;

                case 806:
                    ProtoWriter.WriteInt32(806, dest);
                    return;

                case 807:
                    ProtoWriter.WriteInt32(807, dest);
                    return;

                case 808:
                    ProtoWriter.WriteInt32(808, dest);
                    return;

                case 809:
                    ProtoWriter.WriteInt32(809, dest);
                    return;

                case 810:
                    ProtoWriter.WriteInt32(810, dest);
                    return;

                // 811 is 6*128 + 43, written as 0xAB 0x06. All of 800 through 841 lie between 768
                // and 895, so every value in this block has 0x06 as its second byte.
                case 811:
                    ProtoWriter.WriteInt32(811, dest);
                    return;

                case 812:
                    ProtoWriter.WriteInt32(812, dest);
                    return;

                case 813:
                    ProtoWriter.WriteInt32(813, dest);
                    return;

                case 814:
                    ProtoWriter.WriteInt32(814, dest);
                    return;

                case 815:
                    ProtoWriter.WriteInt32(815, dest);
                    return;

                case 816:
                    ProtoWriter.WriteInt32(816, dest);
                    return;

                case 817:
                    ProtoWriter.WriteInt32(817, dest);
                    return;

                case 818:
                    ProtoWriter.WriteInt32(818, dest);
                    return;

                case 819:
                    ProtoWriter.WriteInt32(819, dest);
                    return;

                case 820:
                    ProtoWriter.WriteInt32(820, dest);
                    return;

                case 821:
                    ProtoWriter.WriteInt32(821, dest);
                    return;

                case 822:
                    ProtoWriter.WriteInt32(822, dest);
                    return;

                case 823:
                    ProtoWriter.WriteInt32(823, dest);
                    return;

                case 824:
                    ProtoWriter.WriteInt32(824, dest);
                    return;

                case 825:
                    ProtoWriter.WriteInt32(825, dest);
                    return;

                case 826:
                    ProtoWriter.WriteInt32(826, dest);
                    return;

                case 827:
                    ProtoWriter.WriteInt32(827, dest);
                    return;

                case 828:
                    ProtoWriter.WriteInt32(828, dest);
                    return;

                case 829:
                    ProtoWriter.WriteInt32(829, dest);
                    return;

                case 830:
                    ProtoWriter.WriteInt32(830, dest);
                    return;

                case 831:
                    ProtoWriter.WriteInt32(831, dest);
                    return;

                case 832:
                    ProtoWriter.WriteInt32(832, dest);
                    return;

                case 833:
                    ProtoWriter.WriteInt32(833, dest);
                    return;

                case 834:
                    ProtoWriter.WriteInt32(834, dest);
                    return;

                case 835:
                    ProtoWriter.WriteInt32(835, dest);
                    return;

                case 836:
                    ProtoWriter.WriteInt32(836, dest);
                    return;

                case 837:
                    ProtoWriter.WriteInt32(837, dest);
                    return;

                case 838:
                    ProtoWriter.WriteInt32(838, dest);
                    return;

                case 839:
                    ProtoWriter.WriteInt32(839, dest);
                    return;

                case 840:
                    ProtoWriter.WriteInt32(840, dest);
                    return;

                // 841 is the largest accepted value, 6*128 + 73, written as 0xC9 0x06. No GiftType
                // written by this method takes more than two varint bytes after the header.
                case 841:
                    ProtoWriter.WriteInt32(841, dest);
                    return;
            }
            // Reached only when no case matched, since every case returns. ThrowEnumException
            // receives the writer and the rejected value and raises an exception, so the method
            // never completes normally for such a value. A new GiftType value needs its own case
            // above, or serializing it will throw here.
            ProtoWriter.ThrowEnumException(dest, value);
        }
    }
