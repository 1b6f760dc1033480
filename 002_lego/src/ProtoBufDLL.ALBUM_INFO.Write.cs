/// <summary>
/// 靜態型多型持久類
/// </summary>
public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{

    /// <summary>
    /// Writes one ALBUM_INFO as protobuf fields 1 to 10 in ascending order, then any unknown fields
    /// kept on the object. Each scalar is left off when it equals its skip value, so such a value
    /// costs no bytes and a reader sees only an absent field. Enum fields go through explicit
    /// tables and throw on a value outside them, and this can happen after earlier fields are
    /// already in the writer.
    /// </summary>
    static void Write(lego.ALBUM_INFO a, ProtoBuf.ProtoWriter b)
    {
        // Requires an exact ALBUM_INFO, so a derived instance throws here rather than being
        // written with only the base fields. Calling GetType on a null argument throws
        // NullReferenceException, so a must not be null.
        if(a.GetType() != typeof(lego.ALBUM_INFO))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.ALBUM_INFO), a.GetType());
        }
        // Zero is the skip value for every single Int32 field in this method. For example,
        // album_id 0 writes nothing, while album_id 5 writes the tag byte 8 (field 1 shifted left
        // three bits, wire type 0) followed by the varint 5.
        int num1 = a.album_id;
        if(num1 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            // WriteInt32 sign-extends negative numbers, so an id of -1 takes ten varint bytes,
            // while any value from 1 to 127 takes one.
            ProtoBuf.ProtoWriter.WriteInt32(num1, b);
        }
        // The cast to object makes the first test a plain reference check. Null and empty strings
        // are both skipped, so the difference between them does not survive the trip to the
        // reader.
        string s1 = a.album_locale;
        if((object)s1 != null && s1 != "")
        {
            // WireType.String marks a length-prefixed field, so the tag byte for field 2 is 18 (2
            // shifted left three bits, plus wire type 2). The UTF-8 byte count goes out before the
            // text.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(s1, b);
        }
        // The list is written unpacked, with its own field 3 header before each element. A null or
        // empty list writes nothing. Zeros and duplicates inside the list are written as they are,
        // unlike the single Int32 fields. For example, [3, 0, 3] becomes tag 24, 3, tag 24, 0, tag
        // 24, 3.
        System.Collections.Generic.List<int> s2 = a.album_char_list;
        if(s2 != null)
        {
            // Element order on the wire follows list order. Adding or removing items while this
            // loop runs makes the List enumerator throw InvalidOperationException, so the list
            // must stay unchanged for the duration of the write.
            foreach(int num2 in s2)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(num2, b);
            }
        }
        // group_num follows the same zero-skip rule as album_id and uses tag byte 32 when present.
        int num3 = a.group_num;
        if(num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num3, b);
        }
        // album_icon follows the same null-or-empty skip as album_locale and uses tag byte 42 when
        // present.
        string s3 = a.album_icon;
        if((object)s3 != null && s3 != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(s3, b);
        }
        // The zero member of GIFT_TYPE is the skip value. Any other value must match one of the
        // branches below before its number is written.
        lego.GIFT_TYPE g1 = a.reward_type;
        if(g1 != (lego.GIFT_TYPE) 0)
        {
            // The header goes out before the value is matched, so an unmatched value throws with
            // the header for field 6 already in the writer.
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
            // Each branch writes the same number it compares against, so the wire number is always
            // the enum's own numeric value. The accepted numbers are 0 to 12, 101 to 124, 200 to
            // 206, 300 to 316, 400 to 416, 500 to 516, 600 to 616, 700 to 716 and 800 to 841. This
            // is the same set that the BM_REWARD reader in this document maps for its field 3. For
            // example, (GIFT_TYPE)13 passes the zero check above, matches no branch and reaches
            // the throw.
            lego.GIFT_TYPE gEn1 = g1;
            if(gEn1 == (lego.GIFT_TYPE) 0)
            {
                ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 1)
            {
                ProtoBuf.ProtoWriter.WriteInt32(1, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 2)
            {
                ProtoBuf.ProtoWriter.WriteInt32(2, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 3)
            {
                ProtoBuf.ProtoWriter.WriteInt32(3, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 4)
            {
                ProtoBuf.ProtoWriter.WriteInt32(4, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 5)
            {
                ProtoBuf.ProtoWriter.WriteInt32(5, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 6)
            {
                ProtoBuf.ProtoWriter.WriteInt32(6, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 7)
            {
                ProtoBuf.ProtoWriter.WriteInt32(7, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 8)
            {
                ProtoBuf.ProtoWriter.WriteInt32(8, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 9)
            {
                ProtoBuf.ProtoWriter.WriteInt32(9, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 10)
            {
                ProtoBuf.ProtoWriter.WriteInt32(10, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 11)
            {
                ProtoBuf.ProtoWriter.WriteInt32(11, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 12)
            {
                ProtoBuf.ProtoWriter.WriteInt32(12, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 101)
            {
                // Numbers 13 to 100 have no branch. The block from 101 to 124 is contiguous, and
                // every number in it still fits in one varint byte because it is under 128.
                ProtoBuf.ProtoWriter.WriteInt32(101, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 102)
            {
                ProtoBuf.ProtoWriter.WriteInt32(102, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 103)
            {
                ProtoBuf.ProtoWriter.WriteInt32(103, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 104)
            {
                ProtoBuf.ProtoWriter.WriteInt32(104, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 105)
            {
                ProtoBuf.ProtoWriter.WriteInt32(105, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 106)
            {
                ProtoBuf.ProtoWriter.WriteInt32(106, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 107)
            {
                ProtoBuf.ProtoWriter.WriteInt32(107, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 108)
            {
                ProtoBuf.ProtoWriter.WriteInt32(108, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 109)
            {
                ProtoBuf.ProtoWriter.WriteInt32(109, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 110)
            {
                ProtoBuf.ProtoWriter.WriteInt32(110, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 111)
            {
                ProtoBuf.ProtoWriter.WriteInt32(111, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 112)
            {
                ProtoBuf.ProtoWriter.WriteInt32(112, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 113)
            {
                ProtoBuf.ProtoWriter.WriteInt32(113, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 114)
            {
                ProtoBuf.ProtoWriter.WriteInt32(114, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 115)
            {
                ProtoBuf.ProtoWriter.WriteInt32(115, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 116)
            {
                ProtoBuf.ProtoWriter.WriteInt32(116, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 117)
            {
                ProtoBuf.ProtoWriter.WriteInt32(117, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 118)
            {
                ProtoBuf.ProtoWriter.WriteInt32(118, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 119)
            {
                ProtoBuf.ProtoWriter.WriteInt32(119, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 120)
            {
                ProtoBuf.ProtoWriter.WriteInt32(120, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 121)
            {
                ProtoBuf.ProtoWriter.WriteInt32(121, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 122)
            {
                ProtoBuf.ProtoWriter.WriteInt32(122, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 123)
            {
                ProtoBuf.ProtoWriter.WriteInt32(123, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 124)
            {
                ProtoBuf.ProtoWriter.WriteInt32(124, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 200)
            {
                // Numbers 125 to 199 have no branch. From 200 upward every number needs two varint
                // bytes, because seven bits only cover 0 to 127. For example, 200 is written as
                // 0xC8 0x01.
                ProtoBuf.ProtoWriter.WriteInt32(200, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 201)
            {
                ProtoBuf.ProtoWriter.WriteInt32(201, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 202)
            {
                ProtoBuf.ProtoWriter.WriteInt32(202, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 203)
            {
                ProtoBuf.ProtoWriter.WriteInt32(203, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 204)
            {
                ProtoBuf.ProtoWriter.WriteInt32(204, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 205)
            {
                ProtoBuf.ProtoWriter.WriteInt32(205, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 206)
            {
                ProtoBuf.ProtoWriter.WriteInt32(206, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 300)
            {
                // The gap from 207 to 299 throws. The 300 block holds seventeen consecutive
                // values, 300 to 316.
                ProtoBuf.ProtoWriter.WriteInt32(300, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 301)
            {
                ProtoBuf.ProtoWriter.WriteInt32(301, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 302)
            {
                ProtoBuf.ProtoWriter.WriteInt32(302, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 303)
            {
                ProtoBuf.ProtoWriter.WriteInt32(303, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 304)
            {
                ProtoBuf.ProtoWriter.WriteInt32(304, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 305)
            {
                ProtoBuf.ProtoWriter.WriteInt32(305, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 306)
            {
                ProtoBuf.ProtoWriter.WriteInt32(306, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 307)
            {
                ProtoBuf.ProtoWriter.WriteInt32(307, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 308)
            {
                ProtoBuf.ProtoWriter.WriteInt32(308, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 309)
            {
                ProtoBuf.ProtoWriter.WriteInt32(309, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 310)
            {
                ProtoBuf.ProtoWriter.WriteInt32(310, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 311)
            {
                ProtoBuf.ProtoWriter.WriteInt32(311, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 312)
            {
                ProtoBuf.ProtoWriter.WriteInt32(312, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 313)
            {
                ProtoBuf.ProtoWriter.WriteInt32(313, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 314)
            {
                ProtoBuf.ProtoWriter.WriteInt32(314, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 315)
            {
                ProtoBuf.ProtoWriter.WriteInt32(315, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 316)
            {
                ProtoBuf.ProtoWriter.WriteInt32(316, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 400)
            {
                // Numbers 317 to 399 throw. The 400 block again holds seventeen values, 400 to
                // 416.
                ProtoBuf.ProtoWriter.WriteInt32(400, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 401)
            {
                ProtoBuf.ProtoWriter.WriteInt32(401, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 402)
            {
                ProtoBuf.ProtoWriter.WriteInt32(402, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 403)
            {
                ProtoBuf.ProtoWriter.WriteInt32(403, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 404)
            {
                ProtoBuf.ProtoWriter.WriteInt32(404, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 405)
            {
                ProtoBuf.ProtoWriter.WriteInt32(405, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 406)
            {
                ProtoBuf.ProtoWriter.WriteInt32(406, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 407)
            {
                ProtoBuf.ProtoWriter.WriteInt32(407, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 408)
            {
                ProtoBuf.ProtoWriter.WriteInt32(408, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 409)
            {
                ProtoBuf.ProtoWriter.WriteInt32(409, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 410)
            {
                ProtoBuf.ProtoWriter.WriteInt32(410, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 411)
            {
                ProtoBuf.ProtoWriter.WriteInt32(411, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 412)
            {
                ProtoBuf.ProtoWriter.WriteInt32(412, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 413)
            {
                ProtoBuf.ProtoWriter.WriteInt32(413, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 414)
            {
                ProtoBuf.ProtoWriter.WriteInt32(414, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 415)
            {
                ProtoBuf.ProtoWriter.WriteInt32(415, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 416)
            {
                ProtoBuf.ProtoWriter.WriteInt32(416, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 500)
            {
                // Numbers 417 to 499 throw. The 500 block runs from 500 to 516.
                ProtoBuf.ProtoWriter.WriteInt32(500, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 501)
            {
                ProtoBuf.ProtoWriter.WriteInt32(501, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 502)
            {
                ProtoBuf.ProtoWriter.WriteInt32(502, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 503)
            {
                ProtoBuf.ProtoWriter.WriteInt32(503, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 504)
            {
                ProtoBuf.ProtoWriter.WriteInt32(504, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 505)
            {
                ProtoBuf.ProtoWriter.WriteInt32(505, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 506)
            {
                ProtoBuf.ProtoWriter.WriteInt32(506, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 507)
            {
                ProtoBuf.ProtoWriter.WriteInt32(507, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 508)
            {
                ProtoBuf.ProtoWriter.WriteInt32(508, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 509)
            {
                ProtoBuf.ProtoWriter.WriteInt32(509, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 510)
            {
                ProtoBuf.ProtoWriter.WriteInt32(510, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 511)
            {
                ProtoBuf.ProtoWriter.WriteInt32(511, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 512)
            {
                ProtoBuf.ProtoWriter.WriteInt32(512, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 513)
            {
                ProtoBuf.ProtoWriter.WriteInt32(513, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 514)
            {
                ProtoBuf.ProtoWriter.WriteInt32(514, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 515)
            {
                ProtoBuf.ProtoWriter.WriteInt32(515, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 516)
            {
                ProtoBuf.ProtoWriter.WriteInt32(516, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 600)
            {
                // Numbers 517 to 599 throw. The 600 block runs from 600 to 616.
                ProtoBuf.ProtoWriter.WriteInt32(600, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 601)
            {
                ProtoBuf.ProtoWriter.WriteInt32(601, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 602)
            {
                ProtoBuf.ProtoWriter.WriteInt32(602, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 603)
            {
                ProtoBuf.ProtoWriter.WriteInt32(603, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 604)
            {
                ProtoBuf.ProtoWriter.WriteInt32(604, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 605)
            {
                ProtoBuf.ProtoWriter.WriteInt32(605, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 606)
            {
                ProtoBuf.ProtoWriter.WriteInt32(606, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 607)
            {
                ProtoBuf.ProtoWriter.WriteInt32(607, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 608)
            {
                ProtoBuf.ProtoWriter.WriteInt32(608, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 609)
            {
                ProtoBuf.ProtoWriter.WriteInt32(609, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 610)
            {
                ProtoBuf.ProtoWriter.WriteInt32(610, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 611)
            {
                ProtoBuf.ProtoWriter.WriteInt32(611, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 612)
            {
                ProtoBuf.ProtoWriter.WriteInt32(612, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 613)
            {
                ProtoBuf.ProtoWriter.WriteInt32(613, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 614)
            {
                ProtoBuf.ProtoWriter.WriteInt32(614, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 615)
            {
                ProtoBuf.ProtoWriter.WriteInt32(615, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 616)
            {
                ProtoBuf.ProtoWriter.WriteInt32(616, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 700)
            {
                // Numbers 617 to 699 throw. The 700 block runs from 700 to 716.
                ProtoBuf.ProtoWriter.WriteInt32(700, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 701)
            {
                ProtoBuf.ProtoWriter.WriteInt32(701, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 702)
            {
                ProtoBuf.ProtoWriter.WriteInt32(702, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 703)
            {
                ProtoBuf.ProtoWriter.WriteInt32(703, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 704)
            {
                ProtoBuf.ProtoWriter.WriteInt32(704, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 705)
            {
                ProtoBuf.ProtoWriter.WriteInt32(705, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 706)
            {
                ProtoBuf.ProtoWriter.WriteInt32(706, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 707)
            {
                ProtoBuf.ProtoWriter.WriteInt32(707, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 708)
            {
                ProtoBuf.ProtoWriter.WriteInt32(708, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 709)
            {
                ProtoBuf.ProtoWriter.WriteInt32(709, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 710)
            {
                ProtoBuf.ProtoWriter.WriteInt32(710, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 711)
            {
                ProtoBuf.ProtoWriter.WriteInt32(711, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 712)
            {
                ProtoBuf.ProtoWriter.WriteInt32(712, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 713)
            {
                ProtoBuf.ProtoWriter.WriteInt32(713, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 714)
            {
                ProtoBuf.ProtoWriter.WriteInt32(714, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 715)
            {
                ProtoBuf.ProtoWriter.WriteInt32(715, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 716)
            {
                ProtoBuf.ProtoWriter.WriteInt32(716, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 800)
            {
                // Numbers 717 to 799 throw. The 800 block is the largest, with 42 values from 800
                // to 841. The chain stops at 841, so 842 and above also throw.
                ProtoBuf.ProtoWriter.WriteInt32(800, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 801)
            {
                ProtoBuf.ProtoWriter.WriteInt32(801, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 802)
            {
                ProtoBuf.ProtoWriter.WriteInt32(802, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 803)
            {
                ProtoBuf.ProtoWriter.WriteInt32(803, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 804)
            {
                ProtoBuf.ProtoWriter.WriteInt32(804, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 805)
            {
                ProtoBuf.ProtoWriter.WriteInt32(805, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 806)
            {
                ProtoBuf.ProtoWriter.WriteInt32(806, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 807)
            {
                ProtoBuf.ProtoWriter.WriteInt32(807, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 808)
            {
                ProtoBuf.ProtoWriter.WriteInt32(808, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 809)
            {
                ProtoBuf.ProtoWriter.WriteInt32(809, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 810)
            {
                ProtoBuf.ProtoWriter.WriteInt32(810, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 811)
            {
                ProtoBuf.ProtoWriter.WriteInt32(811, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 812)
            {
                ProtoBuf.ProtoWriter.WriteInt32(812, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 813)
            {
                ProtoBuf.ProtoWriter.WriteInt32(813, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 814)
            {
                ProtoBuf.ProtoWriter.WriteInt32(814, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 815)
            {
                ProtoBuf.ProtoWriter.WriteInt32(815, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 816)
            {
                ProtoBuf.ProtoWriter.WriteInt32(816, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 817)
            {
                ProtoBuf.ProtoWriter.WriteInt32(817, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 818)
            {
                ProtoBuf.ProtoWriter.WriteInt32(818, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 819)
            {
                ProtoBuf.ProtoWriter.WriteInt32(819, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 820)
            {
                ProtoBuf.ProtoWriter.WriteInt32(820, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 821)
            {
                ProtoBuf.ProtoWriter.WriteInt32(821, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 822)
            {
                ProtoBuf.ProtoWriter.WriteInt32(822, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 823)
            {
                ProtoBuf.ProtoWriter.WriteInt32(823, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 824)
            {
                ProtoBuf.ProtoWriter.WriteInt32(824, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 825)
            {
                ProtoBuf.ProtoWriter.WriteInt32(825, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 826)
            {
                ProtoBuf.ProtoWriter.WriteInt32(826, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 827)
            {
                ProtoBuf.ProtoWriter.WriteInt32(827, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 828)
            {
                ProtoBuf.ProtoWriter.WriteInt32(828, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 829)
            {
                ProtoBuf.ProtoWriter.WriteInt32(829, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 830)
            {
                ProtoBuf.ProtoWriter.WriteInt32(830, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 831)
            {
                ProtoBuf.ProtoWriter.WriteInt32(831, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 832)
            {
                ProtoBuf.ProtoWriter.WriteInt32(832, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 833)
            {
                ProtoBuf.ProtoWriter.WriteInt32(833, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 834)
            {
                ProtoBuf.ProtoWriter.WriteInt32(834, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 835)
            {
                ProtoBuf.ProtoWriter.WriteInt32(835, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 836)
            {
                ProtoBuf.ProtoWriter.WriteInt32(836, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 837)
            {
                ProtoBuf.ProtoWriter.WriteInt32(837, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 838)
            {
                ProtoBuf.ProtoWriter.WriteInt32(838, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 839)
            {
                ProtoBuf.ProtoWriter.WriteInt32(839, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 840)
            {
                ProtoBuf.ProtoWriter.WriteInt32(840, b);
            }
            else if(gEn1 == (lego.GIFT_TYPE) 841)
            {
                ProtoBuf.ProtoWriter.WriteInt32(841, b);
            }
            else
            {
                // Every value not matched above ends here. By this point the writer already holds
                // the header for field 6 and all earlier fields, so its contents cannot be used as
                // a complete record once this throws.
                ProtoBuf.ProtoWriter.ThrowEnumException(b, gEn1);
            }
        }
        // reward_price is field 7 and is zero-skipped like the other Int32 fields, with tag byte
        // 56 when present.
        int num4 = a.reward_price;
        if(num4 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num4, b);
        }
        // album_type is skipped when it is 1, not 0. The side that reads field 8 must therefore
        // treat a missing field as 1 for a round trip to return the same value.
        lego.ALBUM_TYPE a2 = a.album_type;
        if(a2 != (lego.ALBUM_TYPE) 1)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, b);
            // Only 1 and 2 have branches, and any other value throws. For example, (ALBUM_TYPE)0
            // is not the skip value, so it gets past the check above, matches neither branch and
            // throws after the header for field 8 is written.
            lego.ALBUM_TYPE aEn1 = a2;
            if(aEn1 == (lego.ALBUM_TYPE) 1)
            {
                ProtoBuf.ProtoWriter.WriteInt32(1, b);
            }
            else if(aEn1 == (lego.ALBUM_TYPE) 2)
            {
                ProtoBuf.ProtoWriter.WriteInt32(2, b);
            }
            else
            {
                ProtoBuf.ProtoWriter.ThrowEnumException(b, aEn1);
            }
        }
        // album_passive_locale is field 9 with the same null-or-empty skip as the other strings,
        // using tag byte 74 when present.
        string s4 = a.album_passive_locale;
        if((object)s4 != null && s4 != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(s4, b);
        }
        // The branches for property_type are 0 and the single bits 1, 2, 4, 8, 16 and 32, and
        // field 10 uses tag byte 80. A combined value such as 3 (1 | 2) or 48 (16 | 32) matches no
        // branch and throws, so this field can carry only one bit at a time.
        lego.CHARACTER_PROPERTY c = a.property_type;
        if(c != (lego.CHARACTER_PROPERTY) 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, b);
            lego.CHARACTER_PROPERTY cEn1 = c;
            if(cEn1 == (lego.CHARACTER_PROPERTY) 0)
            {
                ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }
            else if(cEn1 == (lego.CHARACTER_PROPERTY) 1)
            {
                ProtoBuf.ProtoWriter.WriteInt32(1, b);
            }
            else if(cEn1 == (lego.CHARACTER_PROPERTY) 2)
            {
                ProtoBuf.ProtoWriter.WriteInt32(2, b);
            }
            else if(cEn1 == (lego.CHARACTER_PROPERTY) 4)
            {
                ProtoBuf.ProtoWriter.WriteInt32(4, b);
            }
            else if(cEn1 == (lego.CHARACTER_PROPERTY) 8)
            {
                ProtoBuf.ProtoWriter.WriteInt32(8, b);
            }
            else if(cEn1 == (lego.CHARACTER_PROPERTY) 16)
            {
                ProtoBuf.ProtoWriter.WriteInt32(16, b);
            }
            else if(cEn1 == (lego.CHARACTER_PROPERTY) 32)
            {
                ProtoBuf.ProtoWriter.WriteInt32(32, b);
            }
            else
            {
                ProtoBuf.ProtoWriter.ThrowEnumException(b, cEn1);
            }
        }
        // Writes any unknown fields stored on the object after field 10. Data read from a sender
        // with more fields than this type declares is therefore passed on rather than lost.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

}
