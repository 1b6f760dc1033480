/*
 * Converts a lego.GACHA message to and from the protobuf wire format as part of the ProtoBufDLL
 * type model. Read loops over field headers, creates and registers the GACHA on the first field if
 * none was passed in, and sends each field number to one typed reader call. For field 1, a
 * hand-written switch turns the integer code into a GACHA_ID member. Write does the reverse for a
 * single GACHA_ID: it emits field 1 as a varint whose code comes from a switch over member names.
 * The two switches share no table, so every member-to-code pair must be written identically in
 * both, or a value written by one cannot be read by the other.
 */
using lego;

public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Fills a GACHA from the reader and returns it. A non-null instance passed in is updated in
  /// place: fields absent from the stream keep their old values, and fields present overwrite them.
  /// With a null instance, a fresh object is made on the first field seen.
  /// </summary>
  private static global::lego.GACHA Read(global::lego.GACHA instance, global::ProtoBuf.ProtoReader reader)
        {
                // Holds the field number from the current header and is reassigned on every pass.
                // Only values above zero reach the switch. Numbers 1 to 8 have their own cases,
                // and every other positive number falls to the extension-data branch at the end.
                int num;
                // ReadFieldHeader returns 0 at the end of the message or group, which ends the
                // loop. If a field number repeats, each occurrence is applied in order, so the
                // last value read wins.
                while ((num = reader.ReadFieldHeader()) > 0)
                {
                         // Declared outside the switch so it is in scope for the enum case. C#
                         // requires it to be definitely assigned on every path before use,
                         // including the throwing default path.
                         global::lego.GACHA_ID newgacha_id;
                        // Each case consumes exactly the payload of the field it handles before it
                        // breaks, so the next ReadFieldHeader call starts on a header again. A
                        // case that read nothing, or read more than once, would misalign the
                        // reader for every field after it.
                        switch (num) {
                        // Field 1 carries gacha_id as a varint Int32 code. That code is not the
                        // enum's own numeric value; it is translated through the inner switch.
                        case 1:
                        // The object is created lazily and then registered with NoteObject right
                        // away. Registering before any nested read lets reference tracking in the
                        // reader resolve to this same instance. The same guard is repeated in
                        // every case because any field may come first.
                        if (instance == null) { instance = new global::lego.GACHA(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        // tmpint keeps the raw code once the switch has been entered, so the
                        // default branch can pass the exact rejected number to the enum exception.
                        int tmpint;
                        // Maps the wire code to a GACHA_ID member explicitly rather than casting.
                        // The codes are sparse: 4, 8, 9, 13 and others are unused, and the ranges
                        // jump to 200s and 1000s. This table must stay an exact mirror of the one
                        // in Write(GACHA_ID, ...). A code added to only one side either fails to
                        // read back or throws on write.
                        switch(tmpint = reader.ReadInt32()) {
                                        // Each named group owns a base code, and its _B, _A and _S
                                        // members take base + 0, base + 1 and base + 2. For
                                        // example, CHARACTER_GACHA_1 has base 1, so
                                        // CHARACTER_GACHA_1_S is read from code 3.
                                        case 1:
						 // Codes 1 to 12 form a small set. Codes 15 to 82 follow a pattern of
						 // groups of three, each group starting at a multiple of five. Codes 85
						 // and above use the same three-per-group pattern in the pool families.
						 newgacha_id = global::lego.GACHA_ID.CHARACTER_GACHA_1_B;
                                                break;
                                        case 2:
						 newgacha_id = global::lego.GACHA_ID.CHARACTER_GACHA_1_A;
                                                break;
                                        case 3:
						 newgacha_id = global::lego.GACHA_ID.CHARACTER_GACHA_1_S;
                                                break;
                                        // Code 4 has no case, so a stream holding 4 in field 1
                                        // ends in the default branch and the read fails.
                                        // CHARACTER_GACHA_2 starts at base 5, so 5, 6 and 7 give
                                        // _B, _A and _S.
                                        case 5:
						 newgacha_id = global::lego.GACHA_ID.CHARACTER_GACHA_2_B;
                                                break;
                                        case 6:
						 newgacha_id = global::lego.GACHA_ID.CHARACTER_GACHA_2_A;
                                                break;
                                        case 7:
						 newgacha_id = global::lego.GACHA_ID.CHARACTER_GACHA_2_S;
                                                break;
                                        // Codes 8 and 9 are also unmapped. CHARACTER_GACHA_3
                                        // starts at 10, so its _A member is 10 + 1 = 11.
                                        case 10:
						 newgacha_id = global::lego.GACHA_ID.CHARACTER_GACHA_3_B;
                                                break;
                                        case 11:
						 newgacha_id = global::lego.GACHA_ID.CHARACTER_GACHA_3_A;
                                                break;
                                        case 12:
						 newgacha_id = global::lego.GACHA_ID.CHARACTER_GACHA_3_S;
                                                break;
                                        // From CHARACTER_GACHA_3 on, the bases step by five:
                                        // groups 4, 5 and 6 sit at 15, 20 and 25. This leaves
                                        // codes such as 18, 19, 23 and 24 with no member, and
                                        // those codes are rejected.
                                        case 15:
						 newgacha_id = global::lego.GACHA_ID.CHARACTER_GACHA_4_B;
                                                break;
                                        case 16:
						 newgacha_id = global::lego.GACHA_ID.CHARACTER_GACHA_4_A;
                                                break;
                                        case 17:
						 newgacha_id = global::lego.GACHA_ID.CHARACTER_GACHA_4_S;
                                                break;
                                        case 20:
						 newgacha_id = global::lego.GACHA_ID.CHARACTER_GACHA_5_B;
                                                break;
                                        case 21:
						 newgacha_id = global::lego.GACHA_ID.CHARACTER_GACHA_5_A;
                                                break;
                                        case 22:
						 newgacha_id = global::lego.GACHA_ID.CHARACTER_GACHA_5_S;
                                                break;
                                        case 25:
						 newgacha_id = global::lego.GACHA_ID.CHARACTER_GACHA_6_B;
                                                break;
                                        case 26:
						 newgacha_id = global::lego.GACHA_ID.CHARACTER_GACHA_6_A;
                                                break;
                                        case 27:
						 newgacha_id = global::lego.GACHA_ID.CHARACTER_GACHA_6_S;
                                                break;
                                        // Weapon and armor groups alternate on the same five-step
                                        // grid. WEAPON_GACHA_1 is at 30, ARMOR_GACHA_1 at 35,
                                        // WEAPON_GACHA_2 at 40, and so on up to WEAPON_GACHA_4 at
                                        // 60. For example, WEAPON_GACHA_2_A is 40 + 1 = 41.
                                        case 30:
						 newgacha_id = global::lego.GACHA_ID.WEAPON_GACHA_1_B;
                                                break;
                                        case 31:
						 newgacha_id = global::lego.GACHA_ID.WEAPON_GACHA_1_A;
                                                break;
                                        case 32:
						 newgacha_id = global::lego.GACHA_ID.WEAPON_GACHA_1_S;
                                                break;
                                        // ARMOR_GACHA_1 occupies 35 to 37, between the first and
                                        // second weapon groups. Groups that are next to each other
                                        // in code order are therefore not next to each other in
                                        // name order.
                                        case 35:
						 newgacha_id = global::lego.GACHA_ID.ARMOR_GACHA_1_B;
                                                break;
                                        case 36:
						 newgacha_id = global::lego.GACHA_ID.ARMOR_GACHA_1_A;
                                                break;
                                        case 37:
						 newgacha_id = global::lego.GACHA_ID.ARMOR_GACHA_1_S;
                                                break;
                                        case 40:
						 newgacha_id = global::lego.GACHA_ID.WEAPON_GACHA_2_B;
                                                break;
                                        case 41:
						 newgacha_id = global::lego.GACHA_ID.WEAPON_GACHA_2_A;
                                                break;
                                        case 42:
						 newgacha_id = global::lego.GACHA_ID.WEAPON_GACHA_2_S;
                                                break;
                                        case 45:
						 newgacha_id = global::lego.GACHA_ID.ARMOR_GACHA_2_B;
                                                break;
                                        case 46:
						 newgacha_id = global::lego.GACHA_ID.ARMOR_GACHA_2_A;
                                                break;
                                        case 47:
						 newgacha_id = global::lego.GACHA_ID.ARMOR_GACHA_2_S;
                                                break;
                                        case 50:
						 newgacha_id = global::lego.GACHA_ID.WEAPON_GACHA_3_B;
                                                break;
                                        case 51:
						 newgacha_id = global::lego.GACHA_ID.WEAPON_GACHA_3_A;
                                                break;
                                        case 52:
						 newgacha_id = global::lego.GACHA_ID.WEAPON_GACHA_3_S;
                                                break;
                                        case 55:
						 newgacha_id = global::lego.GACHA_ID.ARMOR_GACHA_3_B;
                                                break;
                                        case 56:
						 newgacha_id = global::lego.GACHA_ID.ARMOR_GACHA_3_A;
                                                break;
                                        case 57:
						 newgacha_id = global::lego.GACHA_ID.ARMOR_GACHA_3_S;
                                                break;
                                        // WEAPON_GACHA_4 ends at 62, and the next mapped code is
                                        // 75. Every code from 63 to 74 therefore reaches the
                                        // default branch.
                                        case 60:
						 newgacha_id = global::lego.GACHA_ID.WEAPON_GACHA_4_B;
                                                break;
                                        case 61:
						 newgacha_id = global::lego.GACHA_ID.WEAPON_GACHA_4_A;
                                                break;
                                        case 62:
						 newgacha_id = global::lego.GACHA_ID.WEAPON_GACHA_4_S;
                                                break;
                                        // After the gap, ARMOR_GACHA_4 resumes the alternation at
                                        // 75. It is followed by WEAPON_GACHA_5 at 80,
                                        // ARMOR_GACHA_5 at 85, WEAPON_GACHA_6 at 90 and
                                        // ARMOR_GACHA_6 at 95, each keeping the +0, +1, +2 suffix
                                        // rule.
                                        case 75:
						 newgacha_id = global::lego.GACHA_ID.ARMOR_GACHA_4_B;
                                                break;
                                        case 76:
						 newgacha_id = global::lego.GACHA_ID.ARMOR_GACHA_4_A;
                                                break;
                                        case 77:
						 newgacha_id = global::lego.GACHA_ID.ARMOR_GACHA_4_S;
                                                break;
                                        case 80:
						 newgacha_id = global::lego.GACHA_ID.WEAPON_GACHA_5_B;
                                                break;
                                        case 81:
						 newgacha_id = global::lego.GACHA_ID.WEAPON_GACHA_5_A;
                                                break;
                                        case 82:
						 newgacha_id = global::lego.GACHA_ID.WEAPON_GACHA_5_S;
                                                break;
                                        case 85:
						 // Pool families use offsets +0, +1 and +2 for ALL, RARE and LIGHT_DARK.
						 // For example, SSR_POOL_* starts at 95, so SSR_POOL_RARE is 96.
						 newgacha_id = global::lego.GACHA_ID.ARMOR_GACHA_5_B;
                                                break;
                                        case 86:
						 newgacha_id = global::lego.GACHA_ID.ARMOR_GACHA_5_A;
                                                break;
                                        case 87:
						 newgacha_id = global::lego.GACHA_ID.ARMOR_GACHA_5_S;
                                                break;
                                        case 90:
						 newgacha_id = global::lego.GACHA_ID.WEAPON_GACHA_6_B;
                                                break;
                                        case 91:
						 newgacha_id = global::lego.GACHA_ID.WEAPON_GACHA_6_A;
                                                break;
                                        case 92:
						 newgacha_id = global::lego.GACHA_ID.WEAPON_GACHA_6_S;
                                                break;
                                        // ARMOR_GACHA_6 takes 95 to 97. ARMOR_GACHA_6_S at 97 is
                                        // the last suffixed member below 100, and codes 98 and 99
                                        // are unmapped.
                                        case 95:
						 newgacha_id = global::lego.GACHA_ID.ARMOR_GACHA_6_B;
                                                break;
                                        case 96:
						 newgacha_id = global::lego.GACHA_ID.ARMOR_GACHA_6_A;
                                                break;
                                        case 97:
						 newgacha_id = global::lego.GACHA_ID.ARMOR_GACHA_6_S;
                                                break;
                                        // The ELE_GACHA members carry no _B, _A or _S suffix and
                                        // take three consecutive codes, 100 to 102. No code from
                                        // 103 to 199 has a case.
                                        case 100:
						 newgacha_id = global::lego.GACHA_ID.ELE_GACHA_1;
                                                break;
                                        case 101:
						 newgacha_id = global::lego.GACHA_ID.ELE_GACHA_2;
                                                break;
                                        case 102:
						 newgacha_id = global::lego.GACHA_ID.ELE_GACHA_3;
                                                break;
                                        // Accessory groups use bases ten apart, from 200 through
                                        // 250, with the same +0, +1, +2 suffix rule. For example,
                                        // ACCESSORY_GACHA_4_S is 230 + 2 = 232, while codes such
                                        // as 203 or 215 are rejected.
                                        case 200:
						 // Limited pools occupy 200 to 232 and featured pools 240 to 252, each
						 // stepping by ten per rank group. For example, LR_LIMITED_POOL_RARE is
						 // 210 + 1 = 211.
						 newgacha_id = global::lego.GACHA_ID.ACCESSORY_GACHA_1_B;
                                                break;
                                        case 201:
						 newgacha_id = global::lego.GACHA_ID.ACCESSORY_GACHA_1_A;
                                                break;
                                        case 202:
						 newgacha_id = global::lego.GACHA_ID.ACCESSORY_GACHA_1_S;
                                                break;
                                        case 210:
						 newgacha_id = global::lego.GACHA_ID.ACCESSORY_GACHA_2_B;
                                                break;
                                        case 211:
						 newgacha_id = global::lego.GACHA_ID.ACCESSORY_GACHA_2_A;
                                                break;
                                        case 212:
						 newgacha_id = global::lego.GACHA_ID.ACCESSORY_GACHA_2_S;
                                                break;
                                        case 220:
						 newgacha_id = global::lego.GACHA_ID.ACCESSORY_GACHA_3_B;
                                                break;
                                        case 221:
						 newgacha_id = global::lego.GACHA_ID.ACCESSORY_GACHA_3_A;
                                                break;
                                        case 222:
						 newgacha_id = global::lego.GACHA_ID.ACCESSORY_GACHA_3_S;
                                                break;
                                        case 230:
						 newgacha_id = global::lego.GACHA_ID.ACCESSORY_GACHA_4_B;
                                                break;
                                        case 231:
						 newgacha_id = global::lego.GACHA_ID.ACCESSORY_GACHA_4_A;
                                                break;
                                        case 232:
						 newgacha_id = global::lego.GACHA_ID.ACCESSORY_GACHA_4_S;
                                                break;
                                        // ACCESSORY_GACHA_5 and ACCESSORY_GACHA_6 continue the
                                        // ten-step spacing at 240 and 250. Everything from 253 up
                                        // to 999 has no case.
                                        case 240:
						 newgacha_id = global::lego.GACHA_ID.ACCESSORY_GACHA_5_B;
                                                break;
                                        case 241:
						 newgacha_id = global::lego.GACHA_ID.ACCESSORY_GACHA_5_A;
                                                break;
                                        case 242:
						 newgacha_id = global::lego.GACHA_ID.ACCESSORY_GACHA_5_S;
                                                break;
                                        case 250:
						 newgacha_id = global::lego.GACHA_ID.ACCESSORY_GACHA_6_B;
                                                break;
                                        case 251:
						 newgacha_id = global::lego.GACHA_ID.ACCESSORY_GACHA_6_A;
                                                break;
                                        case 252:
						 newgacha_id = global::lego.GACHA_ID.ACCESSORY_GACHA_6_S;
                                                break;
                                        // Event groups take bases 1000, 1010, 1020 and 1030 for
                                        // character, armor, weapon and accessory, with _1 at base
                                        // + 0 and _2 at base + 1. For example, EVENT_ARMOR_GACHA_2
                                        // is 1010 + 1 = 1011, and 1002 is rejected.
                                        case 1000:
						 // Pickup pools step by ten per pickup number, with +0 for ALL and +1 for
						 // RARE. For example, PICKUP3_POOL_RARE is 1000 + 2×10 + 1 = 1021. Values
						 // from 128 up take two varint bytes on the wire.
						 newgacha_id = global::lego.GACHA_ID.EVENT_CHARACTER_GACHA_1;
                                                break;
                                        case 1001:
						 newgacha_id = global::lego.GACHA_ID.EVENT_CHARACTER_GACHA_2;
                                                break;
                                        case 1010:
						 newgacha_id = global::lego.GACHA_ID.EVENT_ARMOR_GACHA_1;
                                                break;
                                        case 1011:
						 newgacha_id = global::lego.GACHA_ID.EVENT_ARMOR_GACHA_2;
                                                break;
                                        case 1020:
						 newgacha_id = global::lego.GACHA_ID.EVENT_WEAPON_GACHA_1;
                                                break;
                                        case 1021:
						 newgacha_id = global::lego.GACHA_ID.EVENT_WEAPON_GACHA_2;
                                                break;
                                        case 1030:
						 newgacha_id = global::lego.GACHA_ID.EVENT_ACCESSORY_GACHA_1;
                                                break;
                                        case 1031:
						 newgacha_id = global::lego.GACHA_ID.EVENT_ACCESSORY_GACHA_2;
                                                break;
                                        // Zero, every negative number and every code above 1031
                                        // also land here, because no case handles them.
                                        default:
                                                // A code not in the table aborts the whole read
                                                // through the reader's enum exception. The entry is
                                                // not kept with a fallback value, and it is not
                                                // stored as extension data.
                                                reader.ThrowEnumException(typeof(global::lego.GACHA_ID), tmpint);
                                                // This line is only reached if ThrowEnumException
                                                // returns. It exists to satisfy definite assignment
                                                // for newgacha_id.
                                                newgacha_id = default(global::lego.GACHA_ID);
                                                break;
                        }
                        // The field is assigned only after the whole switch. A rejected code
                        // therefore never changes an existing gacha_id on a reused instance.
                        instance.gacha_id = newgacha_id;
                        break;
                        // Field 2 holds gacha_object_id. Fields 2 to 7 all follow one shape: the
                        // create-and-register guard, then a single ReadInt32 whose result replaces
                        // the field outright, whatever value it held before.
                        case 2:
                        if (instance == null) { instance = new global::lego.GACHA(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        // gacha_object_id, prob and the reward fields are read as plain Int32 with
                        // no range check. Zero and negative values are stored as given.
                        instance.gacha_object_id = reader.ReadInt32();
                        break;
                        case 3:
                        if (instance == null) { instance = new global::lego.GACHA(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        // Field 3 sets prob. Each GACHA is read on its own, so nothing in this
                        // method checks that the prob values of several entries add up to any
                        // total.
                        instance.prob = reader.ReadInt32();
                        break;
                        case 4:
                        if (instance == null) { instance = new global::lego.GACHA(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        // Field 4 sets reward_level. A later occurrence of field 4 in the same
                        // message overwrites this value.
                        instance.reward_level = reader.ReadInt32();
                        break;
                        case 5:
                        if (instance == null) { instance = new global::lego.GACHA(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        // Field 5 sets reward_reinforce in the same single-read way as the other
                        // Int32 fields.
                        instance.reward_reinforce = reader.ReadInt32();
                        break;
                        case 6:
                        if (instance == null) { instance = new global::lego.GACHA(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        // Fields 6 and 7 set reward_silver and reward_ink. On a reused instance, a
                        // message that omits them leaves their earlier values in place.
                        instance.reward_silver = reader.ReadInt32();
                        break;
                        case 7:
                        if (instance == null) { instance = new global::lego.GACHA(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        instance.reward_ink = reader.ReadInt32();
                        break;
                        case 8:
                        if (instance == null) { instance = new global::lego.GACHA(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        // Field 8 is the only string field. The result goes into tmpstr so that
                        // the null test and the assignment use a single read. Calling ReadString a
                        // second time would read past this field's payload.
                        string tmpstr;
                        // A null result from ReadString leaves any existing gacha_division_id
                        // unchanged instead of clearing it. An empty string is still assigned.
                        if((tmpstr = reader.ReadString()) != null) instance.gacha_division_id = tmpstr;

                        break;
                // Any field number other than 1 to 8 lands here, so a message carrying more fields
                // than this switch names still reads without error.
                default:
                        // Unrecognised field numbers are copied into the instance's extension data
                        // rather than skipped. This keeps them available so they can be written
                        // back out unchanged.
                        if (instance == null) { instance = new global::lego.GACHA(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        // AppendExtensionData consumes the current field's payload, which keeps
                        // the loop aligned just as the typed reads in the other cases do.
                        reader.AppendExtensionData(instance);
                        break;
                        }
                }
                // A message with no fields never enters the loop. This still returns a new,
                // registered GACHA rather than null when the caller passed null.
                if (instance == null) { instance = new global::lego.GACHA(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                // A caller that passed an instance gets the same reference back, updated. A caller
                // that passed null gets the object created either inside the loop or by the guard
                // just above.
                return instance;
        }

        /// <summary>
        /// Writes a GACHA_ID as field 1 using the varint wire type, with the same code table Read
        /// uses. For example, PICKUP4_POOL_RARE is written as header byte 0x08 ((1 &lt;&lt; 3) |
        /// 0), followed by 1031 as the two bytes 0x87 0x08.
        /// </summary>
        private static void Write(global::lego.GACHA_ID value, global::ProtoBuf.ProtoWriter writer)
        {
                // The header is written before the value is mapped. Every path through the switch
                // must therefore write exactly one Int32, or throw.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                // Members are matched by name, not by their numeric value in the enum. The wire
                // code is thus independent of how GACHA_ID numbers its members, and only this
                // table and the one in Read decide the format.
                switch(value) {
                                // Codes below 128 fit in one varint byte, so CHARACTER_GACHA_1_B
                                // goes out as 0x08 0x01: the header, then code 1. This case pairs
                                // with case 1 in Read.
                                case global::lego.GACHA_ID.CHARACTER_GACHA_1_B:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
                                        break;
                                 case global::lego.GACHA_ID.CHARACTER_GACHA_1_A:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
                                        break;
                                 case global::lego.GACHA_ID.CHARACTER_GACHA_1_S:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)3, writer);
                                        break;
                                 // CHARACTER_GACHA_2 starts at 5. Code 4 is never produced here,
                                 // so Write never emits that code, which Read would reject.
                                 case global::lego.GACHA_ID.CHARACTER_GACHA_2_B:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)5, writer);
                                        break;
                                 case global::lego.GACHA_ID.CHARACTER_GACHA_2_A:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)6, writer);
                                        break;
                                 case global::lego.GACHA_ID.CHARACTER_GACHA_2_S:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)7, writer);
                                        break;
                                 // CHARACTER_GACHA_3 is written from base 10, skipping 8 and 9
                                 // just as Read does.
                                 case global::lego.GACHA_ID.CHARACTER_GACHA_3_B:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)10, writer);
                                        break;
                                 case global::lego.GACHA_ID.CHARACTER_GACHA_3_A:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)11, writer);
                                        break;
                                 case global::lego.GACHA_ID.CHARACTER_GACHA_3_S:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)12, writer);
                                        break;
                                 // Character groups 4 to 6 step by five, at 15, 20 and 25, each
                                 // with _B, _A and _S at +0, +1 and +2. For example,
                                 // CHARACTER_GACHA_5_S writes 20 + 2 = 22.
                                 case global::lego.GACHA_ID.CHARACTER_GACHA_4_B:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)15, writer);
                                        break;
                                 case global::lego.GACHA_ID.CHARACTER_GACHA_4_A:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)16, writer);
                                        break;
                                 case global::lego.GACHA_ID.CHARACTER_GACHA_4_S:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)17, writer);
                                        break;
                                 case global::lego.GACHA_ID.CHARACTER_GACHA_5_B:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)20, writer);
                                        break;
                                 case global::lego.GACHA_ID.CHARACTER_GACHA_5_A:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)21, writer);
                                        break;
                                 case global::lego.GACHA_ID.CHARACTER_GACHA_5_S:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)22, writer);
                                        break;
                                 case global::lego.GACHA_ID.CHARACTER_GACHA_6_B:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)25, writer);
                                        break;
                                 case global::lego.GACHA_ID.CHARACTER_GACHA_6_A:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)26, writer);
                                        break;
                                 case global::lego.GACHA_ID.CHARACTER_GACHA_6_S:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)27, writer);
                                        break;
                                 // Weapon groups start at 30 and alternate with armor groups every
                                 // five codes. For example, WEAPON_GACHA_3_S writes 50 + 2 = 52.
                                 case global::lego.GACHA_ID.WEAPON_GACHA_1_B:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)30, writer);
                                        break;
                                 case global::lego.GACHA_ID.WEAPON_GACHA_1_A:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)31, writer);
                                        break;
                                 case global::lego.GACHA_ID.WEAPON_GACHA_1_S:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)32, writer);
                                        break;
                                 // ARMOR_GACHA_1 lands between the first two weapon groups, at 35
                                 // to 37.
                                 case global::lego.GACHA_ID.ARMOR_GACHA_1_B:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)35, writer);
                                        break;
                                 case global::lego.GACHA_ID.ARMOR_GACHA_1_A:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)36, writer);
                                        break;
                                 case global::lego.GACHA_ID.ARMOR_GACHA_1_S:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)37, writer);
                                        break;
                                 case global::lego.GACHA_ID.WEAPON_GACHA_2_B:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)40, writer);
                                        break;
                                 case global::lego.GACHA_ID.WEAPON_GACHA_2_A:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)41, writer);
                                        break;
                                 case global::lego.GACHA_ID.WEAPON_GACHA_2_S:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)42, writer);
                                        break;
                                 case global::lego.GACHA_ID.ARMOR_GACHA_2_B:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)45, writer);
                                        break;
                                 case global::lego.GACHA_ID.ARMOR_GACHA_2_A:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)46, writer);
                                        break;
                                 case global::lego.GACHA_ID.ARMOR_GACHA_2_S:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)47, writer);
                                        break;
                                 case global::lego.GACHA_ID.WEAPON_GACHA_3_B:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)50, writer);
                                        break;
                                 case global::lego.GACHA_ID.WEAPON_GACHA_3_A:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)51, writer);
                                        break;
                                 case global::lego.GACHA_ID.WEAPON_GACHA_3_S:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)52, writer);
                                        break;
                                 case global::lego.GACHA_ID.ARMOR_GACHA_3_B:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)55, writer);
                                        break;
                                 case global::lego.GACHA_ID.ARMOR_GACHA_3_A:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)56, writer);
                                        break;
                                 case global::lego.GACHA_ID.ARMOR_GACHA_3_S:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)57, writer);
                                        break;
                                 case global::lego.GACHA_ID.WEAPON_GACHA_4_B:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)60, writer);
                                        break;
                                 case global::lego.GACHA_ID.WEAPON_GACHA_4_A:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)61, writer);
                                        break;
                                 case global::lego.GACHA_ID.WEAPON_GACHA_4_S:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)62, writer);
                                        break;
                                 // ARMOR_GACHA_4 jumps to 75 after WEAPON_GACHA_4 ends at 62. No
                                 // member writes a code between 63 and 74.
                                 case global::lego.GACHA_ID.ARMOR_GACHA_4_B:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)75, writer);
                                        break;
                                 case global::lego.GACHA_ID.ARMOR_GACHA_4_A:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)76, writer);
                                        break;
                                 case global::lego.GACHA_ID.ARMOR_GACHA_4_S:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)77, writer);
                                        break;
                                 case global::lego.GACHA_ID.WEAPON_GACHA_5_B:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)80, writer);
                                        break;
                                 case global::lego.GACHA_ID.WEAPON_GACHA_5_A:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)81, writer);
                                        break;
                                 case global::lego.GACHA_ID.WEAPON_GACHA_5_S:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)82, writer);
                                        break;
                                 case global::lego.GACHA_ID.ARMOR_GACHA_5_B:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)85, writer);
                                        break;
                                 case global::lego.GACHA_ID.ARMOR_GACHA_5_A:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)86, writer);
                                        break;
                                 case global::lego.GACHA_ID.ARMOR_GACHA_5_S:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)87, writer);
                                        break;
                                 // WEAPON_GACHA_6 at 90 and ARMOR_GACHA_6 at 95 close the
                                 // alternating block, whose largest code is 97.
                                 case global::lego.GACHA_ID.WEAPON_GACHA_6_B:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)90, writer);
                                        break;
                                 case global::lego.GACHA_ID.WEAPON_GACHA_6_A:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)91, writer);
                                        break;
                                 case global::lego.GACHA_ID.WEAPON_GACHA_6_S:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)92, writer);
                                        break;
                                 case global::lego.GACHA_ID.ARMOR_GACHA_6_B:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)95, writer);
                                        break;
                                 case global::lego.GACHA_ID.ARMOR_GACHA_6_A:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)96, writer);
                                        break;
                                 case global::lego.GACHA_ID.ARMOR_GACHA_6_S:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)97, writer);
                                        break;
                                 // The three ELE_GACHA members write 100, 101 and 102 in order.
                                 // Each is still a single varint byte because it stays below 128.
                                 case global::lego.GACHA_ID.ELE_GACHA_1:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)100, writer);
                                        break;
                                 case global::lego.GACHA_ID.ELE_GACHA_2:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)101, writer);
                                        break;
                                 case global::lego.GACHA_ID.ELE_GACHA_3:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)102, writer);
                                        break;
                                 // From 200 up, each code needs two varint bytes.
                                 // ACCESSORY_GACHA_1_B writes 200 as 0xC8 0x01: the low seven
                                 // bits, 72, with the continuation bit set give 0xC8, then 200 >>
                                 // 7 = 1.
                                 case global::lego.GACHA_ID.ACCESSORY_GACHA_1_B:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)200, writer);
                                        break;
                                 case global::lego.GACHA_ID.ACCESSORY_GACHA_1_A:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)201, writer);
                                        break;
                                 case global::lego.GACHA_ID.ACCESSORY_GACHA_1_S:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)202, writer);
                                        break;
                                 case global::lego.GACHA_ID.ACCESSORY_GACHA_2_B:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)210, writer);
                                        break;
                                 case global::lego.GACHA_ID.ACCESSORY_GACHA_2_A:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)211, writer);
                                        break;
                                 case global::lego.GACHA_ID.ACCESSORY_GACHA_2_S:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)212, writer);
                                        break;
                                 case global::lego.GACHA_ID.ACCESSORY_GACHA_3_B:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)220, writer);
                                        break;
                                 case global::lego.GACHA_ID.ACCESSORY_GACHA_3_A:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)221, writer);
                                        break;
                                 case global::lego.GACHA_ID.ACCESSORY_GACHA_3_S:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)222, writer);
                                        break;
                                 // Accessory bases advance by ten, so ACCESSORY_GACHA_4_A writes
                                 // 230 + 1 = 231.
                                 case global::lego.GACHA_ID.ACCESSORY_GACHA_4_B:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)230, writer);
                                        break;
                                 case global::lego.GACHA_ID.ACCESSORY_GACHA_4_A:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)231, writer);
                                        break;
                                 case global::lego.GACHA_ID.ACCESSORY_GACHA_4_S:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)232, writer);
                                        break;
                                 case global::lego.GACHA_ID.ACCESSORY_GACHA_5_B:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)240, writer);
                                        break;
                                 case global::lego.GACHA_ID.ACCESSORY_GACHA_5_A:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)241, writer);
                                        break;
                                 case global::lego.GACHA_ID.ACCESSORY_GACHA_5_S:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)242, writer);
                                        break;
                                 // ACCESSORY_GACHA_6_S writes 252, the highest code below the
                                 // event block.
                                 case global::lego.GACHA_ID.ACCESSORY_GACHA_6_B:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)250, writer);
                                        break;
                                 case global::lego.GACHA_ID.ACCESSORY_GACHA_6_A:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)251, writer);
                                        break;
                                 case global::lego.GACHA_ID.ACCESSORY_GACHA_6_S:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)252, writer);
                                        break;
                                 // EVENT_CHARACTER_GACHA_1 writes 1000 as 0xE8 0x07. 1000 mod 128
                                 // = 104, which with the continuation bit gives 0xE8, and 1000 >>
                                 // 7 = 7.
                                 case global::lego.GACHA_ID.EVENT_CHARACTER_GACHA_1:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)1000, writer);
                                        break;
                                 case global::lego.GACHA_ID.EVENT_CHARACTER_GACHA_2:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)1001, writer);
                                        break;
                                 // Event bases step by ten per kind: armor at 1010, weapon at 1020
                                 // and accessory at 1030, with each _2 member one above its _1.
                                 case global::lego.GACHA_ID.EVENT_ARMOR_GACHA_1:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)1010, writer);
                                        break;
                                 case global::lego.GACHA_ID.EVENT_ARMOR_GACHA_2:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)1011, writer);
                                        break;
                                 case global::lego.GACHA_ID.EVENT_WEAPON_GACHA_1:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)1020, writer);
                                        break;
                                 case global::lego.GACHA_ID.EVENT_WEAPON_GACHA_2:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)1021, writer);
                                        break;
                                 case global::lego.GACHA_ID.EVENT_ACCESSORY_GACHA_1:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)1030, writer);
                                        break;
                                 // EVENT_ACCESSORY_GACHA_2 writes 1031, the largest code in the
                                 // table. Its case in Read is likewise the last one before
                                 // default.
                                 case global::lego.GACHA_ID.EVENT_ACCESSORY_GACHA_2:
                                        global::ProtoBuf.ProtoWriter.WriteInt32((int)1031, writer);
                                        break;
                        default:
                                        // A GACHA_ID value not listed here, such as an undefined
                                        // cast integer, is refused through the writer's enum
                                        // exception rather than written as its raw number.
                                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                                        break;
                        }
        }

}
