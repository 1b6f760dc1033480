/*
 * Serializes and deserializes several game data types in the protobuf wire format, as static Read
 * and Write overloads on one partial protobuf-net TypeModel class. UserInven, VIP_REWARD and
 * Wallet are read by looping over field headers: the target object is created only when first
 * needed, each known field is assigned, and unknown fields are kept as extension data. The
 * VIP_REWARD and Wallet writers emit only non-default fields, in field-number order, and then
 * append that extension data. Enum types are written as field 1 holding a varint and read back
 * from a bare varint, and each side accepts only its listed values and throws for anything else.
 * Wallet nests Ink sub-messages by placing calls to the Ink overloads of this class between
 * StartSubItem and EndSubItem, so those calls must stay paired and in order.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using lego;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
        {
             /// <summary>
             /// Merges a UserInven from the reader's current message into obj, or into a new
             /// instance when obj is null, and returns a non-null object unless the reader throws.
             /// Fields 1 to 8 are each read as a 32-bit integer, and a field seen twice keeps its
             /// last value because each case overwrites. For example, the bytes 0x10 0x05 carry
             /// header field 2 with wire type varint, so level becomes 5 and every other member
             /// keeps its prior value.
             /// </summary>
             private  static lego.UserInven Read(lego.UserInven obj, ProtoBuf.ProtoReader reader)
            { int fieldNumber;
                // ReadFieldHeader yields zero when the message or the current sub-item ends, which
                // stops the loop; fields may arrive in any order, and the switch handles each one
                // as it comes.
                while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                {
                    switch (fieldNumber)
                    {
                        case 1:
                            {
                                // Creating the instance only on first need lets a caller pass an
                                // existing object to merge into instead of always getting a fresh
                                // one.
                                if (obj == null)
                                {
                                    var tmp1 = (obj = new lego.UserInven());
                                    // NoteObject tells the reader about the new instance before
                                    // any of its members are filled.
                                    ProtoBuf.ProtoReader.NoteObject(tmp1, reader);
                                }
                                // The value is decoded using the wire type from the header just
                                // read, then stored directly with no range check.
                                int val = reader.ReadInt32();
                                obj.character_id = val;
                                break;
                            }
                        case 2:
                            {
                                if (obj == null)
                                {
                                    var tmp2 = (obj = new lego.UserInven());
                                    ProtoBuf.ProtoReader.NoteObject(tmp2, reader);
                                }
                                int val = reader.ReadInt32();
                                obj.level = val;
                                break;
                            }
                        case 3:
                            {
                                if (obj == null)
                                {
                                    var tmp3 = (obj = new lego.UserInven());
                                    ProtoBuf.ProtoReader.NoteObject(tmp3, reader);
                                }
                                int val = reader.ReadInt32();
                                obj.reinforce = val;
                                break;
                            }
                        case 4:
                            {
                                if (obj == null)
                                {
                                    var tmp4 = (obj = new lego.UserInven());
                                    ProtoBuf.ProtoReader.NoteObject(tmp4, reader);
                                }
                                int val = reader.ReadInt32();
                                obj.awaken = val;
                                break;
                            }
                        case 5:
                            {
                                if (obj == null)
                                {
                                    var tmp5 = (obj = new lego.UserInven());
                                    ProtoBuf.ProtoReader.NoteObject(tmp5, reader);
                                }
                                int val = reader.ReadInt32();
                                obj.weapon_id = val;
                                break;
                            }
                        case 6:
                            {
                                if (obj == null)
                                {
                                    var tmp6 = (obj = new lego.UserInven());
                                    ProtoBuf.ProtoReader.NoteObject(tmp6, reader);
                                }
                                int val = reader.ReadInt32();
                                obj.armor_id = val;
                                break;
                            }
                        case 7:
                            {
                                if (obj == null)
                                {
                                    var tmp7 = (obj = new lego.UserInven());
                                    ProtoBuf.ProtoReader.NoteObject(tmp7, reader);
                                }
                                int val = reader.ReadInt32();
                                obj.status = val;
                                break;
                            }
                        case 8:
                            {
                                if (obj == null)
                                {
                                    var tmp8 = (obj = new lego.UserInven());
                                    ProtoBuf.ProtoReader.NoteObject(tmp8, reader);
                                }
                                int val = reader.ReadInt32();
                                obj.rarity = val;
                                break;
                            }
                        // Field numbers without a case are not dropped: AppendExtensionData stores
                        // the raw field on obj, so writers that call
                        // ProtoWriter.AppendExtensionData, as the VIP_REWARD and Wallet writers
                        // here do, can emit it again.
                        default:
                            {
                                if (obj == null)
                                {
                                    var tmp = (obj = new lego.UserInven());
                                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                                }
                                reader.AppendExtensionData(obj);
                                break;
                            }
                    }
                }
                // An empty message never enters the switch, so this final check turns zero bytes
                // into a default-valued instance instead of a null result.
                if (obj == null)
                {
                    var tmp = (obj = new lego.UserInven());
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                }
                return obj;
            }        
                /// <summary>
                /// Writes a UserInvenResult as field 1, wire type varint, and accepts only 0, -1,
                /// -2 and -3. Negative values go through WriteInt32, which under the protobuf int32
                /// encoding sign-extends to 64 bits. So -1 takes ten bytes after the header byte
                /// 0x08, while 0 takes a single byte.
                /// </summary>
                private  static void Write(lego.UserInvenResult obj, ProtoBuf.ProtoWriter writer)
            {
// The header is emitted before the switch, so for an undefined value it is already in the output
// by the time ThrowEnumException stops the write.
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);switch(obj) {
                    case (lego.UserInvenResult)0:
                    ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
                    break;
                    case (lego.UserInvenResult)(-1):
                    ProtoBuf.ProtoWriter.WriteInt32((int)-1, writer);
                    break;
                    case (lego.UserInvenResult)(-2):
                    ProtoBuf.ProtoWriter.WriteInt32((int)-2, writer);
                    break;
                    case (lego.UserInvenResult)(-3):
                    ProtoBuf.ProtoWriter.WriteInt32((int)-3, writer);
                    break;
// Any numeric value outside the four cases, for example (UserInvenResult)5 produced by a cast,
// reaches this branch and throws instead of being written.
default:
ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
break;
}
            }

            /// <summary>
            /// Reads a UserInvenResult from the value at the reader's current position. The obj
            /// argument is never used, and the reader must already be past the field header. Only 0
            /// through -3 map to a result; a decoded 7 goes to ThrowEnumException with both the
            /// enum type and the number, so the exception reports what arrived.
            /// </summary>
            private  static lego.UserInvenResult Read(lego.UserInvenResult obj, ProtoBuf.ProtoReader reader)
            {lego.UserInvenResult result = default(lego.UserInvenResult);
                    // result starts as 0, but the value returned always comes from a matching
                    // case, because the default branch throws before reaching the return.
                    int num;
                // Keeping the decoded number in num makes it available to the error path after the
                // switch has compared it.
                switch(num = reader.ReadInt32()) {
                    case 0:
                    result = (lego.UserInvenResult)0;
                    break;
                    case -1:
                    result = (lego.UserInvenResult)(-1);
                    break;
                    case -2:
                    result = (lego.UserInvenResult)(-2);
                    break;
                    case -3:
                    result = (lego.UserInvenResult)(-3);
                    break;
default:
reader.ThrowEnumException(typeof(lego.UserInvenResult), num);
break;
}
return result;
            }

        
                /// <summary>
                /// Writes a UserState as field 1, varint, for the values 1 to 5 only. Zero has no
                /// case, so default(UserState), the value of an unset member, throws here rather
                /// than being written; set a real state before serializing.
                /// </summary>
                private  static void Write(lego.UserState obj, ProtoBuf.ProtoWriter writer)
            {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);switch(obj) {
                    case (lego.UserState)1:
                    ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
                    break;
                    case (lego.UserState)2:
                    ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
                    break;
                    case (lego.UserState)3:
                    ProtoBuf.ProtoWriter.WriteInt32((int)3, writer);
                    break;
                    case (lego.UserState)4:
                    ProtoBuf.ProtoWriter.WriteInt32((int)4, writer);
                    break;
                    case (lego.UserState)5:
                    ProtoBuf.ProtoWriter.WriteInt32((int)5, writer);
                    break;
default:
ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
break;
}
            }

            /// <summary>
            /// Reads the bare varint that follows a field header and maps 1 to 5 onto UserState. A
            /// zero on the wire throws, which matches the writer, since it never produces a zero.
            /// </summary>
            private  static lego.UserState Read(lego.UserState obj, ProtoBuf.ProtoReader reader)
            {lego.UserState result = default(lego.UserState);
                    int num;
                switch(num = reader.ReadInt32()) {
                    case 1:
                    result = (lego.UserState)1;
                    break;
                    case 2:
                    result = (lego.UserState)2;
                    break;
                    case 3:
                    result = (lego.UserState)3;
                    break;
                    case 4:
                    result = (lego.UserState)4;
                    break;
                    case 5:
                    result = (lego.UserState)5;
                    break;
default:
reader.ThrowEnumException(typeof(lego.UserState), num);
break;
}
return result;
            }

        
                /// <summary>
                /// Writes a UserWithdrawResult as field 1, varint, accepting 0 and -1 through -5.
                /// Each negative value costs ten bytes on the wire, for the same sign-extension
                /// reason as the other signed result types.
                /// </summary>
                private  static void Write(lego.UserWithdrawResult obj, ProtoBuf.ProtoWriter writer)
            {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);switch(obj) {
                    case (lego.UserWithdrawResult)0:
                    ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
                    break;
                    case (lego.UserWithdrawResult)(-1):
                    ProtoBuf.ProtoWriter.WriteInt32((int)-1, writer);
                    break;
                    case (lego.UserWithdrawResult)(-2):
                    ProtoBuf.ProtoWriter.WriteInt32((int)-2, writer);
                    break;
                    case (lego.UserWithdrawResult)(-3):
                    ProtoBuf.ProtoWriter.WriteInt32((int)-3, writer);
                    break;
                    case (lego.UserWithdrawResult)(-4):
                    ProtoBuf.ProtoWriter.WriteInt32((int)-4, writer);
                    break;
                    case (lego.UserWithdrawResult)(-5):
                    ProtoBuf.ProtoWriter.WriteInt32((int)-5, writer);
                    break;
default:
ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
break;
}
            }

            /// <summary>
            /// Maps a bare varint back to UserWithdrawResult for the same six values the writer
            /// accepts, so a value such as -4 that this pair writes is read back unchanged.
            /// </summary>
            private  static lego.UserWithdrawResult Read(lego.UserWithdrawResult obj, ProtoBuf.ProtoReader reader)
            {lego.UserWithdrawResult result = default(lego.UserWithdrawResult);
                    int num;
                switch(num = reader.ReadInt32()) {
                    case 0:
                    result = (lego.UserWithdrawResult)0;
                    break;
                    case -1:
                    result = (lego.UserWithdrawResult)(-1);
                    break;
                    case -2:
                    result = (lego.UserWithdrawResult)(-2);
                    break;
                    case -3:
                    result = (lego.UserWithdrawResult)(-3);
                    break;
                    case -4:
                    result = (lego.UserWithdrawResult)(-4);
                    break;
                    case -5:
                    result = (lego.UserWithdrawResult)(-5);
                    break;
default:
reader.ThrowEnumException(typeof(lego.UserWithdrawResult), num);
break;
}
return result;
            }

        
                /// <summary>
                /// Writes a VIP_GRADE as field 1, varint, for 0 through 10. The range is
                /// contiguous, so (VIP_GRADE)11 or -1 falls to the default branch and throws.
                /// Adding a grade means adding a case here and in the matching Read, or values of
                /// the new grade will fail in both directions.
                /// </summary>
                private  static void Write(lego.VIP_GRADE obj, ProtoBuf.ProtoWriter writer)
            {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);switch(obj) {
                    case (lego.VIP_GRADE)0:
                    ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
                    break;
                    case (lego.VIP_GRADE)1:
                    ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
                    break;
                    case (lego.VIP_GRADE)2:
                    ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
                    break;
                    case (lego.VIP_GRADE)3:
                    ProtoBuf.ProtoWriter.WriteInt32((int)3, writer);
                    break;
                    case (lego.VIP_GRADE)4:
                    ProtoBuf.ProtoWriter.WriteInt32((int)4, writer);
                    break;
                    case (lego.VIP_GRADE)5:
                    ProtoBuf.ProtoWriter.WriteInt32((int)5, writer);
                    break;
                    case (lego.VIP_GRADE)6:
                    ProtoBuf.ProtoWriter.WriteInt32((int)6, writer);
                    break;
                    case (lego.VIP_GRADE)7:
                    ProtoBuf.ProtoWriter.WriteInt32((int)7, writer);
                    break;
                    case (lego.VIP_GRADE)8:
                    ProtoBuf.ProtoWriter.WriteInt32((int)8, writer);
                    break;
                    case (lego.VIP_GRADE)9:
                    ProtoBuf.ProtoWriter.WriteInt32((int)9, writer);
                    break;
                    case (lego.VIP_GRADE)10:
                    ProtoBuf.ProtoWriter.WriteInt32((int)10, writer);
                    break;
default:
ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
break;
}
            }

            /// <summary>
            /// Reads a bare varint into VIP_GRADE for 0 through 10. Unlike the UserState reader, a
            /// decoded 0 is accepted here, so the default grade survives a round trip.
            /// </summary>
            private  static lego.VIP_GRADE Read(lego.VIP_GRADE obj, ProtoBuf.ProtoReader reader)
            {lego.VIP_GRADE result = default(lego.VIP_GRADE);
                    int num;
                switch(num = reader.ReadInt32()) {
                    case 0:
                    result = (lego.VIP_GRADE)0;
                    break;
                    case 1:
                    result = (lego.VIP_GRADE)1;
                    break;
                    case 2:
                    result = (lego.VIP_GRADE)2;
                    break;
                    case 3:
                    result = (lego.VIP_GRADE)3;
                    break;
                    case 4:
                    result = (lego.VIP_GRADE)4;
                    break;
                    case 5:
                    result = (lego.VIP_GRADE)5;
                    break;
                    case 6:
                    result = (lego.VIP_GRADE)6;
                    break;
                    case 7:
                    result = (lego.VIP_GRADE)7;
                    break;
                    case 8:
                    result = (lego.VIP_GRADE)8;
                    break;
                    case 9:
                    result = (lego.VIP_GRADE)9;
                    break;
                    case 10:
                    result = (lego.VIP_GRADE)10;
                    break;
default:
reader.ThrowEnumException(typeof(lego.VIP_GRADE), num);
break;
}
return result;
            }

        
                /// <summary>
                /// Writes a VIP_PASS as field 1, varint, accepting only 0 and 1. A 0 is still
                /// emitted, as the header 0x08 followed by a zero byte, unlike the default-skipping
                /// VIP_REWARD and Wallet writers.
                /// </summary>
                private  static void Write(lego.VIP_PASS obj, ProtoBuf.ProtoWriter writer)
            {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);switch(obj) {
                    case (lego.VIP_PASS)0:
                    ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
                    break;
                    case (lego.VIP_PASS)1:
                    ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
                    break;
default:
ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
break;
}
            }

            /// <summary>
            /// Reads a VIP_PASS from a bare varint; 0 and 1 are the only accepted numbers, so a
            /// decoded 2 throws.
            /// </summary>
            private  static lego.VIP_PASS Read(lego.VIP_PASS obj, ProtoBuf.ProtoReader reader)
            {lego.VIP_PASS result = default(lego.VIP_PASS);
                    int num;
                switch(num = reader.ReadInt32()) {
                    case 0:
                    result = (lego.VIP_PASS)0;
                    break;
                    case 1:
                    result = (lego.VIP_PASS)1;
                    break;
default:
reader.ThrowEnumException(typeof(lego.VIP_PASS), num);
break;
}
return result;
            }

        
                /// <summary>
                /// Writes the fifteen members of a VIP_REWARD as fields 1 to 15 in number order,
                /// skipping each member that equals its type's default. The exact type check
                /// rejects subclasses, and a null obj fails at GetType before anything is written.
                /// Example: grade 3 and add_exp 1.5 produce 0x08 0x03, then 0x1D followed by the
                /// four bytes of the float, and nothing for the other thirteen zero members.
                /// </summary>
                private  static void Write(lego.VIP_REWARD obj, ProtoBuf.ProtoWriter writer)
            { if (obj.GetType() != typeof(lego.VIP_REWARD)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.VIP_REWARD), obj.GetType()); int val = obj.grade;
                    // An omitted zero means a reader merging into an existing object leaves that
                    // member unchanged, while reading into a new instance gives back the same 0.
                    if (val != default(int))
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
                    }
                    int val1 = obj.luna_terms;
                    if (val1 != default(int))
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(val1, writer);
                    }
                    // Float fields use Fixed32, always four bytes each. The default test uses
                    // float equality, so -0.0 compares equal to 0 and is skipped, while NaN never
                    // equals 0 and is always written.
                    float val2 = obj.add_exp;
                    if (val2 != default(float))
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
                        ProtoBuf.ProtoWriter.WriteSingle(val2, writer);
                    }
                    float val3 = obj.add_gold;
                    if (val3 != default(float))
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
                        ProtoBuf.ProtoWriter.WriteSingle(val3, writer);
                    }
                    int val4 = obj.add_ink;
                    if (val4 != default(int))
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(val4, writer);
                    }
                    int val5 = obj.add_infinity_ink;
                    if (val5 != default(int))
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(val5, writer);
                    }
                    int val6 = obj.add_team_ink;
                    if (val6 != default(int))
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(val6, writer);
                    }
                    int val7 = obj.add_corps_ink;
                    if (val7 != default(int))
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(val7, writer);
                    }
                    int val8 = obj.add_raid_ink;
                    if (val8 != default(int))
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(val8, writer);
                    }
                    int val9 = obj.reduce_supp_time;
                    if (val9 != default(int))
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(val9, writer);
                    }
                    int val10 = obj.add_cha_inventory;
                    if (val10 != default(int))
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(val10, writer);
                    }
                    int val11 = obj.add_eqip_inventory;
                    if (val11 != default(int))
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(val11, writer);
                    }
                    int val12 = obj.consecutively_advanture;
                    if (val12 != default(int))
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(val12, writer);
                    }
                    int val13 = obj.free_resurrection;
                    if (val13 != default(int))
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(val13, writer);
                    }
                    int val14 = obj.free_pot_pull;
                    if (val14 != default(int))
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(val14, writer);
                    }
                    // Unknown fields kept by the VIP_REWARD reader are re-emitted last. Since
                    // fields 1 to 15 all have cases there, those kept fields are all numbered
                    // above 15, so ascending order is preserved.
                    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
            }

            /// <summary>
            /// Merges a VIP_REWARD from the current message into obj, or into a new instance when
            /// obj is null. Fields 3 and 4 are read with ReadSingle to match the Fixed32 floats the
            /// writer emits, and the other thirteen cases read 32-bit integers. A field absent from
            /// the input leaves its member as it was, so merging into a reused object keeps that
            /// object's earlier values.
            /// </summary>
            private  static lego.VIP_REWARD Read(lego.VIP_REWARD obj, ProtoBuf.ProtoReader reader)
            { int fieldNumber;
                while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                {
                    switch (fieldNumber)
                    {
                        case 1:
                            {
                                // The same lazy creation appears in every case, because any field
                                // may be the first one in the message.
                                if (obj == null)
                                {
                                    var tmp9 = (obj = new lego.VIP_REWARD());
                                    ProtoBuf.ProtoReader.NoteObject(tmp9, reader);
                                }
                                int val = reader.ReadInt32();
                                obj.grade = val;
                                break;
                            }
                        case 2:
                            {
                                if (obj == null)
                                {
                                    var tmp10 = (obj = new lego.VIP_REWARD());
                                    ProtoBuf.ProtoReader.NoteObject(tmp10, reader);
                                }
                                int val = reader.ReadInt32();
                                obj.luna_terms = val;
                                break;
                            }
                        case 3:
                            {
                                if (obj == null)
                                {
                                    var tmp11 = (obj = new lego.VIP_REWARD());
                                    ProtoBuf.ProtoReader.NoteObject(tmp11, reader);
                                }
                                // With the writer's Fixed32 encoding, this reads the four raw
                                // bytes of the float, so the value comes back bit for bit, NaN
                                // included.
                                float val = reader.ReadSingle();
                                obj.add_exp = val;
                                break;
                            }
                        case 4:
                            {
                                if (obj == null)
                                {
                                    var tmp12 = (obj = new lego.VIP_REWARD());
                                    ProtoBuf.ProtoReader.NoteObject(tmp12, reader);
                                }
                                float val = reader.ReadSingle();
                                obj.add_gold = val;
                                break;
                            }
                        case 5:
                            {
                                if (obj == null)
                                {
                                    var tmp13 = (obj = new lego.VIP_REWARD());
                                    ProtoBuf.ProtoReader.NoteObject(tmp13, reader);
                                }
                                int val = reader.ReadInt32();
                                obj.add_ink = val;
                                break;
                            }
                        case 6:
                            {
                                if (obj == null)
                                {
                                    var tmp14 = (obj = new lego.VIP_REWARD());
                                    ProtoBuf.ProtoReader.NoteObject(tmp14, reader);
                                }
                                int val = reader.ReadInt32();
                                obj.add_infinity_ink = val;
                                break;
                            }
                        case 7:
                            {
                                if (obj == null)
                                {
                                    var tmp15 = (obj = new lego.VIP_REWARD());
                                    ProtoBuf.ProtoReader.NoteObject(tmp15, reader);
                                }
                                int val = reader.ReadInt32();
                                obj.add_team_ink = val;
                                break;
                            }
                        case 8:
                            {
                                if (obj == null)
                                {
                                    var tmp16 = (obj = new lego.VIP_REWARD());
                                    ProtoBuf.ProtoReader.NoteObject(tmp16, reader);
                                }
                                int val = reader.ReadInt32();
                                obj.add_corps_ink = val;
                                break;
                            }
                        case 9:
                            {
                                if (obj == null)
                                {
                                    var tmp17 = (obj = new lego.VIP_REWARD());
                                    ProtoBuf.ProtoReader.NoteObject(tmp17, reader);
                                }
                                int val = reader.ReadInt32();
                                obj.add_raid_ink = val;
                                break;
                            }
                        case 10:
                            {
                                if (obj == null)
                                {
                                    var tmp18 = (obj = new lego.VIP_REWARD());
                                    ProtoBuf.ProtoReader.NoteObject(tmp18, reader);
                                }
                                int val = reader.ReadInt32();
                                obj.reduce_supp_time = val;
                                break;
                            }
                        case 11:
                            {
                                if (obj == null)
                                {
                                    var tmp19 = (obj = new lego.VIP_REWARD());
                                    ProtoBuf.ProtoReader.NoteObject(tmp19, reader);
                                }
                                int val = reader.ReadInt32();
                                obj.add_cha_inventory = val;
                                break;
                            }
                        case 12:
                            {
                                if (obj == null)
                                {
                                    var tmp20 = (obj = new lego.VIP_REWARD());
                                    ProtoBuf.ProtoReader.NoteObject(tmp20, reader);
                                }
                                int val = reader.ReadInt32();
                                obj.add_eqip_inventory = val;
                                break;
                            }
                        case 13:
                            {
                                if (obj == null)
                                {
                                    var tmp21 = (obj = new lego.VIP_REWARD());
                                    ProtoBuf.ProtoReader.NoteObject(tmp21, reader);
                                }
                                int val = reader.ReadInt32();
                                obj.consecutively_advanture = val;
                                break;
                            }
                        case 14:
                            {
                                if (obj == null)
                                {
                                    var tmp22 = (obj = new lego.VIP_REWARD());
                                    ProtoBuf.ProtoReader.NoteObject(tmp22, reader);
                                }
                                int val = reader.ReadInt32();
                                obj.free_resurrection = val;
                                break;
                            }
                        case 15:
                            {
                                if (obj == null)
                                {
                                    var tmp23 = (obj = new lego.VIP_REWARD());
                                    ProtoBuf.ProtoReader.NoteObject(tmp23, reader);
                                }
                                int val = reader.ReadInt32();
                                obj.free_pot_pull = val;
                                break;
                            }
                        // Field numbers above 15, or any other number without a case, are stored
                        // on obj as extension data rather than discarded; the writer appends them
                        // back at the end.
                        default:
                            {
                                if (obj == null)
                                {
                                    var tmp = (obj = new lego.VIP_REWARD());
                                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                                }
                                reader.AppendExtensionData(obj);
                                break;
                            }
                    }
                }
                // With no fields at all, this check still produces a fresh VIP_REWARD whose
                // members are all left at their defaults.
                if (obj == null)
                {
                    var tmp = (obj = new lego.VIP_REWARD());
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                }
                return obj;
            }        
                /// <summary>
                /// Writes a Wallet as five unsigned 64-bit counters encoded as varints and four Ink
                /// members encoded as length-delimited sub-messages. Field number 4 is never
                /// written, so the fields run 1, 2, 3 and then 5 to 9. Example: luna 300 gives 0x08
                /// then 0xAC 0x02, because 300 is 2 times 128 plus 44, and 44 with the continuation
                /// bit set is 0xAC.
                /// </summary>
                private  static void Write(lego.Wallet obj, ProtoBuf.ProtoWriter writer)
            { if (obj.GetType() != typeof(lego.Wallet)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.Wallet), obj.GetType()); ulong val = obj.luna;
                    if (val != default(ulong))
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteUInt64(val, writer);
                    }
                    ulong val1 = obj.silver;
                    if (val1 != default(ulong))
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteUInt64(val1, writer);
                    }
                    ulong val2 = obj.fp;
                    if (val2 != default(ulong))
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteUInt64(val2, writer);
                    }
                    // A null Ink member is omitted entirely. A non-null one is always written as a
                    // header plus a length, even when its own writer emits nothing, in which case
                    // the length is 0.
                    lego.Ink val3 = obj.ink;
                    if (val3 != null)
                    {
                        // Wire type String marks the field as length-delimited, which is how
                        // protobuf carries a nested message.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                        // StartSubItem opens the length-prefixed region and returns a token. The
                        // nested Write(lego.Ink) must run between it and EndSubItem with that same
                        // token, which closes the region and settles its length. Reordering these
                        // three calls, or opening another sub-item between them, corrupts the
                        // framing.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val3, writer);
                        Write(val3, writer);
                        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                    lego.Ink val4 = obj.infinity_ticket;
                    if (val4 != null)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val4, writer);
                        Write(val4, writer);
                        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                    lego.Ink val5 = obj.force_ticket;
                    if (val5 != null)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val5, writer);
                        Write(val5, writer);
                        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                    lego.Ink val6 = obj.raid_ticket;
                    if (val6 != null)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val6, writer);
                        Write(val6, writer);
                        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                    // fame_point is field 9, so it is written after the Ink fields 5 to 8 to keep
                    // the ascending field order.
                    ulong val7 = obj.fame_point;
                    if (val7 != default(ulong))
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteUInt64(val7, writer);
                    }
                    // Unknown fields kept by the Wallet reader, including any field 4 since it has
                    // no case there, are appended after field 9.
                    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
            }

            /// <summary>
            /// Merges a Wallet from the current message. Scalar fields 1, 2, 3 and 9 are read as
            /// unsigned 64-bit values. Fields 5 to 8 each open a nested sub-item and hand off to
            /// the Read(lego.Ink, ...) overload of this class. Field 4 has no case, so it lands in
            /// extension data through the default branch.
            /// </summary>
            private  static lego.Wallet Read(lego.Wallet obj, ProtoBuf.ProtoReader reader)
            { int fieldNumber;
                while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                {
                    switch (fieldNumber)
                    {
                        case 1:
                            {
                                if (obj == null)
                                {
                                    var tmp24 = (obj = new lego.Wallet());
                                    ProtoBuf.ProtoReader.NoteObject(tmp24, reader);
                                }
                                // Both sides of this field are unsigned, so counters above
                                // long.MaxValue keep their value through a write and read.
                                ulong val = reader.ReadUInt64();
                                obj.luna = val;
                                break;
                            }
                        case 2:
                            {
                                if (obj == null)
                                {
                                    var tmp25 = (obj = new lego.Wallet());
                                    ProtoBuf.ProtoReader.NoteObject(tmp25, reader);
                                }
                                ulong val = reader.ReadUInt64();
                                obj.silver = val;
                                break;
                            }
                        case 3:
                            {
                                if (obj == null)
                                {
                                    var tmp26 = (obj = new lego.Wallet());
                                    ProtoBuf.ProtoReader.NoteObject(tmp26, reader);
                                }
                                ulong val = reader.ReadUInt64();
                                obj.fp = val;
                                break;
                            }
                        case 5:
                            {
                                if (obj == null)
                                {
                                    var tmp27 = (obj = new lego.Wallet());
                                    ProtoBuf.ProtoReader.NoteObject(tmp27, reader);
                                }
                                // The current Ink is passed in so the nested read can merge into
                                // it instead of always replacing it; a field 5 that appears twice
                                // therefore builds on the same Ink.
                                lego.Ink oldVal = obj.ink;
                                lego.Ink val = default(lego.Ink);
                                // StartSubItem limits the reader to the sub-message's length, so
                                // the nested Read's header loop stops at the sub-message's end
                                // instead of consuming the rest of the Wallet. EndSubItem restores
                                // the outer limit and must run before the next outer header is
                                // read.
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                val = Read(oldVal, reader);
                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                lego.Ink newVal = val;
                                // The member is assigned only when the nested read returns
                                // non-null, so a null result keeps whatever Ink the member already
                                // held.
                                if (newVal != null)
                                {
                                    obj.ink = (lego.Ink)newVal;
                                }
                                break;
                            }
                        case 6:
                            {
                                if (obj == null)
                                {
                                    var tmp28 = (obj = new lego.Wallet());
                                    ProtoBuf.ProtoReader.NoteObject(tmp28, reader);
                                }
                                lego.Ink oldVal = obj.infinity_ticket;
                                lego.Ink val = default(lego.Ink);
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                val = Read(oldVal, reader);
                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                lego.Ink newVal = val;
                                if (newVal != null)
                                {
                                    obj.infinity_ticket = (lego.Ink)newVal;
                                }
                                break;
                            }
                        case 7:
                            {
                                if (obj == null)
                                {
                                    var tmp29 = (obj = new lego.Wallet());
                                    ProtoBuf.ProtoReader.NoteObject(tmp29, reader);
                                }
                                lego.Ink oldVal = obj.force_ticket;
                                lego.Ink val = default(lego.Ink);
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                val = Read(oldVal, reader);
                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                lego.Ink newVal = val;
                                if (newVal != null)
                                {
                                    obj.force_ticket = (lego.Ink)newVal;
                                }
                                break;
                            }
                        case 8:
                            {
                                if (obj == null)
                                {
                                    var tmp30 = (obj = new lego.Wallet());
                                    ProtoBuf.ProtoReader.NoteObject(tmp30, reader);
                                }
                                lego.Ink oldVal = obj.raid_ticket;
                                lego.Ink val = default(lego.Ink);
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                val = Read(oldVal, reader);
                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                lego.Ink newVal = val;
                                if (newVal != null)
                                {
                                    obj.raid_ticket = (lego.Ink)newVal;
                                }
                                break;
                            }
                        case 9:
                            {
                                if (obj == null)
                                {
                                    var tmp31 = (obj = new lego.Wallet());
                                    ProtoBuf.ProtoReader.NoteObject(tmp31, reader);
                                }
                                ulong val = reader.ReadUInt64();
                                obj.fame_point = val;
                                break;
                            }
                        // Field 4 and any number above 9 arrive here; they are kept on obj as
                        // extension data, and the Wallet writer appends them after field 9.
                        default:
                            {
                                if (obj == null)
                                {
                                    var tmp = (obj = new lego.Wallet());
                                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                                }
                                reader.AppendExtensionData(obj);
                                break;
                            }
                    }
                }
                // An empty Wallet message still produces a new instance rather than null, with
                // none of its members touched by this method.
                if (obj == null)
                {
                    var tmp = (obj = new lego.Wallet());
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                }
                return obj;
            }        
                /// <summary>
                /// Writes a WANT_HISTORY as field 1, varint, for 1 and 2 only. Zero, the default of
                /// an unset member, has no case and throws.
                /// </summary>
                private  static void Write(lego.WANT_HISTORY obj, ProtoBuf.ProtoWriter writer)
            {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);switch(obj) {
                    case (lego.WANT_HISTORY)1:
                    ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
                    break;
                    case (lego.WANT_HISTORY)2:
                    ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
                    break;
default:
ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
break;
}
            }

            /// <summary>
            /// Reads a bare varint into WANT_HISTORY. The numbers 1 and 2 map directly, and any
            /// other number, including 0, throws with that number attached.
            /// </summary>
            private  static lego.WANT_HISTORY Read(lego.WANT_HISTORY obj, ProtoBuf.ProtoReader reader)
            {lego.WANT_HISTORY result = default(lego.WANT_HISTORY);
                    int num;
                switch(num = reader.ReadInt32()) {
                    case 1:
                    result = (lego.WANT_HISTORY)1;
                    break;
                    case 2:
                    result = (lego.WANT_HISTORY)2;
                    break;
default:
reader.ThrowEnumException(typeof(lego.WANT_HISTORY), num);
break;
}
return result;
            }

        
                /// <summary>
                /// Writes a WEAPON_ATTACH as field 1, varint, accepting 1 and 2 only. An unset
                /// member has the value 0, which throws after the header byte 0x08 has already been
                /// emitted.
                /// </summary>
                private  static void Write(lego.WEAPON_ATTACH obj, ProtoBuf.ProtoWriter writer)
            {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);switch(obj) {
                    case (lego.WEAPON_ATTACH)1:
                    ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
                    break;
                    case (lego.WEAPON_ATTACH)2:
                    ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
                    break;
default:
ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
break;
}
            }
        }
