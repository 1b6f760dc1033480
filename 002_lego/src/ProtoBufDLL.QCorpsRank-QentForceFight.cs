/*
 * Converts a set of message classes to and from the protobuf wire format. It does this through
 * static Write and Read overloads on a TypeModel subclass, one pair per type, chosen by the static
 * type of the first argument. Each Write checks the exact runtime type and emits only members that
 * differ from their default. It then replays any unknown fields stored on the object. Each Read
 * loops over field headers until none remain, creates and registers its target lazily, and routes
 * known field numbers to members and unknown ones to extension data. Nested Party and Wallet
 * messages go to their own overloads, wrapped in paired StartSubItem/EndSubItem calls.
 */
using System;
using System.Collections.Generic;
using lego;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Recognises no field numbers, so every incoming field, whatever its number, ends up only as
    /// extension data on the result. A non-null argument is reused and filled in place; a null one
    /// is replaced by a new instance on the first header or at the end.
    /// </summary>
    private static QCorpsRank Read(QCorpsRank __transientInstance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (__transientInstance == null)
            {
                QCorpsRank result = new QCorpsRank();
                // Registers the freshly built object with the reader before anything is stored in
                // it; every creation path in these Read methods makes this call immediately after
                // construction.
                ProtoReader.NoteObject(result, source);
                __transientInstance = result;
            }
            // Hands the current field, header and payload, to the instance's extension store so a
            // later Write can emit it again; this also moves the reader past the field, which the
            // loop needs to reach the next header.
            source.AppendExtensionData(__transientInstance);
        }
        // Reached when the input held no fields and no instance was passed in, so callers still
        // receive a non-null, registered object rather than null.
        if (__transientInstance == null)
        {
            QCorpsRank result = new QCorpsRank();
            ProtoReader.NoteObject(result, source);
            __transientInstance = result;
        }
        return __transientInstance;
    }

    /// <summary>
    /// Single-field message: page_num goes out as field 1, varint, only when non-zero. For page_num
    /// 3 the output is tag byte 0x08 ((1 &lt;&lt; 3) | 0) followed by 0x03. For page_num 0 nothing
    /// but stored extension data is written.
    /// </summary>
    private static void Write(QCorpsTopRank _this, ProtoWriter dest)
    {
        // Exact-type check: an instance of a derived class is rejected rather than serialized with
        // a layout that covers only this class's members.
        if (_this.GetType() != typeof(QCorpsTopRank))
            TypeModel.ThrowUnexpectedSubtype(typeof(QCorpsTopRank), _this.GetType());
        int page_num = _this.page_num;
        if (page_num != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(page_num, dest);
        }
        // Unknown fields kept from an earlier Read are written after the known ones, so they
        // survive a read, modify, write round trip.
        ProtoWriter.AppendExtensionData(_this, dest);
    }

    /// <summary>
    /// The instance is created only when the first header arrives, which is why every case repeats
    /// the null check. If field 1 appears twice, the later value overwrites the earlier one.
    /// </summary>
    private static QCorpsTopRank Read(QCorpsTopRank __transientInstance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (__transientInstance == null)
                    {
                        QCorpsTopRank result = new QCorpsTopRank();
                        ProtoReader.NoteObject(result, source);
                        __transientInstance = result;
                    }
                    // A negative page_num arrives as the ten-byte varint that WriteInt32 produces
                    // for negatives and decodes back to the same value.
                    int page_num = source.ReadInt32();
                    __transientInstance.page_num = page_num;
                    break;
                default:
                    if (__transientInstance == null)
                    {
                        QCorpsTopRank result2 = new QCorpsTopRank();
                        ProtoReader.NoteObject(result2, source);
                        __transientInstance = result2;
                    }
                    source.AppendExtensionData(__transientInstance);
                    break;
            }
        // An empty stream skips the loop entirely; this fallback turns that case into a
        // default-valued instance.
        if (__transientInstance == null)
        {
            QCorpsTopRank result3 = new QCorpsTopRank();
            ProtoReader.NoteObject(result3, source);
            __transientInstance = result3;
        }
        return __transientInstance;
    }

    /// <summary>
    /// Null and empty key are treated alike and omitted, so an empty key does not survive a round
    /// trip; on reading, the member keeps whatever value the instance already had.
    /// </summary>
    private static void Write(QCoupon _this, ProtoWriter dest)
    {
        if (_this.GetType() != typeof(QCoupon))
            TypeModel.ThrowUnexpectedSubtype(typeof(QCoupon), _this.GetType());
        string key = _this.key;
        if (key != null && key != "")
        {
            // WireType.String marks a length-delimited field: tag byte 0x0A for field 1, then the
            // UTF-8 byte count as a varint, then the bytes themselves.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(key, dest);
        }
        ProtoWriter.AppendExtensionData(_this, dest);
    }

    private static QCoupon Read(QCoupon __transientInstance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (__transientInstance == null)
                    {
                        QCoupon result = new QCoupon();
                        ProtoReader.NoteObject(result, source);
                        __transientInstance = result;
                    }
                    string text = source.ReadString();
                    // Only a non-null result replaces the member, so a missing or null read never
                    // overwrites an existing key with null.
                    if (text != null)
                        __transientInstance.key = text;
                    break;
                default:
                    if (__transientInstance == null)
                    {
                        QCoupon result2 = new QCoupon();
                        ProtoReader.NoteObject(result2, source);
                        __transientInstance = result2;
                    }
                    // Any field number other than 1 lands here and is preserved instead of
                    // dropped.
                    source.AppendExtensionData(__transientInstance);
                    break;
            }
        if (__transientInstance == null)
        {
            QCoupon result3 = new QCoupon();
            ProtoReader.NoteObject(result3, source);
            __transientInstance = result3;
        }
        return __transientInstance;
    }

    /// <summary>
    /// Six fields numbered 1 to 6 in member order, each skipped at its default, so an all-zero,
    /// all-false instance writes only its extension data. isCritical is an int, not a bool, and
    /// goes out as a varint like the other counters.
    /// </summary>
    private static void Write(QDamageChar _this, ProtoWriter dest)
    {
        if (_this.GetType() != typeof(QDamageChar))
            TypeModel.ThrowUnexpectedSubtype(typeof(QDamageChar), _this.GetType());
        int damage = _this.damage;
        if (damage != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(damage, dest);
        }
        int attacker = _this.attacker;
        if (attacker != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(attacker, dest);
        }
        // Any non-zero value is written as is; the code does not limit it to 0 or 1.
        int isCritical = _this.isCritical;
        if (isCritical != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(isCritical, dest);
        }
        int unit_id = _this.unit_id;
        if (unit_id != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(unit_id, dest);
        }
        ulong useruid = _this.useruid;
        // Compared against 0UL because useruid is ulong; values above long.MaxValue still encode
        // as a plain varint of up to ten bytes.
        if (useruid != 0UL)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt64(useruid, dest);
        }
        bool isProperty = _this.isProperty;
        // A bool is written only when true, as varint 1; false is the default and produces no
        // bytes at all.
        if (isProperty)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isProperty, dest);
        }
        ProtoWriter.AppendExtensionData(_this, dest);
    }

    /// <summary>
    /// Field numbers must match the Write overload above: damage 1, the second int member 2,
    /// isCritical 3, unit_id 4, useruid 5, isProperty 6. A mismatch would swap values silently
    /// rather than fail, because fields 1 to 4 all use the same Int32 reader.
    /// </summary>
    private static QDamageChar Read(QDamageChar __transientInstance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    {
                        if (__transientInstance == null)
                        {
                            QDamageChar result = new QDamageChar();
                            ProtoReader.NoteObject(result, source);
                            __transientInstance = result;
                        }
                        int damage = source.ReadInt32();
                        __transientInstance.damage = damage;
                        break;
                    }
                case 2:
                    {
                        if (__transientInstance == null)
                        {
                            QDamageChar result2 = new QDamageChar();
                            ProtoReader.NoteObject(result2, source);
                            __transientInstance = result2;
                        }
                        int attacker = source.ReadInt32();
                        __transientInstance.attacker = attacker;
                        break;
                    }
                case 3:
                    {
                        if (__transientInstance == null)
                        {
                            QDamageChar result3 = new QDamageChar();
                            ProtoReader.NoteObject(result3, source);
                            __transientInstance = result3;
                        }
                        int isCritical = source.ReadInt32();
                        __transientInstance.isCritical = isCritical;
                        break;
                    }
                case 4:
                    {
                        if (__transientInstance == null)
                        {
                            QDamageChar result4 = new QDamageChar();
                            ProtoReader.NoteObject(result4, source);
                            __transientInstance = result4;
                        }
                        int unit_id = source.ReadInt32();
                        __transientInstance.unit_id = unit_id;
                        break;
                    }
                case 5:
                    {
                        if (__transientInstance == null)
                        {
                            QDamageChar result5 = new QDamageChar();
                            ProtoReader.NoteObject(result5, source);
                            __transientInstance = result5;
                        }
                        // ReadUInt64 matches the WriteUInt64 used for field 5; reading it as Int32
                        // would reject or truncate large identifiers.
                        ulong useruid = source.ReadUInt64();
                        __transientInstance.useruid = useruid;
                        break;
                    }
                case 6:
                    {
                        if (__transientInstance == null)
                        {
                            QDamageChar result6 = new QDamageChar();
                            ProtoReader.NoteObject(result6, source);
                            __transientInstance = result6;
                        }
                        bool isProperty = source.ReadBoolean();
                        __transientInstance.isProperty = isProperty;
                        break;
                    }
                // Any field number outside 1 to 6 ends up here and is kept as extension data for
                // the next Write.
                default:
                    if (__transientInstance == null)
                    {
                        QDamageChar result7 = new QDamageChar();
                        ProtoReader.NoteObject(result7, source);
                        __transientInstance = result7;
                    }
                    source.AppendExtensionData(__transientInstance);
                    break;
            }
        if (__transientInstance == null)
        {
            QDamageChar result8 = new QDamageChar();
            ProtoReader.NoteObject(result8, source);
            __transientInstance = result8;
        }
        return __transientInstance;
    }

    /// <summary>
    /// Numbering starts at 2 and differs from the similar QDamageChar: damage 2, useruid 3,
    /// isCritical 4, unit_id 5, the second int member 6, sequence 7, isProperty 8, element_damage
    /// 9. Code copied between the two types must keep each type's own numbers.
    /// </summary>
    private static void Write(QDamageMob _this, ProtoWriter dest)
    {
        if (_this.GetType() != typeof(QDamageMob))
            TypeModel.ThrowUnexpectedSubtype(typeof(QDamageMob), _this.GetType());
        int damage = _this.damage;
        if (damage != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(damage, dest);
        }
        ulong useruid = _this.useruid;
        if (useruid != 0UL)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt64(useruid, dest);
        }
        int isCritical = _this.isCritical;
        if (isCritical != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(isCritical, dest);
        }
        int unit_id = _this.unit_id;
        if (unit_id != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(unit_id, dest);
        }
        int attacker = _this.attacker;
        if (attacker != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(attacker, dest);
        }
        // sequence follows the same zero-skipping rule, so a sequence of 0 cannot be told apart
        // from an absent one on the reading side.
        int sequence = _this.sequence;
        if (sequence != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(sequence, dest);
        }
        bool isProperty = _this.isProperty;
        if (isProperty)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isProperty, dest);
        }
        int element_damage = _this.element_damage;
        if (element_damage != 0)
        {
            // Field 9 with varint wire type gives tag byte (9 << 3) | 0 = 72 (0x48); tags stay one
            // byte up to field 15.
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(element_damage, dest);
        }
        ProtoWriter.AppendExtensionData(_this, dest);
    }

    /// <summary>
    /// There is no case 1, so a field-1 value from the wire goes to the default branch and is kept
    /// as extension data rather than mapped to a member.
    /// </summary>
    private static QDamageMob Read(QDamageMob __transientInstance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 2:
                    {
                        if (__transientInstance == null)
                        {
                            QDamageMob result = new QDamageMob();
                            ProtoReader.NoteObject(result, source);
                            __transientInstance = result;
                        }
                        int damage = source.ReadInt32();
                        __transientInstance.damage = damage;
                        break;
                    }
                case 3:
                    {
                        if (__transientInstance == null)
                        {
                            QDamageMob result2 = new QDamageMob();
                            ProtoReader.NoteObject(result2, source);
                            __transientInstance = result2;
                        }
                        ulong useruid = source.ReadUInt64();
                        __transientInstance.useruid = useruid;
                        break;
                    }
                case 4:
                    {
                        if (__transientInstance == null)
                        {
                            QDamageMob result3 = new QDamageMob();
                            ProtoReader.NoteObject(result3, source);
                            __transientInstance = result3;
                        }
                        int isCritical = source.ReadInt32();
                        __transientInstance.isCritical = isCritical;
                        break;
                    }
                case 5:
                    {
                        if (__transientInstance == null)
                        {
                            QDamageMob result4 = new QDamageMob();
                            ProtoReader.NoteObject(result4, source);
                            __transientInstance = result4;
                        }
                        int unit_id = source.ReadInt32();
                        __transientInstance.unit_id = unit_id;
                        break;
                    }
                case 6:
                    {
                        if (__transientInstance == null)
                        {
                            QDamageMob result5 = new QDamageMob();
                            ProtoReader.NoteObject(result5, source);
                            __transientInstance = result5;
                        }
                        int attacker = source.ReadInt32();
                        __transientInstance.attacker = attacker;
                        break;
                    }
                case 7:
                    {
                        if (__transientInstance == null)
                        {
                            QDamageMob result6 = new QDamageMob();
                            ProtoReader.NoteObject(result6, source);
                            __transientInstance = result6;
                        }
                        int sequence = source.ReadInt32();
                        __transientInstance.sequence = sequence;
                        break;
                    }
                case 8:
                    {
                        if (__transientInstance == null)
                        {
                            QDamageMob result7 = new QDamageMob();
                            ProtoReader.NoteObject(result7, source);
                            __transientInstance = result7;
                        }
                        // ReadBoolean pairs with the WriteBoolean used for field 8; a true value
                        // arrives as varint 1.
                        bool isProperty = source.ReadBoolean();
                        __transientInstance.isProperty = isProperty;
                        break;
                    }
                case 9:
                    {
                        if (__transientInstance == null)
                        {
                            QDamageMob result8 = new QDamageMob();
                            ProtoReader.NoteObject(result8, source);
                            __transientInstance = result8;
                        }
                        int element_damage = source.ReadInt32();
                        __transientInstance.element_damage = element_damage;
                        break;
                    }
                default:
                    if (__transientInstance == null)
                    {
                        QDamageMob result9 = new QDamageMob();
                        ProtoReader.NoteObject(result9, source);
                        __transientInstance = result9;
                    }
                    // Covers field 1 and any number above 9.
                    source.AppendExtensionData(__transientInstance);
                    break;
            }
        if (__transientInstance == null)
        {
            QDamageMob result10 = new QDamageMob();
            ProtoReader.NoteObject(result10, source);
            __transientInstance = result10;
        }
        return __transientInstance;
    }

    /// <summary>
    /// Two optional string fields, 1 and 2, each written only when non-null and non-empty; the
    /// checks are independent, so either can appear without the other.
    /// </summary>
    private static void Write(Qdispatch _this, ProtoWriter dest)
    {
        if (_this.GetType() != typeof(Qdispatch))
            TypeModel.ThrowUnexpectedSubtype(typeof(Qdispatch), _this.GetType());
        string version = _this.version;
        if (version != null && version != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(version, dest);
        }
        string imei = _this.imei;
        if (imei != null && imei != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(imei, dest);
        }
        ProtoWriter.AppendExtensionData(_this, dest);
    }

    /// <summary>
    /// Reads field 1 into version and field 2 into imei. A field absent from the input leaves that
    /// member at its prior value on a passed-in instance, or at the constructor's default on a new
    /// one.
    /// </summary>
    private static Qdispatch Read(Qdispatch __transientInstance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (__transientInstance == null)
                    {
                        Qdispatch result = new Qdispatch();
                        ProtoReader.NoteObject(result, source);
                        __transientInstance = result;
                    }
                    string text = source.ReadString();
                    if (text != null)
                        __transientInstance.version = text;
                    break;
                case 2:
                    if (__transientInstance == null)
                    {
                        Qdispatch result2 = new Qdispatch();
                        ProtoReader.NoteObject(result2, source);
                        __transientInstance = result2;
                    }
                    // Same null guard as field 1, so a null read never clears imei.
                    string text2 = source.ReadString();
                    if (text2 != null)
                        __transientInstance.imei = text2;
                    break;
                default:
                    if (__transientInstance == null)
                    {
                        Qdispatch result3 = new Qdispatch();
                        ProtoReader.NoteObject(result3, source);
                        __transientInstance = result3;
                    }
                    source.AppendExtensionData(__transientInstance);
                    break;
            }
        if (__transientInstance == null)
        {
            Qdispatch result4 = new Qdispatch();
            ProtoReader.NoteObject(result4, source);
            __transientInstance = result4;
        }
        return __transientInstance;
    }

    /// <summary>
    /// Two int fields, luna as 1 and shop_id as 2, each omitted at zero. With luna 5 and shop_id 0,
    /// the output is tag 0x08 and byte 0x05 followed by any extension data.
    /// </summary>
    private static void Write(QElementMaxIncrease _this, ProtoWriter dest)
    {
        if (_this.GetType() != typeof(QElementMaxIncrease))
            TypeModel.ThrowUnexpectedSubtype(typeof(QElementMaxIncrease), _this.GetType());
        int luna = _this.luna;
        if (luna != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(luna, dest);
        }
        int shop_id = _this.shop_id;
        if (shop_id != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(shop_id, dest);
        }
        ProtoWriter.AppendExtensionData(_this, dest);
    }

    /// <summary>
    /// Mirrors the Write above field for field; when a header repeats, the last value read wins.
    /// </summary>
    private static QElementMaxIncrease Read(QElementMaxIncrease __transientInstance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    {
                        if (__transientInstance == null)
                        {
                            QElementMaxIncrease result = new QElementMaxIncrease();
                            ProtoReader.NoteObject(result, source);
                            __transientInstance = result;
                        }
                        int luna = source.ReadInt32();
                        __transientInstance.luna = luna;
                        break;
                    }
                case 2:
                    {
                        if (__transientInstance == null)
                        {
                            QElementMaxIncrease result2 = new QElementMaxIncrease();
                            ProtoReader.NoteObject(result2, source);
                            __transientInstance = result2;
                        }
                        int shop_id = source.ReadInt32();
                        __transientInstance.shop_id = shop_id;
                        break;
                    }
                // Numbers other than 1 and 2 are preserved as extension data.
                default:
                    if (__transientInstance == null)
                    {
                        QElementMaxIncrease result3 = new QElementMaxIncrease();
                        ProtoReader.NoteObject(result3, source);
                        __transientInstance = result3;
                    }
                    source.AppendExtensionData(__transientInstance);
                    break;
            }
        if (__transientInstance == null)
        {
            QElementMaxIncrease result4 = new QElementMaxIncrease();
            ProtoReader.NoteObject(result4, source);
            __transientInstance = result4;
        }
        return __transientInstance;
    }

    /// <summary>
    /// Mixes three encodings under one message: unit_id as an Int32 varint in field 1, useruid as a
    /// UInt64 varint in field 2 and mesname as a length-delimited string in field 3. Each follows
    /// the same default-skipping rule.
    /// </summary>
    private static void Write(QEndMes _this, ProtoWriter dest)
    {
        if (_this.GetType() != typeof(QEndMes))
            TypeModel.ThrowUnexpectedSubtype(typeof(QEndMes), _this.GetType());
        int unit_id = _this.unit_id;
        if (unit_id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(unit_id, dest);
        }
        ulong useruid = _this.useruid;
        if (useruid != 0UL)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt64(useruid, dest);
        }
        string mesname = _this.mesname;
        if (mesname != null && mesname != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(mesname, dest);
        }
        ProtoWriter.AppendExtensionData(_this, dest);
    }

    /// <summary>
    /// Reads the three fields written above; field 3 is guarded against a null string, while the
    /// numeric fields are assigned whatever the reader returns.
    /// </summary>
    private static QEndMes Read(QEndMes __transientInstance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    {
                        if (__transientInstance == null)
                        {
                            QEndMes result = new QEndMes();
                            ProtoReader.NoteObject(result, source);
                            __transientInstance = result;
                        }
                        int unit_id = source.ReadInt32();
                        __transientInstance.unit_id = unit_id;
                        break;
                    }
                case 2:
                    {
                        if (__transientInstance == null)
                        {
                            QEndMes result2 = new QEndMes();
                            ProtoReader.NoteObject(result2, source);
                            __transientInstance = result2;
                        }
                        ulong useruid = source.ReadUInt64();
                        __transientInstance.useruid = useruid;
                        break;
                    }
                case 3:
                    if (__transientInstance == null)
                    {
                        QEndMes result3 = new QEndMes();
                        ProtoReader.NoteObject(result3, source);
                        __transientInstance = result3;
                    }
                    string text = source.ReadString();
                    if (text != null)
                        __transientInstance.mesname = text;
                    break;
                default:
                    if (__transientInstance == null)
                    {
                        QEndMes result4 = new QEndMes();
                        ProtoReader.NoteObject(result4, source);
                        __transientInstance = result4;
                    }
                    source.AppendExtensionData(__transientInstance);
                    break;
            }
        if (__transientInstance == null)
        {
            QEndMes result5 = new QEndMes();
            ProtoReader.NoteObject(result5, source);
            __transientInstance = result5;
        }
        return __transientInstance;
    }

    /// <summary>
    /// Each Party in the list gets its own field-1 header and its own length-delimited sub-item
    /// rather than one packed block. A null list and an empty list both write nothing. vip_pass is
    /// mapped to wire values explicitly instead of by casting.
    /// </summary>
    private static void Write(QEntCorpsFight _this, ProtoWriter dest)
    {
        if (_this.GetType() != typeof(QEntCorpsFight))
            TypeModel.ThrowUnexpectedSubtype(typeof(QEntCorpsFight), _this.GetType());
        List<Party> party = _this.party;
        if (party != null)
        {
            List<Party> list = party;
            using (List<Party>.Enumerator enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    Party party2 = enumerator.Current;
                    // Header first, then StartSubItem, which reserves the length prefix;
                    // EndSubItem fills it in after the Party overload writes the nested content,
                    // so the three calls must stay in this order.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(party2, dest);
                    Write(party2, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        int luna_enter = _this.luna_enter;
        if (luna_enter != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(luna_enter, dest);
        }
        long history_id = _this.history_id;
        // history_id is a long written with WriteInt64; a negative value takes ten bytes on the
        // wire, a small positive one as few as one.
        if (history_id != 0L)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt64(history_id, dest);
        }
        VIP_PASS vip_pass = _this.vip_pass;
        // NOT_FREE is the default and is omitted. Inside, FREE_PASS goes out as 1 and any other
        // member raises through ThrowEnumException instead of writing an arbitrary integer, so a
        // new VIP_PASS member needs a branch here and in the matching Read.
        if (vip_pass != VIP_PASS.NOT_FREE)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            VIP_PASS vip_pass2 = vip_pass;
            if (vip_pass2 != VIP_PASS.NOT_FREE)
            {
                if (vip_pass2 != VIP_PASS.FREE_PASS)
                    ProtoWriter.ThrowEnumException(dest, vip_pass2);
                else
                    ProtoWriter.WriteInt32(1, dest);
            }
            else
            {
                ProtoWriter.WriteInt32(0, dest);
            }
        }
        ProtoWriter.AppendExtensionData(_this, dest);
    }

    /// <summary>
    /// Field 1 is repeated: this case reads one Party per header and keeps consuming while the
    /// following header has the same number, then returns control to the outer loop.
    /// </summary>
    private static QEntCorpsFight Read(QEntCorpsFight __transientInstance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    {
                        if (__transientInstance == null)
                        {
                            QEntCorpsFight result = new QEntCorpsFight();
                            ProtoReader.NoteObject(result, source);
                            __transientInstance = result;
                        }
                        // Takes the instance's current list so new items follow existing ones when
                        // it is already set; when it is null, a new list is used for this run.
                        List<Party> party = __transientInstance.party;
                        if (party == null)
                            party = new List<Party>();
                        // FieldNumber is the number of the header just read (1 here).
                        // TryReadFieldHeader below consumes the next header only when it matches
                        // that number; otherwise it leaves the header for the outer loop.
                        int field = source.FieldNumber;
                        do
                        {
                            List<Party> list = party;
                            // StartSubItem reads the length prefix and confines the reader to that
                            // many bytes until EndSubItem, so a nested Party cannot read into the
                            // fields that follow it.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // The null cast selects the Party overload of Read and makes it build
                            // a fresh Party for each element.
                            Party item = Read((Party)null, source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                        } while (source.TryReadFieldHeader(field));
                        break;
                    }
                case 2:
                    {
                        if (__transientInstance == null)
                        {
                            QEntCorpsFight result2 = new QEntCorpsFight();
                            ProtoReader.NoteObject(result2, source);
                            __transientInstance = result2;
                        }
                        int luna_enter = source.ReadInt32();
                        __transientInstance.luna_enter = luna_enter;
                        break;
                    }
                case 3:
                    {
                        if (__transientInstance == null)
                        {
                            QEntCorpsFight result3 = new QEntCorpsFight();
                            ProtoReader.NoteObject(result3, source);
                            __transientInstance = result3;
                        }
                        long history_id = source.ReadInt64();
                        __transientInstance.history_id = history_id;
                        break;
                    }
                case 4:
                    {
                        if (__transientInstance == null)
                        {
                            QEntCorpsFight result4 = new QEntCorpsFight();
                            ProtoReader.NoteObject(result4, source);
                            __transientInstance = result4;
                        }
                        // Wire value 0 maps to NOT_FREE and 1 to FREE_PASS. Any other value, such
                        // as 2, goes to ThrowEnumException rather than being cast, so unknown enum
                        // numbers from the wire are rejected instead of stored.
                        int value = source.ReadInt32();
                        VIP_PASS vip_pass = VIP_PASS.NOT_FREE;
                        if (value == 0)
                            vip_pass = VIP_PASS.NOT_FREE;
                        else if (value == 1)
                            vip_pass = VIP_PASS.FREE_PASS;
                        else
                            source.ThrowEnumException(typeof(VIP_PASS), value);
                        __transientInstance.vip_pass = vip_pass;
                        break;
                    }
                default:
                    if (__transientInstance == null)
                    {
                        QEntCorpsFight result5 = new QEntCorpsFight();
                        ProtoReader.NoteObject(result5, source);
                        __transientInstance = result5;
                    }
                    // Every other field number, including any above 4, is kept as extension data.
                    source.AppendExtensionData(__transientInstance);
                    break;
            }
        if (__transientInstance == null)
        {
            QEntCorpsFight result6 = new QEntCorpsFight();
            ProtoReader.NoteObject(result6, source);
            __transientInstance = result6;
        }
        return __transientInstance;
    }

    /// <summary>
    /// Writes nine fields: Party in 1 and three Wallet sub-messages in 2, 4 and 6 as
    /// length-delimited items, and enchant_id as repeated varints in 3. It also writes
    /// force_fight_id in 7 and three enums with explicit wire mappings in 5, 8 and 9, each skipped
    /// at its default.
    /// </summary>
    private static void Write(QentForceFight _this, ProtoWriter dest)
    {
        if (_this.GetType() != typeof(QentForceFight))
            TypeModel.ThrowUnexpectedSubtype(typeof(QentForceFight), _this.GetType());
        Party party = _this.party;
        if (party != null)
        {
            // Same header, StartSubItem, nested Write, EndSubItem order as the list case; the
            // three Wallet fields below repeat it with their own tokens.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(party, dest);
            Write(party, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        Wallet wallet = _this.wallet;
        if (wallet != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken token2 = ProtoWriter.StartSubItem(wallet, dest);
            Write(wallet, dest);
            ProtoWriter.EndSubItem(token2, dest);
        }
        List<int> enchant_id = _this.enchant_id;
        if (enchant_id != null)
        {
            List<int> list = enchant_id;
            using (List<int>.Enumerator enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    int num = enumerator.Current;
                    // Each id gets its own field-3 header (0x18). A list [4, 7] produces 0x18 0x04
                    // 0x18 0x07, and a null or empty list produces nothing.
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(num, dest);
                }
            }
        }
        Wallet enchant_wallet = _this.enchant_wallet;
        if (enchant_wallet != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            SubItemToken token3 = ProtoWriter.StartSubItem(enchant_wallet, dest);
            Write(enchant_wallet, dest);
            ProtoWriter.EndSubItem(token3, dest);
        }
        Bless_type bless_type = _this.bless_type;
        // NONE_BLESS is the default and is left out; NORMAL_BLESS goes out as 1, and any other
        // member raises through ThrowEnumException.
        if (bless_type != Bless_type.NONE_BLESS)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            Bless_type bless_type2 = bless_type;
            if (bless_type2 != Bless_type.NONE_BLESS)
            {
                if (bless_type2 != Bless_type.NORMAL_BLESS)
                    ProtoWriter.ThrowEnumException(dest, bless_type2);
                else
                    ProtoWriter.WriteInt32(1, dest);
            }
            else
            {
                ProtoWriter.WriteInt32(0, dest);
            }
        }
        Wallet bless_wallet = _this.bless_wallet;
        if (bless_wallet != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            SubItemToken token4 = ProtoWriter.StartSubItem(bless_wallet, dest);
            Write(bless_wallet, dest);
            ProtoWriter.EndSubItem(token4, dest);
        }
        // A force_fight_id of 0 is omitted like every other zero int in these writers.
        int force_fight_id = _this.force_fight_id;
        if (force_fight_id != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(force_fight_id, dest);
        }
        ENTER_WALLET_TYPE enter_force_type = _this.enter_force_type;
        // ENTER_TICKET is the value left out, even though the mapping below gives it wire value 1
        // rather than 0. ENTER_LUNA goes out as 2, so a present field 8 always carries 2, and its
        // absence stands for ENTER_TICKET.
        if (enter_force_type != ENTER_WALLET_TYPE.ENTER_TICKET)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ENTER_WALLET_TYPE enter_wallet_type = enter_force_type;
            if (enter_wallet_type != ENTER_WALLET_TYPE.ENTER_TICKET)
            {
                if (enter_wallet_type != ENTER_WALLET_TYPE.ENTER_LUNA)
                    ProtoWriter.ThrowEnumException(dest, enter_wallet_type);
                else
                    ProtoWriter.WriteInt32(2, dest);
            }
            else
            {
                ProtoWriter.WriteInt32(1, dest);
            }
        }
        VIP_PASS vip_pass = _this.vip_pass;
        if (vip_pass != VIP_PASS.NOT_FREE)
        {
            // Same VIP_PASS mapping as in QEntCorpsFight, NOT_FREE 0 and FREE_PASS 1, but under
            // field 9 here instead of field 4.
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            VIP_PASS vip_pass2 = vip_pass;
            if (vip_pass2 != VIP_PASS.NOT_FREE)
            {
                if (vip_pass2 != VIP_PASS.FREE_PASS)
                    ProtoWriter.ThrowEnumException(dest, vip_pass2);
                else
                    ProtoWriter.WriteInt32(1, dest);
            }
            else
            {
                ProtoWriter.WriteInt32(0, dest);
            }
        }
        // Stored unknown fields go last, after all nine known fields.
        ProtoWriter.AppendExtensionData(_this, dest);
    }
}
