using lego;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes the value as field 1 with a varint. Each member maps to a fixed wire number, so
	/// changing any number breaks messages exchanged with peers that still use the old one.
	/// </summary>
	private static void Write(lego.equipment_recombineResult a, ProtoBuf.ProtoWriter b)
	{
		// The header is written before the value is checked. An unknown member throws only after
		// the header is in the stream, which leaves the writer with a field that has no value.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		switch(a)
		{
		// Wire numbers here are negative and skip -3. Protocol buffers encode a negative int32 as
		// a ten-byte sign-extended varint, so every failure code costs ten bytes on the wire.
		case lego.equipment_recombineResult.equipment_recombineResult_kSuccess:
			ProtoBuf.ProtoWriter.WriteInt32(0, b);
			break;
		case lego.equipment_recombineResult.equipment_recombineResult_kFailCantRecombine:
			ProtoBuf.ProtoWriter.WriteInt32(-1, b);
			break;
		case lego.equipment_recombineResult.equipment_recombineResult_kFailRecombineCostTooLess:
			ProtoBuf.ProtoWriter.WriteInt32(-2, b);
			break;
		// This jumps from -2 to -4. Nothing maps to -3, so reading -3 for this type throws.
		case lego.equipment_recombineResult.equipment_recombineResult_kFailTidNotExist:
			ProtoBuf.ProtoWriter.WriteInt32(-4, b);
			break;
		case lego.equipment_recombineResult.equipment_recombineResult_kFailTidTypeInvalid:
			ProtoBuf.ProtoWriter.WriteInt32(-5, b);
			break;
		case lego.equipment_recombineResult.equipment_recombineResult_kFailMaterialTidInvalid:
			ProtoBuf.ProtoWriter.WriteInt32(-6, b);
			break;
		case lego.equipment_recombineResult.equipment_recombineResult_kFailItemEuiInvalid:
			ProtoBuf.ProtoWriter.WriteInt32(-7, b);
			break;
		case lego.equipment_recombineResult.equipment_recombineResult_kFailNotEquip:
			ProtoBuf.ProtoWriter.WriteInt32(-8, b);
			break;
		case lego.equipment_recombineResult.equipment_recombineResult_kFailRareMatchesMaterialNeeded:
			ProtoBuf.ProtoWriter.WriteInt32(-9, b);
			break;
		case lego.equipment_recombineResult.equipment_recombineResult_kFailMatchFailed:
			ProtoBuf.ProtoWriter.WriteInt32(-10, b);
			break;
		case lego.equipment_recombineResult.equipment_recombineResult_kFailConsumePoolInvalid:
			ProtoBuf.ProtoWriter.WriteInt32(-11, b);
			break;
		case lego.equipment_recombineResult.equipment_recombineResult_kFailHeroQualityInvalid:
			ProtoBuf.ProtoWriter.WriteInt32(-12, b);
			break;
		case lego.equipment_recombineResult.equipment_recombineResult_kFailHeroNotExist:
			ProtoBuf.ProtoWriter.WriteInt32(-13, b);
			break;
		case lego.equipment_recombineResult.equipment_recombineResult_kFailOtherReason:
			ProtoBuf.ProtoWriter.WriteInt32(-100, b);
			break;
		// Rejects any value outside the listed members, such as a cast integer, rather than
		// sending a number the reader cannot map.
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
			break;
		}
	}
	
	/// <summary>
	/// The incoming a is always replaced when the number is known. The default branch throws, so
	/// the return is reached only after a match.
	/// </summary>
	private static lego.equipment_recombineResult Read(lego.equipment_recombineResult a, ProtoBuf.ProtoReader b)
	{
		int num = b.ReadInt32();
		switch(num)
		{
		case 0:
			a = lego.equipment_recombineResult.equipment_recombineResult_kSuccess;
			break;
		case -1:
			a = lego.equipment_recombineResult.equipment_recombineResult_kFailCantRecombine;
			break;
		case -2:
			a = lego.equipment_recombineResult.equipment_recombineResult_kFailRecombineCostTooLess;
			break;
		// This must stay in step with the writer's -4. The same-named member of
		// equipmentcombineResult uses -3 instead.
		case -4:
			a = lego.equipment_recombineResult.equipment_recombineResult_kFailTidNotExist;
			break;
		case -5:
			a = lego.equipment_recombineResult.equipment_recombineResult_kFailTidTypeInvalid;
			break;
		case -6:
			a = lego.equipment_recombineResult.equipment_recombineResult_kFailMaterialTidInvalid;
			break;
		case -7:
			a = lego.equipment_recombineResult.equipment_recombineResult_kFailItemEuiInvalid;
			break;
		case -8:
			a = lego.equipment_recombineResult.equipment_recombineResult_kFailNotEquip;
			break;
		case -9:
			a = lego.equipment_recombineResult.equipment_recombineResult_kFailRareMatchesMaterialNeeded;
			break;
		case -10:
			a = lego.equipment_recombineResult.equipment_recombineResult_kFailMatchFailed;
			break;
		case -11:
			a = lego.equipment_recombineResult.equipment_recombineResult_kFailConsumePoolInvalid;
			break;
		case -12:
			a = lego.equipment_recombineResult.equipment_recombineResult_kFailHeroQualityInvalid;
			break;
		case -13:
			a = lego.equipment_recombineResult.equipment_recombineResult_kFailHeroNotExist;
			break;
		case -100:
			a = lego.equipment_recombineResult.equipment_recombineResult_kFailOtherReason;
			break;
		default:
			b.ThrowEnumException(typeof(lego.equipment_recombineResult), num);
			break;
		}
		return a;
	}
	
	/// <summary>
	/// No member maps to 0. A zero on the wire, or a default enum value passed to the writer,
	/// throws.
	/// </summary>
	private static void Write(lego.EQUIPMENT_TYPE a, ProtoBuf.ProtoWriter b)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		switch(a)
		{
		case lego.EQUIPMENT_TYPE.ET_ARMOUR:
			ProtoBuf.ProtoWriter.WriteInt32(1, b);
			break;
		case lego.EQUIPMENT_TYPE.ET_WEAPON:
			ProtoBuf.ProtoWriter.WriteInt32(2, b);
			break;
		case lego.EQUIPMENT_TYPE.ET_SHOET:
			ProtoBuf.ProtoWriter.WriteInt32(3, b);
			break;
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
			break;
		}
	}
	
	private static lego.EQUIPMENT_TYPE Read(lego.EQUIPMENT_TYPE a, ProtoBuf.ProtoReader b)
	{
		int num = b.ReadInt32();
		switch(num)
		{
		case 1:
			a = lego.EQUIPMENT_TYPE.ET_ARMOUR;
			break;
		case 2:
			a = lego.EQUIPMENT_TYPE.ET_WEAPON;
			break;
		case 3:
			a = lego.EQUIPMENT_TYPE.ET_SHOET;
			break;
		default:
			b.ThrowEnumException(typeof(lego.EQUIPMENT_TYPE), num);
			break;
		}
		return a;
	}
	
	/// <summary>
	/// The member names resemble equipment_recombineResult, but the numbering is contiguous from 0
	/// to -9. The two types cannot share wire numbers; for example, kFailNotEquip is -7 here and -8
	/// there.
	/// </summary>
	private static void Write(lego.equipmentcombineResult a, ProtoBuf.ProtoWriter b)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		switch(a)
		{
		case lego.equipmentcombineResult.equipmentcombineResult_kSuccess:
			ProtoBuf.ProtoWriter.WriteInt32(0, b);
			break;
		case lego.equipmentcombineResult.equipmentcombineResult_kFailCantRecombine:
			ProtoBuf.ProtoWriter.WriteInt32(-1, b);
			break;
		case lego.equipmentcombineResult.equipmentcombineResult_kFailRecombineCostTooLess:
			ProtoBuf.ProtoWriter.WriteInt32(-2, b);
			break;
		case lego.equipmentcombineResult.equipmentcombineResult_kFailTidNotExist:
			ProtoBuf.ProtoWriter.WriteInt32(-3, b);
			break;
		case lego.equipmentcombineResult.equipmentcombineResult_kFailTidTypeInvalid:
			ProtoBuf.ProtoWriter.WriteInt32(-4, b);
			break;
		case lego.equipmentcombineResult.equipmentcombineResult_kFailMaterialTidInvalid:
			ProtoBuf.ProtoWriter.WriteInt32(-5, b);
			break;
		case lego.equipmentcombineResult.equipmentcombineResult_kFailItemEuiInvalid:
			ProtoBuf.ProtoWriter.WriteInt32(-6, b);
			break;
		case lego.equipmentcombineResult.equipmentcombineResult_kFailNotEquip:
			ProtoBuf.ProtoWriter.WriteInt32(-7, b);
			break;
		case lego.equipmentcombineResult.equipmentcombineResult_kFailTooManyEquip:
			ProtoBuf.ProtoWriter.WriteInt32(-8, b);
			break;
		// kFailOtherReason is -9 here but -100 in equipment_recombineResult.
		case lego.equipmentcombineResult.equipmentcombineResult_kFailOtherReason:
			ProtoBuf.ProtoWriter.WriteInt32(-9, b);
			break;
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
			break;
		}
	}
	
	/// <summary>
	/// Accepts exactly 0 through -9. Any other number, including -100, throws.
	/// </summary>
	private static lego.equipmentcombineResult Read(lego.equipmentcombineResult a, ProtoBuf.ProtoReader b)
	{
		int num = b.ReadInt32();
		switch(num)
		{
		case 0:
			a = lego.equipmentcombineResult.equipmentcombineResult_kSuccess;
			break;
		case -1:
			a = lego.equipmentcombineResult.equipmentcombineResult_kFailCantRecombine;
			break;
		case -2:
			a = lego.equipmentcombineResult.equipmentcombineResult_kFailRecombineCostTooLess;
			break;
		case -3:
			a = lego.equipmentcombineResult.equipmentcombineResult_kFailTidNotExist;
			break;
		case -4:
			a = lego.equipmentcombineResult.equipmentcombineResult_kFailTidTypeInvalid;
			break;
		case -5:
			a = lego.equipmentcombineResult.equipmentcombineResult_kFailMaterialTidInvalid;
			break;
		case -6:
			a = lego.equipmentcombineResult.equipmentcombineResult_kFailItemEuiInvalid;
			break;
		case -7:
			a = lego.equipmentcombineResult.equipmentcombineResult_kFailNotEquip;
			break;
		case -8:
			a = lego.equipmentcombineResult.equipmentcombineResult_kFailTooManyEquip;
			break;
		case -9:
			a = lego.equipmentcombineResult.equipmentcombineResult_kFailOtherReason;
			break;
		default:
			b.ThrowEnumException(typeof(lego.equipmentcombineResult), num);
			break;
		}
		return a;
	}
	
	/// <summary>
	/// EDT_EMPTY takes wire number 0, so an unset enum still encodes as a valid value.
	/// </summary>
	private static void Write(lego.EventDungeonType a, ProtoBuf.ProtoWriter b)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		switch(a)
		{
		case lego.EventDungeonType.EDT_EMPTY:
			ProtoBuf.ProtoWriter.WriteInt32(0, b);
			break;
		case lego.EventDungeonType.EDT_CO_OP:
			ProtoBuf.ProtoWriter.WriteInt32(1, b);
			break;
		case lego.EventDungeonType.EDT_FREE_FIGHT:
			ProtoBuf.ProtoWriter.WriteInt32(2, b);
			break;
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
			break;
		}
	}
	
	/// <summary>
	/// Numbers outside 0..2 throw instead of falling back to EDT_EMPTY.
	/// </summary>
	private static lego.EventDungeonType Read(lego.EventDungeonType a, ProtoBuf.ProtoReader b)
	{
		int num = b.ReadInt32();
		switch(num)
		{
		case 0:
			a = lego.EventDungeonType.EDT_EMPTY;
			break;
		case 1:
			a = lego.EventDungeonType.EDT_CO_OP;
			break;
		case 2:
			a = lego.EventDungeonType.EDT_FREE_FIGHT;
			break;
		default:
			b.ThrowEnumException(typeof(lego.EventDungeonType), num);
			break;
		}
		return a;
	}
	
	/// <summary>
	/// Only two members are allowed. Any other value, including a combination of the two, throws,
	/// so this type is not written as a bit set.
	/// </summary>
	private static void Write(lego.EventFlag a, ProtoBuf.ProtoWriter b)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		switch(a)
		{
		case lego.EventFlag.EF_NORMAL:
			ProtoBuf.ProtoWriter.WriteInt32(0, b);
			break;
		case lego.EventFlag.EF_ONE_TIME:
			ProtoBuf.ProtoWriter.WriteInt32(1, b);
			break;
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
			break;
		}
	}
	
	/// <summary>
	/// Any number other than 0 or 1 throws.
	/// </summary>
	private static lego.EventFlag Read(lego.EventFlag a, ProtoBuf.ProtoReader b)
	{
		int num = b.ReadInt32();
		switch(num)
		{
		case 0:
			a = lego.EventFlag.EF_NORMAL;
			break;
		case 1:
			a = lego.EventFlag.EF_ONE_TIME;
			break;
		default:
			b.ThrowEnumException(typeof(lego.EventFlag), num);
			break;
		}
		return a;
	}
	
	/// <summary>
	/// This starts at 1, like EQUIPMENT_TYPE. A default-valued EXT_INVEN_TYPE cannot be written.
	/// </summary>
	private static void Write(lego.EXT_INVEN_TYPE a, ProtoBuf.ProtoWriter b)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		switch(a)
		{
		case lego.EXT_INVEN_TYPE.EIT_HERO:
			ProtoBuf.ProtoWriter.WriteInt32(1, b);
			break;
		case lego.EXT_INVEN_TYPE.EIT_EQUIP:
			ProtoBuf.ProtoWriter.WriteInt32(2, b);
			break;
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
			break;
		}
	}
	
	/// <summary>
	/// A 0 read from the wire throws, because 0 has no mapping in this type.
	/// </summary>
	private static lego.EXT_INVEN_TYPE Read(lego.EXT_INVEN_TYPE a, ProtoBuf.ProtoReader b)
	{
		int num = b.ReadInt32();
		switch(num)
		{
		case 1:
			a = lego.EXT_INVEN_TYPE.EIT_HERO;
			break;
		case 2:
			a = lego.EXT_INVEN_TYPE.EIT_EQUIP;
			break;
		default:
			b.ThrowEnumException(typeof(lego.EXT_INVEN_TYPE), num);
			break;
		}
		return a;
	}
}
