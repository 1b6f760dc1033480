/*
 * Turns one lego.INFINITY_RANK_REWARD into protobuf wire format by pushing its twelve known fields
 * through protobuf-net's ProtoWriter in ascending field-number order, then appending any extension
 * data the object carries. A scalar int or string is written only when it differs from its default
 * (0, null or ""), so a reader that finds a field absent will see that same default again. The
 * list of floats is the only field written once per element, and the gift-type enum is the only
 * field checked against a closed set of values. All work goes into dest; the method keeps no state
 * of its own, and the order of writes follows the field numbers 1 to 12.
 */
using System;
using lego;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel 
{
    /// <summary>
    /// Reads obj's fields one by one and writes each as a field header, giving number and wire
    /// type, followed by its value. obj must not be null, because GetType is called on it before
    /// anything is written; a null obj fails with a NullReferenceException and nothing reaches
    /// dest.
    /// </summary>
    private static void Write(lego.INFINITY_RANK_REWARD obj, ProtoBuf.ProtoWriter dest)
	{
		// The exact-type comparison rejects derived types as well as unrelated ones: this writer
		// knows only the twelve base fields, so a subclass instance is refused through
		// TypeModel.ThrowUnexpectedSubtype rather than being written with its extra members
		// silently dropped.
		if (obj.GetType() != typeof (lego.INFINITY_RANK_REWARD))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (lego.INFINITY_RANK_REWARD), obj.GetType());
		}
		// Field 1 is a varint whose tag byte is (1 << 3) | 0 = 8. For example, a value of 150
		// becomes the bytes 0x08, 0x96, 0x01. A value of 0 writes nothing at all, and a reader
		// then falls back to 0.
		int rewardId = obj.inf_rank_reward_id;
		if (rewardId != 0)
		{
			ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteInt32(rewardId, dest);
		}
		string rankLocale = obj.inf_rank_locale;
		// Null and the empty string are both skipped, so a reader cannot tell them apart; either
		// one reads back as the default. Field 2 is length-delimited, giving the tag (2 << 3) | 2
		// = 18, followed by the UTF-8 byte length and then the bytes.
		if (rankLocale != null && rankLocale != "")
		{
			ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoWriter.WriteString(rankLocale, dest);
		}
		// Same rule as field 2: null or "" is left out. The tag is (3 << 3) | 2 = 26.
		string rewardLocale = obj.inf_rank_reward_locale;
		if (rewardLocale != null && rewardLocale != "")
		{
			ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
			ProtoWriter.WriteString(rewardLocale, dest);
		}
		// Repeated field 4 is written unpacked: every element gets its own header (tag (4 << 3) |
		// 5 = 37) and a 4-byte little-endian float, so three items cost 3 × 5 = 15 bytes. Elements
		// go out in list order, and a 0.0 element is still written, unlike the scalar fields. A
		// null list and an empty list both produce no bytes.
		List<float> rankList = obj.rank_list;
		if (rankList != null)
		{
			foreach (float rank in rankList)
			{
				ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(rank, dest);
			}
		}
        // The enum is compared as a number: 0 means "not set" and is skipped like the int fields.
        // Any other value gets the field-5 header (tag (5 << 3) | 0 = 40) before the switch
        // decides what follows.
        lego.GIFT_TYPE giftType = obj.infinity_gift_type;
        if (giftType != 0)
        {
            ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            // The switch only lets through the listed values: 1 to 12, 101 to 124, 200 to 206, 300
            // to 316, 400 to 416, 500 to 516, 600 to 616, 700 to 716 and 800 to 841. Each one is
            // written as the same integer. For example, 305 becomes tag 40 followed by the varint
            // bytes 0xB1, 0x02, because 305 = 2 × 128 + 49 and the first byte carries 49 with its
            // high bit set.
            switch ((int)giftType)
            {
                case 0:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case 1:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case 2:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case 3:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case 4:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                case 5:
                    ProtoWriter.WriteInt32(5, dest);
                    break;
                case 6:
                    ProtoWriter.WriteInt32(6, dest);
                    break;
                case 7:
                    ProtoWriter.WriteInt32(7, dest);
                    break;
                case 8:
                    ProtoWriter.WriteInt32(8, dest);
                    break;
                case 9:
                    ProtoWriter.WriteInt32(9, dest);
                    break;
                case 10:
                    ProtoWriter.WriteInt32(10, dest);
                    break;
                case 11:
                    ProtoWriter.WriteInt32(11, dest);
                    break;
                case 12:
                    ProtoWriter.WriteInt32(12, dest);
                    break;
                case 101:
                    ProtoWriter.WriteInt32(101, dest);
                    break;
                case 102:
                    ProtoWriter.WriteInt32(102, dest);
                    break;
                case 103:
                    ProtoWriter.WriteInt32(103, dest);
                    break;
                case 104:
                    ProtoWriter.WriteInt32(104, dest);
                    break;
                case 105:
                    ProtoWriter.WriteInt32(105, dest);
                    break;
                case 106:
                    ProtoWriter.WriteInt32(106, dest);
                    break;
                case 107:
                    ProtoWriter.WriteInt32(107, dest);
                    break;
                case 108:
                    ProtoWriter.WriteInt32(108, dest);
                    break;
                case 109:
                    ProtoWriter.WriteInt32(109, dest);
                    break;
                case 110:
                    ProtoWriter.WriteInt32(110, dest);
                    break;
                case 111:
                    ProtoWriter.WriteInt32(111, dest);
                    break;
                case 112:
                    ProtoWriter.WriteInt32(112, dest);
                    break;
                case 113:
                    ProtoWriter.WriteInt32(113, dest);
                    break;
                case 114:
                    ProtoWriter.WriteInt32(114, dest);
                    break;
                case 115:
                    ProtoWriter.WriteInt32(115, dest);
                    break;
                case 116:
                    ProtoWriter.WriteInt32(116, dest);
                    break;
                case 117:
                    ProtoWriter.WriteInt32(117, dest);
                    break;
                case 118:
                    ProtoWriter.WriteInt32(118, dest);
                    break;
                case 119:
                    ProtoWriter.WriteInt32(119, dest);
                    break;
                case 120:
                    ProtoWriter.WriteInt32(120, dest);
                    break;
                case 121:
                    ProtoWriter.WriteInt32(121, dest);
                    break;
                case 122:
                    ProtoWriter.WriteInt32(122, dest);
                    break;
                case 123:
                    ProtoWriter.WriteInt32(123, dest);
                    break;
                case 124:
                    ProtoWriter.WriteInt32(124, dest);
                    break;
                case 200:
                    ProtoWriter.WriteInt32(200, dest);
                    break;
                case 201:
                    ProtoWriter.WriteInt32(201, dest);
                    break;
                case 202:
                    ProtoWriter.WriteInt32(202, dest);
                    break;
                case 203:
                    ProtoWriter.WriteInt32(203, dest);
                    break;
                case 204:
                    ProtoWriter.WriteInt32(204, dest);
                    break;
                case 205:
                    ProtoWriter.WriteInt32(205, dest);
                    break;
                case 206:
                    ProtoWriter.WriteInt32(206, dest);
                    break;
                case 300:
                    ProtoWriter.WriteInt32(300, dest);
                    break;
                case 301:
                    ProtoWriter.WriteInt32(301, dest);
                    break;
                case 302:
                    ProtoWriter.WriteInt32(302, dest);
                    break;
                case 303:
                    ProtoWriter.WriteInt32(303, dest);
                    break;
                case 304:
                    ProtoWriter.WriteInt32(304, dest);
                    break;
                case 305:
                    ProtoWriter.WriteInt32(305, dest);
                    break;
                case 306:
                    ProtoWriter.WriteInt32(306, dest);
                    break;
                case 307:
                    ProtoWriter.WriteInt32(307, dest);
                    break;
                case 308:
                    ProtoWriter.WriteInt32(308, dest);
                    break;
                case 309:
                    ProtoWriter.WriteInt32(309, dest);
                    break;
                case 310:
                    ProtoWriter.WriteInt32(310, dest);
                    break;
                case 311:
                    ProtoWriter.WriteInt32(311, dest);
                    break;
                case 312:
                    ProtoWriter.WriteInt32(312, dest);
                    break;
                case 313:
                    ProtoWriter.WriteInt32(313, dest);
                    break;
                case 314:
                    ProtoWriter.WriteInt32(314, dest);
                    break;
                case 315:
                    ProtoWriter.WriteInt32(315, dest);
                    break;
                case 316:
                    ProtoWriter.WriteInt32(316, dest);
                    break;
                case 400:
                    ProtoWriter.WriteInt32(400, dest);
                    break;
                case 401:
                    ProtoWriter.WriteInt32(401, dest);
                    break;
                case 402:
                    ProtoWriter.WriteInt32(402, dest);
                    break;
                case 403:
                    ProtoWriter.WriteInt32(403, dest);
                    break;
                case 404:
                    ProtoWriter.WriteInt32(404, dest);
                    break;
                case 405:
                    ProtoWriter.WriteInt32(405, dest);
                    break;
                case 406:
                    ProtoWriter.WriteInt32(406, dest);
                    break;
                case 407:
                    ProtoWriter.WriteInt32(407, dest);
                    break;
                case 408:
                    ProtoWriter.WriteInt32(408, dest);
                    break;
                case 409:
                    ProtoWriter.WriteInt32(409, dest);
                    break;
                case 410:
                    ProtoWriter.WriteInt32(410, dest);
                    break;
                case 411:
                    ProtoWriter.WriteInt32(411, dest);
                    break;
                case 412:
                    ProtoWriter.WriteInt32(412, dest);
                    break;
                case 413:
                    ProtoWriter.WriteInt32(413, dest);
                    break;
                case 414:
                    ProtoWriter.WriteInt32(414, dest);
                    break;
                case 415:
                    ProtoWriter.WriteInt32(415, dest);
                    break;
                case 416:
                    ProtoWriter.WriteInt32(416, dest);
                    break;
                case 500:
                    ProtoWriter.WriteInt32(500, dest);
                    break;
                case 501:
                    ProtoWriter.WriteInt32(501, dest);
                    break;
                case 502:
                    ProtoWriter.WriteInt32(502, dest);
                    break;
                case 503:
                    ProtoWriter.WriteInt32(503, dest);
                    break;
                case 504:
                    ProtoWriter.WriteInt32(504, dest);
                    break;
                case 505:
                    ProtoWriter.WriteInt32(505, dest);
                    break;
                case 506:
                    ProtoWriter.WriteInt32(506, dest);
                    break;
                case 507:
                    ProtoWriter.WriteInt32(507, dest);
                    break;
                case 508:
                    ProtoWriter.WriteInt32(508, dest);
                    break;
                case 509:
                    ProtoWriter.WriteInt32(509, dest);
                    break;
                case 510:
                    ProtoWriter.WriteInt32(510, dest);
                    break;
                case 511:
                    ProtoWriter.WriteInt32(511, dest);
                    break;
                case 512:
                    ProtoWriter.WriteInt32(512, dest);
                    break;
                case 513:
                    ProtoWriter.WriteInt32(513, dest);
                    break;
                case 514:
                    ProtoWriter.WriteInt32(514, dest);
                    break;
                case 515:
                    ProtoWriter.WriteInt32(515, dest);
                    break;
                case 516:
                    ProtoWriter.WriteInt32(516, dest);
                    break;
                case 600:
                    ProtoWriter.WriteInt32(600, dest);
                    break;
                case 601:
                    ProtoWriter.WriteInt32(601, dest);
                    break;
                case 602:
                    ProtoWriter.WriteInt32(602, dest);
                    break;
                case 603:
                    ProtoWriter.WriteInt32(603, dest);
                    break;
                case 604:
                    ProtoWriter.WriteInt32(604, dest);
                    break;
                case 605:
                    ProtoWriter.WriteInt32(605, dest);
                    break;
                case 606:
                    ProtoWriter.WriteInt32(606, dest);
                    break;
                case 607:
                    ProtoWriter.WriteInt32(607, dest);
                    break;
                case 608:
                    ProtoWriter.WriteInt32(608, dest);
                    break;
                case 609:
                    ProtoWriter.WriteInt32(609, dest);
                    break;
                case 610:
                    ProtoWriter.WriteInt32(610, dest);
                    break;
                case 611:
                    ProtoWriter.WriteInt32(611, dest);
                    break;
                case 612:
                    ProtoWriter.WriteInt32(612, dest);
                    break;
                case 613:
                    ProtoWriter.WriteInt32(613, dest);
                    break;
                case 614:
                    ProtoWriter.WriteInt32(614, dest);
                    break;
                case 615:
                    ProtoWriter.WriteInt32(615, dest);
                    break;
                case 616:
                    ProtoWriter.WriteInt32(616, dest);
                    break;
                case 700:
                    ProtoWriter.WriteInt32(700, dest);
                    break;
                case 701:
                    ProtoWriter.WriteInt32(701, dest);
                    break;
                case 702:
                    ProtoWriter.WriteInt32(702, dest);
                    break;
                case 703:
                    ProtoWriter.WriteInt32(703, dest);
                    break;
                case 704:
                    ProtoWriter.WriteInt32(704, dest);
                    break;
                case 705:
                    ProtoWriter.WriteInt32(705, dest);
                    break;
                case 706:
                    ProtoWriter.WriteInt32(706, dest);
                    break;
                case 707:
                    ProtoWriter.WriteInt32(707, dest);
                    break;
                case 708:
                    ProtoWriter.WriteInt32(708, dest);
                    break;
                case 709:
                    ProtoWriter.WriteInt32(709, dest);
                    break;
                case 710:
                    ProtoWriter.WriteInt32(710, dest);
                    break;
                case 711:
                    ProtoWriter.WriteInt32(711, dest);
                    break;
                case 712:
                    ProtoWriter.WriteInt32(712, dest);
                    break;
                case 713:
                    ProtoWriter.WriteInt32(713, dest);
                    break;
                case 714:
                    ProtoWriter.WriteInt32(714, dest);
                    break;
                case 715:
                    ProtoWriter.WriteInt32(715, dest);
                    break;
                case 716:
                    ProtoWriter.WriteInt32(716, dest);
                    break;
                case 800:
                    ProtoWriter.WriteInt32(800, dest);
                    break;
                case 801:
                    ProtoWriter.WriteInt32(801, dest);
                    break;
                case 802:
                    ProtoWriter.WriteInt32(802, dest);
                    break;
                case 803:
                    ProtoWriter.WriteInt32(803, dest);
                    break;
                case 804:
                    ProtoWriter.WriteInt32(804, dest);
                    break;
                case 805:
                    ProtoWriter.WriteInt32(805, dest);
                    break;
                case 806:
                    ProtoWriter.WriteInt32(806, dest);
                    break;
                case 807:
                    ProtoWriter.WriteInt32(807, dest);
                    break;
                case 808:
                    ProtoWriter.WriteInt32(808, dest);
                    break;
                case 809:
                    ProtoWriter.WriteInt32(809, dest);
                    break;
                case 810:
                    ProtoWriter.WriteInt32(810, dest);
                    break;
                case 811:
                    ProtoWriter.WriteInt32(811, dest);
                    break;
                case 812:
                    ProtoWriter.WriteInt32(812, dest);
                    break;
                case 813:
                    ProtoWriter.WriteInt32(813, dest);
                    break;
                case 814:
                    ProtoWriter.WriteInt32(814, dest);
                    break;
                case 815:
                    ProtoWriter.WriteInt32(815, dest);
                    break;
                case 816:
                    ProtoWriter.WriteInt32(816, dest);
                    break;
                case 817:
                    ProtoWriter.WriteInt32(817, dest);
                    break;
                case 818:
                    ProtoWriter.WriteInt32(818, dest);
                    break;
                case 819:
                    ProtoWriter.WriteInt32(819, dest);
                    break;
                case 820:
                    ProtoWriter.WriteInt32(820, dest);
                    break;
                case 821:
                    ProtoWriter.WriteInt32(821, dest);
                    break;
                case 822:
                    ProtoWriter.WriteInt32(822, dest);
                    break;
                case 823:
                    ProtoWriter.WriteInt32(823, dest);
                    break;
                case 824:
                    ProtoWriter.WriteInt32(824, dest);
                    break;
                case 825:
                    ProtoWriter.WriteInt32(825, dest);
                    break;
                case 826:
                    ProtoWriter.WriteInt32(826, dest);
                    break;
                case 827:
                    ProtoWriter.WriteInt32(827, dest);
                    break;
                case 828:
                    ProtoWriter.WriteInt32(828, dest);
                    break;
                case 829:
                    ProtoWriter.WriteInt32(829, dest);
                    break;
                case 830:
                    ProtoWriter.WriteInt32(830, dest);
                    break;
                case 831:
                    ProtoWriter.WriteInt32(831, dest);
                    break;
                case 832:
                    ProtoWriter.WriteInt32(832, dest);
                    break;
                case 833:
                    ProtoWriter.WriteInt32(833, dest);
                    break;
                case 834:
                    ProtoWriter.WriteInt32(834, dest);
                    break;
                case 835:
                    ProtoWriter.WriteInt32(835, dest);
                    break;
                case 836:
                    ProtoWriter.WriteInt32(836, dest);
                    break;
                case 837:
                    ProtoWriter.WriteInt32(837, dest);
                    break;
                case 838:
                    ProtoWriter.WriteInt32(838, dest);
                    break;
                case 839:
                    ProtoWriter.WriteInt32(839, dest);
                    break;
                case 840:
                    ProtoWriter.WriteInt32(840, dest);
                    break;
                case 841:
                    ProtoWriter.WriteInt32(841, dest);
                    break;
                // Any value outside the listed set, such as 13, 125 or 842, goes to
                // ThrowEnumException instead of being written. This means a new GIFT_TYPE member
                // cannot be serialized until it has its own case here. The header for field 5 has
                // already been emitted by the time this throws.
                default:
                    ProtoWriter.ThrowEnumException(dest, giftType);
                    break;
            }
        }
		// Fields 6 to 10 all follow the same int pattern: varint wire type, skipped on 0, tag
		// equal to the field number times 8. This one uses tag 48.
		int giftObjectId = obj.infinity_gift_object_id;
		if (giftObjectId != 0)
		{
			ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteInt32(giftObjectId, dest);
		}
		// Field 7 uses tag 56. A negative amount is not zero, so it is written; protobuf-net's
		// WriteInt32 sign-extends it to a ten-byte varint.
		int giftAmount = obj.infinity_gift_amount;
		if (giftAmount != 0)
		{
			ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteInt32(giftAmount, dest);
		}
		// Field 8 uses tag 64. Writing it after fields 6 and 7 keeps the stream in ascending field
		// order.
		int giftLevel = obj.infinity_gift_level;
		if (giftLevel != 0)
		{
			ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteInt32(giftLevel, dest);
		}
		// Field 9 uses tag 72, and it is omitted whenever it is 0.
		int giftReinforce = obj.infinity_gift_reinforce;
		if (giftReinforce != 0)
		{
			ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteInt32(giftReinforce, dest);
		}
		// Field 10 is the last of the int run, with tag 80. Its value needs two tag bytes' worth
		// of thought only past field 15; up to there, every header fits in one byte.
		int giftAwaken = obj.infinity_gift_awaken;
		if (giftAwaken != 0)
		{
			ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteInt32(giftAwaken, dest);
		}
		// Field 11 follows the same null-or-empty rule as fields 2 and 3, with tag (11 << 3) | 2 =
		// 90.
		string icon = obj.infinity_icon;
		if (icon != null && icon != "")
		{
			ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
			ProtoWriter.WriteString(icon, dest);
		}
		// Field 12 is a plain int, not the GIFT_TYPE enum, so no value check is applied: any
		// nonzero int is written with tag 96.
		int rewardType = obj.reward_type;
		if (rewardType != 0)
		{
			ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteInt32(rewardType, dest);
		}
		// Any extension data obj carries, such as fields kept from an earlier read that this
		// writer does not know, is appended after field 12. This lets those unknown fields survive
		// a read-then-write round trip.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
}
