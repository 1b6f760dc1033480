#pragma warning disable 1591
#pragma warning disable 612, 618

public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{
		/// <summary>
		/// Serializes one FAME_POINT_SHOP as protocol-buffer fields 1 to 11, in ascending
		/// field-number order, followed by any extension data held on the object. Each field is
		/// emitted only when it differs from its default, so a freshly constructed object with
		/// nothing set writes nothing but its extension data. A reader sees an absent field as its
		/// default, which is why skipping defaults loses nothing on a round trip.
		/// </summary>
		private static void Write(global::lego.FAME_POINT_SHOP obj, global::ProtoBuf.ProtoWriter writer)
		{
			// The exact-type check rejects derived instances, because this writer knows only the
			// fields declared here and would drop any extra state a subtype carries. A subclass
			// must be registered and written separately rather than passed through this path.
			if(((object)obj).GetType() != typeof(global::lego.FAME_POINT_SHOP)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.FAME_POINT_SHOP), ((object)obj).GetType());
		
			// Zero is the protocol-buffer default for an int32, so an id of 0 is omitted and reads
			// back as 0. Negative values are still written; as a varint a negative int32 takes ten
			// bytes, for example -1 becomes ten bytes on the wire instead of one.
			int tmp1 = obj.point_shop_id;
			if(tmp1 != 0)
			{
				// Field header for tag 1 with wire type Variant. The tag numbers used throughout
				// this method form the wire contract and must stay in step with the reader;
				// renumbering a field breaks data already stored or sent.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, writer);
			}
			// The category is skipped when it equals SHOP_CAT_WILL_APPEND, which this method
			// treats as the field default. That default must match the one the reader assumes, or
			// a skipped category would read back as a different value.
			lego.SHOP_CATEGORY tmp2 = obj.point_shop_category;
			if(tmp2 != lego.SHOP_CATEGORY.SHOP_CAT_WILL_APPEND)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				// The switch maps each enum member to an explicit wire number instead of casting,
				// so the bytes on the wire do not depend on the C# numeric values of the members.
				// Reordering or renumbering the enum in C# therefore leaves the encoded data
				// unchanged, but adding a member requires adding a case here.
				switch(tmp2)
				{
					// Unreachable, because the enclosing if already excludes this member; it is
					// kept so that the table lists every wire value, and the default category
					// corresponds to wire value 1, not 0.
					case lego.SHOP_CATEGORY.SHOP_CAT_WILL_APPEND:
						global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
						break;
					case lego.SHOP_CATEGORY.CARD_R:
						global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
						break;
					case lego.SHOP_CATEGORY.CARD_SR:
						global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
						break;
					case lego.SHOP_CATEGORY.CARD_SSR:
						global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
						break;
					case lego.SHOP_CATEGORY.CARD_UR:
						global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
						break;
					case lego.SHOP_CATEGORY.CARD_CHIP_ST_UR:
						global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
						break;
					case lego.SHOP_CATEGORY.CARD_CHIP_NG_UR:
						global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
						break;
					case lego.SHOP_CATEGORY.CONSUMABLE:
						global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
						break;
					case lego.SHOP_CATEGORY.TOHA:
						global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
						break;
					case lego.SHOP_CATEGORY.COUPON:
						global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
						break;
					case lego.SHOP_CATEGORY.GEM:
						global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
						break;
					case lego.SHOP_CATEGORY.MONEY:
						global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
						break;
					case lego.SHOP_CATEGORY.CONSUME_GEM:
						global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
						break;
					case lego.SHOP_CATEGORY.CRI_ITEM:
						global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
						break;
					case lego.SHOP_CATEGORY.POINT:
						global::ProtoBuf.ProtoWriter.WriteInt32(15, writer);
						break;
					// Any category value with no case here, such as a number cast into the enum
					// that names no member, throws instead of writing a number the reader cannot
					// map back. Because the field header has already been written at this point,
					// the writer's output is left incomplete if this throws.
					default:
						global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, tmp2);
						break;
				}
			}
			// The reward type is skipped when it equals POINT_SHOP_WILL_BACE, which maps to wire
			// value 0, the usual protocol-buffer default for an enum.
			lego.GIFT_TYPE tmp3 = obj.point_shop_type;
			if(tmp3 != lego.GIFT_TYPE.POINT_SHOP_WILL_BACE)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				// Wire values fall into numbered blocks with gaps between them: 0 to 12, then 101
				// to 124, 200 to 206, 300 to 316, 400 to 416, 500 to 516, 600 to 616, 700 to 716,
				// and 800 to 841. A new member should take a wire number that is not already in
				// use, and the same mapping has to be added on the reading side.
				switch(tmp3)
				{
					// Unreachable, because the enclosing if already excludes this member; it is
					// kept so that the table lists every wire value.
					case lego.GIFT_TYPE.POINT_SHOP_WILL_BACE:
						global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
						break;
					case lego.GIFT_TYPE.POINT_SHOP_CHARACTER:
						global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
						break;
					case lego.GIFT_TYPE.POINT_SHOP_SKILL_CARD:
						global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
						break;
					case lego.GIFT_TYPE.POINT_SHOP_CONSUME:
						global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
						break;
					case lego.GIFT_TYPE.POINT_SHOP_GEM:
						global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
						break;
					case lego.GIFT_TYPE.POINT_SHOP_MONEY:
						global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
						break;
					case lego.GIFT_TYPE.POINT_SHOP_EQUIP:
						global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
						break;
					case lego.GIFT_TYPE.POINT_SHOP_MEISEKI:
						global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
						break;
					case lego.GIFT_TYPE.POINT_SHOP_EVENT_GACHA:
						global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
						break;
					case lego.GIFT_TYPE.POINT_SHOP_APPEND:
						global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
						break;
					case lego.GIFT_TYPE.POINT_SHOP_CRI_ITEM:
						global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
						break;
					case lego.GIFT_TYPE.POINT_SHOP_POINT:
						global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
						break;
					case lego.GIFT_TYPE.POINT_SHOP_ITP:
						global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
						break;
					case lego.GIFT_TYPE.GIFT_OTHER1:
						global::ProtoBuf.ProtoWriter.WriteInt32(101, writer);
						break;
					case lego.GIFT_TYPE.GIFT_OTHER2:
						global::ProtoBuf.ProtoWriter.WriteInt32(102, writer);
						break;
					case lego.GIFT_TYPE.GIFT_OTHER3:
						global::ProtoBuf.ProtoWriter.WriteInt32(103, writer);
						break;
					case lego.GIFT_TYPE.GIFT_OTHER4:
						global::ProtoBuf.ProtoWriter.WriteInt32(104, writer);
						break;
					case lego.GIFT_TYPE.GIFT_OTHER5:
						global::ProtoBuf.ProtoWriter.WriteInt32(105, writer);
						break;
					case lego.GIFT_TYPE.GIFT_OTHER6:
						global::ProtoBuf.ProtoWriter.WriteInt32(106, writer);
						break;
					case lego.GIFT_TYPE.GIFT_OTHER7:
						global::ProtoBuf.ProtoWriter.WriteInt32(107, writer);
						break;
					case lego.GIFT_TYPE.GIFT_OTHER8:
						global::ProtoBuf.ProtoWriter.WriteInt32(108, writer);
						break;
					case lego.GIFT_TYPE.GIFT_OTHER9:
						global::ProtoBuf.ProtoWriter.WriteInt32(109, writer);
						break;
					case lego.GIFT_TYPE.GIFT_OTHER10:
						global::ProtoBuf.ProtoWriter.WriteInt32(110, writer);
						break;
					case lego.GIFT_TYPE.GIFT_OTHER11:
						global::ProtoBuf.ProtoWriter.WriteInt32(111, writer);
						break;
					case lego.GIFT_TYPE.GIFT_OTHER12:
						global::ProtoBuf.ProtoWriter.WriteInt32(112, writer);
						break;
					case lego.GIFT_TYPE.GIFT_OTHER13:
						global::ProtoBuf.ProtoWriter.WriteInt32(113, writer);
						break;
					case lego.GIFT_TYPE.GIFT_OTHER14:
						global::ProtoBuf.ProtoWriter.WriteInt32(114, writer);
						break;
					case lego.GIFT_TYPE.GIFT_OTHER15:
						global::ProtoBuf.ProtoWriter.WriteInt32(115, writer);
						break;
					case lego.GIFT_TYPE.GIFT_OTHER16:
						global::ProtoBuf.ProtoWriter.WriteInt32(116, writer);
						break;
					case lego.GIFT_TYPE.GIFT_OTHER17:
						global::ProtoBuf.ProtoWriter.WriteInt32(117, writer);
						break;
					case lego.GIFT_TYPE.GIFT_OTHER18:
						global::ProtoBuf.ProtoWriter.WriteInt32(118, writer);
						break;
					case lego.GIFT_TYPE.GIFT_OTHER19:
						global::ProtoBuf.ProtoWriter.WriteInt32(119, writer);
						break;
					case lego.GIFT_TYPE.GIFT_OTHER20:
						global::ProtoBuf.ProtoWriter.WriteInt32(120, writer);
						break;
					case lego.GIFT_TYPE.GIFT_OTHER21:
						global::ProtoBuf.ProtoWriter.WriteInt32(121, writer);
						break;
					case lego.GIFT_TYPE.GIFT_OTHER22:
						global::ProtoBuf.ProtoWriter.WriteInt32(122, writer);
						break;
					case lego.GIFT_TYPE.GIFT_OTHER23:
						global::ProtoBuf.ProtoWriter.WriteInt32(123, writer);
						break;
					case lego.GIFT_TYPE.GIFT_OTHER24:
						global::ProtoBuf.ProtoWriter.WriteInt32(124, writer);
						break;
					case lego.GIFT_TYPE.EXECUTE_CP:
						global::ProtoBuf.ProtoWriter.WriteInt32(200, writer);
						break;
					case lego.GIFT_TYPE.EXECUTE_COUPON:
						global::ProtoBuf.ProtoWriter.WriteInt32(201, writer);
						break;
					case lego.GIFT_TYPE.EXECUTE_GEM:
						global::ProtoBuf.ProtoWriter.WriteInt32(202, writer);
						break;
					case lego.GIFT_TYPE.EXECUTE_MONEY:
						global::ProtoBuf.ProtoWriter.WriteInt32(203, writer);
						break;
					case lego.GIFT_TYPE.EXECUTE_TOHA:
						global::ProtoBuf.ProtoWriter.WriteInt32(204, writer);
						break;
					case lego.GIFT_TYPE.EXECUTE_CP_SP_POINT:
						global::ProtoBuf.ProtoWriter.WriteInt32(205, writer);
						break;
					case lego.GIFT_TYPE.EXECUTE_CD_SP_POINT:
						global::ProtoBuf.ProtoWriter.WriteInt32(206, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE1:
						global::ProtoBuf.ProtoWriter.WriteInt32(300, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE2:
						global::ProtoBuf.ProtoWriter.WriteInt32(301, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE3:
						global::ProtoBuf.ProtoWriter.WriteInt32(302, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE4:
						global::ProtoBuf.ProtoWriter.WriteInt32(303, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE5:
						global::ProtoBuf.ProtoWriter.WriteInt32(304, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE6:
						global::ProtoBuf.ProtoWriter.WriteInt32(305, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE7:
						global::ProtoBuf.ProtoWriter.WriteInt32(306, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE8:
						global::ProtoBuf.ProtoWriter.WriteInt32(307, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE9:
						global::ProtoBuf.ProtoWriter.WriteInt32(308, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE10:
						global::ProtoBuf.ProtoWriter.WriteInt32(309, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE11:
						global::ProtoBuf.ProtoWriter.WriteInt32(310, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE12:
						global::ProtoBuf.ProtoWriter.WriteInt32(311, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE13:
						global::ProtoBuf.ProtoWriter.WriteInt32(312, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE14:
						global::ProtoBuf.ProtoWriter.WriteInt32(313, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE15:
						global::ProtoBuf.ProtoWriter.WriteInt32(314, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE16:
						global::ProtoBuf.ProtoWriter.WriteInt32(315, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE17:
						global::ProtoBuf.ProtoWriter.WriteInt32(316, writer);
						break;
					case lego.GIFT_TYPE.JEWEL_OF_FAME_0001:
						global::ProtoBuf.ProtoWriter.WriteInt32(400, writer);
						break;
					case lego.GIFT_TYPE.JEWEL_OF_FAME_0002:
						global::ProtoBuf.ProtoWriter.WriteInt32(401, writer);
						break;
					case lego.GIFT_TYPE.JEWEL_OF_FAME_0003:
						global::ProtoBuf.ProtoWriter.WriteInt32(402, writer);
						break;
					case lego.GIFT_TYPE.JEWEL_OF_FAME_0004:
						global::ProtoBuf.ProtoWriter.WriteInt32(403, writer);
						break;
					case lego.GIFT_TYPE.JEWEL_OF_FAME_0005:
						global::ProtoBuf.ProtoWriter.WriteInt32(404, writer);
						break;
					case lego.GIFT_TYPE.JEWEL_OF_FAME_0006:
						global::ProtoBuf.ProtoWriter.WriteInt32(405, writer);
						break;
					case lego.GIFT_TYPE.JEWEL_OF_FAME_0007:
						global::ProtoBuf.ProtoWriter.WriteInt32(406, writer);
						break;
					case lego.GIFT_TYPE.JEWEL_OF_FAME_0008:
						global::ProtoBuf.ProtoWriter.WriteInt32(407, writer);
						break;
					case lego.GIFT_TYPE.JEWEL_OF_FAME_0009:
						global::ProtoBuf.ProtoWriter.WriteInt32(408, writer);
						break;
					case lego.GIFT_TYPE.FAME_JEWEL_JEWEL:
						global::ProtoBuf.ProtoWriter.WriteInt32(409, writer);
						break;
					case lego.GIFT_TYPE.FAME_JEWEL_TI:
						global::ProtoBuf.ProtoWriter.WriteInt32(410, writer);
						break;
					case lego.GIFT_TYPE.FAME_JEWEL_MATERIAL:
						global::ProtoBuf.ProtoWriter.WriteInt32(411, writer);
						break;
					case lego.GIFT_TYPE.FAME_JEWEL_ROOM:
						global::ProtoBuf.ProtoWriter.WriteInt32(412, writer);
						break;
					case lego.GIFT_TYPE.FAME_JEWEL_AMIBLANK:
						global::ProtoBuf.ProtoWriter.WriteInt32(413, writer);
						break;
					case lego.GIFT_TYPE.FAME_JEWEL_FURNITURE:
						global::ProtoBuf.ProtoWriter.WriteInt32(414, writer);
						break;
					case lego.GIFT_TYPE.FAME_JEWEL_VOICE_MESSAGE:
						global::ProtoBuf.ProtoWriter.WriteInt32(415, writer);
						break;
					case lego.GIFT_TYPE.FAME_JEWEL_CHARACTER:
						global::ProtoBuf.ProtoWriter.WriteInt32(416, writer);
						break;
					case lego.GIFT_TYPE.EXISTING_COSTUME_JEWEL:
						global::ProtoBuf.ProtoWriter.WriteInt32(500, writer);
						break;
					case lego.GIFT_TYPE.NEW_COSTUME_JEWEL:
						global::ProtoBuf.ProtoWriter.WriteInt32(501, writer);
						break;
					case lego.GIFT_TYPE.EXISTING_COSTUME_SET_1:
						global::ProtoBuf.ProtoWriter.WriteInt32(502, writer);
						break;
					case lego.GIFT_TYPE.EXISTING_COSTUME_SET_2:
						global::ProtoBuf.ProtoWriter.WriteInt32(503, writer);
						break;
					case lego.GIFT_TYPE.EXISTING_COSTUME_SET_3:
						global::ProtoBuf.ProtoWriter.WriteInt32(504, writer);
						break;
					case lego.GIFT_TYPE.EXISTING_COSTUME_SET_4:
						global::ProtoBuf.ProtoWriter.WriteInt32(505, writer);
						break;
					case lego.GIFT_TYPE.NEW_COSTUME_SET_3:
						global::ProtoBuf.ProtoWriter.WriteInt32(506, writer);
						break;
					case lego.GIFT_TYPE.NEW_COSTUME_SET_4:
						global::ProtoBuf.ProtoWriter.WriteInt32(507, writer);
						break;
					case lego.GIFT_TYPE.NEW_COSTUME_SET_5:
						global::ProtoBuf.ProtoWriter.WriteInt32(508, writer);
						break;
					case lego.GIFT_TYPE.NEW_COSTUME_SET_6:
						global::ProtoBuf.ProtoWriter.WriteInt32(509, writer);
						break;
					case lego.GIFT_TYPE.EXISTING_TOKEN:
						global::ProtoBuf.ProtoWriter.WriteInt32(510, writer);
						break;
					case lego.GIFT_TYPE.NEW_TOKEN:
						global::ProtoBuf.ProtoWriter.WriteInt32(511, writer);
						break;
					// Wire numbers are not ordered by member name. For example,
					// EXISTING_COSTUME_SET_5 is 512 while NEW_COSTUME_SET_3 is 506, so each value
					// has to be looked up here rather than inferred from the pattern of names.
					case lego.GIFT_TYPE.EXISTING_COSTUME_SET_5:
						global::ProtoBuf.ProtoWriter.WriteInt32(512, writer);
						break;
					case lego.GIFT_TYPE.EXISTING_COSTUME_SET_6:
						global::ProtoBuf.ProtoWriter.WriteInt32(513, writer);
						break;
					case lego.GIFT_TYPE.EXISTING_COSTUME_SET_7:
						global::ProtoBuf.ProtoWriter.WriteInt32(514, writer);
						break;
					case lego.GIFT_TYPE.NEW_COSTUME_SET_7:
						global::ProtoBuf.ProtoWriter.WriteInt32(515, writer);
						break;
					case lego.GIFT_TYPE.NEW_COSTUME_SET_8:
						global::ProtoBuf.ProtoWriter.WriteInt32(516, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE500:
						global::ProtoBuf.ProtoWriter.WriteInt32(600, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE501:
						global::ProtoBuf.ProtoWriter.WriteInt32(601, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE502:
						global::ProtoBuf.ProtoWriter.WriteInt32(602, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE503:
						global::ProtoBuf.ProtoWriter.WriteInt32(603, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE504:
						global::ProtoBuf.ProtoWriter.WriteInt32(604, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE505:
						global::ProtoBuf.ProtoWriter.WriteInt32(605, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE506:
						global::ProtoBuf.ProtoWriter.WriteInt32(606, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE507:
						global::ProtoBuf.ProtoWriter.WriteInt32(607, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE508:
						global::ProtoBuf.ProtoWriter.WriteInt32(608, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE509:
						global::ProtoBuf.ProtoWriter.WriteInt32(609, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE510:
						global::ProtoBuf.ProtoWriter.WriteInt32(610, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE511:
						global::ProtoBuf.ProtoWriter.WriteInt32(611, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE512:
						global::ProtoBuf.ProtoWriter.WriteInt32(612, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE513:
						global::ProtoBuf.ProtoWriter.WriteInt32(613, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE514:
						global::ProtoBuf.ProtoWriter.WriteInt32(614, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE515:
						global::ProtoBuf.ProtoWriter.WriteInt32(615, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE516:
						global::ProtoBuf.ProtoWriter.WriteInt32(616, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE700:
						global::ProtoBuf.ProtoWriter.WriteInt32(700, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE701:
						global::ProtoBuf.ProtoWriter.WriteInt32(701, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE702:
						global::ProtoBuf.ProtoWriter.WriteInt32(702, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE703:
						global::ProtoBuf.ProtoWriter.WriteInt32(703, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE704:
						global::ProtoBuf.ProtoWriter.WriteInt32(704, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE705:
						global::ProtoBuf.ProtoWriter.WriteInt32(705, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE706:
						global::ProtoBuf.ProtoWriter.WriteInt32(706, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE707:
						global::ProtoBuf.ProtoWriter.WriteInt32(707, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE708:
						global::ProtoBuf.ProtoWriter.WriteInt32(708, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE709:
						global::ProtoBuf.ProtoWriter.WriteInt32(709, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE710:
						global::ProtoBuf.ProtoWriter.WriteInt32(710, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE711:
						global::ProtoBuf.ProtoWriter.WriteInt32(711, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE712:
						global::ProtoBuf.ProtoWriter.WriteInt32(712, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE713:
						global::ProtoBuf.ProtoWriter.WriteInt32(713, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE714:
						global::ProtoBuf.ProtoWriter.WriteInt32(714, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE715:
						global::ProtoBuf.ProtoWriter.WriteInt32(715, writer);
						break;
					case lego.GIFT_TYPE.GIFT_EXE716:
						global::ProtoBuf.ProtoWriter.WriteInt32(716, writer);
						break;
					case lego.GIFT_TYPE.AMI_BLANKMAP:
						global::ProtoBuf.ProtoWriter.WriteInt32(800, writer);
						break;
					case lego.GIFT_TYPE.HOMELIFE_FURNITURE:
						global::ProtoBuf.ProtoWriter.WriteInt32(801, writer);
						break;
					case lego.GIFT_TYPE.VIEW_OP_MOVIE_AFTER:
						global::ProtoBuf.ProtoWriter.WriteInt32(802, writer);
						break;
					case lego.GIFT_TYPE.VIEW_OP_MOVIE_ME:
						global::ProtoBuf.ProtoWriter.WriteInt32(803, writer);
						break;
					case lego.GIFT_TYPE.VIEW_OP_MOVIE_NORMAL:
						global::ProtoBuf.ProtoWriter.WriteInt32(804, writer);
						break;
					case lego.GIFT_TYPE.VIEW_OP_MOVIE_DANGER:
						global::ProtoBuf.ProtoWriter.WriteInt32(805, writer);
						break;
					case lego.GIFT_TYPE.VIEW_OP_MOVIE_SP:
						global::ProtoBuf.ProtoWriter.WriteInt32(806, writer);
						break;
					case lego.GIFT_TYPE.VIEW_OP_MOVIE_WIPE_OUT:
						global::ProtoBuf.ProtoWriter.WriteInt32(807, writer);
						break;
					case lego.GIFT_TYPE.VIEW_OP_MOVIE_TURN_BATTLE:
						global::ProtoBuf.ProtoWriter.WriteInt32(808, writer);
						break;
					case lego.GIFT_TYPE.PLANET_BOOST:
						global::ProtoBuf.ProtoWriter.WriteInt32(809, writer);
						break;
					case lego.GIFT_TYPE.AMI_REFUGEE:
						global::ProtoBuf.ProtoWriter.WriteInt32(810, writer);
						break;
					case lego.GIFT_TYPE.HOME_ICON:
						global::ProtoBuf.ProtoWriter.WriteInt32(811, writer);
						break;
					case lego.GIFT_TYPE.UI_ICON_TEMPLATE:
						global::ProtoBuf.ProtoWriter.WriteInt32(812, writer);
						break;
					case lego.GIFT_TYPE.HOME_BACKGROUND:
						global::ProtoBuf.ProtoWriter.WriteInt32(813, writer);
						break;
					case lego.GIFT_TYPE.MULTI_REALTIME_ICON:
						global::ProtoBuf.ProtoWriter.WriteInt32(814, writer);
						break;
					case lego.GIFT_TYPE.MULTI_RAID_BOSS_ICON:
						global::ProtoBuf.ProtoWriter.WriteInt32(815, writer);
						break;
					case lego.GIFT_TYPE.POINT_SHOP_EVERY_20_YEAR_ANNIVERSARY:
						global::ProtoBuf.ProtoWriter.WriteInt32(816, writer);
						break;
					case lego.GIFT_TYPE.MULTI_RAID_BOSS_ICON_BIG:
						global::ProtoBuf.ProtoWriter.WriteInt32(817, writer);
						break;
					case lego.GIFT_TYPE.SKILL_CARD_PIECE:
						global::ProtoBuf.ProtoWriter.WriteInt32(818, writer);
						break;
					case lego.GIFT_TYPE.MONSTER_PIECE_R:
						global::ProtoBuf.ProtoWriter.WriteInt32(819, writer);
						break;
					case lego.GIFT_TYPE.MONSTER_PIECE_SR:
						global::ProtoBuf.ProtoWriter.WriteInt32(820, writer);
						break;
					case lego.GIFT_TYPE.MONSTER_PIECE_SSR:
						global::ProtoBuf.ProtoWriter.WriteInt32(821, writer);
						break;
					case lego.GIFT_TYPE.MONSTER_PIECE_UR:
						global::ProtoBuf.ProtoWriter.WriteInt32(822, writer);
						break;
					case lego.GIFT_TYPE.VIEW_OP_MOVIE_BASED:
						global::ProtoBuf.ProtoWriter.WriteInt32(823, writer);
						break;
					case lego.GIFT_TYPE.VIEW_OP_MOVIE_LINK_SKILL:
						global::ProtoBuf.ProtoWriter.WriteInt32(824, writer);
						break;
					case lego.GIFT_TYPE.VIEW_OP_MOVIE_MOMENTARY_POWER:
						global::ProtoBuf.ProtoWriter.WriteInt32(825, writer);
						break;
					case lego.GIFT_TYPE.EXISTING_APP_ICON:
						global::ProtoBuf.ProtoWriter.WriteInt32(826, writer);
						break;
					case lego.GIFT_TYPE.NEW_APP_ICON:
						global::ProtoBuf.ProtoWriter.WriteInt32(827, writer);
						break;
					case lego.GIFT_TYPE.MEISEKI_ONLY:
						global::ProtoBuf.ProtoWriter.WriteInt32(828, writer);
						break;
					case lego.GIFT_TYPE.TOUKABAKO_PASSPORT_2019:
						global::ProtoBuf.ProtoWriter.WriteInt32(829, writer);
						break;
					case lego.GIFT_TYPE.TOUKABAKO_PASSPORT_2019_MEISEKI:
						global::ProtoBuf.ProtoWriter.WriteInt32(830, writer);
						break;
					case lego.GIFT_TYPE.NO_STOCK:
						global::ProtoBuf.ProtoWriter.WriteInt32(831, writer);
						break;
					case lego.GIFT_TYPE.UP_CONTENT:
						global::ProtoBuf.ProtoWriter.WriteInt32(832, writer);
						break;
					case lego.GIFT_TYPE.FAME_SET_UP:
						global::ProtoBuf.ProtoWriter.WriteInt32(833, writer);
						break;
					case lego.GIFT_TYPE.SUPRECA_PASS_01:
						global::ProtoBuf.ProtoWriter.WriteInt32(834, writer);
						break;
					case lego.GIFT_TYPE.SUPRECA_PASS_CONTENT:
						global::ProtoBuf.ProtoWriter.WriteInt32(835, writer);
						break;
					case lego.GIFT_TYPE.COMEBACK_SUPPORT_JEWEL_COMPLETE:
						global::ProtoBuf.ProtoWriter.WriteInt32(836, writer);
						break;
					case lego.GIFT_TYPE.COMEBACK_SUPPORT_JEWEL_AD_PLAY:
						global::ProtoBuf.ProtoWriter.WriteInt32(837, writer);
						break;
					case lego.GIFT_TYPE.COMEBACK_SUPPORT_JEWEL_GOAL_POINT:
						global::ProtoBuf.ProtoWriter.WriteInt32(838, writer);
						break;
					case lego.GIFT_TYPE.COMEBACK_SUPPORT_JEWEL_LOGIN:
						global::ProtoBuf.ProtoWriter.WriteInt32(839, writer);
						break;
					case lego.GIFT_TYPE.COMEBACK_SUPPORT_JEWEL_ESTORE_OPENED:
						global::ProtoBuf.ProtoWriter.WriteInt32(840, writer);
						break;
					case lego.GIFT_TYPE.COMEBACK_SUPPORT_JEWEL_DOWNLOAD:
						global::ProtoBuf.ProtoWriter.WriteInt32(841, writer);
						break;
					// Any reward-type value with no case here throws, as for the category. By this
					// point fields 1 and 2 and the header for field 3 have already gone into the
					// writer.
					default:
						global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, tmp3);
						break;
				}
			}
			// Strings are omitted when they are null or empty. Both read back as the default, so
			// on the reading side null and "" cannot be told apart. The same rule applies to
			// fields 5, 6 and 10.
			string tmp4 = obj.point_shop_icon;
			if(tmp4 != null && tmp4 != "")
			{
				// Wire type String is length-prefixed, so the encoded text is preceded by its byte
				// length.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(tmp4, writer);
			}
			string tmp5 = obj.point_shop_locale;
			if(tmp5 != null && tmp5 != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(tmp5, writer);
			}
			string tmp6 = obj.point_shop_text_locale;
			if(tmp6 != null && tmp6 != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(tmp6, writer);
			}
			// The count, limit, price and item id follow the same rule as the id: a value of 0 is
			// not written and reads back as 0.
			int tmp7 = obj.point_shop_cnt;
			if(tmp7 != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(tmp7, writer);
			}
			int tmp8 = obj.point_shop_limit;
			if(tmp8 != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(tmp8, writer);
			}
			int tmp9 = obj.point_shop_price;
			if(tmp9 != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(tmp9, writer);
			}
			string tmp10 = obj.point_shop_sell_type;
			if(tmp10 != null && tmp10 != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(tmp10, writer);
			}
			int tmp11 = obj.point_shop_item_id;
			if(tmp11 != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(tmp11, writer);
			}
			// Extension data goes last, after all the known fields. This carries along unknown
			// fields that were captured when the object was read, so a newer reader does not lose
			// them when an older writer round-trips the object.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
}

#pragma warning restore 1591
#pragma warning restore 612, 618
