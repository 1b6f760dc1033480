public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes a KAKAO_INVITE as protobuf fields 1 to 7 in tag order. invite_type and
    /// kakao_invite_gift_type are enum varints; invite_count, kakao_invite_reward_count and
    /// kakao_invite_reward_id are int32 varints; kakao_invite_reward_locale and icon_name are
    /// length-delimited strings. Any retained unknown fields follow. Each field is written only
    /// when it differs from its default, so an instance with every field at its default produces
    /// nothing but its extension data. The instance is a and the destination writer is b.
    /// </summary>
    private static void Write(lego.KAKAO_INVITE a, global::ProtoBuf.ProtoWriter b)
    {
        // a must be non-null, because GetType is called on it directly. The runtime type is
        // compared by reference with KAKAO_INVITE itself, so a derived instance is rejected
        // through ThrowUnexpectedSubtype before any byte is written.
        if ((object)((object)a).GetType() != (object)typeof(lego.KAKAO_INVITE)) ThrowUnexpectedSubtype(typeof(lego.KAKAO_INVITE), ((object)a).GetType());
        // The field is read once into a local and cast to KAKAO_INVITE_TYPE, so the default test
        // and the switch below both see the same value.
        lego.KAKAO_INVITE_TYPE invite_type = (lego.KAKAO_INVITE_TYPE)a.invite_type;
        // For this field the default is 1, not 0. An invite_type of 1 is omitted entirely, while
        // any other value, including 0, goes on to the header and the switch.
        if (invite_type != ((lego.KAKAO_INVITE_TYPE)1))
        {
            // The header for tag 1 with the varint wire type is the single byte 0x08, which is (1
            // << 3) | 0. It is written before the switch checks the value, so when the default
            // branch throws, the header is already in the output.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(((int)1), global::ProtoBuf.WireType.Variant, b);
            // Only the five values 1 to 5 have a case. Each one is written as its own number, so
            // the wire value equals the enum value; invite_type 3, for example, gives the bytes 08
            // 03.
            switch (invite_type)
            {
                // Each branch writes a literal equal to its case label, so the bytes depend only
                // on the numeric value and not on member names. Renaming a member leaves the
                // output unchanged, but renumbering one changes it.
                case (lego.KAKAO_INVITE_TYPE)(1):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(1), b);
                    break;
                case (lego.KAKAO_INVITE_TYPE)(2):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(2), b);
                    break;
                case (lego.KAKAO_INVITE_TYPE)(3):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(3), b);
                    break;
                case (lego.KAKAO_INVITE_TYPE)(4):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(4), b);
                    break;
                case (lego.KAKAO_INVITE_TYPE)(5):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(5), b);
                    break;
                default:
                    // Every value outside 1 to 5 ends here. For example, (KAKAO_INVITE_TYPE)0
                    // passes the default test above because it is not 1, gets its header, and then
                    // throws from this call.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)invite_type);
                    break;
            }
        }
        int invite_count = a.invite_count;
        // Tag 2 is a plain int32 that is left out when zero; invite_count 3 gives 10 03. A
        // negative count is written by WriteInt32 as a ten-byte sign-extended varint.
        if (invite_count != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(invite_count, b);
        }
        string kakao_invite_reward_locale = a.kakao_invite_reward_locale;
        // Null and the empty string are both omitted, so neither can be told apart from an unset
        // field in the output. A non-empty value is written under header 0x1A (tag 3,
        // length-delimited), followed by its UTF-8 byte length and the bytes themselves. The
        // string "ab" gives 1A 02 61 62.
        if (kakao_invite_reward_locale != null && !(kakao_invite_reward_locale == ""))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(kakao_invite_reward_locale, b);
        }
        lego.GIFT_TYPE kakao_invite_gift_type = (lego.GIFT_TYPE)a.kakao_invite_gift_type;
        // The default for the gift type is 0, so the value 0 is never written. Any other value
        // gets header 0x20, which is (4 << 3) | 0, before the switch checks it.
        if (kakao_invite_gift_type != ((lego.GIFT_TYPE)0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
            // Only the listed members are accepted, and they come in blocks: 0 to 12, 101 to 124,
            // 200 to 206, 300 to 316, 400 to 416, 500 to 516, 600 to 616, 700 to 716 and 800 to
            // 841. Each accepted member is written as its own number. A number that falls in a gap
            // between blocks reaches the default branch and throws.
            switch (kakao_invite_gift_type)
            {
                case (lego.GIFT_TYPE)(0):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(0), b);
                    break;
                // Varint values up to 127 fit in one byte, so every member from 1 to 12 takes two
                // bytes in all with the header; gift type 5 gives 20 05.
                case (lego.GIFT_TYPE)(1):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(1), b);
                    break;
                case (lego.GIFT_TYPE)(2):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(2), b);
                    break;
                case (lego.GIFT_TYPE)(3):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(3), b);
                    break;
                case (lego.GIFT_TYPE)(4):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(4), b);
                    break;
                case (lego.GIFT_TYPE)(5):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(5), b);
                    break;
                case (lego.GIFT_TYPE)(6):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(6), b);
                    break;
                case (lego.GIFT_TYPE)(7):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(7), b);
                    break;
                case (lego.GIFT_TYPE)(8):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(8), b);
                    break;
                case (lego.GIFT_TYPE)(9):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(9), b);
                    break;
                case (lego.GIFT_TYPE)(10):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(10), b);
                    break;
                case (lego.GIFT_TYPE)(11):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(11), b);
                    break;
                case (lego.GIFT_TYPE)(12):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(12), b);
                    break;
                // From 101 to 124 the value still fits in one byte, so 105 gives 20 69. Values 13
                // to 100 have no case, and after 124 the next accepted value is 200.
                case (lego.GIFT_TYPE)(101):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(101), b);
                    break;
                case (lego.GIFT_TYPE)(102):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(102), b);
                    break;
                case (lego.GIFT_TYPE)(103):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(103), b);
                    break;
                case (lego.GIFT_TYPE)(104):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(104), b);
                    break;
                case (lego.GIFT_TYPE)(105):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(105), b);
                    break;
                case (lego.GIFT_TYPE)(106):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(106), b);
                    break;
                case (lego.GIFT_TYPE)(107):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(107), b);
                    break;
                case (lego.GIFT_TYPE)(108):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(108), b);
                    break;
                case (lego.GIFT_TYPE)(109):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(109), b);
                    break;
                case (lego.GIFT_TYPE)(110):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(110), b);
                    break;
                case (lego.GIFT_TYPE)(111):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(111), b);
                    break;
                case (lego.GIFT_TYPE)(112):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(112), b);
                    break;
                case (lego.GIFT_TYPE)(113):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(113), b);
                    break;
                case (lego.GIFT_TYPE)(114):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(114), b);
                    break;
                case (lego.GIFT_TYPE)(115):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(115), b);
                    break;
                case (lego.GIFT_TYPE)(116):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(116), b);
                    break;
                case (lego.GIFT_TYPE)(117):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(117), b);
                    break;
                case (lego.GIFT_TYPE)(118):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(118), b);
                    break;
                case (lego.GIFT_TYPE)(119):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(119), b);
                    break;
                case (lego.GIFT_TYPE)(120):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(120), b);
                    break;
                case (lego.GIFT_TYPE)(121):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(121), b);
                    break;
                case (lego.GIFT_TYPE)(122):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(122), b);
                    break;
                case (lego.GIFT_TYPE)(123):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(123), b);
                    break;
                case (lego.GIFT_TYPE)(124):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(124), b);
                    break;
                // From 128 upward a varint needs two bytes. Gift type 200 gives 20 C8 01: 200 &
                // 0x7F = 72 = 0x48, which becomes 0xC8 with the continuation bit set, and 200 >> 7
                // = 1. Values 125 to 199 have no case and throw.
                case (lego.GIFT_TYPE)(200):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(200), b);
                    break;
                case (lego.GIFT_TYPE)(201):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(201), b);
                    break;
                case (lego.GIFT_TYPE)(202):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(202), b);
                    break;
                case (lego.GIFT_TYPE)(203):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(203), b);
                    break;
                case (lego.GIFT_TYPE)(204):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(204), b);
                    break;
                case (lego.GIFT_TYPE)(205):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(205), b);
                    break;
                case (lego.GIFT_TYPE)(206):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(206), b);
                    break;
                // The 300 block has the same two-byte form. 300 gives 20 AC 02, because 300 & 0x7F
                // = 44 = 0x2C becomes 0xAC with the continuation bit, and 300 >> 7 = 2. Values 207
                // to 299 have no case.
                case (lego.GIFT_TYPE)(300):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(300), b);
                    break;
                case (lego.GIFT_TYPE)(301):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(301), b);
                    break;
                case (lego.GIFT_TYPE)(302):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(302), b);
                    break;
                case (lego.GIFT_TYPE)(303):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(303), b);
                    break;
                case (lego.GIFT_TYPE)(304):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(304), b);
                    break;
                case (lego.GIFT_TYPE)(305):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(305), b);
                    break;
                case (lego.GIFT_TYPE)(306):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(306), b);
                    break;
                case (lego.GIFT_TYPE)(307):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(307), b);
                    break;
                case (lego.GIFT_TYPE)(308):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(308), b);
                    break;
                case (lego.GIFT_TYPE)(309):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(309), b);
                    break;
                case (lego.GIFT_TYPE)(310):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(310), b);
                    break;
                case (lego.GIFT_TYPE)(311):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(311), b);
                    break;
                case (lego.GIFT_TYPE)(312):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(312), b);
                    break;
                case (lego.GIFT_TYPE)(313):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(313), b);
                    break;
                case (lego.GIFT_TYPE)(314):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(314), b);
                    break;
                case (lego.GIFT_TYPE)(315):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(315), b);
                    break;
                case (lego.GIFT_TYPE)(316):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(316), b);
                    break;
                // 400 to 416 are accepted, while 317 to 399 throw. Every value in this switch, up
                // to 841, is below 16384, so none needs more than two varint bytes.
                case (lego.GIFT_TYPE)(400):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(400), b);
                    break;
                case (lego.GIFT_TYPE)(401):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(401), b);
                    break;
                case (lego.GIFT_TYPE)(402):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(402), b);
                    break;
                case (lego.GIFT_TYPE)(403):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(403), b);
                    break;
                case (lego.GIFT_TYPE)(404):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(404), b);
                    break;
                case (lego.GIFT_TYPE)(405):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(405), b);
                    break;
                case (lego.GIFT_TYPE)(406):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(406), b);
                    break;
                case (lego.GIFT_TYPE)(407):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(407), b);
                    break;
                case (lego.GIFT_TYPE)(408):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(408), b);
                    break;
                case (lego.GIFT_TYPE)(409):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(409), b);
                    break;
                case (lego.GIFT_TYPE)(410):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(410), b);
                    break;
                case (lego.GIFT_TYPE)(411):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(411), b);
                    break;
                case (lego.GIFT_TYPE)(412):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(412), b);
                    break;
                case (lego.GIFT_TYPE)(413):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(413), b);
                    break;
                case (lego.GIFT_TYPE)(414):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(414), b);
                    break;
                case (lego.GIFT_TYPE)(415):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(415), b);
                    break;
                case (lego.GIFT_TYPE)(416):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(416), b);
                    break;
                // 500 to 516 are accepted, while 417 to 499 throw. A GIFT_TYPE member that has no
                // case here makes this writer throw for that value, even though the enum itself
                // can hold it.
                case (lego.GIFT_TYPE)(500):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(500), b);
                    break;
                case (lego.GIFT_TYPE)(501):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(501), b);
                    break;
                case (lego.GIFT_TYPE)(502):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(502), b);
                    break;
                case (lego.GIFT_TYPE)(503):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(503), b);
                    break;
                case (lego.GIFT_TYPE)(504):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(504), b);
                    break;
                case (lego.GIFT_TYPE)(505):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(505), b);
                    break;
                case (lego.GIFT_TYPE)(506):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(506), b);
                    break;
                case (lego.GIFT_TYPE)(507):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(507), b);
                    break;
                case (lego.GIFT_TYPE)(508):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(508), b);
                    break;
                case (lego.GIFT_TYPE)(509):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(509), b);
                    break;
                case (lego.GIFT_TYPE)(510):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(510), b);
                    break;
                case (lego.GIFT_TYPE)(511):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(511), b);
                    break;
                case (lego.GIFT_TYPE)(512):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(512), b);
                    break;
                case (lego.GIFT_TYPE)(513):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(513), b);
                    break;
                case (lego.GIFT_TYPE)(514):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(514), b);
                    break;
                case (lego.GIFT_TYPE)(515):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(515), b);
                    break;
                case (lego.GIFT_TYPE)(516):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(516), b);
                    break;
                // 600 to 616 are accepted, while 517 to 599 throw. Each case only writes its own
                // number, so reordering the cases changes nothing in the output.
                case (lego.GIFT_TYPE)(600):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(600), b);
                    break;
                case (lego.GIFT_TYPE)(601):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(601), b);
                    break;
                case (lego.GIFT_TYPE)(602):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(602), b);
                    break;
                case (lego.GIFT_TYPE)(603):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(603), b);
                    break;
                case (lego.GIFT_TYPE)(604):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(604), b);
                    break;
                case (lego.GIFT_TYPE)(605):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(605), b);
                    break;
                case (lego.GIFT_TYPE)(606):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(606), b);
                    break;
                case (lego.GIFT_TYPE)(607):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(607), b);
                    break;
                case (lego.GIFT_TYPE)(608):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(608), b);
                    break;
                case (lego.GIFT_TYPE)(609):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(609), b);
                    break;
                case (lego.GIFT_TYPE)(610):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(610), b);
                    break;
                case (lego.GIFT_TYPE)(611):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(611), b);
                    break;
                case (lego.GIFT_TYPE)(612):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(612), b);
                    break;
                case (lego.GIFT_TYPE)(613):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(613), b);
                    break;
                case (lego.GIFT_TYPE)(614):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(614), b);
                    break;
                case (lego.GIFT_TYPE)(615):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(615), b);
                    break;
                case (lego.GIFT_TYPE)(616):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(616), b);
                    break;
                // 700 to 716 are accepted, while 617 to 699 throw. 705 gives 20 C1 05, since 705 &
                // 0x7F = 65 = 0x41 becomes 0xC1 and 705 >> 7 = 5.
                case (lego.GIFT_TYPE)(700):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(700), b);
                    break;
                case (lego.GIFT_TYPE)(701):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(701), b);
                    break;
                case (lego.GIFT_TYPE)(702):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(702), b);
                    break;
                case (lego.GIFT_TYPE)(703):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(703), b);
                    break;
                case (lego.GIFT_TYPE)(704):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(704), b);
                    break;
                case (lego.GIFT_TYPE)(705):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(705), b);
                    break;
                case (lego.GIFT_TYPE)(706):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(706), b);
                    break;
                case (lego.GIFT_TYPE)(707):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(707), b);
                    break;
                case (lego.GIFT_TYPE)(708):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(708), b);
                    break;
                case (lego.GIFT_TYPE)(709):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(709), b);
                    break;
                case (lego.GIFT_TYPE)(710):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(710), b);
                    break;
                case (lego.GIFT_TYPE)(711):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(711), b);
                    break;
                case (lego.GIFT_TYPE)(712):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(712), b);
                    break;
                case (lego.GIFT_TYPE)(713):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(713), b);
                    break;
                case (lego.GIFT_TYPE)(714):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(714), b);
                    break;
                case (lego.GIFT_TYPE)(715):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(715), b);
                    break;
                case (lego.GIFT_TYPE)(716):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(716), b);
                    break;
                // 800 to 841 form the last and longest block, 42 values, while 717 to 799 throw.
                // The largest value, 841, gives 20 C9 06.
                case (lego.GIFT_TYPE)(800):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(800), b);
                    break;
                case (lego.GIFT_TYPE)(801):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(801), b);
                    break;
                case (lego.GIFT_TYPE)(802):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(802), b);
                    break;
                case (lego.GIFT_TYPE)(803):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(803), b);
                    break;
                case (lego.GIFT_TYPE)(804):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(804), b);
                    break;
                case (lego.GIFT_TYPE)(805):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(805), b);
                    break;
                case (lego.GIFT_TYPE)(806):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(806), b);
                    break;
                case (lego.GIFT_TYPE)(807):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(807), b);
                    break;
                case (lego.GIFT_TYPE)(808):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(808), b);
                    break;
                case (lego.GIFT_TYPE)(809):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(809), b);
                    break;
                case (lego.GIFT_TYPE)(810):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(810), b);
                    break;
                case (lego.GIFT_TYPE)(811):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(811), b);
                    break;
                case (lego.GIFT_TYPE)(812):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(812), b);
                    break;
                case (lego.GIFT_TYPE)(813):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(813), b);
                    break;
                case (lego.GIFT_TYPE)(814):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(814), b);
                    break;
                case (lego.GIFT_TYPE)(815):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(815), b);
                    break;
                case (lego.GIFT_TYPE)(816):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(816), b);
                    break;
                case (lego.GIFT_TYPE)(817):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(817), b);
                    break;
                case (lego.GIFT_TYPE)(818):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(818), b);
                    break;
                case (lego.GIFT_TYPE)(819):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(819), b);
                    break;
                case (lego.GIFT_TYPE)(820):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(820), b);
                    break;
                case (lego.GIFT_TYPE)(821):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(821), b);
                    break;
                case (lego.GIFT_TYPE)(822):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(822), b);
                    break;
                case (lego.GIFT_TYPE)(823):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(823), b);
                    break;
                case (lego.GIFT_TYPE)(824):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(824), b);
                    break;
                case (lego.GIFT_TYPE)(825):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(825), b);
                    break;
                case (lego.GIFT_TYPE)(826):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(826), b);
                    break;
                case (lego.GIFT_TYPE)(827):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(827), b);
                    break;
                case (lego.GIFT_TYPE)(828):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(828), b);
                    break;
                case (lego.GIFT_TYPE)(829):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(829), b);
                    break;
                case (lego.GIFT_TYPE)(830):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(830), b);
                    break;
                case (lego.GIFT_TYPE)(831):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(831), b);
                    break;
                case (lego.GIFT_TYPE)(832):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(832), b);
                    break;
                case (lego.GIFT_TYPE)(833):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(833), b);
                    break;
                case (lego.GIFT_TYPE)(834):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(834), b);
                    break;
                case (lego.GIFT_TYPE)(835):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(835), b);
                    break;
                case (lego.GIFT_TYPE)(836):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(836), b);
                    break;
                case (lego.GIFT_TYPE)(837):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(837), b);
                    break;
                case (lego.GIFT_TYPE)(838):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(838), b);
                    break;
                case (lego.GIFT_TYPE)(839):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(839), b);
                    break;
                case (lego.GIFT_TYPE)(840):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(840), b);
                    break;
                case (lego.GIFT_TYPE)(841):
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(841), b);
                    break;
                // Every value not matched above ends here, for example 13, 125, 207, 842 or any
                // negative number. ThrowEnumException receives the writer and the boxed value. By
                // then the tag 4 header is already in the output, and none of the later fields
                // have been written.
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)kakao_invite_gift_type);
                    break;
            }
        }
        int kakao_invite_reward_count = a.kakao_invite_reward_count;
        // Tag 5 is an int32 that is omitted when zero; a reward count of 10 gives 28 0A.
        if (kakao_invite_reward_count != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(kakao_invite_reward_count, b);
        }
        int kakao_invite_reward_id = a.kakao_invite_reward_id;
        // Tag 6 is an int32 that is omitted when zero. A reward id of 1000 gives 30 E8 07, because
        // 1000 & 0x7F = 0x68 gains the continuation bit and 1000 >> 7 = 7.
        if (kakao_invite_reward_id != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(kakao_invite_reward_id, b);
        }
        string icon_name = a.icon_name;
        // Tag 7 is a string under header 0x3A, with the same null-or-empty rule as tag 3. Any
        // non-empty icon_name is written, even one made only of whitespace.
        if (icon_name != null && !(icon_name == ""))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(icon_name, b);
        }
        // Retained unknown fields are appended after tag 7. The known fields therefore appear in
        // ascending tag order, and the extension data always comes last, whatever tags it carries.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
}
