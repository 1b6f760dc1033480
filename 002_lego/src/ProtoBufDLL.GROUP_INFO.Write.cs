public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Serializes one lego.GROUP_INFO into the shared ProtoWriter as a sequence of protobuf
        /// fields numbered 1 to 14, then appends any extension data. Each field is read from obj,
        /// checked against its default, and written as a header plus payload through static
        /// ProtoWriter calls. The bytes land in the writer in the order the calls are made. obj
        /// must be non-null, because the very first step calls GetType on it and a null reference
        /// would throw there.
        /// </summary>
        private static void Write(global::lego.GROUP_INFO obj, global::ProtoBuf.ProtoWriter writer) {
            // Only the exact GROUP_INFO type is accepted. An instance of any derived class fails
            // this reference comparison of Type objects and goes to ThrowUnexpectedSubtype, so
            // none of its fields are written. This matters because this method only knows the
            // fields declared for GROUP_INFO; a subclass's extra members would be silently lost
            // otherwise.
            if((object)((object)obj).GetType() != (object)typeof(global::lego.GROUP_INFO)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.GROUP_INFO), ((object)obj).GetType());
            // Field 1 is a plain int. The value is copied into a local once so the check and the
            // write see the same number.
            int val = obj.group_id;
            // A zero group_id produces no bytes at all: neither header nor payload is emitted, so
            // an absent field 1 on the wire stands for 0. Any non-zero value, including negatives,
            // is written.
            if(val != default(int)) {
                // The header packs the field number and wire type as (1 << 3) | 0 = 0x08, written
                // as a varint before the value.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                // WriteInt32 with the Variant wire type uses base-128 varint encoding. For
                // example, group_id = 300 gives the header 0x08 followed by 0xAC 0x02, three bytes
                // in total. A negative int32 is sign-extended to 64 bits and so always takes ten
                // payload bytes.
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            // Field 2 is a string. Both null and the empty string count as the default here and
            // are skipped.
            string val2 = obj.album_locale;
            // The empty null branch writes nothing. It also keeps the following comparison from
            // running on null, although comparing null to "" with == would simply return false.
            if(val2 == null) {
            }
            else if(!(val2 == "")) {
                // Length-delimited header: (2 << 3) | 2 = 0x12. The wire type String tells a
                // reader that a length prefix follows.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                // WriteString emits the length of the encoded text as a varint and then its UTF-8
                // bytes. For example, the text "ab" gives 0x12 0x02 0x61 0x62.
                global::ProtoBuf.ProtoWriter.WriteString(val2, writer);
            }
            // Field 3 is a repeated int. It is written unpacked: every element carries its own
            // header, rather than all values sharing one length-prefixed block.
            global::System.Collections.Generic.List<int> val3 = obj.unique_char_list;
            // A null list writes nothing, and so does an empty list, because the loop below runs
            // zero times. On the wire, null and empty therefore look the same.
            if(val3 == null) {
            }
            else {
                global::System.Collections.Generic.List<int> list3 = val3;
                // Elements are written in list order, and duplicates are written each time they
                // occur. Unlike the scalar fields, there is no default check inside the loop, so
                // zero elements are kept. For example, the list [5, 0] encodes as 0x18 0x05 0x18
                // 0x00.
                foreach(int i3 in list3) {
                    // The header (3 << 3) | 0 = 0x18 is repeated for every element, which is what
                    // makes this the unpacked form.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                    // Each element is varint-encoded the same way as the single int fields. A
                    // negative element therefore costs ten bytes plus its header.
                    global::ProtoBuf.ProtoWriter.WriteInt32(i3, writer);
                }
            }
            // Field 4 follows the same rule as field 1: it is skipped when zero and written as a
            // varint otherwise.
            int val4 = obj.group_num;
            if(val4 != default(int)) {
                // Header for field 4: (4 << 3) | 0 = 0x20.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val4, writer);
            }
            // Field 5 holds a GROUP_PROPERTY enum. It is sent as its underlying integer, but only
            // for the values the switch lists.
            global::lego.GROUP_PROPERTY val5 = obj.property;
            // The enum's zero value is the default and is not written, just as with the int
            // fields.
            if(val5 != ((global::lego.GROUP_PROPERTY)(0))) {
                // The header (5 << 3) | 0 = 0x28 is emitted before the switch checks the value. If
                // the value turns out to be unlisted, the exception is raised after this header is
                // already in the writer.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                // The switch maps each listed enum value to the same integer. The accepted
                // non-zero values are 1 to 6, 11 to 16, 21 to 26 and 31 to 33. Values in the gaps,
                // such as 7 to 10, fall through to the default branch.
                switch(val5) {
                    case ((global::lego.GROUP_PROPERTY)(0)): global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
                    case ((global::lego.GROUP_PROPERTY)(1)): global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
                    case ((global::lego.GROUP_PROPERTY)(2)): global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
                    case ((global::lego.GROUP_PROPERTY)(3)): global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
                    case ((global::lego.GROUP_PROPERTY)(4)): global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
                    case ((global::lego.GROUP_PROPERTY)(5)): global::ProtoBuf.ProtoWriter.WriteInt32(5, writer); break;
                    case ((global::lego.GROUP_PROPERTY)(6)): global::ProtoBuf.ProtoWriter.WriteInt32(6, writer); break;
                    // For example, property = (GROUP_PROPERTY)11 is written as 0x28 0x0B.
                    case ((global::lego.GROUP_PROPERTY)(11)): global::ProtoBuf.ProtoWriter.WriteInt32(11, writer); break;
                    case ((global::lego.GROUP_PROPERTY)(12)): global::ProtoBuf.ProtoWriter.WriteInt32(12, writer); break;
                    case ((global::lego.GROUP_PROPERTY)(13)): global::ProtoBuf.ProtoWriter.WriteInt32(13, writer); break;
                    case ((global::lego.GROUP_PROPERTY)(14)): global::ProtoBuf.ProtoWriter.WriteInt32(14, writer); break;
                    case ((global::lego.GROUP_PROPERTY)(15)): global::ProtoBuf.ProtoWriter.WriteInt32(15, writer); break;
                    case ((global::lego.GROUP_PROPERTY)(16)): global::ProtoBuf.ProtoWriter.WriteInt32(16, writer); break;
                    case ((global::lego.GROUP_PROPERTY)(21)): global::ProtoBuf.ProtoWriter.WriteInt32(21, writer); break;
                    case ((global::lego.GROUP_PROPERTY)(22)): global::ProtoBuf.ProtoWriter.WriteInt32(22, writer); break;
                    case ((global::lego.GROUP_PROPERTY)(23)): global::ProtoBuf.ProtoWriter.WriteInt32(23, writer); break;
                    case ((global::lego.GROUP_PROPERTY)(24)): global::ProtoBuf.ProtoWriter.WriteInt32(24, writer); break;
                    case ((global::lego.GROUP_PROPERTY)(25)): global::ProtoBuf.ProtoWriter.WriteInt32(25, writer); break;
                    case ((global::lego.GROUP_PROPERTY)(26)): global::ProtoBuf.ProtoWriter.WriteInt32(26, writer); break;
                    case ((global::lego.GROUP_PROPERTY)(31)): global::ProtoBuf.ProtoWriter.WriteInt32(31, writer); break;
                    case ((global::lego.GROUP_PROPERTY)(32)): global::ProtoBuf.ProtoWriter.WriteInt32(32, writer); break;
                    case ((global::lego.GROUP_PROPERTY)(33)): global::ProtoBuf.ProtoWriter.WriteInt32(33, writer); break;
                    // Any value not matched above is handed to ThrowEnumException with the writer
                    // and the offending value, so serialization of this object stops here. For
                    // example, (GROUP_PROPERTY)7 or 20 ends up on this branch.
                    default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val5); break;
                }
            }
            // Field 6 is a string with the same null-or-empty skip rule as field 2.
            string val6 = obj.group_icon_name;
            if(val6 == null) {
            }
            else if(!(val6 == "")) {
                // Header (6 << 3) | 2 = 0x32, followed by the length-prefixed UTF-8 text.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val6, writer);
            }
            // Field 7 is a zero-skipped int. Its header is (7 << 3) | 0 = 0x38.
            int val7 = obj.teamskill_id;
            if(val7 != default(int)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val7, writer);
            }
            // Field 8 is a zero-skipped int. Its header is (8 << 3) | 0 = 0x40.
            int val8 = obj.passive_id;
            if(val8 != default(int)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val8, writer);
            }
            // Field 9 is a string, skipped when null or empty.
            string val9 = obj.passive_locale;
            if(val9 == null) {
            }
            else if(!(val9 == "")) {
                // Header (9 << 3) | 2 = 0x4A.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val9, writer);
            }
            // Field 10 is a zero-skipped int. Its header is (10 << 3) | 0 = 0x50.
            int val10 = obj.priority;
            if(val10 != default(int)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val10, writer);
            }
            // Field 11 holds a GIFT_TYPE enum, again sent as its integer value and skipped when
            // zero.
            global::lego.GIFT_TYPE val11 = obj.reward_type;
            if(val11 != ((global::lego.GIFT_TYPE)(0))) {
                // Header (11 << 3) | 0 = 0x58. As with field 5, it is written before the value is
                // validated.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
                // The accepted non-zero values form blocks: 1 to 12, 101 to 124, 200 to 206, 300
                // to 316, 400 to 416, 500 to 516, 600 to 616, 700 to 716 and 800 to 841. Anything
                // between blocks, such as 13 or 125, is rejected by the default branch.
                switch(val11) {
                    case ((global::lego.GIFT_TYPE)(0)): global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
                    case ((global::lego.GIFT_TYPE)(1)): global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
                    case ((global::lego.GIFT_TYPE)(2)): global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
                    case ((global::lego.GIFT_TYPE)(3)): global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
                    case ((global::lego.GIFT_TYPE)(4)): global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
                    case ((global::lego.GIFT_TYPE)(5)): global::ProtoBuf.ProtoWriter.WriteInt32(5, writer); break;
                    case ((global::lego.GIFT_TYPE)(6)): global::ProtoBuf.ProtoWriter.WriteInt32(6, writer); break;
                    case ((global::lego.GIFT_TYPE)(7)): global::ProtoBuf.ProtoWriter.WriteInt32(7, writer); break;
                    case ((global::lego.GIFT_TYPE)(8)): global::ProtoBuf.ProtoWriter.WriteInt32(8, writer); break;
                    case ((global::lego.GIFT_TYPE)(9)): global::ProtoBuf.ProtoWriter.WriteInt32(9, writer); break;
                    case ((global::lego.GIFT_TYPE)(10)): global::ProtoBuf.ProtoWriter.WriteInt32(10, writer); break;
                    case ((global::lego.GIFT_TYPE)(11)): global::ProtoBuf.ProtoWriter.WriteInt32(11, writer); break;
                    case ((global::lego.GIFT_TYPE)(12)): global::ProtoBuf.ProtoWriter.WriteInt32(12, writer); break;
                    // Values of 128 and above need two varint bytes. For example, (GIFT_TYPE)101
                    // is a single byte 0x65, but (GIFT_TYPE)200 becomes 0xC8 0x01.
                    case ((global::lego.GIFT_TYPE)(101)): global::ProtoBuf.ProtoWriter.WriteInt32(101, writer); break;
                    case ((global::lego.GIFT_TYPE)(102)): global::ProtoBuf.ProtoWriter.WriteInt32(102, writer); break;
                    case ((global::lego.GIFT_TYPE)(103)): global::ProtoBuf.ProtoWriter.WriteInt32(103, writer); break;
                    case ((global::lego.GIFT_TYPE)(104)): global::ProtoBuf.ProtoWriter.WriteInt32(104, writer); break;
                    case ((global::lego.GIFT_TYPE)(105)): global::ProtoBuf.ProtoWriter.WriteInt32(105, writer); break;
                    case ((global::lego.GIFT_TYPE)(106)): global::ProtoBuf.ProtoWriter.WriteInt32(106, writer); break;
                    case ((global::lego.GIFT_TYPE)(107)): global::ProtoBuf.ProtoWriter.WriteInt32(107, writer); break;
                    case ((global::lego.GIFT_TYPE)(108)): global::ProtoBuf.ProtoWriter.WriteInt32(108, writer); break;
                    case ((global::lego.GIFT_TYPE)(109)): global::ProtoBuf.ProtoWriter.WriteInt32(109, writer); break;
                    case ((global::lego.GIFT_TYPE)(110)): global::ProtoBuf.ProtoWriter.WriteInt32(110, writer); break;
                    case ((global::lego.GIFT_TYPE)(111)): global::ProtoBuf.ProtoWriter.WriteInt32(111, writer); break;
                    case ((global::lego.GIFT_TYPE)(112)): global::ProtoBuf.ProtoWriter.WriteInt32(112, writer); break;
                    case ((global::lego.GIFT_TYPE)(113)): global::ProtoBuf.ProtoWriter.WriteInt32(113, writer); break;
                    case ((global::lego.GIFT_TYPE)(114)): global::ProtoBuf.ProtoWriter.WriteInt32(114, writer); break;
                    case ((global::lego.GIFT_TYPE)(115)): global::ProtoBuf.ProtoWriter.WriteInt32(115, writer); break;
                    case ((global::lego.GIFT_TYPE)(116)): global::ProtoBuf.ProtoWriter.WriteInt32(116, writer); break;
                    case ((global::lego.GIFT_TYPE)(117)): global::ProtoBuf.ProtoWriter.WriteInt32(117, writer); break;
                    case ((global::lego.GIFT_TYPE)(118)): global::ProtoBuf.ProtoWriter.WriteInt32(118, writer); break;
                    case ((global::lego.GIFT_TYPE)(119)): global::ProtoBuf.ProtoWriter.WriteInt32(119, writer); break;
                    case ((global::lego.GIFT_TYPE)(120)): global::ProtoBuf.ProtoWriter.WriteInt32(120, writer); break;
                    case ((global::lego.GIFT_TYPE)(121)): global::ProtoBuf.ProtoWriter.WriteInt32(121, writer); break;
                    case ((global::lego.GIFT_TYPE)(122)): global::ProtoBuf.ProtoWriter.WriteInt32(122, writer); break;
                    case ((global::lego.GIFT_TYPE)(123)): global::ProtoBuf.ProtoWriter.WriteInt32(123, writer); break;
                    case ((global::lego.GIFT_TYPE)(124)): global::ProtoBuf.ProtoWriter.WriteInt32(124, writer); break;
                    case ((global::lego.GIFT_TYPE)(200)): global::ProtoBuf.ProtoWriter.WriteInt32(200, writer); break;
                    case ((global::lego.GIFT_TYPE)(201)): global::ProtoBuf.ProtoWriter.WriteInt32(201, writer); break;
                    case ((global::lego.GIFT_TYPE)(202)): global::ProtoBuf.ProtoWriter.WriteInt32(202, writer); break;
                    case ((global::lego.GIFT_TYPE)(203)): global::ProtoBuf.ProtoWriter.WriteInt32(203, writer); break;
                    case ((global::lego.GIFT_TYPE)(204)): global::ProtoBuf.ProtoWriter.WriteInt32(204, writer); break;
                    case ((global::lego.GIFT_TYPE)(205)): global::ProtoBuf.ProtoWriter.WriteInt32(205, writer); break;
                    case ((global::lego.GIFT_TYPE)(206)): global::ProtoBuf.ProtoWriter.WriteInt32(206, writer); break;
                    // For example, reward_type = (GIFT_TYPE)300 is written as 0x58 0xAC 0x02.
                    case ((global::lego.GIFT_TYPE)(300)): global::ProtoBuf.ProtoWriter.WriteInt32(300, writer); break;
                    case ((global::lego.GIFT_TYPE)(301)): global::ProtoBuf.ProtoWriter.WriteInt32(301, writer); break;
                    case ((global::lego.GIFT_TYPE)(302)): global::ProtoBuf.ProtoWriter.WriteInt32(302, writer); break;
                    case ((global::lego.GIFT_TYPE)(303)): global::ProtoBuf.ProtoWriter.WriteInt32(303, writer); break;
                    case ((global::lego.GIFT_TYPE)(304)): global::ProtoBuf.ProtoWriter.WriteInt32(304, writer); break;
                    case ((global::lego.GIFT_TYPE)(305)): global::ProtoBuf.ProtoWriter.WriteInt32(305, writer); break;
                    case ((global::lego.GIFT_TYPE)(306)): global::ProtoBuf.ProtoWriter.WriteInt32(306, writer); break;
                    case ((global::lego.GIFT_TYPE)(307)): global::ProtoBuf.ProtoWriter.WriteInt32(307, writer); break;
                    case ((global::lego.GIFT_TYPE)(308)): global::ProtoBuf.ProtoWriter.WriteInt32(308, writer); break;
                    case ((global::lego.GIFT_TYPE)(309)): global::ProtoBuf.ProtoWriter.WriteInt32(309, writer); break;
                    case ((global::lego.GIFT_TYPE)(310)): global::ProtoBuf.ProtoWriter.WriteInt32(310, writer); break;
                    case ((global::lego.GIFT_TYPE)(311)): global::ProtoBuf.ProtoWriter.WriteInt32(311, writer); break;
                    case ((global::lego.GIFT_TYPE)(312)): global::ProtoBuf.ProtoWriter.WriteInt32(312, writer); break;
                    case ((global::lego.GIFT_TYPE)(313)): global::ProtoBuf.ProtoWriter.WriteInt32(313, writer); break;
                    case ((global::lego.GIFT_TYPE)(314)): global::ProtoBuf.ProtoWriter.WriteInt32(314, writer); break;
                    case ((global::lego.GIFT_TYPE)(315)): global::ProtoBuf.ProtoWriter.WriteInt32(315, writer); break;
                    case ((global::lego.GIFT_TYPE)(316)): global::ProtoBuf.ProtoWriter.WriteInt32(316, writer); break;
                    case ((global::lego.GIFT_TYPE)(400)): global::ProtoBuf.ProtoWriter.WriteInt32(400, writer); break;
                    case ((global::lego.GIFT_TYPE)(401)): global::ProtoBuf.ProtoWriter.WriteInt32(401, writer); break;
                    case ((global::lego.GIFT_TYPE)(402)): global::ProtoBuf.ProtoWriter.WriteInt32(402, writer); break;
                    case ((global::lego.GIFT_TYPE)(403)): global::ProtoBuf.ProtoWriter.WriteInt32(403, writer); break;
                    case ((global::lego.GIFT_TYPE)(404)): global::ProtoBuf.ProtoWriter.WriteInt32(404, writer); break;
                    case ((global::lego.GIFT_TYPE)(405)): global::ProtoBuf.ProtoWriter.WriteInt32(405, writer); break;
                    case ((global::lego.GIFT_TYPE)(406)): global::ProtoBuf.ProtoWriter.WriteInt32(406, writer); break;
                    case ((global::lego.GIFT_TYPE)(407)): global::ProtoBuf.ProtoWriter.WriteInt32(407, writer); break;
                    case ((global::lego.GIFT_TYPE)(408)): global::ProtoBuf.ProtoWriter.WriteInt32(408, writer); break;
                    case ((global::lego.GIFT_TYPE)(409)): global::ProtoBuf.ProtoWriter.WriteInt32(409, writer); break;
                    case ((global::lego.GIFT_TYPE)(410)): global::ProtoBuf.ProtoWriter.WriteInt32(410, writer); break;
                    case ((global::lego.GIFT_TYPE)(411)): global::ProtoBuf.ProtoWriter.WriteInt32(411, writer); break;
                    case ((global::lego.GIFT_TYPE)(412)): global::ProtoBuf.ProtoWriter.WriteInt32(412, writer); break;
                    case ((global::lego.GIFT_TYPE)(413)): global::ProtoBuf.ProtoWriter.WriteInt32(413, writer); break;
                    case ((global::lego.GIFT_TYPE)(414)): global::ProtoBuf.ProtoWriter.WriteInt32(414, writer); break;
                    case ((global::lego.GIFT_TYPE)(415)): global::ProtoBuf.ProtoWriter.WriteInt32(415, writer); break;
                    case ((global::lego.GIFT_TYPE)(416)): global::ProtoBuf.ProtoWriter.WriteInt32(416, writer); break;
                    case ((global::lego.GIFT_TYPE)(500)): global::ProtoBuf.ProtoWriter.WriteInt32(500, writer); break;
                    case ((global::lego.GIFT_TYPE)(501)): global::ProtoBuf.ProtoWriter.WriteInt32(501, writer); break;
                    case ((global::lego.GIFT_TYPE)(502)): global::ProtoBuf.ProtoWriter.WriteInt32(502, writer); break;
                    case ((global::lego.GIFT_TYPE)(503)): global::ProtoBuf.ProtoWriter.WriteInt32(503, writer); break;
                    case ((global::lego.GIFT_TYPE)(504)): global::ProtoBuf.ProtoWriter.WriteInt32(504, writer); break;
                    case ((global::lego.GIFT_TYPE)(505)): global::ProtoBuf.ProtoWriter.WriteInt32(505, writer); break;
                    case ((global::lego.GIFT_TYPE)(506)): global::ProtoBuf.ProtoWriter.WriteInt32(506, writer); break;
                    case ((global::lego.GIFT_TYPE)(507)): global::ProtoBuf.ProtoWriter.WriteInt32(507, writer); break;
                    case ((global::lego.GIFT_TYPE)(508)): global::ProtoBuf.ProtoWriter.WriteInt32(508, writer); break;
                    case ((global::lego.GIFT_TYPE)(509)): global::ProtoBuf.ProtoWriter.WriteInt32(509, writer); break;
                    case ((global::lego.GIFT_TYPE)(510)): global::ProtoBuf.ProtoWriter.WriteInt32(510, writer); break;
                    case ((global::lego.GIFT_TYPE)(511)): global::ProtoBuf.ProtoWriter.WriteInt32(511, writer); break;
                    case ((global::lego.GIFT_TYPE)(512)): global::ProtoBuf.ProtoWriter.WriteInt32(512, writer); break;
                    case ((global::lego.GIFT_TYPE)(513)): global::ProtoBuf.ProtoWriter.WriteInt32(513, writer); break;
                    case ((global::lego.GIFT_TYPE)(514)): global::ProtoBuf.ProtoWriter.WriteInt32(514, writer); break;
                    case ((global::lego.GIFT_TYPE)(515)): global::ProtoBuf.ProtoWriter.WriteInt32(515, writer); break;
                    case ((global::lego.GIFT_TYPE)(516)): global::ProtoBuf.ProtoWriter.WriteInt32(516, writer); break;
                    case ((global::lego.GIFT_TYPE)(600)): global::ProtoBuf.ProtoWriter.WriteInt32(600, writer); break;
                    case ((global::lego.GIFT_TYPE)(601)): global::ProtoBuf.ProtoWriter.WriteInt32(601, writer); break;
                    case ((global::lego.GIFT_TYPE)(602)): global::ProtoBuf.ProtoWriter.WriteInt32(602, writer); break;
                    case ((global::lego.GIFT_TYPE)(603)): global::ProtoBuf.ProtoWriter.WriteInt32(603, writer); break;
                    case ((global::lego.GIFT_TYPE)(604)): global::ProtoBuf.ProtoWriter.WriteInt32(604, writer); break;
                    case ((global::lego.GIFT_TYPE)(605)): global::ProtoBuf.ProtoWriter.WriteInt32(605, writer); break;
                    case ((global::lego.GIFT_TYPE)(606)): global::ProtoBuf.ProtoWriter.WriteInt32(606, writer); break;
                    case ((global::lego.GIFT_TYPE)(607)): global::ProtoBuf.ProtoWriter.WriteInt32(607, writer); break;
                    case ((global::lego.GIFT_TYPE)(608)): global::ProtoBuf.ProtoWriter.WriteInt32(608, writer); break;
                    case ((global::lego.GIFT_TYPE)(609)): global::ProtoBuf.ProtoWriter.WriteInt32(609, writer); break;
                    case ((global::lego.GIFT_TYPE)(610)): global::ProtoBuf.ProtoWriter.WriteInt32(610, writer); break;
                    case ((global::lego.GIFT_TYPE)(611)): global::ProtoBuf.ProtoWriter.WriteInt32(611, writer); break;
                    case ((global::lego.GIFT_TYPE)(612)): global::ProtoBuf.ProtoWriter.WriteInt32(612, writer); break;
                    case ((global::lego.GIFT_TYPE)(613)): global::ProtoBuf.ProtoWriter.WriteInt32(613, writer); break;
                    case ((global::lego.GIFT_TYPE)(614)): global::ProtoBuf.ProtoWriter.WriteInt32(614, writer); break;
                    case ((global::lego.GIFT_TYPE)(615)): global::ProtoBuf.ProtoWriter.WriteInt32(615, writer); break;
                    case ((global::lego.GIFT_TYPE)(616)): global::ProtoBuf.ProtoWriter.WriteInt32(616, writer); break;
                    case ((global::lego.GIFT_TYPE)(700)): global::ProtoBuf.ProtoWriter.WriteInt32(700, writer); break;
                    case ((global::lego.GIFT_TYPE)(701)): global::ProtoBuf.ProtoWriter.WriteInt32(701, writer); break;
                    case ((global::lego.GIFT_TYPE)(702)): global::ProtoBuf.ProtoWriter.WriteInt32(702, writer); break;
                    case ((global::lego.GIFT_TYPE)(703)): global::ProtoBuf.ProtoWriter.WriteInt32(703, writer); break;
                    case ((global::lego.GIFT_TYPE)(704)): global::ProtoBuf.ProtoWriter.WriteInt32(704, writer); break;
                    case ((global::lego.GIFT_TYPE)(705)): global::ProtoBuf.ProtoWriter.WriteInt32(705, writer); break;
                    case ((global::lego.GIFT_TYPE)(706)): global::ProtoBuf.ProtoWriter.WriteInt32(706, writer); break;
                    case ((global::lego.GIFT_TYPE)(707)): global::ProtoBuf.ProtoWriter.WriteInt32(707, writer); break;
                    case ((global::lego.GIFT_TYPE)(708)): global::ProtoBuf.ProtoWriter.WriteInt32(708, writer); break;
                    case ((global::lego.GIFT_TYPE)(709)): global::ProtoBuf.ProtoWriter.WriteInt32(709, writer); break;
                    case ((global::lego.GIFT_TYPE)(710)): global::ProtoBuf.ProtoWriter.WriteInt32(710, writer); break;
                    case ((global::lego.GIFT_TYPE)(711)): global::ProtoBuf.ProtoWriter.WriteInt32(711, writer); break;
                    case ((global::lego.GIFT_TYPE)(712)): global::ProtoBuf.ProtoWriter.WriteInt32(712, writer); break;
                    case ((global::lego.GIFT_TYPE)(713)): global::ProtoBuf.ProtoWriter.WriteInt32(713, writer); break;
                    case ((global::lego.GIFT_TYPE)(714)): global::ProtoBuf.ProtoWriter.WriteInt32(714, writer); break;
                    case ((global::lego.GIFT_TYPE)(715)): global::ProtoBuf.ProtoWriter.WriteInt32(715, writer); break;
                    case ((global::lego.GIFT_TYPE)(716)): global::ProtoBuf.ProtoWriter.WriteInt32(716, writer); break;
                    case ((global::lego.GIFT_TYPE)(800)): global::ProtoBuf.ProtoWriter.WriteInt32(800, writer); break;
                    case ((global::lego.GIFT_TYPE)(801)): global::ProtoBuf.ProtoWriter.WriteInt32(801, writer); break;
                    case ((global::lego.GIFT_TYPE)(802)): global::ProtoBuf.ProtoWriter.WriteInt32(802, writer); break;
                    case ((global::lego.GIFT_TYPE)(803)): global::ProtoBuf.ProtoWriter.WriteInt32(803, writer); break;
                    case ((global::lego.GIFT_TYPE)(804)): global::ProtoBuf.ProtoWriter.WriteInt32(804, writer); break;
                    case ((global::lego.GIFT_TYPE)(805)): global::ProtoBuf.ProtoWriter.WriteInt32(805, writer); break;
                    case ((global::lego.GIFT_TYPE)(806)): global::ProtoBuf.ProtoWriter.WriteInt32(806, writer); break;
                    case ((global::lego.GIFT_TYPE)(807)): global::ProtoBuf.ProtoWriter.WriteInt32(807, writer); break;
                    case ((global::lego.GIFT_TYPE)(808)): global::ProtoBuf.ProtoWriter.WriteInt32(808, writer); break;
                    case ((global::lego.GIFT_TYPE)(809)): global::ProtoBuf.ProtoWriter.WriteInt32(809, writer); break;
                    case ((global::lego.GIFT_TYPE)(810)): global::ProtoBuf.ProtoWriter.WriteInt32(810, writer); break;
                    case ((global::lego.GIFT_TYPE)(811)): global::ProtoBuf.ProtoWriter.WriteInt32(811, writer); break;
                    case ((global::lego.GIFT_TYPE)(812)): global::ProtoBuf.ProtoWriter.WriteInt32(812, writer); break;
                    case ((global::lego.GIFT_TYPE)(813)): global::ProtoBuf.ProtoWriter.WriteInt32(813, writer); break;
                    case ((global::lego.GIFT_TYPE)(814)): global::ProtoBuf.ProtoWriter.WriteInt32(814, writer); break;
                    case ((global::lego.GIFT_TYPE)(815)): global::ProtoBuf.ProtoWriter.WriteInt32(815, writer); break;
                    case ((global::lego.GIFT_TYPE)(816)): global::ProtoBuf.ProtoWriter.WriteInt32(816, writer); break;
                    case ((global::lego.GIFT_TYPE)(817)): global::ProtoBuf.ProtoWriter.WriteInt32(817, writer); break;
                    case ((global::lego.GIFT_TYPE)(818)): global::ProtoBuf.ProtoWriter.WriteInt32(818, writer); break;
                    case ((global::lego.GIFT_TYPE)(819)): global::ProtoBuf.ProtoWriter.WriteInt32(819, writer); break;
                    case ((global::lego.GIFT_TYPE)(820)): global::ProtoBuf.ProtoWriter.WriteInt32(820, writer); break;
                    case ((global::lego.GIFT_TYPE)(821)): global::ProtoBuf.ProtoWriter.WriteInt32(821, writer); break;
                    case ((global::lego.GIFT_TYPE)(822)): global::ProtoBuf.ProtoWriter.WriteInt32(822, writer); break;
                    case ((global::lego.GIFT_TYPE)(823)): global::ProtoBuf.ProtoWriter.WriteInt32(823, writer); break;
                    case ((global::lego.GIFT_TYPE)(824)): global::ProtoBuf.ProtoWriter.WriteInt32(824, writer); break;
                    case ((global::lego.GIFT_TYPE)(825)): global::ProtoBuf.ProtoWriter.WriteInt32(825, writer); break;
                    case ((global::lego.GIFT_TYPE)(826)): global::ProtoBuf.ProtoWriter.WriteInt32(826, writer); break;
                    case ((global::lego.GIFT_TYPE)(827)): global::ProtoBuf.ProtoWriter.WriteInt32(827, writer); break;
                    case ((global::lego.GIFT_TYPE)(828)): global::ProtoBuf.ProtoWriter.WriteInt32(828, writer); break;
                    case ((global::lego.GIFT_TYPE)(829)): global::ProtoBuf.ProtoWriter.WriteInt32(829, writer); break;
                    case ((global::lego.GIFT_TYPE)(830)): global::ProtoBuf.ProtoWriter.WriteInt32(830, writer); break;
                    case ((global::lego.GIFT_TYPE)(831)): global::ProtoBuf.ProtoWriter.WriteInt32(831, writer); break;
                    case ((global::lego.GIFT_TYPE)(832)): global::ProtoBuf.ProtoWriter.WriteInt32(832, writer); break;
                    case ((global::lego.GIFT_TYPE)(833)): global::ProtoBuf.ProtoWriter.WriteInt32(833, writer); break;
                    case ((global::lego.GIFT_TYPE)(834)): global::ProtoBuf.ProtoWriter.WriteInt32(834, writer); break;
                    case ((global::lego.GIFT_TYPE)(835)): global::ProtoBuf.ProtoWriter.WriteInt32(835, writer); break;
                    case ((global::lego.GIFT_TYPE)(836)): global::ProtoBuf.ProtoWriter.WriteInt32(836, writer); break;
                    case ((global::lego.GIFT_TYPE)(837)): global::ProtoBuf.ProtoWriter.WriteInt32(837, writer); break;
                    case ((global::lego.GIFT_TYPE)(838)): global::ProtoBuf.ProtoWriter.WriteInt32(838, writer); break;
                    case ((global::lego.GIFT_TYPE)(839)): global::ProtoBuf.ProtoWriter.WriteInt32(839, writer); break;
                    case ((global::lego.GIFT_TYPE)(840)): global::ProtoBuf.ProtoWriter.WriteInt32(840, writer); break;
                    case ((global::lego.GIFT_TYPE)(841)): global::ProtoBuf.ProtoWriter.WriteInt32(841, writer); break;
                    // An unlisted GIFT_TYPE, for instance 207 or 842, goes to ThrowEnumException.
                    // By this point, all fields up to and including the header of field 11 are
                    // already in the writer.
                    default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val11); break;
                }
            }
            // Field 12 is a zero-skipped int. Its header is (12 << 3) | 0 = 0x60.
            int val12 = obj.reward_price;
            if(val12 != default(int)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val12, writer);
            }
            // Field 13 holds an ALBUM_CATEGORY enum, with zero as its skipped default.
            global::lego.ALBUM_CATEGORY val13 = obj.album_category;
            if(val13 != ((global::lego.ALBUM_CATEGORY)(0))) {
                // Header (13 << 3) | 0 = 0x68.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
                // The only non-zero values accepted are 1 to 4. For example, (ALBUM_CATEGORY)3
                // gives 0x68 0x03, while 5 reaches the default branch.
                switch(val13) {
                    case ((global::lego.ALBUM_CATEGORY)(0)): global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
                    case ((global::lego.ALBUM_CATEGORY)(1)): global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
                    case ((global::lego.ALBUM_CATEGORY)(2)): global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
                    case ((global::lego.ALBUM_CATEGORY)(3)): global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
                    case ((global::lego.ALBUM_CATEGORY)(4)): global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
                    // Unlisted ALBUM_CATEGORY values throw through ThrowEnumException, as in the
                    // other enum fields.
                    default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val13); break;
                }
            }
            // Field 14 holds an ALBUM_SUB_CATEGORY enum. Unlike the other enums here, its skipped
            // default is 1, not 0.
            global::lego.ALBUM_SUB_CATEGORY val14 = obj.album_sub_category;
            // A value of 1 writes nothing. Every other value, including 0, goes on to the header
            // and the switch.
            if(val14 != ((global::lego.ALBUM_SUB_CATEGORY)(1))) {
                // Header (14 << 3) | 0 = 0x70.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
                // The accepted values are 1 to 4 and 11 to 16. Zero is not among them, so an
                // ALBUM_SUB_CATEGORY of 0 passes the default check above and then reaches
                // ThrowEnumException. For example, 12 is written as 0x70 0x0C, and 0 throws.
                switch(val14) {
                    case ((global::lego.ALBUM_SUB_CATEGORY)(1)): global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
                    case ((global::lego.ALBUM_SUB_CATEGORY)(2)): global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
                    case ((global::lego.ALBUM_SUB_CATEGORY)(3)): global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
                    case ((global::lego.ALBUM_SUB_CATEGORY)(4)): global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
                    case ((global::lego.ALBUM_SUB_CATEGORY)(11)): global::ProtoBuf.ProtoWriter.WriteInt32(11, writer); break;
                    case ((global::lego.ALBUM_SUB_CATEGORY)(12)): global::ProtoBuf.ProtoWriter.WriteInt32(12, writer); break;
                    case ((global::lego.ALBUM_SUB_CATEGORY)(13)): global::ProtoBuf.ProtoWriter.WriteInt32(13, writer); break;
                    case ((global::lego.ALBUM_SUB_CATEGORY)(14)): global::ProtoBuf.ProtoWriter.WriteInt32(14, writer); break;
                    case ((global::lego.ALBUM_SUB_CATEGORY)(15)): global::ProtoBuf.ProtoWriter.WriteInt32(15, writer); break;
                    case ((global::lego.ALBUM_SUB_CATEGORY)(16)): global::ProtoBuf.ProtoWriter.WriteInt32(16, writer); break;
                    // Unlisted sub-category values, including 0, 5 to 10 and 17 and above, end
                    // serialization through ThrowEnumException.
                    default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val14); break;
                }
            }
            // After all known fields, AppendExtensionData copies into the writer any extension
            // bytes that obj carries, meaning fields this method does not handle. They therefore
            // appear after field 14 in the output. This call requires obj to be usable as a
            // protobuf-net extensible object.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
}
