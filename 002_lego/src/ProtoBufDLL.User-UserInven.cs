/*
 * Converts several game message types to and from the protocol buffer wire format, using static
 * Write and Read overloads in one partial TypeModel class. Each Write sends the fields that are
 * not at their default as a numbered header plus a value, then appends any unknown fields kept on
 * the object. Each message Read loops over headers until the message ends, creates its target on
 * the first field it meets, and merges values into it. Nested messages pass through StartSubItem
 * and EndSubItem around a recursive call, so a User's wallet, a USER_INFO's msg and a UserInfo's
 * character slots reach the matching overloads. Enum values are mapped to fixed wire numbers, and
 * unknown numbers throw both when writing and when reading.
 */
using System;
public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes fields 1 to 24 in ascending order. Each field is guarded so that a zero number, a
    /// null or empty string, a null sub-message or a default enum is left out. A User whose members
    /// are all at those defaults therefore writes nothing except its extension data.
    /// </summary>
    private static void Write(lego.User obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted; a derived instance would carry members this method
        // never writes, so it fails instead of being silently truncated.
        if(obj.GetType() != typeof(lego.User)) ThrowUnexpectedSubtype(typeof(lego.User), obj.GetType());

        // useruid is an unsigned 64-bit value written as a varint. Values above the int range
        // still fit, because WriteUInt64 never sign-extends.
        if(obj.useruid != 0)
        {
		// The header packs the field number and the wire type into one varint as (field << 3) |
		// type. For field 1 with Variant (0), that is 8, a single byte.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt64(obj.useruid, writer);
        }


        // Both null and an empty nickname are skipped, so after a round trip an empty nickname is
        // read back as whatever the object's default is.
        if(obj.nickname != null && obj.nickname != "")
        {
		// The String wire type means length-delimited. Field 2 gives the tag (2 << 3) | 2 = 18,
		// and WriteString then puts the text's UTF-8 byte length before its bytes.
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(obj.nickname, writer);
        }


        if(obj.wallet != null)
        {
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
        // StartSubItem and EndSubItem wrap the nested message so its length prefix is written for
        // the length-delimited header above.
        var tok = ProtoBuf.ProtoWriter.StartSubItem(obj.wallet, writer);
        // Overload resolution picks the Write that matches the static type of wallet. That call
        // writes the wallet's own fields inside the sub-item opened just above.
        Write(obj.wallet, writer);
        // The token ties this EndSubItem to the StartSubItem above. Nested sub-items have to be
        // closed in the reverse order from the one they were opened in.
        ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
        }


        // WriteInt32 writes an int as a varint. A value such as 5 takes one byte, while a negative
        // value such as -5 is sign-extended and takes ten bytes; zero never reaches this line.
        if(obj.exp_potion != 0)
        {
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.exp_potion, writer);
        }


        if(obj.num_character != 0)
        {
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.num_character, writer);
        }


        if(obj.max_character != 0)
        {
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.max_character, writer);
        }


        if(obj.num_equipment != 0)
        {
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.num_equipment, writer);
        }


        if(obj.max_equipment != 0)
        {
		ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.max_equipment, writer);
        }


        if(obj.num_element != 0)
        {
		ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.num_element, writer);
        }


        if(obj.max_element != 0)
        {
		ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.max_element, writer);
        }


        // lcharacteruid uses the same unsigned 64-bit encoding as useruid, under tag (11 << 3) | 0
        // = 88.
        if(obj.lcharacteruid != 0)
        {
		ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt64(obj.lcharacteruid, writer);
        }


        if(obj.lcharacter_id != 0)
        {
		ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.lcharacter_id, writer);
        }


        if(obj.last_clear_stage_id != 0)
        {
		ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.last_clear_stage_id, writer);
        }


        // memberNo follows the nickname rule: an empty string is treated like null and field 14 is
        // left out.
        if(obj.memberNo != null && obj.memberNo != "")
        {
		ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(obj.memberNo, writer);
        }


        // The default push flag is skipped, so a reader sees a missing field 15 and keeps its own
        // default; this matches the zero-skipping of the numeric fields.
        if(obj.push_flag != default(lego.PUSH_FLAG))
        {
		// The header is written before the switch chooses the number. The switch sends PUSH_OFF as
		// 0 and PUSH_ON as 1, whatever underlying values those enum members have.
		ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
        switch(obj.push_flag)
        {
        // Any push_flag outside NO and YES throws instead of writing an undefined number.
        default:
        ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj.push_flag);
        break;
        case lego.PUSH_FLAG.PUSH_OFF:
        ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        break;
        case lego.PUSH_FLAG.PUSH_ON:
        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        break;
        }
        }


        // The friend and invite counts in fields 16 to 19 are plain int varints with the same
        // zero-skipping as the other counts.
        if(obj.num_friend != 0)
        {
		ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.num_friend, writer);
        }


        if(obj.max_friend != 0)
        {
		ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.max_friend, writer);
        }


        if(obj.num_invite != 0)
        {
		ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.num_invite, writer);
        }


        if(obj.max_invite != 0)
        {
		ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.max_invite, writer);
        }


        // Each entry is written with its own field-20 header, the unpacked form; a null list
        // writes nothing and an empty list also writes nothing.
        if(obj.complete_tutorial != null)
        {
		    var list = obj.complete_tutorial;
		    foreach(var item in list) 
{
		// Field 20 with wire type Variant gives the tag (20 << 3) | 0 = 160. As a varint that
		// needs two bytes, so each entry costs at least three bytes on the wire.
		ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(item, writer);
        }
        }


        // The two extension counts in fields 21 and 22 are written the same way as the other int
        // fields.
        if(obj.character_extension_count != 0)
        {
		ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.character_extension_count, writer);
        }


        if(obj.equipment_extension_count != 0)
        {
		ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.equipment_extension_count, writer);
        }


        // A zero vip_grade is omitted like other default values; grades 1 to 10 are written as
        // their own numbers, for example GRADE_7 as 7.
        if(obj.vip_grade != default(lego.VIP_GRADE))
        {
		// The header for field 23 is written first, and the switch below then writes the grade's
		// fixed number.
		ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, writer);
        switch(obj.vip_grade)
        {
        default:
        ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj.vip_grade);
        break;
        case lego.VIP_GRADE.NOT_VIP:
        ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        break;
        case lego.VIP_GRADE.VIP1:
        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        break;
        case lego.VIP_GRADE.VIP2:
        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        break;
        case lego.VIP_GRADE.VIP3:
        ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        break;
        case lego.VIP_GRADE.VIP4:
        ProtoBuf.ProtoWriter.WriteInt32(4, writer);
        break;
        case lego.VIP_GRADE.VIP5:
        ProtoBuf.ProtoWriter.WriteInt32(5, writer);
        break;
        case lego.VIP_GRADE.VIP6:
        ProtoBuf.ProtoWriter.WriteInt32(6, writer);
        break;
        case lego.VIP_GRADE.VIP7:
        ProtoBuf.ProtoWriter.WriteInt32(7, writer);
        break;
        case lego.VIP_GRADE.VIP8:
        ProtoBuf.ProtoWriter.WriteInt32(8, writer);
        break;
        case lego.VIP_GRADE.VIP9:
        ProtoBuf.ProtoWriter.WriteInt32(9, writer);
        break;
        case lego.VIP_GRADE.VIP10:
        ProtoBuf.ProtoWriter.WriteInt32(10, writer);
        break;
        }
        }


        // vip_exp is the last known field. A zero value writes nothing, so a reader leaves its own
        // vip_exp as it was.
        if(obj.vip_exp != 0)
        {
		ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.vip_exp, writer);
        }


        // Unknown fields captured on read are written after all known fields, keeping them in the
        // round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// obj is either null, so that a new User is built, or an existing User to merge into. Scalar
    /// fields on the wire overwrite members, strings overwrite only when not null, wallet merges,
    /// and tutorials are added to a list. The object that was filled is returned.
    /// </summary>
    private static lego.User Read(lego.User obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        // Reading stops when ReadFieldHeader returns zero or less, which marks the end of this
        // message or sub-item.
        while((field = reader.ReadFieldHeader()) > 0)
        switch(field)
        {
            case 1:
                if(obj == null) 
                {
                obj = new lego.User();
                // Every branch creates the object on the first field it meets and registers it
                // with NoteObject before filling it, so the reader tracks the same instance that
                // is returned.
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
               {var val = reader.ReadUInt64();
                // A repeated field 1 on the wire overwrites the earlier value, so the last
                // occurrence wins. The same holds for every scalar case below.
                obj.useruid = val;}
            // continue moves straight on to the next header. The default branch's break does the
            // same here, because the switch is the whole body of the while loop.
            continue;
            case 2:
                if(obj == null) 
                {
                obj = new lego.User();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
               {var val = reader.ReadString();
               // A null string from the reader leaves the current nickname in place.
               if(val != null) obj.nickname = val;}
            continue;
            case 3:
                if(obj == null) 
                {
                obj = new lego.User();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
               {var old = obj.wallet;
                // The existing wallet is passed in so a repeated field 3 merges into it; Read only
                // returns null if it is handed null and reads nothing, so the old value is kept in
                // that case.
                var tok = ProtoBuf.ProtoReader.StartSubItem(reader);var val = Read(old, reader);
                // EndSubItem closes the length-limited region for the wallet, so the loop's next
                // ReadFieldHeader reads from the enclosing User message again.
                ProtoBuf.ProtoReader.EndSubItem(tok, reader);
                if(val != null) obj.wallet = val;}
            continue;
            case 4:
                if(obj == null) 
                {
                obj = new lego.User();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
               {var val = reader.ReadInt32();
                // ReadInt32 reads a varint and keeps the low 32 bits as an int. A ten-byte
                // encoding of -5 therefore reads back as -5.
                obj.exp_potion = val;}
            continue;
            case 5:
                if(obj == null) 
                {
                obj = new lego.User();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
               {var val = reader.ReadInt32();
                obj.num_character = val;}
            continue;
            case 6:
                if(obj == null) 
                {
                obj = new lego.User();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
               {var val = reader.ReadInt32();
                obj.max_character = val;}
            continue;
            case 7:
                if(obj == null) 
                {
                obj = new lego.User();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
               {var val = reader.ReadInt32();
                obj.num_equipment = val;}
            continue;
            case 8:
                if(obj == null) 
                {
                obj = new lego.User();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
               {var val = reader.ReadInt32();
                obj.max_equipment = val;}
            continue;
            case 9:
                if(obj == null) 
                {
                obj = new lego.User();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
               {var val = reader.ReadInt32();
                obj.num_element = val;}
            continue;
            case 10:
                if(obj == null) 
                {
                obj = new lego.User();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
               {var val = reader.ReadInt32();
                obj.max_element = val;}
            continue;
            case 11:
                if(obj == null) 
                {
                obj = new lego.User();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
               {var val = reader.ReadUInt64();
                obj.lcharacteruid = val;}
            continue;
            case 12:
                if(obj == null) 
                {
                obj = new lego.User();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
               {var val = reader.ReadInt32();
                obj.lcharacter_id = val;}
            continue;
            case 13:
                if(obj == null) 
                {
                obj = new lego.User();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
               {var val = reader.ReadInt32();
                obj.last_clear_stage_id = val;}
            continue;
            case 14:
                if(obj == null) 
                {
                obj = new lego.User();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
               {var val = reader.ReadString();
               // memberNo uses the same guard as nickname: a null read leaves the current value
               // unchanged.
               if(val != null) obj.memberNo = val;}
            continue;
            case 15:
                if(obj == null) 
                {
                obj = new lego.User();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
               {var val = reader.ReadInt32();
                // The default is only a placeholder; every value other than 0 or 1 reaches
                // ThrowEnumException, so an unknown flag is rejected rather than stored.
                lego.PUSH_FLAG pushFlag = default(lego.PUSH_FLAG);
                switch (val)
                {
                  case 0: pushFlag = lego.PUSH_FLAG.PUSH_OFF; break;
                  case 1: pushFlag = lego.PUSH_FLAG.PUSH_ON; break;
                  default: reader.ThrowEnumException(typeof(lego.PUSH_FLAG), val); break;
                }
                // This line runs only for 0 or 1, because ThrowEnumException throws for every
                // other number before the assignment.
                obj.push_flag = pushFlag;}
            continue;
            case 16:
                if(obj == null) 
                {
                obj = new lego.User();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
               {var val = reader.ReadInt32();
                obj.num_friend = val;}
            continue;
            case 17:
                if(obj == null) 
                {
                obj = new lego.User();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
               {var val = reader.ReadInt32();
                obj.max_friend = val;}
            continue;
            case 18:
                if(obj == null) 
                {
                obj = new lego.User();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
               {var val = reader.ReadInt32();
                obj.num_invite = val;}
            continue;
            case 19:
                if(obj == null) 
                {
                obj = new lego.User();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
               {var val = reader.ReadInt32();
                obj.max_invite = val;}
            continue;
            case 20:
                if(obj == null) 
                {
                obj = new lego.User();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
               {var list = obj.complete_tutorial;
               // Values are appended to any list already on the object, so reading into an
               // existing User extends complete_tutorial instead of replacing it.
               if(list == null) list = new System.Collections.Generic.List<int>();
                // A repeated int field may arrive packed (one length-delimited block of varints)
                // or unpacked (one header per value); both forms are accepted and appended to the
                // same list.
                if(reader.WireType == ProtoBuf.WireType.String)
                {
                // The sub-item bounds the packed block by its length prefix, and HasSubValue turns
                // false once that length is used up. For example, a block of 3 bytes holding 1, 2
                // and 3 adds three values.
                var tok = ProtoBuf.ProtoReader.StartSubItem(reader);
                while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                {
                var val = reader.ReadInt32();
                list.Add(val);
                }
                ProtoBuf.ProtoReader.EndSubItem(tok, reader);
                }
                else
                {
                // The first ReadInt32 reads the value whose header the outer loop already
                // consumed. TryReadFieldHeader then consumes the next header only if it is also
                // field 20, so a run of back-to-back entries is read here. Any other header is
                // left for ReadFieldHeader in the outer loop.
                do
                {
                var val = reader.ReadInt32();
                list.Add(val);
                } while(reader.TryReadFieldHeader(field));
                }
	}
            continue;
            case 21:
                if(obj == null) 
                {
                obj = new lego.User();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
               {var val = reader.ReadInt32();
                obj.character_extension_count = val;}
            continue;
            case 22:
                if(obj == null) 
                {
                obj = new lego.User();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
               {var val = reader.ReadInt32();
                obj.equipment_extension_count = val;}
            continue;
            case 23:
                if(obj == null) 
                {
                obj = new lego.User();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
               {var val = reader.ReadInt32();
                // The wire numbers 0 to 10 map to NOT_VIP through VIP10, so 7 becomes VIP7. Any
                // other number, such as 11 or -1, reaches ThrowEnumException, so the default only
                // holds until the switch has assigned a value.
                lego.VIP_GRADE vipGrade = default(lego.VIP_GRADE);
                switch (val)
                {
                  case 0: vipGrade = lego.VIP_GRADE.NOT_VIP; break;
                  case 1: vipGrade = lego.VIP_GRADE.VIP1; break;
                  case 2: vipGrade = lego.VIP_GRADE.VIP2; break;
                  case 3: vipGrade = lego.VIP_GRADE.VIP3; break;
                  case 4: vipGrade = lego.VIP_GRADE.VIP4; break;
                  case 5: vipGrade = lego.VIP_GRADE.VIP5; break;
                  case 6: vipGrade = lego.VIP_GRADE.VIP6; break;
                  case 7: vipGrade = lego.VIP_GRADE.VIP7; break;
                  case 8: vipGrade = lego.VIP_GRADE.VIP8; break;
                  case 9: vipGrade = lego.VIP_GRADE.VIP9; break;
                  case 10: vipGrade = lego.VIP_GRADE.VIP10; break;
                  default: reader.ThrowEnumException(typeof(lego.VIP_GRADE), val); break;
                }
                obj.vip_grade = vipGrade;}
            continue;
            case 24:
                if(obj == null) 
                {
                obj = new lego.User();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
               {var val = reader.ReadInt32();
                obj.vip_exp = val;}
            continue;
        
            default:
                if(obj == null) 
                {
                obj = new lego.User();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
            // Fields with numbers not handled above are kept as extension data, so
            // AppendExtensionData in Write can send them back out unchanged.
            reader.AppendExtensionData(obj);
            // AppendExtensionData consumes the unknown field's payload whatever its wire type. The
            // next ReadFieldHeader therefore starts at the following field rather than in the
            // middle of this one.
            break;
        }

        // An empty message still yields a new object, so callers never receive null from this
        // method.
        if(obj == null) 
        {
          obj = new lego.User();
          ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        // The returned reference is the argument itself when one was passed in. It is a fresh User
        // only when obj was null on entry.
        return obj;
    }

    /// <summary>
    /// Writes up to three fields: a 64-bit uid, a nickname that is skipped when null or empty, and
    /// a nested msg. Extension data follows them.
    /// </summary>
    private static void Write(lego.USER_INFO obj, ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(lego.USER_INFO)) ThrowUnexpectedSubtype(typeof(lego.USER_INFO), obj.GetType());

        if(obj.useruid != 0)
        {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt64(obj.useruid, writer);
        }


        if(obj.nickname != null && obj.nickname != "")
        {
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(obj.nickname, writer);
        }


        // A null msg is omitted entirely; no empty sub-message is written for it.
        if(obj.msg != null)
        {
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
        var tok = ProtoBuf.ProtoWriter.StartSubItem(obj.msg, writer);
        // This resolves to the Write overload for the static type of msg, which writes its fields
        // inside the open sub-item.
        Write(obj.msg, writer);
        ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
        }


        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads into an existing USER_INFO, or into a new one created on the first field, with the
    /// same header loop, merge and creation rules as the User reader.
    /// </summary>
    private static lego.USER_INFO Read(lego.USER_INFO obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        switch(field)
        {
            case 1:
                if(obj == null) 
                {
                obj = new lego.USER_INFO();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
               {var val = reader.ReadUInt64();
                // The last field 1 on the wire wins, as with the User uid.
                obj.useruid = val;}
            continue;
            case 2:
                if(obj == null) 
                {
                obj = new lego.USER_INFO();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
               {var val = reader.ReadString();
               // Only a non-null string replaces the stored nickname.
               if(val != null) obj.nickname = val;}
            continue;
            case 3:
                if(obj == null) 
                {
                obj = new lego.USER_INFO();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
               {var old = obj.msg;
                // The current msg is passed in so a repeated field 3 merges into the same object.
                var tok = ProtoBuf.ProtoReader.StartSubItem(reader);var val = Read(old, reader);
                // Closing the sub-item hands reading back to the USER_INFO message for its next
                // header.
                ProtoBuf.ProtoReader.EndSubItem(tok, reader);
                if(val != null) obj.msg = val;}
            continue;
        
            default:
                if(obj == null) 
                {
                obj = new lego.USER_INFO();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
            reader.AppendExtensionData(obj);
            break;
        }

        if(obj == null) 
        {
          obj = new lego.USER_INFO();
          ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        // An empty message yields a new USER_INFO, so this method never returns null.
        return obj;
    }

    /// <summary>
    /// Writes the slot number and then three optional character sub-messages under fields 2, 3 and
    /// 4, each through the same recursive Write overload. Extension data is appended last.
    /// </summary>
    private static void Write(lego.UserInfo obj, ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(lego.UserInfo)) ThrowUnexpectedSubtype(typeof(lego.UserInfo), obj.GetType());

        // A slot of 0 is not written, so on the reading side a zero slot and a missing slot look
        // the same.
        if(obj.slot != 0)
        {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.slot, writer);
        }


        // Each of the three character slots is written only when present, under its own field
        // number 2, 3 or 4.
        if(obj.lcharacter != null)
        {
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
        var tok = ProtoBuf.ProtoWriter.StartSubItem(obj.lcharacter, writer);
        Write(obj.lcharacter, writer);
        ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
        }


        if(obj.p1character != null)
        {
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
        var tok = ProtoBuf.ProtoWriter.StartSubItem(obj.p1character, writer);
        Write(obj.p1character, writer);
        ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
        }


        if(obj.p2character != null)
        {
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
        var tok = ProtoBuf.ProtoWriter.StartSubItem(obj.p2character, writer);
        Write(obj.p2character, writer);
        ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
        }


        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads into a UserInfo, either the one passed in or a new one. Each character field is merged
    /// into its existing object through the recursive Read for that character type.
    /// </summary>
    private static lego.UserInfo Read(lego.UserInfo obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        switch(field)
        {
            case 1:
                if(obj == null) 
                {
                obj = new lego.UserInfo();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
               {var val = reader.ReadInt32();
                obj.slot = val;}
            continue;
            case 2:
                if(obj == null) 
                {
                obj = new lego.UserInfo();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
               {var old = obj.lcharacter;
                // The existing character is merged into, not replaced, when field 2 appears again.
                var tok = ProtoBuf.ProtoReader.StartSubItem(reader);var val = Read(old, reader);
                ProtoBuf.ProtoReader.EndSubItem(tok, reader);
                if(val != null) obj.lcharacter = val;}
            continue;
            case 3:
                if(obj == null) 
                {
                obj = new lego.UserInfo();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
               {var old = obj.p1character;
                // p1character is merged through the same nested Read as lcharacter, starting from
                // its current value.
                var tok = ProtoBuf.ProtoReader.StartSubItem(reader);var val = Read(old, reader);
                ProtoBuf.ProtoReader.EndSubItem(tok, reader);
                if(val != null) obj.p1character = val;}
            continue;
            case 4:
                if(obj == null) 
                {
                obj = new lego.UserInfo();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
               {var old = obj.p2character;
                // p2character is handled the same way under field 4. A null result leaves the
                // stored slot as it was.
                var tok = ProtoBuf.ProtoReader.StartSubItem(reader);var val = Read(old, reader);
                ProtoBuf.ProtoReader.EndSubItem(tok, reader);
                if(val != null) obj.p2character = val;}
            continue;
        
            default:
                if(obj == null) 
                {
                obj = new lego.UserInfo();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
            // Field numbers other than 1 to 4 are kept on the object, so Write can append them
            // again later.
            reader.AppendExtensionData(obj);
            break;
        }

        if(obj == null) 
        {
          obj = new lego.UserInfo();
          ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        // This is either the argument or a new UserInfo, and never null.
        return obj;
    }

    /// <summary>
    /// This writes a single bare enum value as field 1 with no surrounding message; Success goes
    /// out as 0 and the failures as -1 to -3.
    /// </summary>
    private static void Write(lego.UserInfoResult obj, ProtoBuf.ProtoWriter writer)
    {
		// The header is written even for the OK result. OK is therefore still sent as tag 8
		// followed by value 0, two bytes, where message fields at their default are left out.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        switch(obj)
        {
        // A value outside the four known results throws instead of being written.
        default:
        ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
        break;
        case lego.UserInfoResult.USERINFO_PACKET_RESULT_OK:
        ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        break;
        case lego.UserInfoResult.USERINFO_PACKET_ERROR:
        // A negative int32 is sign-extended to 64 bits as a varint, so each failure code takes ten
        // bytes on the wire.
        ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
        break;
        case lego.UserInfoResult.USERINFO_DB_ACCESS_ERROR:
        ProtoBuf.ProtoWriter.WriteInt32(-2, writer);
        break;
        case lego.UserInfoResult.USERINFO_UNKNOWN_ERROR:
        ProtoBuf.ProtoWriter.WriteInt32(-3, writer);
        break;
        }
    }

    /// <summary>
    /// obj is ignored, because an enum cannot be merged. The method reads a single varint with no
    /// header loop, so the reader must already be positioned at the value.
    /// </summary>
    private static lego.UserInfoResult Read(lego.UserInfoResult obj, ProtoBuf.ProtoReader reader)
    {
        // Only 0, -1, -2 and -3 are accepted; any other number throws through ThrowEnumException.
        var val = reader.ReadInt32();
        // Each wire number maps back to the result that Write sends with it: 0 to OK, -1 to
        // PACKET_ERROR, -2 to DB_ACCESS_ERROR and -3 to UNKNOWN_ERROR.
        switch (val)
        {
          case 0: return lego.UserInfoResult.USERINFO_PACKET_RESULT_OK;
          case -1: return lego.UserInfoResult.USERINFO_PACKET_ERROR;
          case -2: return lego.UserInfoResult.USERINFO_DB_ACCESS_ERROR;
          case -3: return lego.UserInfoResult.USERINFO_UNKNOWN_ERROR;
          // The default return is never used when ThrowEnumException throws; it only satisfies the
          // compiler's need for a return value.
          default: reader.ThrowEnumException(typeof(lego.UserInfoResult), val); return default(lego.UserInfoResult);
        }
    }

    private static void Write(lego.UserInven obj, ProtoBuf.ProtoWriter writer)
    {
        // Only an exact UserInven is written; a subclass makes the call throw.
        if(obj.GetType() != typeof(lego.UserInven)) ThrowUnexpectedSubtype(typeof(lego.UserInven), obj.GetType());

        // Each inventory field is skipped when zero, so an all-zero character writes only its
        // extension data.
        if(obj.character_id != 0)
        {
		// character_id goes under tag (1 << 3) | 0 = 8. Like the other seven int fields, it is
		// written as a plain varint.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.character_id, writer);
        }


        if(obj.level != 0)
        {
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.level, writer);
        }


        if(obj.reinforce != 0)
        {
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.reinforce, writer);
        }


        if(obj.awaken != 0)
        {
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.awaken, writer);
        }


        // weapon_id and armor_id are stored as ints in fields 5 and 6. An id of 0 is not written.
        if(obj.weapon_id != 0)
        {
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.weapon_id, writer);
        }


        if(obj.armor_id != 0)
        {
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.armor_id, writer);
        }


        if(obj.status != 0)
        {
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.status, writer);
        }


        // rarity is the last known field, field 8. A negative rarity would take the ten-byte
        // varint form.
        if(obj.rarity != 0)
        {
		ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.rarity, writer);
        }


        // Unknown fields previously read into this object are appended after the eight known ones.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
