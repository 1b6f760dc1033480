public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Reads one CHARACTER_MASTER record from the reader's current message. The caller may pass an
    /// existing instance, and fields then overwrite or append to it. If it passes null, the object
    /// is created the first time any field arrives.
    /// </summary>
    private static lego.CHARACTER_MASTER Read(lego.CHARACTER_MASTER instance, ProtoBuf.ProtoReader source) {
        // These enum locals live outside the loop so every case can share them. Each one is
        // reassigned from the wire value before it is stored.
        lego.CHARACTER_PROPERTY value = default;
        // None of these default values is ever stored. Each enum case either assigns a matched
        // member to its local or throws, so the store that follows a switch only sees a value
        // decoded from that same field.
        lego.RACE value3 = default;
        lego.SEX_TYPE value4 = default;
        lego.JOB_TYPE value5 = default;
        lego.JOB_SUBTYPE value6 = default;
        lego.WEAPON_ATTACH value7 = default;
        lego.ALBUM_COLLECT value9 = default;
        lego.EFFECT_enable value11 = default;
        lego.SPECIALITY value15 = default;

        // fieldNumber keeps the number from the latest header. The wire type of that header is
        // held by the reader itself, and the list cases query it through source.WireType.
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing length-limited
        // block. Every case must consume its whole value before looping, or the next header is
        // read from the middle of data.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // intVariable is scratch space shared by every integer and enum case. Each case
            // overwrites it with ReadInt32 before looking at it, so nothing from an earlier field
            // can leak into a later one.
            int intVariable;
            // Field numbers 1 to 116 have cases, except 59, which has none. Field 59 therefore
            // falls to the default branch along with every number above 116.
            switch (fieldNumber)
            {
                case 1:
                    // NoteObject must run right after construction and before any value is read.
                    // This registers the object with the reader so reference tracking can resolve
                    // it. Every case repeats this pair because any field may be the first one in
                    // the stream.
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Example: character_id 7 arrives as 08 07, which is header 08 for field 1
                    // with wire type Variant, then the value byte. A negative id arrives as a
                    // ten-byte varint and is cut back to 32 bits.
                    intVariable = source.ReadInt32();
                    // If field 1 appears twice, the later value replaces the earlier one. When the
                    // caller passed an existing instance, its old character_id is overwritten, not
                    // kept.
                    instance.character_id = intVariable;
                    // continue goes back to the loop condition, which reads the next header. No
                    // code runs after the switch inside the loop body.
                    continue;
                case 2:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // ReadString consumes a length varint and then that many bytes as UTF-8 text,
                    // which leaves the reader positioned at the next header.
                    string stringValue = source.ReadString();
                    // A null string leaves the field as it was, so a merge into an existing
                    // instance keeps the earlier value.
                    if (stringValue != null)
                        instance.character_name_locale = stringValue;
                    continue;
                // A string field that arrives twice keeps only the last non-null value, because
                // each read replaces the previous one.
                case 3:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string stringValue2 = source.ReadString();
                    if (stringValue2 != null)
                        instance.character_story_locale = stringValue2;
                    continue;
                case 4:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    // rarity is stored without any range check, so any int32 from the wire is
                    // accepted.
                    instance.rarity = intVariable;
                    continue;
                case 5:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.max_level = intVariable;
                    continue;
                case 6:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Entries are added to the list taken from character_property. When the
                    // instance already holds a list, new values follow the existing ones rather
                    // than replacing them.
                    System.Collections.Generic.List<lego.CHARACTER_PROPERTY> list = instance.character_property;
                    if (list == null) list = new System.Collections.Generic.List<lego.CHARACTER_PROPERTY>();
                    // A repeated field may arrive unpacked, with one header per value, or packed,
                    // as a single length-delimited block. Both forms are accepted here, and they
                    // may even be mixed within one record.
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        // The field number is remembered so that TryReadFieldHeader below consumes
                        // the next header only if it repeats this same field. A run of 6, 6, 6 is
                        // therefore read in one pass, and a different number is left for the outer
                        // loop.
                        int i_ = source.FieldNumber;
                        // The first pass needs no header read, because the outer loop has already
                        // consumed the header for this entry. TryReadFieldHeader supplies the
                        // header for each later pass.
                        do
                        {
                            // In the unpacked form each entry is a single varint that follows its
                            // own header.
                            intVariable = source.ReadInt32();
                            // CHARACTER_PROPERTY values are single bits: 0, 1, 2, 4, 8, 16 and 32.
                            // A combined value such as 3 (Attacker plus Defender) matches no case
                            // and is rejected. Each list entry must therefore hold exactly one
                            // property.
                            switch (intVariable)
                            {
                                // Zero is an accepted value here and maps to PROPERTY_EMPTY. Most
                                // of the scalar enums further down reject zero.
                                case 0:
                                    value = lego.CHARACTER_PROPERTY.PROPERTY_EMPTY;
                                    break;
                                case 1:
                                    value = lego.CHARACTER_PROPERTY.FOREST;
                                    break;
                                case 2:
                                    value = lego.CHARACTER_PROPERTY.WATER;
                                    break;
                                case 4:
                                    value = lego.CHARACTER_PROPERTY.FIRE;
                                    break;
                                case 8:
                                    value = lego.CHARACTER_PROPERTY.LIGHT;
                                    break;
                                case 16:
                                    value = lego.CHARACTER_PROPERTY.DARK;
                                    break;
                                case 32:
                                    value = lego.CHARACTER_PROPERTY.MIX;
                                    break;
                                default:
                                    // This throws, so no unknown number is ever added to the list.
                                    source.ThrowEnumException(typeof(lego.CHARACTER_PROPERTY), intVariable);
                                    break;
                            }
                            // Add runs only after the switch has assigned value, because the
                            // default branch throws before it can be reached.
                            list.Add(value);
                        } while (source.TryReadFieldHeader(i_));
                    }
                    else
                    {
                        // StartSubItem limits reading to the packed block's length. HasSubValue is
                        // false once that length is used up. EndSubItem must always follow, to
                        // restore the outer limit; without it, the following fields would be read
                        // as part of the block.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Packed enum entries are varints, which is why Variant is passed as the
                        // item wire type.
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        {
                            // Example packed block: header 32 (field 6, wire type 2), length 03,
                            // then 01 04 20. These add FOREST, FIRE and MIX in that order.
                            intVariable = source.ReadInt32();
                            // This switch repeats the unpacked mapping exactly. A change to one of
                            // the two must be made in the other too, or packed and unpacked data
                            // would decode differently.
                            switch (intVariable)
                            {
                                case 0:
                                    value = lego.CHARACTER_PROPERTY.PROPERTY_EMPTY;
                                    break;
                                case 1:
                                    value = lego.CHARACTER_PROPERTY.FOREST;
                                    break;
                                case 2:
                                    value = lego.CHARACTER_PROPERTY.WATER;
                                    break;
                                case 4:
                                    value = lego.CHARACTER_PROPERTY.FIRE;
                                    break;
                                case 8:
                                    value = lego.CHARACTER_PROPERTY.LIGHT;
                                    break;
                                case 16:
                                    value = lego.CHARACTER_PROPERTY.DARK;
                                    break;
                                case 32:
                                    value = lego.CHARACTER_PROPERTY.MIX;
                                    break;
                                default:
                                    // Throwing here leaves the loop before EndSubItem is reached,
                                    // so the exception ends the whole read rather than just this
                                    // block.
                                    source.ThrowEnumException(typeof(lego.CHARACTER_PROPERTY), intVariable);
                                    break;
                            }
                            // Packed and unpacked entries append to the same list in arrival
                            // order, so a record that holds both forms yields the two runs one
                            // after the other.
                            list.Add(value);
                        }
                        // This runs only after HasSubValue has reported the block empty, so every
                        // packed entry has been consumed before the outer limit is restored.
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    continue;
                case 7:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Example: race 5 arrives as 38 05 (field 7, Variant) and is stored as FAIRY.
                    intVariable = source.ReadInt32();
                    // The accepted race numbers are 1 to 17. A value of 0 or anything above 17 is
                    // rejected rather than stored.
                    switch (intVariable)
                    {
                        case 1:
                            value3 = lego.RACE.HUMAN;
                            break;
                        case 2:
                            value3 = lego.RACE.KKOMA;
                            break;
                        case 3:
                            value3 = lego.RACE.GOLEM;
                            break;
                        case 4:
                            value3 = lego.RACE.SLIME;
                            break;
                        case 5:
                            value3 = lego.RACE.FAIRY;
                            break;
                        case 6:
                            value3 = lego.RACE.ELF;
                            break;
                        case 7:
                            value3 = lego.RACE.CARBUNCLE;
                            break;
                        case 8:
                            value3 = lego.RACE.FOX;
                            break;
                        case 9:
                            value3 = lego.RACE.CAT;
                            break;
                        case 10:
                            value3 = lego.RACE.ANGEL;
                            break;
                        case 11:
                            value3 = lego.RACE.DRAGON;
                            break;
                        case 12:
                            value3 = lego.RACE.BEAR;
                            break;
                        case 13:
                            value3 = lego.RACE.WOLF;
                            break;
                        case 14:
                            value3 = lego.RACE.GNOLL;
                            break;
                        case 15:
                            value3 = lego.RACE.GHOST;
                            break;
                        case 16:
                            value3 = lego.RACE.SKELETON;
                            break;
                        case 17:
                            value3 = lego.RACE.GOBLIN;
                            break;
                        default:
                            source.ThrowEnumException(typeof(lego.RACE), intVariable);
                            break;
                    }
                    // The store happens after the switch. A rejected number throws before race is
                    // touched, so an instance passed in still has its earlier race.
                    instance.race = value3;
                    continue;
                case 8:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    // Only 1 and 2 are accepted here. A wire value of 0 is rejected even though it
                    // is the usual protobuf default.
                    switch (intVariable)
                    {
                        case 1:
                            value4 = lego.SEX_TYPE.MAN;
                            break;
                        case 2:
                            value4 = lego.SEX_TYPE.WOMAN;
                            break;
                        default:
                            source.ThrowEnumException(typeof(lego.SEX_TYPE), intVariable);
                            break;
                    }
                    // Like race, sex_type is assigned only after a number has matched one of the
                    // cases.
                    instance.sex_type = value4;
                    continue;
                case 9:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    // Job type starts at 0, unlike race and job subtype. Accepted values are 0 to
                    // 3.
                    switch (intVariable)
                    {
                        // 0 maps to JOB_NONE, so a job_type of zero sent explicitly is accepted,
                        // unlike a zero for race or sex_type.
                        case 0:
                            value5 = lego.JOB_TYPE.JOB_NONE;
                            break;
                        case 1:
                            value5 = lego.JOB_TYPE.MELEE;
                            break;
                        case 2:
                            value5 = lego.JOB_TYPE.RANGE;
                            break;
                        case 3:
                            value5 = lego.JOB_TYPE.CASTER;
                            break;
                        default:
                            source.ThrowEnumException(typeof(lego.JOB_TYPE), intVariable);
                            break;
                    }
                    instance.job_type = value5;
                    continue;
                case 10:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    // The accepted job subtype numbers are 1 to 6.
                    switch (intVariable)
                    {
                        case 1:
                            value6 = lego.JOB_SUBTYPE.WARRIOR;
                            break;
                        case 2:
                            value6 = lego.JOB_SUBTYPE.KNIGHT;
                            break;
                        case 3:
                            value6 = lego.JOB_SUBTYPE.BEAST;
                            break;
                        case 4:
                            value6 = lego.JOB_SUBTYPE.ARCHER;
                            break;
                        case 5:
                            value6 = lego.JOB_SUBTYPE.MAGICIAN;
                            break;
                        case 6:
                            value6 = lego.JOB_SUBTYPE.PRIEST;
                            break;
                        default:
                            source.ThrowEnumException(typeof(lego.JOB_SUBTYPE), intVariable);
                            break;
                    }
                    // job_subtype is stored on its own. Nothing here checks that it fits the
                    // job_type read for field 9.
                    instance.job_subtype = value6;
                    continue;
                case 11:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    // combine_prob is kept as a raw integer, and no range check applies to it.
                    instance.combine_prob = intVariable;
                    continue;
                case 12:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.another_ver = intVariable;
                    continue;
                case 13:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.growth_pattern = intVariable;
                    continue;
                case 14:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.exp_pattern = intVariable;
                    continue;
                case 15:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.reinforce_pattern = intVariable;
                    continue;
                case 16:
                    // From field 16 on, headers need two bytes. Example: field 16 with wire type
                    // Variant is 128, which is written as 80 01.
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    // The id fields are stored as given. Nothing in this method checks that they
                    // match an entry anywhere else.
                    instance.char_fsm_id = intVariable;
                    continue;
                case 17:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.npc_fsm_id = intVariable;
                    continue;
                case 18:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.char_ai_id = intVariable;
                    continue;
                case 19:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.npc_ai_id = intVariable;
                    continue;
                case 20:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // prefabname follows the same string rule as the locale fields: a null read
                    // leaves the current value in place.
                    string stringValue3 = source.ReadString();
                    if (stringValue3 != null)
                        instance.prefabname = stringValue3;
                    continue;
                case 21:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.base_weapon_id = intVariable;
                    continue;
                case 22:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    // The attachment side must be 1 or 2. Any other number throws.
                    switch (intVariable)
                    {
                        case 1:
                            value7 = lego.WEAPON_ATTACH.RIGHT;
                            break;
                        case 2:
                            value7 = lego.WEAPON_ATTACH.LEFT;
                            break;
                        default:
                            source.ThrowEnumException(typeof(lego.WEAPON_ATTACH), intVariable);
                            break;
                    }
                    // weapon_attach is set only when the number was 1 or 2, because any other
                    // number throws before this line.
                    instance.weapon_attach = value7;
                    continue;
                case 23:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.attack_id = intVariable;
                    continue;
                case 24:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Float fields are read as 4-byte fixed32 values, not varints. A writer that
                    // sends them with a different wire type fails in the reader.
                    float singleVariable = source.ReadSingle();
                    // Example: attack_speed 1.0 arrives as header C5 01 (field 24 with wire type
                    // Fixed32 is 197, which needs two varint bytes), followed by the four
                    // little-endian bytes 00 00 80 3F.
                    instance.attack_speed = singleVariable;
                    continue;
                case 25:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    float singleVariable2 = source.ReadSingle();
                    // critical_rate is stored as read. Values outside any expected range are not
                    // clamped.
                    instance.critical_rate = singleVariable2;
                    continue;
                case 26:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.sight_range = intVariable;
                    continue;
                case 27:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.chase_range = intVariable;
                    continue;
                case 28:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.attack_distance = intVariable;
                    continue;
                case 29:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.attack_range = intVariable;
                    continue;
                case 30:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.attack_height_start = intVariable;
                    continue;
                case 31:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.attack_height_end = intVariable;
                    continue;
                case 32:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.attack_width = intVariable;
                    continue;
                case 33:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Negative values and NaN are stored as read. No float field in this method is
                    // validated.
                    float singleVariable3 = source.ReadSingle();
                    instance.move_walkspeed = singleVariable3;
                    continue;
                case 34:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    float singleVariable4 = source.ReadSingle();
                    instance.move_runspeed = singleVariable4;
                    continue;
                case 35:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    float singleVariable5 = source.ReadSingle();
                    instance.move_dashspeed = singleVariable5;
                    continue;
                case 36:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.skill_normal1 = intVariable;
                    continue;
                case 37:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.skill_normal2 = intVariable;
                    continue;
                case 38:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.skill_normal3 = intVariable;
                    continue;
                case 39:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.skill_normal4 = intVariable;
                    continue;
                case 40:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.skill_normal5 = intVariable;
                    continue;
                case 41:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.skill_striker = intVariable;
                    continue;
                case 42:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.skill_passive = intVariable;
                    continue;
                case 43:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.hp_recovery = intVariable;
                    continue;
                case 44:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    float singleVariable6 = source.ReadSingle();
                    // scale_x, scale_y and scale_z arrive as separate fields 44 to 46. Any subset
                    // may be present, and the missing ones keep the value the instance already
                    // had.
                    instance.scale_x = singleVariable6;
                    continue;
                case 45:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    float singleVariable7 = source.ReadSingle();
                    instance.scale_y = singleVariable7;
                    continue;
                case 46:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    float singleVariable8 = source.ReadSingle();
                    instance.scale_z = singleVariable8;
                    continue;
                case 47:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    float singleVariable9 = source.ReadSingle();
                    // The lobby scale fields 47 to 49 are independent of the scale fields above.
                    // Neither set is derived from the other here.
                    instance.lobby_scale_x = singleVariable9;
                    continue;
                case 48:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    float singleVariable10 = source.ReadSingle();
                    instance.lobby_scale_y = singleVariable10;
                    continue;
                case 49:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    float singleVariable11 = source.ReadSingle();
                    instance.lobby_scale_z = singleVariable11;
                    continue;
                case 50:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    float singleVariable12 = source.ReadSingle();
                    // shadow_scale_x and shadow_scale_z are fields 50 and 51. This method reads no
                    // y component for the shadow.
                    instance.shadow_scale_x = singleVariable12;
                    continue;
                case 51:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    float singleVariable13 = source.ReadSingle();
                    instance.shadow_scale_z = singleVariable13;
                    continue;
                case 52:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // The talk locale strings follow the same null rule as the other string
                    // fields.
                    string stringValue4 = source.ReadString();
                    if (stringValue4 != null)
                        instance.character_gacha_talk_locale = stringValue4;
                    continue;
                case 53:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string stringValue5 = source.ReadString();
                    if (stringValue5 != null)
                        instance.character_boss_talk_locale = stringValue5;
                    continue;
                case 54:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.hp_recovery_time = intVariable;
                    continue;
                case 55:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.change_cooltime = intVariable;
                    continue;
                case 56:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    // group_num is a plain integer field with no range check.
                    instance.group_num = intVariable;
                    continue;
                case 57:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    // Album collect accepts only 1 and 2.
                    switch (intVariable)
                    {
                        case 1:
                            value9 = lego.ALBUM_COLLECT.COLLECTABLE;
                            break;
                        case 2:
                            value9 = lego.ALBUM_COLLECT.NO_COLLECT;
                            break;
                        default:
                            source.ThrowEnumException(typeof(lego.ALBUM_COLLECT), intVariable);
                            break;
                    }
                    // album_collect is assigned only after the number matched 1 or 2.
                    instance.album_collect = value9;
                    continue;
                case 58:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.fixed_damage = intVariable;
                    continue;
                // Case 60 follows case 58 directly. A field 59 reaches the default branch and is
                // kept as extension data instead of being assigned.
                case 60:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    float singleVariable14 = source.ReadSingle();
                    instance.move_returnspeed = singleVariable14;
                    continue;
                case 61:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    float singleVariable15 = source.ReadSingle();
                    // dash_charging_time and dash_able_time are floats, so they use Fixed32 on the
                    // wire like the speed fields.
                    instance.dash_charging_time = singleVariable15;
                    continue;
                case 62:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    float singleVariable16 = source.ReadSingle();
                    instance.dash_able_time = singleVariable16;
                    continue;
                case 63:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.return_recovery = intVariable;
                    continue;
                case 64:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    // can_use_return_buff is an int, not a bool, so any integer is stored, not
                    // only 0 and 1.
                    instance.can_use_return_buff = intVariable;
                    continue;
                case 65:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.battle_area = intVariable;
                    continue;
                case 66:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    float singleVariable17 = source.ReadSingle();
                    instance.attack_animation_speed = singleVariable17;
                    continue;
                case 67:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    float singleVariable18 = source.ReadSingle();
                    instance.walk_animation_speed = singleVariable18;
                    continue;
                case 68:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    float singleVariable19 = source.ReadSingle();
                    instance.run_animation_speed = singleVariable19;
                    continue;
                case 69:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    float singleVariable20 = source.ReadSingle();
                    instance.dash_animation_speed = singleVariable20;
                    continue;
                case 70:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    float singleVariable21 = source.ReadSingle();
                    instance.return_animation_speed = singleVariable21;
                    continue;
                case 71:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    // return_arrive_buff_recovery is an integer, while the delay and duration in
                    // fields 72 and 73 are floats. The three use different wire types.
                    instance.return_arrive_buff_recovery = intVariable;
                    continue;
                case 72:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    float singleVariable22 = source.ReadSingle();
                    instance.return_arrive_buff_delay = singleVariable22;
                    continue;
                case 73:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    float singleVariable23 = source.ReadSingle();
                    instance.return_arrive_buff_duration = singleVariable23;
                    continue;
                case 74:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    // can_use_return_arrive_buff is stored as a plain integer, like
                    // can_use_return_buff.
                    instance.can_use_return_arrive_buff = intVariable;
                    continue;
                case 75:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // The relation lists take the same packed-or-unpacked path as
                    // character_property, but without enum checks. Any int32 is accepted, and
                    // duplicates are kept in arrival order.
                    System.Collections.Generic.List<int> list3 = instance.relative_rival;
                    if (list3 == null) list3 = new System.Collections.Generic.List<int>();
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        int i_3 = source.FieldNumber;
                        do
                        {
                            // Example unpacked run: header D8 04 (field 75 shifted left by three
                            // is 600) comes before each value. The rivals 1, 2 and 3 arrive as D8
                            // 04 01 D8 04 02 D8 04 03 and are all read in one pass of the
                            // do-while.
                            list3.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(i_3));
                    }
                    else
                    {
                        // The packed form of field 75 has header DA 04 (602, wire type 2). The
                        // same three values arrive as DA 04 03 01 02 03.
                        ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Variant is the expected item type for packed int32 entries.
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            list3.Add(source.ReadInt32());
                        // The packed loop exits only after the whole length has been read, so the
                        // outer loop resumes at the first byte after the block.
                        ProtoBuf.ProtoReader.EndSubItem(token3, source);
                    }
                    continue;
                case 76:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // relative_friend takes exactly the steps used for relative_rival, under field
                    // 76.
                    System.Collections.Generic.List<int> list4 = instance.relative_friend;
                    if (list4 == null) list4 = new System.Collections.Generic.List<int>();
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        int i_4 = source.FieldNumber;
                        do
                        {
                            list4.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(i_4));
                    }
                    else
                    {
                        ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            list4.Add(source.ReadInt32());
                        ProtoBuf.ProtoReader.EndSubItem(token4, source);
                    }
                    continue;
                case 77:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // relative_revenge repeats the same steps under field 77.
                    System.Collections.Generic.List<int> list5 = instance.relative_revenge;
                    if (list5 == null) list5 = new System.Collections.Generic.List<int>();
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        int i_5 = source.FieldNumber;
                        do
                        {
                            list5.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(i_5));
                    }
                    else
                    {
                        ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            list5.Add(source.ReadInt32());
                        ProtoBuf.ProtoReader.EndSubItem(token5, source);
                    }
                    continue;
                case 78:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // relative_family repeats the same steps under field 78, the last of the four
                    // int lists.
                    System.Collections.Generic.List<int> list6 = instance.relative_family;
                    if (list6 == null) list6 = new System.Collections.Generic.List<int>();
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        int i_6 = source.FieldNumber;
                        do
                        {
                            list6.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(i_6));
                    }
                    else
                    {
                        ProtoBuf.SubItemToken token6 = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            list6.Add(source.ReadInt32());
                        ProtoBuf.ProtoReader.EndSubItem(token6, source);
                    }
                    continue;
                case 79:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    // skill_say_percent is stored as read. No range check applies to it.
                    instance.skill_say_percent = intVariable;
                    continue;
                case 80:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    // The anti_ fields from 80 to 92 are plain integers with no range check. The
                    // player fields take 80 to 86, and the npc fields take 87 to 92, where there
                    // is no moveslow entry.
                    instance.anti_freezing_player = intVariable;
                    continue;
                case 81:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.anti_stun_player = intVariable;
                    continue;
                case 82:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.anti_attackslow_player = intVariable;
                    continue;
                case 83:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.anti_moveslow_player = intVariable;
                    continue;
                case 84:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.anti_taunt_player = intVariable;
                    continue;
                case 85:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.anti_burn_player = intVariable;
                    continue;
                case 86:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.anti_knockback_player = intVariable;
                    continue;
                case 87:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.anti_freezing_npc = intVariable;
                    continue;
                case 88:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.anti_stun_npc = intVariable;
                    continue;
                case 89:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.anti_attackslow_npc = intVariable;
                    continue;
                case 90:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.anti_taunt_npc = intVariable;
                    continue;
                case 91:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.anti_burn_npc = intVariable;
                    continue;
                case 92:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    instance.anti_knockback_npc = intVariable;
                    continue;
                case 93:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    // skill_team is stored as a raw integer like the other skill fields.
                    instance.skill_team = intVariable;
                    continue;
                case 94:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    // gain_silver is stored as read, and a negative value is accepted.
                    instance.gain_silver = intVariable;
                    continue;
                case 95:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    // The five effect_enable fields share the value11 local. Each case assigns it
                    // before storing, so no value carries over from one effect slot to the next.
                    switch (intVariable)
                    {
                        // Example: effect_enable_1 set to EFFECT_ON arrives as F8 05 01. Field 95
                        // shifted left by three is 760, which takes two varint bytes. The five
                        // effect slots use fields 95 to 114 in groups of four: enable, dummy,
                        // name, offset.
                        case 1:
                            value11 = lego.EFFECT_enable.EFFECT_ON;
                            break;
                        case 2:
                            value11 = lego.EFFECT_enable.EFFECT_OFF;
                            break;
                        default:
                            source.ThrowEnumException(typeof(lego.EFFECT_enable), intVariable);
                            break;
                    }
                    // effect_enable_1 receives the value just decoded in this case and never a
                    // value left over from another slot.
                    instance.effect_enable_1 = value11;
                    continue;
                case 96:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // The effect dummy and name strings follow the usual string rule: a null read
                    // leaves the current value in place.
                    string stringValue6 = source.ReadString();
                    if (stringValue6 != null)
                        instance.effect_dummy_1 = stringValue6;
                    continue;
                case 97:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string stringValue7 = source.ReadString();
                    if (stringValue7 != null)
                        instance.effect_name_1 = stringValue7;
                    continue;
                case 98:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // The effect offsets are float lists. The number of entries is not checked, so
                    // the list holds whatever count the data supplies.
                    System.Collections.Generic.List<float> list14 = instance.effect_offset_1;
                    if (list14 == null) list14 = new System.Collections.Generic.List<float>();
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        int i_13 = source.FieldNumber;
                        do
                        {
                            // Each unpacked float is a four-byte Fixed32 value after its own
                            // header, whatever its magnitude.
                            list14.Add(source.ReadSingle());
                        } while (source.TryReadFieldHeader(i_13));
                    }
                    else
                    {
                        // Example: three offsets 0, 1.0 and 0 sent packed have header 92 06 (field
                        // 98, wire type 2), length 0C, then twelve bytes. HasSubValue stops after
                        // the twelfth byte.
                        ProtoBuf.SubItemToken token13 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Packed float entries are fixed 4-byte values, hence Fixed32 here rather
                        // than Variant.
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Fixed32, source))
                            list14.Add(source.ReadSingle());
                        ProtoBuf.ProtoReader.EndSubItem(token13, source);
                    }
                    continue;
                case 99:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    switch (intVariable)
                    {
                        case 1:
                            value11 = lego.EFFECT_enable.EFFECT_ON;
                            break;
                        case 2:
                            value11 = lego.EFFECT_enable.EFFECT_OFF;
                            break;
                        default:
                            source.ThrowEnumException(typeof(lego.EFFECT_enable), intVariable);
                            break;
                    }
                    // Slot 2 repeats the decoding of slot 1 exactly. Only the field numbers and
                    // the target member differ.
                    instance.effect_enable_2 = value11;
                    continue;
                case 100:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string stringValue8 = source.ReadString();
                    if (stringValue8 != null)
                        instance.effect_dummy_2 = stringValue8;
                    continue;
                case 101:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string stringValue9 = source.ReadString();
                    if (stringValue9 != null)
                        instance.effect_name_2 = stringValue9;
                    continue;
                case 102:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    System.Collections.Generic.List<float> list17 = instance.effect_offset_2;
                    if (list17 == null) list17 = new System.Collections.Generic.List<float>();
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        int i_16 = source.FieldNumber;
                        do
                        {
                            list17.Add(source.ReadSingle());
                        } while (source.TryReadFieldHeader(i_16));
                    }
                    else
                    {
                        ProtoBuf.SubItemToken token16 = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Fixed32, source))
                            list17.Add(source.ReadSingle());
                        ProtoBuf.ProtoReader.EndSubItem(token16, source);
                    }
                    continue;
                case 103:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    switch (intVariable)
                    {
                        case 1:
                            value11 = lego.EFFECT_enable.EFFECT_ON;
                            break;
                        case 2:
                            value11 = lego.EFFECT_enable.EFFECT_OFF;
                            break;
                        default:
                            source.ThrowEnumException(typeof(lego.EFFECT_enable), intVariable);
                            break;
                    }
                    instance.effect_enable_3 = value11;
                    continue;
                case 104:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string stringValue10 = source.ReadString();
                    if (stringValue10 != null)
                        instance.effect_dummy_3 = stringValue10;
                    continue;
                case 105:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string stringValue11 = source.ReadString();
                    if (stringValue11 != null)
                        instance.effect_name_3 = stringValue11;
                    continue;
                case 106:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    System.Collections.Generic.List<float> list20 = instance.effect_offset_3;
                    if (list20 == null) list20 = new System.Collections.Generic.List<float>();
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        int i_19 = source.FieldNumber;
                        do
                        {
                            list20.Add(source.ReadSingle());
                        } while (source.TryReadFieldHeader(i_19));
                    }
                    else
                    {
                        ProtoBuf.SubItemToken token19 = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Fixed32, source))
                            list20.Add(source.ReadSingle());
                        ProtoBuf.ProtoReader.EndSubItem(token19, source);
                    }
                    continue;
                case 107:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    switch (intVariable)
                    {
                        case 1:
                            value11 = lego.EFFECT_enable.EFFECT_ON;
                            break;
                        case 2:
                            value11 = lego.EFFECT_enable.EFFECT_OFF;
                            break;
                        default:
                            source.ThrowEnumException(typeof(lego.EFFECT_enable), intVariable);
                            break;
                    }
                    instance.effect_enable_4 = value11;
                    continue;
                case 108:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string stringValue12 = source.ReadString();
                    if (stringValue12 != null)
                        instance.effect_dummy_4 = stringValue12;
                    continue;
                case 109:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string stringValue13 = source.ReadString();
                    if (stringValue13 != null)
                        instance.effect_name_4 = stringValue13;
                    continue;
                case 110:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    System.Collections.Generic.List<float> list23 = instance.effect_offset_4;
                    if (list23 == null) list23 = new System.Collections.Generic.List<float>();
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        int i_22 = source.FieldNumber;
                        do
                        {
                            list23.Add(source.ReadSingle());
                        } while (source.TryReadFieldHeader(i_22));
                    }
                    else
                    {
                        ProtoBuf.SubItemToken token22 = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Fixed32, source))
                            list23.Add(source.ReadSingle());
                        ProtoBuf.ProtoReader.EndSubItem(token22, source);
                    }
                    continue;
                case 111:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    switch (intVariable)
                    {
                        case 1:
                            value11 = lego.EFFECT_enable.EFFECT_ON;
                            break;
                        case 2:
                            value11 = lego.EFFECT_enable.EFFECT_OFF;
                            break;
                        default:
                            source.ThrowEnumException(typeof(lego.EFFECT_enable), intVariable);
                            break;
                    }
                    instance.effect_enable_5 = value11;
                    continue;
                case 112:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string stringValue14 = source.ReadString();
                    if (stringValue14 != null)
                        instance.effect_dummy_5 = stringValue14;
                    continue;
                case 113:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string stringValue15 = source.ReadString();
                    if (stringValue15 != null)
                        instance.effect_name_5 = stringValue15;
                    continue;
                case 114:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    System.Collections.Generic.List<float> list26 = instance.effect_offset_5;
                    if (list26 == null) list26 = new System.Collections.Generic.List<float>();
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        int i_25 = source.FieldNumber;
                        do
                        {
                            list26.Add(source.ReadSingle());
                        } while (source.TryReadFieldHeader(i_25));
                    }
                    else
                    {
                        ProtoBuf.SubItemToken token25 = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Fixed32, source))
                            list26.Add(source.ReadSingle());
                        ProtoBuf.ProtoReader.EndSubItem(token25, source);
                    }
                    continue;
                case 115:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    intVariable = source.ReadInt32();
                    // Speciality accepts 1 to 3.
                    switch (intVariable)
                    {
                        case 1:
                            value15 = lego.SPECIALITY.B;
                            break;
                        case 2:
                            value15 = lego.SPECIALITY.A;
                            break;
                        case 3:
                            value15 = lego.SPECIALITY.S;
                            break;
                        default:
                            source.ThrowEnumException(typeof(lego.SPECIALITY), intVariable);
                            break;
                    }
                    // speciality is assigned only after one of the three accepted numbers matched.
                    instance.speciality = value15;
                    continue;
                case 116:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // scroll_type is field 116, the highest number with a case. Anything higher
                    // goes to the default branch.
                    string stringValue16 = source.ReadString();
                    if (stringValue16 != null)
                        instance.scroll_type = stringValue16;
                    continue;
                // Unrecognised field numbers are not skipped. They are stored as extension data on
                // the instance, so they survive a later re-serialisation. The instance must exist
                // first, because the data is attached to it.
                default:
                    if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // AppendExtensionData consumes the current field's value itself, so the reader
                    // ends up at the next header just as in the other cases, and the field's bytes
                    // are kept on the instance.
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // An empty message has no fields, so it never enters the loop. This line guarantees that
        // even then a non-null, registered object with all default values is returned.
        if (instance == null) { instance = new lego.CHARACTER_MASTER(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        // When the caller passed an instance, this is that same object, updated in place.
        // Otherwise it is the one created on the first field or just above.
        return instance;
    }
}
