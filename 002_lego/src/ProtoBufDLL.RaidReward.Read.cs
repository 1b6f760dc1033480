/*
 * Deserializes a lego.RaidReward from a protobuf-net reader. It fills the instance passed in, or
 * creates one on the first field read (or at the end if no field arrives), so the method never
 * returns null. It loops over field headers: field 1 is a nested wallet read through the wallet
 * overload of Read, fields 2 and 3 are repeated enums accepted in packed and unpacked form, field
 * 4 is an int, and any other field number is kept as extension data.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
private static lego.RaidReward Read(lego.RaidReward instance, ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the message, which ends the loop.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                case 1:
                {
                    // Each new instance is registered with the reader through NoteObject right
                    // after creation, before any of its fields or children are read.
                    if ((object) instance == null)
                    {
                        lego.RaidReward raidReward = (instance = new lego.RaidReward());
                        ProtoBuf.ProtoReader.NoteObject(raidReward, source);
                    }
                    // The current wallet is handed to the nested read, and the result is assigned
                    // only when it is non-null, so a null result keeps the old value.
                    lego.Wallet currentWallet = instance.wallet;
                    // StartSubItem and EndSubItem bound the length-delimited nested message, so
                    // the outer loop resumes after it.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    lego.Wallet wallet = ProtoBufDLL.Read(currentWallet, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if (wallet != null)
                    {
                        instance.wallet = wallet;
                    }
                    break;
                }
                case 2:
                {
                    if ((object) instance == null)
                    {
                        lego.RaidReward raidReward2 = (instance = new lego.RaidReward());
                        ProtoBuf.ProtoReader.NoteObject(raidReward2, source);
                    }
                    List<lego.PROTO_GACHA_TYPE> gacha = instance.gacha;
                    if (gacha == null)
                    {
                        gacha = new List<lego.PROTO_GACHA_TYPE>();
                    }
                    // A non-String wire type means unpacked encoding, where each value has its own
                    // header. Example: two field-2 headers carrying 1 and then 3 are read as one
                    // value here and the next through TryReadFieldHeader. That call consumes a
                    // header only when it repeats field 2, so any other field goes back to the
                    // outer loop.
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        int num2 = source.FieldNumber;
                        do
                        {
                            int gachaValue = source.ReadInt32();
                            // A value not defined in the enum aborts the whole read through
                            // ThrowEnumException instead of being stored as an unnamed number.
                            if (!Enum.IsDefined(typeof(lego.PROTO_GACHA_TYPE), gachaValue))
                            {
                                source.ThrowEnumException(typeof(lego.PROTO_GACHA_TYPE), gachaValue);
                            }
                            gacha.Add((lego.PROTO_GACHA_TYPE)gachaValue);
                        }
                        while (source.TryReadFieldHeader(num2));
                    }
                    else
                    {
                        // A String wire type means packed encoding: one length-delimited block of
                        // consecutive varints, read until HasSubValue reports the block is used
                        // up.
                        SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        {
                            int gachaValue = source.ReadInt32();
                            if (!Enum.IsDefined(typeof(lego.PROTO_GACHA_TYPE), gachaValue))
                            {
                                source.ThrowEnumException(typeof(lego.PROTO_GACHA_TYPE), gachaValue);
                            }
                            gacha.Add((lego.PROTO_GACHA_TYPE)gachaValue);
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token2, source);
                    }
                    break;
                }
                case 3:
                {
                    if ((object) instance == null)
                    {
                        lego.RaidReward raidReward3 = (instance = new lego.RaidReward());
                        ProtoBuf.ProtoReader.NoteObject(raidReward3, source);
                    }
                    List<lego.GiftType> gift = instance.gift;
                    if (gift == null)
                    {
                        gift = new List<lego.GiftType>();
                    }
                    // Field 3 accepts the same two encodings as field 2, here for GiftType values.
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        int num5 = source.FieldNumber;
                        do
                        {
                            int giftValue = source.ReadInt32();
                            if (!Enum.IsDefined(typeof(lego.GiftType), giftValue))
                            {
                                source.ThrowEnumException(typeof(lego.GiftType), giftValue);
                            }
                            gift.Add((lego.GiftType)giftValue);
                        }
                        while (source.TryReadFieldHeader(num5));
                    }
                    else
                    {
                        SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        {
                            int giftValue = source.ReadInt32();
                            if (!Enum.IsDefined(typeof(lego.GiftType), giftValue))
                            {
                                source.ThrowEnumException(typeof(lego.GiftType), giftValue);
                            }
                            gift.Add((lego.GiftType)giftValue);
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token3, source);
                    }
                    break;
                }
                case 4:
                    if ((object) instance == null)
                    {
                        lego.RaidReward raidReward4 = (instance = new lego.RaidReward());
                        ProtoBuf.ProtoReader.NoteObject(raidReward4, source);
                    }
                    // The int is stored as read, with no range check, and a later occurrence of
                    // field 4 overwrites an earlier one.
                    instance.element_id = source.ReadInt32();
                    break;
                default:
                {
                    if ((object) instance == null)
                    {
                        lego.RaidReward raidReward5 = (instance = new lego.RaidReward());
                        ProtoBuf.ProtoReader.NoteObject(raidReward5, source);
                    }
                    // Unknown field numbers are appended to the instance as extension data rather
                    // than skipped.
                    source.AppendExtensionData(instance);
                    break;
                }
                }
            }
            // An empty stream still yields a new, registered instance when the caller passed null.
            if ((object) instance == null)
            {
                lego.RaidReward raidReward6 = (instance = new lego.RaidReward());
                ProtoBuf.ProtoReader.NoteObject(raidReward6, source);
            }
            return instance;
        }
}
