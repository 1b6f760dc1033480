/*
 * Deserializes one RUNE_INFO record from a protobuf-net ProtoReader, as a per-type reader inside
 * the ProtoBufDLL type model. A single loop reads field headers until the reader reports the end
 * of the message. A switch then sends field numbers 1 to 10 to integer, string or enum handlers
 * that write straight onto the record. The six enum fields go through explicit value-to-member
 * tables, so any integer without a label aborts the read instead of producing an undeclared enum
 * value. Unknown field numbers are kept as extension data on the record. The record itself is
 * created lazily and registered with the reader before its first field is written.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using lego;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Reads one RUNE_INFO message from the reader and returns it. If obj is non-null, fields found
    /// in the stream are written onto that instance, so a stream can be merged into an existing
    /// record. Fields absent from the stream keep whatever obj already held. The result is never
    /// null: even an empty message produces a new RUNE_INFO. A field number that is known but
    /// carries an out-of-range enum value aborts the whole read through ThrowEnumException, so no
    /// partly checked enum is ever stored.
    /// </summary>
    private static RUNE_INFO Read(RUNE_INFO obj, ProtoReader reader)
    {
        // These enum locals live outside the loop and are assigned only inside their matching
        // switch arms. The default values exist to satisfy definite assignment, since every valid
        // path overwrites them before the store. Every invalid path throws before the store. If a
        // field number repeats in the stream, the local is overwritten again and the last
        // occurrence wins, which matches protobuf semantics for non-repeated scalars.
        RUNE_CATEGORIZE categorize = default(RUNE_CATEGORIZE);
        // Field 3 fills this local, and it ends up in obj.rune_type, the property with the same
        // name.
        RUNE_TYPE rune_type = default(RUNE_TYPE);
        // Field 6 fills this local, but it is stored into obj.property_type, so the local and the
        // target property have different names. When tracing where field 6 lands, search for
        // property_type, not character_property.
        CHARACTER_PROPERTY character_property = default(CHARACTER_PROPERTY);
        // Field 7 fills this local, and it is stored into obj.job_type.
        JOB_TYPE job_type = default(JOB_TYPE);
        // Field 8 fills this local through the largest table in the method, and it is stored into
        // obj.gacha_type.
        GACHA_TYPE gacha_type = default(GACHA_TYPE);
        // Field 9 fills this local through the second banded table, and it is stored into
        // obj.gift_type.
        GIFT_TYPE gift_type = default(GIFT_TYPE);
        // Receives each header's field number. The wire type read with the header stays inside the
        // reader and decides how the next ReadInt32 or ReadString call decodes the payload, so the
        // header must always be read before the value.
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message, or of the enclosing group or
        // length-limited sub-message, which ends the loop. Field numbers are always positive, so
        // "> 0" is the complete stop test. Each known case ends with continue so it skips the
        // extension-data handling below the switch. Only unmatched field numbers fall through to
        // that handling.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            // The field numbers 1 to 10 are the wire contract for this record. Renumbering any
            // case breaks reading of every previously written stream.
            switch (fieldNumber)
            {
                // Every case creates the instance lazily, right before its first write. This means
                // an incoming obj is never replaced. NoteObject registers the new instance with
                // the reader as soon as it exists, before any field is filled. Keep NoteObject
                // before the assignments so that reference tracking sees the object when it is
                // first created.
                case 1:
                {
                    // Whichever field arrives first, known or unknown, creates the record. Every
                    // later field then sees obj as non-null and skips this block, so at most one
                    // RUNE_INFO is ever allocated per call.
                    if (obj == null)
                    {
                        // Only the parameterless constructor runs. Any value that it or a field
                        // initializer sets stays in place for every field the stream leaves out.
                        // For example, a message holding only field 5 returns a record whose
                        // rune_id is whatever construction left there.
                        RUNE_INFO rune_info1 = new RUNE_INFO();
                        ProtoReader.NoteObject(rune_info1, reader);
                        // From here on the parameter itself points at the new record. This is how
                        // the final return hands back the same instance that all later fields were
                        // written onto.
                        obj = rune_info1;
                    }
                    // rune_id is read as a plain 32-bit varint with no range check. Zero and
                    // negative ids are accepted as they arrive.
                    obj.rune_id = reader.ReadInt32();
                    // continue jumps straight to the next ReadFieldHeader. A break here would
                    // instead leave the switch and hand a field whose payload was already consumed
                    // to AppendExtensionData below.
                    continue;
                }
                // Field 2 carries the categorize code for obj.rune_categorize. A message that
                // omits field 2 behaves differently from one that sends an unlisted value: the
                // first leaves the property as it was, and the second throws.
                case 2:
                {
                    // This is the same lazy creation as in field 1. It is repeated in every arm so
                    // that each arm can run first without relying on another arm having run.
                    if (obj == null)
                    {
                        RUNE_INFO rune_info2 = new RUNE_INFO();
                        ProtoReader.NoteObject(rune_info2, reader);
                        obj = rune_info2;
                    }
                    // The raw integer is mapped explicitly rather than cast, so only the listed
                    // values are accepted. Anything else, including negatives, reaches the default
                    // arm. The switch accepts exactly 1 through 4. A value of 0 is rejected here,
                    // unlike the other enum fields, which accept 0.
                    int value = reader.ReadInt32();
                    // Worked example: wire value 3 matches the third label and leaves RUNE_C in
                    // categorize. Wire value 0 matches nothing and goes to the default arm.
                    switch (value)
                    {
                        case 1:
                            categorize = RUNE_CATEGORIZE.RUNE_A;
                            break;

                        case 2:
                            categorize = RUNE_CATEGORIZE.RUNE_B;
                            break;

                        case 3:
                            categorize = RUNE_CATEGORIZE.RUNE_C;
                            break;

                        // RUNE_NONE is reached from wire value 4, the highest label, and not from
                        // 0. A stream must carry 4 in field 2 for the record to read back as
                        // RUNE_NONE.
                        case 4:
                            categorize = RUNE_CATEGORIZE.RUNE_NONE;
                            break;

                        // Values such as 0, 5 or -1 all end here. The exception leaves obj with
                        // every field that earlier loop passes already wrote, because nothing
                        // rolls those writes back. A caller that passed its own obj can therefore
                        // see it partly updated after a failed read.
                        default:
                            // ThrowEnumException throws, so the break after it is never reached in
                            // practice. Because of this, the store into obj.rune_categorize below
                            // only ever receives a mapped value.
                            reader.ThrowEnumException(typeof(RUNE_CATEGORIZE), value);
                            break;
                    }
                    // The store comes after the inner switch, so the property is only touched once
                    // a value has matched. An existing rune_categorize on a supplied obj survives
                    // a failed read of this field.
                    obj.rune_categorize = categorize;
                    continue;
                }
                // Field 3 feeds obj.rune_type through a table that has a hole at 4.
                case 3:
                {
                    if (obj == null)
                    {
                        RUNE_INFO rune_info3 = new RUNE_INFO();
                        ProtoReader.NoteObject(rune_info3, reader);
                        obj = rune_info3;
                    }
                    // The accepted set is 0 to 3 and 5 to 9. A value of 4 has no case, so it is
                    // rejected just like an out-of-range value. Adding a member to RUNE_TYPE also
                    // needs a case here, or streams that carry it will fail to read.
                    int value = reader.ReadInt32();
                    // Worked example: wire value 5 skips the missing 4 and becomes RUNE_INK. The
                    // value 4 itself, and anything from 10 upward, throws.
                    switch (value)
                    {
                        // 0 is a listed value here, so a zero in field 3 reads back as
                        // RUNE_TYPE_NONE instead of failing as it would in field 2.
                        case 0:
                            rune_type = RUNE_TYPE.RUNE_TYPE_NONE;
                            break;

                        case 1:
                            rune_type = RUNE_TYPE.RUNE_PROPERTY;
                            break;

                        case 2:
                            rune_type = RUNE_TYPE.RUNE_JOB;
                            break;

                        case 3:
                            rune_type = RUNE_TYPE.RUNE_SILVER;
                            break;

                        // After 3, the labels resume at 5: 5 is RUNE_INK, 6 is RUNE_REINFORCE, 7
                        // is RUNE_GIFT, 8 is RUNE_GACHA and 9 is RUNE_LEVEL. Shifting any of these
                        // labels by one would silently swap members for every stored record.
                        case 5:
                            rune_type = RUNE_TYPE.RUNE_INK;
                            break;

                        case 6:
                            rune_type = RUNE_TYPE.RUNE_REINFORCE;
                            break;

                        case 7:
                            rune_type = RUNE_TYPE.RUNE_GIFT;
                            break;

                        case 8:
                            rune_type = RUNE_TYPE.RUNE_GACHA;
                            break;

                        case 9:
                            rune_type = RUNE_TYPE.RUNE_LEVEL;
                            break;

                        default:
                            reader.ThrowEnumException(typeof(RUNE_TYPE), value);
                            break;
                    }
                    // obj.rune_type is only overwritten after the table has matched. A thrown enum
                    // error leaves the previous value on a supplied obj.
                    obj.rune_type = rune_type;
                    continue;
                }
                // Field 4 is the only string field. Unlike the enum fields, it has no check beyond
                // the null test below, so any text the reader returns is kept.
                case 4:
                {
                    if (obj == null)
                    {
                        RUNE_INFO rune_info4 = new RUNE_INFO();
                        ProtoReader.NoteObject(rune_info4, reader);
                        obj = rune_info4;
                    }
                    // The text key is only assigned when the reader yields a non-null string. A
                    // null result leaves the existing rune_locale untouched, which matters when
                    // merging into a supplied obj. An empty string is a real value and is still
                    // assigned.
                    string text1 = reader.ReadString();
                    if (text1 != null)
                    {
                        obj.rune_locale = text1;
                    }
                    continue;
                }
                // Field 5 is one of three plain integer fields, together with fields 1 and 10.
                // None of these goes through a table, so any int that ReadInt32 returns is stored
                // as it is.
                case 5:
                {
                    if (obj == null)
                    {
                        RUNE_INFO rune_info5 = new RUNE_INFO();
                        ProtoReader.NoteObject(rune_info5, reader);
                        obj = rune_info5;
                    }
                    // prob is stored as the raw int with no scaling or bounds check. Any meaning
                    // as a percentage or weight, and any limit on it, has to be enforced by the
                    // callers.
                    obj.prob = reader.ReadInt32();
                    continue;
                }
                // Field 6 ends up in obj.property_type, not in a property named after its enum
                // type.
                case 6:
                {
                    if (obj == null)
                    {
                        RUNE_INFO rune_info6 = new RUNE_INFO();
                        ProtoReader.NoteObject(rune_info6, reader);
                        obj = rune_info6;
                    }
                    // The accepted values are 0 and the powers of two up to 32. The member names
                    // spell the value in hex: 0x10 is 16 and maps to CHARACTER_PROPERTY_010, and
                    // 0x20 is 32 and maps to CHARACTER_PROPERTY_020. Combined bit values such as 3
                    // or 6 are not listed, so they are rejected even though they would be valid as
                    // flags. Only one bit, or zero, passes.
                    int value = reader.ReadInt32();
                    // Worked example: wire value 8 maps to LIGHT, while 64, one doubling past the
                    // last label, throws.
                    switch (value)
                    {
                        // 0 maps to PROPERTY_EMPTY, so an explicit zero in the stream is accepted
                        // and stored. A missing field 6, by contrast, leaves property_type as it
                        // was.
                        case 0:
                            character_property = CHARACTER_PROPERTY.PROPERTY_EMPTY;
                            break;

                        case 1:
                            character_property = CHARACTER_PROPERTY.FOREST;
                            break;

                        case 2:
                            character_property = CHARACTER_PROPERTY.WATER;
                            break;

                        // There is no label 3. After 2 the next accepted value is 4, and from here
                        // each label doubles the previous one.
                        case 4:
                            character_property = CHARACTER_PROPERTY.FIRE;
                            break;

                        case 8:
                            character_property = CHARACTER_PROPERTY.LIGHT;
                            break;

                        // 0x10 is 16 and selects DARK.
                        case 0x10:
                            character_property = CHARACTER_PROPERTY.DARK;
                            break;

                        // 0x20 is 32 and selects MIX, the highest value this table accepts.
                        case 0x20:
                            character_property = CHARACTER_PROPERTY.MIX;
                            break;

                        // Any other value, for example 5, 12, 48 or -1, throws here.
                        default:
                            reader.ThrowEnumException(typeof(CHARACTER_PROPERTY), value);
                            break;
                    }
                    // The store is skipped entirely when the default arm threw, so property_type
                    // only ever receives one of the seven mapped members.
                    obj.property_type = character_property;
                    continue;
                }
                // Field 7 ends up in obj.job_type.
                case 7:
                {
                    if (obj == null)
                    {
                        RUNE_INFO rune_info7 = new RUNE_INFO();
                        ProtoReader.NoteObject(rune_info7, reader);
                        obj = rune_info7;
                    }
                    // The accepted values are exactly 0 to 3. Anything else throws.
                    int value = reader.ReadInt32();
                    // Worked example: 2 maps to RANGE, while 4 or -1 throws.
                    switch (value)
                    {
                        case 0:
                            job_type = JOB_TYPE.JOB_NONE;
                            break;

                        case 1:
                            job_type = JOB_TYPE.MELEE;
                            break;

                        case 2:
                            job_type = JOB_TYPE.RANGE;
                            break;

                        case 3:
                            job_type = JOB_TYPE.CASTER;
                            break;

                        default:
                            reader.ThrowEnumException(typeof(JOB_TYPE), value);
                            break;
                    }
                    obj.job_type = job_type;
                    continue;
                }
                // Field 8 ends up in obj.gacha_type. Its table is by far the largest, and it is
                // grouped in bands that start at 0, 100 and each thousand from 1000 to 8000.
                case 8:
                {
                    if (obj == null)
                    {
                        RUNE_INFO rune_info8 = new RUNE_INFO();
                        ProtoReader.NoteObject(rune_info8, reader);
                        obj = rune_info8;
                    }
                    // The accepted values fall into numbered bands. The band 0 to 8 is followed by
                    // 11 and 12, so 9 and 10 are rejected. Then come 101 to 104, 1001 to 1029,
                    // 2000 to 2003, 2010 to 2013, 3000 to 3020, 4000 to 4030, 5000 to 5016, 6000
                    // to 6016, 7000 to 7016 and 8000 to 8030. The case labels are written in hex,
                    // while the member names use decimal. For example, 0x3e9 is 1001 and maps to
                    // GACHA_TYPE_1001, 0x7d0 is 2000, and 0x1f5e is 8030. When adding a value,
                    // convert it carefully, because a wrong hex label silently maps a stream value
                    // to the wrong member.
                    int value = reader.ReadInt32();
                    // C# matches switch labels by value. The spelling and order of the labels
                    // therefore have no effect on which member is chosen, and rewriting a label in
                    // decimal or moving it is harmless as long as its value stays the same.
                    switch (value)
                    {
                        // Wire 0 gives GACHA_NONE, so an explicit zero passes here, as it does in
                        // every table except field 2.
                        case 0:
                            gacha_type = GACHA_TYPE.GACHA_NONE;
                            break;

                        case 1:
                            gacha_type = GACHA_TYPE.NORMAL_1;
                            break;

                        case 2:
                            gacha_type = GACHA_TYPE.PREMIUM_1;
                            break;

                        case 3:
                            gacha_type = GACHA_TYPE.PREMIUM_STRAIGHT;
                            break;

                        case 4:
                            gacha_type = GACHA_TYPE.EVENT_PRE_1;
                            break;

                        case 5:
                            gacha_type = GACHA_TYPE.EVENT_PRE_2;
                            break;

                        case 6:
                            gacha_type = GACHA_TYPE.NORMAL_2;
                            break;

                        case 7:
                            gacha_type = GACHA_TYPE.PREMIUM_2;
                            break;

                        case 8:
                            gacha_type = GACHA_TYPE.PREMIUM_3;
                            break;

                        // 11 maps to PREMIUM_NONE_TWO and 12 maps to PREMIUM_INCREASE_HIGH. These
                        // two close the lowest band, and 13 to 100 all throw.
                        case 11:
                            gacha_type = GACHA_TYPE.PREMIUM_NONE_TWO;
                            break;

                        case 12:
                            gacha_type = GACHA_TYPE.PREMIUM_INCREASE_HIGH;
                            break;

                        // 0x65 to 0x68 are 101 to 104, mapping in order to GIFTBOX_1, GIFTBOX_2,
                        // GIFTBOX_EQ_1 and GIFTBOX_ELE_1. The value 105 throws.
                        case 0x65:
                            gacha_type = GACHA_TYPE.GIFTBOX_1;
                            break;

                        case 0x66:
                            gacha_type = GACHA_TYPE.GIFTBOX_2;
                            break;

                        case 0x67:
                            gacha_type = GACHA_TYPE.GIFTBOX_EQ_1;
                            break;

                        case 0x68:
                            gacha_type = GACHA_TYPE.GIFTBOX_ELE_1;
                            break;

                        // These labels are 0x3e9 to 0x405, which is decimal 1001 to 1029,
                        // contiguous in order. The member suffix equals the decimal value.
                        case 0x3e9:
                            // 0x3e9 is 1001 and maps to EQ_NORMAL_1. The member names in this band
                            // carry no thousand-number, so the label is the only record of the
                            // wire value. 0x3ea is 1002 for EQ_PREMIUM_1, and each following label
                            // rises by one.
                            gacha_type = GACHA_TYPE.EQ_NORMAL_1;
                            break;

                        case 0x3ea:
                            gacha_type = GACHA_TYPE.EQ_PREMIUM_1;
                            break;

                        case 0x3eb:
                            gacha_type = GACHA_TYPE.EQ_PREMIUM_STRAIGHT;
                            break;

                        case 0x3ec:
                            gacha_type = GACHA_TYPE.EVENT_EQ_PRE_1;
                            break;

                        case 0x3ed:
                            gacha_type = GACHA_TYPE.EVENT_EQ_PRE_2;
                            break;

                        case 0x3ee:
                            gacha_type = GACHA_TYPE.CHA_GACHA_3;
                            break;

                        case 0x3ef:
                            gacha_type = GACHA_TYPE.CHA_GACHA_4;
                            break;

                        case 0x3f0:
                            gacha_type = GACHA_TYPE.CHA_GACHA_5;
                            break;

                        case 0x3f1:
                            gacha_type = GACHA_TYPE.CHA_GACHA_6;
                            break;

                        case 0x3f2:
                            gacha_type = GACHA_TYPE.EQU_GACHA_2;
                            break;

                        case 0x3f3:
                            gacha_type = GACHA_TYPE.EQU_GACHA_3;
                            break;

                        case 0x3f4:
                            gacha_type = GACHA_TYPE.EQU_GACHA_4;
                            break;

                        case 0x3f5:
                            gacha_type = GACHA_TYPE.EQU_GACHA_5;
                            break;

                        case 0x3f6:
                            gacha_type = GACHA_TYPE.CHA_GACHA_2_4;
                            break;

                        case 0x3f7:
                            gacha_type = GACHA_TYPE.CHA_GACHA_3_6;
                            break;

                        // 0x3f8 is 1016 and maps to CHA_GACHA_1, which sits after CHA_GACHA_3 to
                        // CHA_GACHA_6 at 1006 to 1009. The digit in a member name does not follow
                        // wire order, so never infer a value from it.
                        case 0x3f8:
                            gacha_type = GACHA_TYPE.CHA_GACHA_1;
                            break;

                        case 0x3f9:
                            gacha_type = GACHA_TYPE.CHA_GACHA_2;
                            break;

                        case 0x3fa:
                            gacha_type = GACHA_TYPE.EQU_GACHA_1;
                            break;

                        // 0x3fb is 1019 for ACCESSORY_GACHA_PRE_1_5, and 0x3fc to 0x400 are 1020
                        // to 1024 for PRE_1 to PRE_5. PRE_6 does not follow directly: it sits at
                        // 0x405, which is 1029, after four other members.
                        case 0x3fb:
                            gacha_type = GACHA_TYPE.ACCESSORY_GACHA_PRE_1_5;
                            break;

                        case 0x3fc:
                            gacha_type = GACHA_TYPE.ACCESSORY_GACHA_PRE_1;
                            break;

                        case 0x3fd:
                            gacha_type = GACHA_TYPE.ACCESSORY_GACHA_PRE_2;
                            break;

                        case 0x3fe:
                            gacha_type = GACHA_TYPE.ACCESSORY_GACHA_PRE_3;
                            break;

                        case 0x3ff:
                            gacha_type = GACHA_TYPE.ACCESSORY_GACHA_PRE_4;
                            break;

                        case 0x400:
                            gacha_type = GACHA_TYPE.ACCESSORY_GACHA_PRE_5;
                            break;

                        // 0x401 to 0x404 are 1025 to 1028, mapping to EQ_NORMAL_2, EQ_PREMIUM_2,
                        // EQ_PREMIUM_3 and EQU_GACHA_6.
                        case 0x401:
                            gacha_type = GACHA_TYPE.EQ_NORMAL_2;
                            break;

                        case 0x402:
                            gacha_type = GACHA_TYPE.EQ_PREMIUM_2;
                            break;

                        case 0x403:
                            gacha_type = GACHA_TYPE.EQ_PREMIUM_3;
                            break;

                        case 0x404:
                            gacha_type = GACHA_TYPE.EQU_GACHA_6;
                            break;

                        case 0x405:
                            gacha_type = GACHA_TYPE.ACCESSORY_GACHA_PRE_6;
                            break;

                        // 0x7d0 to 0x7d3 is 2000 to 2003, and 0x7da to 0x7dd is 2010 to 2013. The
                        // values 2004 to 2009 are not listed and are rejected.
                        case 0x7d0:
                            // 0x7d0 is 2000, and UNITED_GACHA_NORMAL_1 to _4 take 2000 to 2003.
                            gacha_type = GACHA_TYPE.UNITED_GACHA_NORMAL_1;
                            break;

                        case 0x7d1:
                            gacha_type = GACHA_TYPE.UNITED_GACHA_NORMAL_2;
                            break;

                        case 0x7d2:
                            gacha_type = GACHA_TYPE.UNITED_GACHA_NORMAL_3;
                            break;

                        case 0x7d3:
                            gacha_type = GACHA_TYPE.UNITED_GACHA_NORMAL_4;
                            break;

                        // 0x7da is 2010, and UNITED_GACHA_PREMIUM_1 to _4 take 2010 to 2013. The
                        // value 2014 and everything up to 2999 throws.
                        case 0x7da:
                            gacha_type = GACHA_TYPE.UNITED_GACHA_PREMIUM_1;
                            break;

                        case 0x7db:
                            gacha_type = GACHA_TYPE.UNITED_GACHA_PREMIUM_2;
                            break;

                        case 0x7dc:
                            gacha_type = GACHA_TYPE.UNITED_GACHA_PREMIUM_3;
                            break;

                        case 0x7dd:
                            gacha_type = GACHA_TYPE.UNITED_GACHA_PREMIUM_4;
                            break;

                        // 0xbb8 to 0xbcc is 3000 to 3020. Each 0x...x label maps to the member
                        // whose suffix is the same number in decimal.
                        case 0xbb8:
                            // 0xbb8 is 3000. The first seven labels, 3000 to 3006, are the
                            // MIX_GACHA members. The same seven names in the same order appear in
                            // field 9 at 200 to 206 with a GIFT_TYPE_ prefix, so both tables
                            // change together when one of them does.
                            gacha_type = GACHA_TYPE.MIX_GACHA_BA_1_6;
                            break;

                        case 0xbb9:
                            gacha_type = GACHA_TYPE.MIX_GACHA_BA_2_5;
                            break;

                        case 0xbba:
                            gacha_type = GACHA_TYPE.MIX_GACHA_BA_3_6;
                            break;

                        case 0xbbb:
                            gacha_type = GACHA_TYPE.MIX_GACHA_BAS_3_6;
                            break;

                        case 0xbbc:
                            gacha_type = GACHA_TYPE.MIX_GACHA_BA_1_4;
                            break;

                        case 0xbbd:
                            gacha_type = GACHA_TYPE.MIX_GACHA_BA_3_4;
                            break;

                        case 0xbbe:
                            gacha_type = GACHA_TYPE.MIX_GACHA_BA_4_5;
                            break;

                        case 0xbbf:
                            // 0xbbf is 3007. MIX_FREE_GACHA_LOW_1 to _7 take 3007 to 3013, and
                            // 0xbc6, which is 3014, begins HIGH_1 to _7 at 3014 to 3020.
                            gacha_type = GACHA_TYPE.MIX_FREE_GACHA_LOW_1;
                            break;

                        case 0xbc0:
                            gacha_type = GACHA_TYPE.MIX_FREE_GACHA_LOW_2;
                            break;

                        case 0xbc1:
                            gacha_type = GACHA_TYPE.MIX_FREE_GACHA_LOW_3;
                            break;

                        case 0xbc2:
                            gacha_type = GACHA_TYPE.MIX_FREE_GACHA_LOW_4;
                            break;

                        case 0xbc3:
                            gacha_type = GACHA_TYPE.MIX_FREE_GACHA_LOW_5;
                            break;

                        case 0xbc4:
                            gacha_type = GACHA_TYPE.MIX_FREE_GACHA_LOW_6;
                            break;

                        case 0xbc5:
                            gacha_type = GACHA_TYPE.MIX_FREE_GACHA_LOW_7;
                            break;

                        case 0xbc6:
                            gacha_type = GACHA_TYPE.MIX_FREE_GACHA_HIGH_1;
                            break;

                        case 0xbc7:
                            gacha_type = GACHA_TYPE.MIX_FREE_GACHA_HIGH_2;
                            break;

                        case 0xbc8:
                            gacha_type = GACHA_TYPE.MIX_FREE_GACHA_HIGH_3;
                            break;

                        case 0xbc9:
                            gacha_type = GACHA_TYPE.MIX_FREE_GACHA_HIGH_4;
                            break;

                        case 0xbca:
                            gacha_type = GACHA_TYPE.MIX_FREE_GACHA_HIGH_5;
                            break;

                        case 0xbcb:
                            gacha_type = GACHA_TYPE.MIX_FREE_GACHA_HIGH_6;
                            break;

                        case 0xbcc:
                            gacha_type = GACHA_TYPE.MIX_FREE_GACHA_HIGH_7;
                            break;

                        // 0xfa0 to 0xfbe is 4000 to 4030.
                        case 0xfa0:
                            // 0xfa0 is 4000. Labels 4000 to 4012 hold thirteen CHARACTER_GACHA
                            // members, BA_2 through BA_4_5. The weapon, armor, accessory and
                            // weapon-armor bands at 5000, 6000, 7000 and 8000 use the same
                            // thirteen suffixes in the same order.
                            gacha_type = GACHA_TYPE.CHARACTER_GACHA_BA_2;
                            break;

                        case 0xfa1:
                            gacha_type = GACHA_TYPE.CHARACTER_GACHA_BA_3;
                            break;

                        case 0xfa2:
                            gacha_type = GACHA_TYPE.CHARACTER_GACHA_BA_4;
                            break;

                        case 0xfa3:
                            gacha_type = GACHA_TYPE.CHARACTER_GACHA_BA_5;
                            break;

                        case 0xfa4:
                            gacha_type = GACHA_TYPE.CHARACTER_GACHA_BA_6;
                            break;

                        case 0xfa5:
                            gacha_type = GACHA_TYPE.CHARACTER_GACHA_BA_1_3;
                            break;

                        case 0xfa6:
                            gacha_type = GACHA_TYPE.CHARACTER_GACHA_BA_2_4;
                            break;

                        case 0xfa7:
                            gacha_type = GACHA_TYPE.CHARACTER_GACHA_BA_2_5;
                            break;

                        case 0xfa8:
                            gacha_type = GACHA_TYPE.CHARACTER_GACHA_BA_3_6;
                            break;

                        case 0xfa9:
                            gacha_type = GACHA_TYPE.CHARACTER_GACHA_BAS_4_6;
                            break;

                        case 0xfaa:
                            gacha_type = GACHA_TYPE.CHARACTER_GACHA_BA_1_4;
                            break;

                        case 0xfab:
                            gacha_type = GACHA_TYPE.CHARACTER_GACHA_BA_3_4;
                            break;

                        case 0xfac:
                            gacha_type = GACHA_TYPE.CHARACTER_GACHA_BA_4_5;
                            break;

                        // 0xfad is 4013. The character free gacha members run LOW_1 to LOW_7 at
                        // 4013 to 4019 and HIGH_1 to HIGH_7 at 4020 to 4026.
                        case 0xfad:
                            gacha_type = GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_1;
                            break;

                        case 0xfae:
                            gacha_type = GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_2;
                            break;

                        case 0xfaf:
                            gacha_type = GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_3;
                            break;

                        case 0xfb0:
                            gacha_type = GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_4;
                            break;

                        case 0xfb1:
                            gacha_type = GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_5;
                            break;

                        case 0xfb2:
                            gacha_type = GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_6;
                            break;

                        case 0xfb3:
                            gacha_type = GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_7;
                            break;

                        case 0xfb4:
                            gacha_type = GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_1;
                            break;

                        case 0xfb5:
                            gacha_type = GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_2;
                            break;

                        case 0xfb6:
                            gacha_type = GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_3;
                            break;

                        case 0xfb7:
                            gacha_type = GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_4;
                            break;

                        case 0xfb8:
                            gacha_type = GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_5;
                            break;

                        case 0xfb9:
                            gacha_type = GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_6;
                            break;

                        case 0xfba:
                            gacha_type = GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_7;
                            break;

                        // 0xfbb to 0xfbe are 4027 to 4030, in the order S_5, S_6, A_5, A_6.
                        case 0xfbb:
                            gacha_type = GACHA_TYPE.CHARACTER_GACHA_S_5;
                            break;

                        case 0xfbc:
                            gacha_type = GACHA_TYPE.CHARACTER_GACHA_S_6;
                            break;

                        case 0xfbd:
                            gacha_type = GACHA_TYPE.CHARACTER_GACHA_A_5;
                            break;

                        case 0xfbe:
                            gacha_type = GACHA_TYPE.CHARACTER_GACHA_A_6;
                            break;

                        // 0x1388 to 0x1398 is 5000 to 5016, 0x1770 to 0x1780 is 6000 to 6016, and
                        // 0x1b58 to 0x1b68 is 7000 to 7016.
                        case 0x1388:
                            // 0x1388 is 5000. The thirteen shared suffixes fill 5000 to 5012, and
                            // this band has no free gacha members, so its tail starts at 5013.
                            gacha_type = GACHA_TYPE.WEAPON_GACHA_BA_2;
                            break;

                        case 0x1389:
                            gacha_type = GACHA_TYPE.WEAPON_GACHA_BA_3;
                            break;

                        case 0x138a:
                            gacha_type = GACHA_TYPE.WEAPON_GACHA_BA_4;
                            break;

                        case 0x138b:
                            gacha_type = GACHA_TYPE.WEAPON_GACHA_BA_5;
                            break;

                        case 0x138c:
                            gacha_type = GACHA_TYPE.WEAPON_GACHA_BA_6;
                            break;

                        case 0x138d:
                            gacha_type = GACHA_TYPE.WEAPON_GACHA_BA_1_3;
                            break;

                        case 0x138e:
                            gacha_type = GACHA_TYPE.WEAPON_GACHA_BA_2_4;
                            break;

                        case 0x138f:
                            gacha_type = GACHA_TYPE.WEAPON_GACHA_BA_2_5;
                            break;

                        case 0x1390:
                            gacha_type = GACHA_TYPE.WEAPON_GACHA_BA_3_6;
                            break;

                        case 0x1391:
                            gacha_type = GACHA_TYPE.WEAPON_GACHA_BAS_4_6;
                            break;

                        case 0x1392:
                            gacha_type = GACHA_TYPE.WEAPON_GACHA_BA_1_4;
                            break;

                        case 0x1393:
                            gacha_type = GACHA_TYPE.WEAPON_GACHA_BA_3_4;
                            break;

                        case 0x1394:
                            gacha_type = GACHA_TYPE.WEAPON_GACHA_BA_4_5;
                            break;

                        // 0x1395 is 5013. Here the tail runs S_5, S_6, A_5, A_6 from 5013 to 5016,
                        // while the armor and accessory bands put A before S. Copy tail values
                        // band by band, not by pattern.
                        case 0x1395:
                            gacha_type = GACHA_TYPE.WEAPON_GACHA_S_5;
                            break;

                        case 0x1396:
                            gacha_type = GACHA_TYPE.WEAPON_GACHA_S_6;
                            break;

                        case 0x1397:
                            gacha_type = GACHA_TYPE.WEAPON_GACHA_A_5;
                            break;

                        case 0x1398:
                            gacha_type = GACHA_TYPE.WEAPON_GACHA_A_6;
                            break;

                        // 0x1770 is 6000 and opens the ARMOR_GACHA band. Its thirteen shared
                        // suffixes take 6000 to 6012.
                        case 0x1770:
                            gacha_type = GACHA_TYPE.ARMOR_GACHA_BA_2;
                            break;

                        case 0x1771:
                            gacha_type = GACHA_TYPE.ARMOR_GACHA_BA_3;
                            break;

                        case 0x1772:
                            gacha_type = GACHA_TYPE.ARMOR_GACHA_BA_4;
                            break;

                        case 0x1773:
                            gacha_type = GACHA_TYPE.ARMOR_GACHA_BA_5;
                            break;

                        case 0x1774:
                            gacha_type = GACHA_TYPE.ARMOR_GACHA_BA_6;
                            break;

                        case 0x1775:
                            gacha_type = GACHA_TYPE.ARMOR_GACHA_BA_1_3;
                            break;

                        case 0x1776:
                            gacha_type = GACHA_TYPE.ARMOR_GACHA_BA_2_4;
                            break;

                        case 0x1777:
                            gacha_type = GACHA_TYPE.ARMOR_GACHA_BA_2_5;
                            break;

                        case 0x1778:
                            gacha_type = GACHA_TYPE.ARMOR_GACHA_BA_3_6;
                            break;

                        case 0x1779:
                            gacha_type = GACHA_TYPE.ARMOR_GACHA_BAS_4_6;
                            break;

                        case 0x177a:
                            gacha_type = GACHA_TYPE.ARMOR_GACHA_BA_1_4;
                            break;

                        case 0x177b:
                            gacha_type = GACHA_TYPE.ARMOR_GACHA_BA_3_4;
                            break;

                        case 0x177c:
                            gacha_type = GACHA_TYPE.ARMOR_GACHA_BA_4_5;
                            break;

                        // 0x177d is 6013. A_5 and A_6 take 6013 and 6014, then S_5 and S_6 take
                        // 6015 and 6016, the reverse of the weapon band's tail.
                        case 0x177d:
                            gacha_type = GACHA_TYPE.ARMOR_GACHA_A_5;
                            break;

                        case 0x177e:
                            gacha_type = GACHA_TYPE.ARMOR_GACHA_A_6;
                            break;

                        case 0x177f:
                            gacha_type = GACHA_TYPE.ARMOR_GACHA_S_5;
                            break;

                        case 0x1780:
                            gacha_type = GACHA_TYPE.ARMOR_GACHA_S_6;
                            break;

                        // 0x1b58 is 7000 and opens the ACCESSORY_GACHA band. Its tail at 0x1b65 to
                        // 0x1b68, which is 7013 to 7016, follows the armor order A_5, A_6, S_5,
                        // S_6.
                        case 0x1b58:
                            gacha_type = GACHA_TYPE.ACCESSORY_GACHA_BA_2;
                            break;

                        case 0x1b59:
                            gacha_type = GACHA_TYPE.ACCESSORY_GACHA_BA_3;
                            break;

                        case 0x1b5a:
                            gacha_type = GACHA_TYPE.ACCESSORY_GACHA_BA_4;
                            break;

                        case 0x1b5b:
                            gacha_type = GACHA_TYPE.ACCESSORY_GACHA_BA_5;
                            break;

                        case 0x1b5c:
                            gacha_type = GACHA_TYPE.ACCESSORY_GACHA_BA_6;
                            break;

                        case 0x1b5d:
                            gacha_type = GACHA_TYPE.ACCESSORY_GACHA_BA_1_3;
                            break;

                        case 0x1b5e:
                            gacha_type = GACHA_TYPE.ACCESSORY_GACHA_BA_2_4;
                            break;

                        case 0x1b5f:
                            gacha_type = GACHA_TYPE.ACCESSORY_GACHA_BA_2_5;
                            break;

                        case 0x1b60:
                            gacha_type = GACHA_TYPE.ACCESSORY_GACHA_BA_3_6;
                            break;

                        case 0x1b61:
                            gacha_type = GACHA_TYPE.ACCESSORY_GACHA_BAS_4_6;
                            break;

                        case 0x1b62:
                            gacha_type = GACHA_TYPE.ACCESSORY_GACHA_BA_1_4;
                            break;

                        case 0x1b63:
                            gacha_type = GACHA_TYPE.ACCESSORY_GACHA_BA_3_4;
                            break;

                        case 0x1b64:
                            gacha_type = GACHA_TYPE.ACCESSORY_GACHA_BA_4_5;
                            break;

                        case 0x1b65:
                            gacha_type = GACHA_TYPE.ACCESSORY_GACHA_A_5;
                            break;

                        case 0x1b66:
                            gacha_type = GACHA_TYPE.ACCESSORY_GACHA_A_6;
                            break;

                        case 0x1b67:
                            gacha_type = GACHA_TYPE.ACCESSORY_GACHA_S_5;
                            break;

                        case 0x1b68:
                            gacha_type = GACHA_TYPE.ACCESSORY_GACHA_S_6;
                            break;

                        // 0x1f40 to 0x1f5e is 8000 to 8030, the last accepted band. Any value
                        // above 8030 throws.
                        case 0x1f40:
                            // 0x1f40 is 8000 and opens WEAPON_ARMOR_GACHA with the thirteen shared
                            // suffixes at 8000 to 8012.
                            gacha_type = GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_2;
                            break;

                        case 0x1f41:
                            gacha_type = GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_3;
                            break;

                        case 0x1f42:
                            gacha_type = GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_4;
                            break;

                        case 0x1f43:
                            gacha_type = GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_5;
                            break;

                        case 0x1f44:
                            gacha_type = GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_6;
                            break;

                        case 0x1f45:
                            gacha_type = GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_1_3;
                            break;

                        case 0x1f46:
                            gacha_type = GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_2_4;
                            break;

                        case 0x1f47:
                            gacha_type = GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_2_5;
                            break;

                        case 0x1f48:
                            gacha_type = GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_3_6;
                            break;

                        case 0x1f49:
                            gacha_type = GACHA_TYPE.WEAPON_ARMOR_GACHA_BAS_4_6;
                            break;

                        case 0x1f4a:
                            gacha_type = GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_1_4;
                            break;

                        case 0x1f4b:
                            gacha_type = GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_3_4;
                            break;

                        case 0x1f4c:
                            gacha_type = GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_4_5;
                            break;

                        // 0x1f4d is 8013. Free gacha LOW_1 to LOW_7 take 8013 to 8019 and HIGH_1
                        // to HIGH_7 take 8020 to 8026, the same layout as the 4000 band.
                        case 0x1f4d:
                            gacha_type = GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_1;
                            break;

                        case 0x1f4e:
                            gacha_type = GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_2;
                            break;

                        case 0x1f4f:
                            gacha_type = GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_3;
                            break;

                        case 0x1f50:
                            gacha_type = GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_4;
                            break;

                        case 0x1f51:
                            gacha_type = GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_5;
                            break;

                        case 0x1f52:
                            gacha_type = GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_6;
                            break;

                        case 0x1f53:
                            gacha_type = GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_7;
                            break;

                        case 0x1f54:
                            gacha_type = GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_1;
                            break;

                        case 0x1f55:
                            gacha_type = GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_2;
                            break;

                        case 0x1f56:
                            gacha_type = GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_3;
                            break;

                        case 0x1f57:
                            gacha_type = GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_4;
                            break;

                        case 0x1f58:
                            gacha_type = GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_5;
                            break;

                        case 0x1f59:
                            gacha_type = GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_6;
                            break;

                        case 0x1f5a:
                            gacha_type = GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_7;
                            break;

                        // 0x1f5b to 0x1f5e are 8027 to 8030 in the order A_5, A_6, S_5, S_6. The
                        // 4000 band, with the same overall layout, puts S first.
                        case 0x1f5b:
                            gacha_type = GACHA_TYPE.WEAPON_ARMOR_GACHA_A_5;
                            break;

                        case 0x1f5c:
                            gacha_type = GACHA_TYPE.WEAPON_ARMOR_GACHA_A_6;
                            break;

                        case 0x1f5d:
                            gacha_type = GACHA_TYPE.WEAPON_ARMOR_GACHA_S_5;
                            break;

                        case 0x1f5e:
                            gacha_type = GACHA_TYPE.WEAPON_ARMOR_GACHA_S_6;
                            break;

                        // Values in any gap land here, for example 9, 105, 1030, 2005, 3021, 5017
                        // or 9000, together with every negative value.
                        default:
                            reader.ThrowEnumException(typeof(GACHA_TYPE), value);
                            break;
                    }
                    // gacha_type is only reached after a mapped value, because the default arm
                    // throws. Reads of older records therefore never see an unknown member here.
                    obj.gacha_type = gacha_type;
                    continue;
                }
                // Field 9 ends up in obj.gift_type.
                case 9:
                {
                    if (obj == null)
                    {
                        RUNE_INFO rune_info9 = new RUNE_INFO();
                        ProtoReader.NoteObject(rune_info9, reader);
                        obj = rune_info9;
                    }
                    // The accepted values are 0 to 12, then 101 to 124, 200 to 206, 300 to 316,
                    // 400 to 416, 500 to 516, 600 to 616, 700 to 716, and 800 to 841. Any value in
                    // a gap, such as 13, 125 or 207, throws. The labels mix hex and decimal forms:
                    // 110, 120, 200, 300, 310 and so on appear in decimal, while their neighbours
                    // are written in hex. For example, 0x6f is 111 and 0xc9 is 201. Only the
                    // numeric value matters, so either form is correct as long as it equals the
                    // member's suffix.
                    int value = reader.ReadInt32();
                    switch (value)
                    {
                        // Wire 0 gives GIFT_TYPE_NONE, and 1 to 12 follow in one unbroken run.
                        case 0:
                            gift_type = GIFT_TYPE.GIFT_TYPE_NONE;
                            break;

                        case 1:
                            gift_type = GIFT_TYPE.GIFT_TYPE_LUNA;
                            break;

                        case 2:
                            gift_type = GIFT_TYPE.GIFT_TYPE_SILVER;
                            break;

                        case 3:
                            gift_type = GIFT_TYPE.GIFT_TYPE_FP;
                            break;

                        case 4:
                            gift_type = GIFT_TYPE.GIFT_TYPE_INK;
                            break;

                        case 5:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHARACTER;
                            break;

                        case 6:
                            gift_type = GIFT_TYPE.GIFT_TYPE_EQUIPMENT;
                            break;

                        case 7:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ELEMENT;
                            break;

                        case 8:
                            gift_type = GIFT_TYPE.GIFT_TYPE_EXP_POTION;
                            break;

                        case 9:
                            gift_type = GIFT_TYPE.GIFT_TYPE_FAME_POINT;
                            break;

                        // 10 maps to GIFT_TYPE_ALL, between FAME_POINT at 9 and GIFT_TYPE_S at 11.
                        // It is matched like any other single value.
                        case 10:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ALL;
                            break;

                        case 11:
                            gift_type = GIFT_TYPE.GIFT_TYPE_S;
                            break;

                        case 12:
                            gift_type = GIFT_TYPE.GIFT_TYPE_SG;
                            break;

                        // 0x65 to 0x7c is 101 to 124. The decimal labels 110 and 120 sit among the
                        // hex ones with the same meaning.
                        case 0x65:
                            // 0x65 is 101 and maps to GIFT_TYPE_CHA_GACHA_NORMAL. The same number
                            // 101 means GIFTBOX_1 in field 8, so a value only has a meaning
                            // together with its field number.
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHA_GACHA_NORMAL;
                            break;

                        case 0x66:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHA_GACHA_PREMIUM;
                            break;

                        case 0x67:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3;
                            break;

                        case 0x68:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHA_GACHA_4;
                            break;

                        case 0x69:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHA_GACHA_5;
                            break;

                        case 0x6a:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHA_GACHA_6;
                            break;

                        case 0x6b:
                            gift_type = GIFT_TYPE.GIFT_TYPE_EQ_GACHA_NORMAL;
                            break;

                        case 0x6c:
                            gift_type = GIFT_TYPE.GIFT_TYPE_EQ_GACHA_PREMIUM;
                            break;

                        case 0x6d:
                            gift_type = GIFT_TYPE.GIFT_TYPE_EQ_GACHA_2;
                            break;

                        // 110 is written in decimal between 0x6d, which is 109, and 0x6f, which is
                        // 111, and it maps to GIFT_TYPE_EQ_GACHA_3.
                        case 110:
                            gift_type = GIFT_TYPE.GIFT_TYPE_EQ_GACHA_3;
                            break;

                        case 0x6f:
                            gift_type = GIFT_TYPE.GIFT_TYPE_EQ_GACHA_4;
                            break;

                        case 0x70:
                            gift_type = GIFT_TYPE.GIFT_TYPE_EQ_GACHA_5;
                            break;

                        case 0x71:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2_4;
                            break;

                        case 0x72:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3_6;
                            break;

                        case 0x73:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHA_GACHA_1;
                            break;

                        case 0x74:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2;
                            break;

                        case 0x75:
                            gift_type = GIFT_TYPE.GIFT_TYPE_EQ_GACHA_1;
                            break;

                        // 0x76 is 118 for ACCESSORY_GACHA_PRE_1_5. 0x77 to 0x7c, which is 119 to
                        // 124, run PRE_1 to PRE_6 without a break, unlike field 8, where PRE_6
                        // stands apart.
                        case 0x76:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1_5;
                            break;

                        case 0x77:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1;
                            break;

                        // 120 in decimal maps to ACCESSORY_GACHA_PRE_2.
                        case 120:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_2;
                            break;

                        case 0x79:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_3;
                            break;

                        case 0x7a:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_4;
                            break;

                        case 0x7b:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_5;
                            break;

                        case 0x7c:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_6;
                            break;

                        // 200 and 0xc9 to 0xce cover 200 to 206. From here on, each band starts at
                        // a round hundred and runs to about sixteen.
                        case 200:
                            // 200 maps to GIFT_TYPE_MIX_GACHA_BA_1_6 and 0xce, which is 206, maps
                            // to BA_4_5. The values 207 to 299 throw.
                            gift_type = GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_6;
                            break;

                        case 0xc9:
                            gift_type = GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_2_5;
                            break;

                        case 0xca:
                            gift_type = GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_6;
                            break;

                        case 0xcb:
                            gift_type = GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BAS_3_6;
                            break;

                        case 0xcc:
                            gift_type = GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_4;
                            break;

                        case 0xcd:
                            gift_type = GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_4;
                            break;

                        case 0xce:
                            gift_type = GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_4_5;
                            break;

                        // 300 opens the character band, where 300 to 312 carry the thirteen shared
                        // suffixes in the usual order.
                        case 300:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2;
                            break;

                        case 0x12d:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3;
                            break;

                        case 0x12e:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4;
                            break;

                        case 0x12f:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_5;
                            break;

                        case 0x130:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_6;
                            break;

                        case 0x131:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_3;
                            break;

                        case 0x132:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_4;
                            break;

                        case 0x133:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_5;
                            break;

                        case 0x134:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_6;
                            break;

                        case 0x135:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BAS_4_6;
                            break;

                        // 310 in decimal is BA_1_4, the eleventh of the thirteen shared suffixes.
                        case 310:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_4;
                            break;

                        case 0x137:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_4;
                            break;

                        case 0x138:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4_5;
                            break;

                        // 0x139 is 313. This band's tail runs A_5, A_6, S_5, S_6 from 313 to 316,
                        // while field 8's character band at 4027 puts S first.
                        case 0x139:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_5;
                            break;

                        case 0x13a:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_6;
                            break;

                        case 0x13b:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_5;
                            break;

                        case 0x13c:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_6;
                            break;

                        // 400 and 0x191 to 0x1a0 cover 400 to 416. For example, 0x1a0 is 416.
                        case 400:
                            // 400 opens the weapon band, with the same thirteen suffixes at 400 to
                            // 412.
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2;
                            break;

                        case 0x191:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3;
                            break;

                        case 0x192:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4;
                            break;

                        case 0x193:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_5;
                            break;

                        case 0x194:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_6;
                            break;

                        case 0x195:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_3;
                            break;

                        case 0x196:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_4;
                            break;

                        case 0x197:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_5;
                            break;

                        case 0x198:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_6;
                            break;

                        case 0x199:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BAS_4_6;
                            break;

                        // 410 in decimal maps to WEAPON_GACHA_BA_1_4.
                        case 410:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_4;
                            break;

                        case 0x19b:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_4;
                            break;

                        case 0x19c:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4_5;
                            break;

                        // 0x19d is 413. The tail here is S_5, S_6, A_5, A_6 from 413 to 416,
                        // matching the order of field 8's weapon band.
                        case 0x19d:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_5;
                            break;

                        case 0x19e:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_6;
                            break;

                        case 0x19f:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_5;
                            break;

                        case 0x1a0:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_6;
                            break;

                        // 500 and 0x1f5 to 0x204 cover 500 to 516. Note that 0x200 is 512 here. It
                        // is not a round hundred.
                        case 500:
                            // 500 opens the armor band, where 500 to 512 hold the thirteen shared
                            // suffixes and 510 is BA_1_4.
                            gift_type = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2;
                            break;

                        case 0x1f5:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3;
                            break;

                        case 0x1f6:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4;
                            break;

                        case 0x1f7:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_5;
                            break;

                        case 0x1f8:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_6;
                            break;

                        case 0x1f9:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_3;
                            break;

                        case 0x1fa:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_4;
                            break;

                        case 0x1fb:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_5;
                            break;

                        case 0x1fc:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_6;
                            break;

                        case 0x1fd:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BAS_4_6;
                            break;

                        case 510:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_4;
                            break;

                        case 0x1ff:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_4;
                            break;

                        case 0x200:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4_5;
                            break;

                        // 0x201 is 513. The armor tail is A_5, A_6, S_5, S_6 from 513 to 516.
                        case 0x201:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_5;
                            break;

                        case 0x202:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_6;
                            break;

                        case 0x203:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_5;
                            break;

                        case 0x204:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_6;
                            break;

                        // 600 opens the accessory band. The values 600 to 612 hold the thirteen
                        // shared suffixes, with 610 as BA_1_4, then A_5, A_6, S_5 and S_6 take 613
                        // to 616.
                        case 600:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2;
                            break;

                        case 0x259:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3;
                            break;

                        case 0x25a:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4;
                            break;

                        case 0x25b:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_5;
                            break;

                        case 0x25c:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_6;
                            break;

                        case 0x25d:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_3;
                            break;

                        case 0x25e:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_4;
                            break;

                        case 0x25f:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_5;
                            break;

                        case 0x260:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_6;
                            break;

                        case 0x261:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BAS_4_6;
                            break;

                        case 610:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_4;
                            break;

                        case 0x263:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_4;
                            break;

                        case 0x264:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4_5;
                            break;

                        case 0x265:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_5;
                            break;

                        case 0x266:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_6;
                            break;

                        case 0x267:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_5;
                            break;

                        case 0x268:
                            gift_type = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_6;
                            break;

                        // 700 opens the weapon-armor band, with thirteen suffixes at 700 to 712
                        // and 710 as BA_1_4.
                        case 700:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2;
                            break;

                        case 0x2bd:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3;
                            break;

                        case 0x2be:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4;
                            break;

                        case 0x2bf:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_5;
                            break;

                        case 0x2c0:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_6;
                            break;

                        case 0x2c1:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_3;
                            break;

                        case 0x2c2:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_4;
                            break;

                        case 0x2c3:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_5;
                            break;

                        case 0x2c4:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_6;
                            break;

                        case 0x2c5:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BAS_4_6;
                            break;

                        case 710:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_4;
                            break;

                        case 0x2c7:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_4;
                            break;

                        case 0x2c8:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4_5;
                            break;

                        // 0x2c9 is 713. The tail here is S_5, S_6, A_5, A_6 at 713 to 716, the
                        // same order as the weapon band at 413, but the reverse of field 8's
                        // weapon-armor tail at 8027.
                        case 0x2c9:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_5;
                            break;

                        case 0x2ca:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_6;
                            break;

                        case 0x2cb:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_5;
                            break;

                        case 0x2cc:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_6;
                            break;

                        // This band runs from 800 to 841 (0x349), which is wider than the other
                        // hundreds.
                        case 800:
                            // 800 starts three runs of fourteen. The first run is character free
                            // gacha LOW_1 to HIGH_7 at 800 to 813.
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_1;
                            break;

                        case 0x321:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_2;
                            break;

                        case 0x322:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_3;
                            break;

                        case 0x323:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_4;
                            break;

                        case 0x324:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_5;
                            break;

                        case 0x325:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_6;
                            break;

                        case 0x326:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_7;
                            break;

                        case 0x327:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_1;
                            break;

                        case 0x328:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_2;
                            break;

                        case 0x329:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_3;
                            break;

                        case 810:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_4;
                            break;

                        case 0x32b:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_5;
                            break;

                        case 0x32c:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_6;
                            break;

                        case 0x32d:
                            gift_type = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_7;
                            break;

                        // 0x32e is 814 and starts the weapon-armor free gacha run, LOW_1 to HIGH_7
                        // at 814 to 827.
                        case 0x32e:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_1;
                            break;

                        case 0x32f:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_2;
                            break;

                        case 0x330:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_3;
                            break;

                        case 0x331:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_4;
                            break;

                        case 0x332:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_5;
                            break;

                        case 0x333:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_6;
                            break;

                        // 820 in decimal is LOW_7, the seventh member of the weapon-armor run.
                        case 820:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_7;
                            break;

                        case 0x335:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_1;
                            break;

                        case 0x336:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_2;
                            break;

                        case 0x337:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_3;
                            break;

                        case 0x338:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_4;
                            break;

                        case 0x339:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_5;
                            break;

                        case 0x33a:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_6;
                            break;

                        case 0x33b:
                            gift_type = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_7;
                            break;

                        // 0x33c is 828 and starts the mix free gacha run, LOW_1 to HIGH_7 at 828
                        // to 841.
                        case 0x33c:
                            gift_type = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_1;
                            break;

                        case 0x33d:
                            gift_type = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_2;
                            break;

                        case 830:
                            gift_type = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_3;
                            break;

                        case 0x33f:
                            gift_type = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_4;
                            break;

                        case 0x340:
                            gift_type = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_5;
                            break;

                        case 0x341:
                            gift_type = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_6;
                            break;

                        case 0x342:
                            gift_type = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_7;
                            break;

                        case 0x343:
                            gift_type = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_1;
                            break;

                        case 0x344:
                            gift_type = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_2;
                            break;

                        case 0x345:
                            gift_type = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_3;
                            break;

                        case 0x346:
                            gift_type = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_4;
                            break;

                        case 0x347:
                            gift_type = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_5;
                            break;

                        // 840 in decimal is HIGH_6 of the mix run.
                        case 840:
                            gift_type = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_6;
                            break;

                        // 0x349 is 841, the largest value this table accepts. The value 842 and
                        // everything above it throws.
                        case 0x349:
                            gift_type = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_7;
                            break;

                        // Examples that land here are 13, 125, 207, 317, 417, 517, 617, 717, 842
                        // and every negative value.
                        default:
                            reader.ThrowEnumException(typeof(GIFT_TYPE), value);
                            break;
                    }
                    // This store is only reached after a match, so obj.gift_type never receives an
                    // unlisted value.
                    obj.gift_type = gift_type;
                    continue;
                }
                // Field 10 ends up in obj.rune_reward and is the highest field number with its own
                // case.
                case 10:
                {
                    if (obj == null)
                    {
                        RUNE_INFO rune_info10 = new RUNE_INFO();
                        ProtoReader.NoteObject(rune_info10, reader);
                        obj = rune_info10;
                    }
                    // rune_reward is a raw int with no validation. It is stored as-is, even when
                    // zero or negative.
                    obj.rune_reward = reader.ReadInt32();
                    // After this arm, field numbers 11 and above, and any other number without a
                    // case, go to the extension block below the switch.
                    continue;
                }
            }
            // This point is reached only for field numbers outside 1 to 10. The instance is
            // created here too, so that unknown data can be attached even when it is the first
            // field in the stream.
            if (obj == null)
            {
                // This create-and-register sequence is repeated in all ten case arms, here, and
                // after the loop. Any change to how records are created or registered has to be
                // made in every copy.
                RUNE_INFO rune_info11 = new RUNE_INFO();
                ProtoReader.NoteObject(rune_info11, reader);
                obj = rune_info11;
            }
            // AppendExtensionData consumes the unknown field's payload and keeps it on obj. This
            // advances the reader past the field and preserves the data for a later write. Without
            // this call the payload would not be skipped, and the next ReadFieldHeader would
            // misread it.
            reader.AppendExtensionData(obj);
        }
        // This covers the empty message and also a null obj when no field at all was present.
        // Creating the instance here is what guarantees a non-null return. The object is
        // registered with NoteObject the same way as in the other paths.
        if (obj == null)
        {
            // This block is reached only when no field at all was read, because any field would
            // have created the record inside the loop. With a supplied obj the block is skipped,
            // and the caller's instance is returned unchanged.
            RUNE_INFO rune_info12 = new RUNE_INFO();
            ProtoReader.NoteObject(rune_info12, reader);
            obj = rune_info12;
        }
        // Returns obj, which is either the caller's instance now carrying the stream's fields, or
        // the single record created during this call.
        return obj;
    }
}
