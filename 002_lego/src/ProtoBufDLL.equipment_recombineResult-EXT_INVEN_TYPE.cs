/*
 * Converts several lego enums to and from protobuf wire integers for the ProtoBufDLL type model,
 * with one Write and one Read overload per enum, picked by C# overload resolution on the enum
 * parameter type. Each Write emits field number 1 as a varint and then the integer that its switch
 * pairs with the enum member. Each Read takes that integer and maps it back through a mirror
 * switch. The two switches of a pair must hold the same member-number pairs, or a value written by
 * one side would be rejected or misread by the other. Values outside a table go to
 * ThrowEnumException on either side instead of being written or returned.
 */
using lego;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes the recombine result as field 1, with success as 0 and failures as negative numbers.
	/// For example, EQUIPMENTRECOMBINE_COST_NOT_MATCH_ERROR goes out as -4, and under protobuf's
	/// int32 encoding a negative value is sign-extended into a 10-byte varint.
	/// </summary>
	private static void Write(lego.equipment_recombineResult a, ProtoBuf.ProtoWriter b)
	{
		// The header is written before the switch, so an unmapped value fails only after the field
		// header has already gone to the writer.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		switch(a)
		{
		case lego.equipment_recombineResult.EQUIPMENTRECOMBINE_PACKET_RESULT_OK:
			ProtoBuf.ProtoWriter.WriteInt32(0, b);
			break;
		case lego.equipment_recombineResult.EQUIPMENTRECOMBINE_PACKET_ERROR:
			ProtoBuf.ProtoWriter.WriteInt32(-1, b);
			break;
		case lego.equipment_recombineResult.EQUIPMENTRECOMBINE_DB_ACCESS_ERROR:
			ProtoBuf.ProtoWriter.WriteInt32(-2, b);
			break;
		// No member is written as -3 in this table: the codes jump from -2 to -4, and from -13
		// straight to -100.
		case lego.equipment_recombineResult.EQUIPMENTRECOMBINE_COST_NOT_MATCH_ERROR:
			ProtoBuf.ProtoWriter.WriteInt32(-4, b);
			break;
		case lego.equipment_recombineResult.EQUIPMENTRECOMBINE_COST_NOT_ENOUGH_ERROR:
			ProtoBuf.ProtoWriter.WriteInt32(-5, b);
			break;
		case lego.equipment_recombineResult.EQUIPMENTRECOMBINE_NOT_EXIST_ERROR:
			ProtoBuf.ProtoWriter.WriteInt32(-6, b);
			break;
		case lego.equipment_recombineResult.EQUIPMENTRECOMBINE_MAX_COUNT_OVER_ERROR:
			ProtoBuf.ProtoWriter.WriteInt32(-7, b);
			break;
		case lego.equipment_recombineResult.EQUIPMENTRECOMBINE_GAMEDATA_ERROR:
			ProtoBuf.ProtoWriter.WriteInt32(-8, b);
			break;
		case lego.equipment_recombineResult.EQUIPMENTRECOMBINE_NORTATOR_HTTP_ERROR:
			ProtoBuf.ProtoWriter.WriteInt32(-9, b);
			break;
		case lego.equipment_recombineResult.EQUIPMENTRECOMBINE_NORTATOR_URL_ERROR:
			ProtoBuf.ProtoWriter.WriteInt32(-10, b);
			break;
		case lego.equipment_recombineResult.EQUIPMENTRECOMBINE_NORTATOR_API_ERROR:
			ProtoBuf.ProtoWriter.WriteInt32(-11, b);
			break;
		case lego.equipment_recombineResult.EQUIPMENTRECOMBINE_NORTATOR_CRITICAL_ERROR:
			ProtoBuf.ProtoWriter.WriteInt32(-12, b);
			break;
		case lego.equipment_recombineResult.EQUIPMENTRECOMBINE_CASH_BLOCK_ERROR:
			ProtoBuf.ProtoWriter.WriteInt32(-13, b);
			break;
		case lego.equipment_recombineResult.EQUIPMENTRECOMBINE_UNKNOWN_ERROR:
			ProtoBuf.ProtoWriter.WriteInt32(-100, b);
			break;
		// Any value not listed above, such as an integer cast to the enum, is passed to
		// ThrowEnumException instead of being written.
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
			break;
		}
	}
	
	/// <summary>
	/// Reads the current field's int32 and maps it back. Every matched case overwrites the incoming
	/// a, so the caller's value never leaks into the result for a known number.
	/// </summary>
	private static lego.equipment_recombineResult Read(lego.equipment_recombineResult a, ProtoBuf.ProtoReader b)
	{
		// ReadInt32 decodes the varint produced by WriteInt32, so the 10-byte encoding of a
		// negative code comes back as the same number, for example -100.
		int num = b.ReadInt32();
		switch(num)
		{
		case 0:
			a = lego.equipment_recombineResult.EQUIPMENTRECOMBINE_PACKET_RESULT_OK;
			break;
		case -1:
			a = lego.equipment_recombineResult.EQUIPMENTRECOMBINE_PACKET_ERROR;
			break;
		case -2:
			a = lego.equipment_recombineResult.EQUIPMENTRECOMBINE_DB_ACCESS_ERROR;
			break;
		case -4:
			a = lego.equipment_recombineResult.EQUIPMENTRECOMBINE_COST_NOT_MATCH_ERROR;
			break;
		case -5:
			a = lego.equipment_recombineResult.EQUIPMENTRECOMBINE_COST_NOT_ENOUGH_ERROR;
			break;
		case -6:
			a = lego.equipment_recombineResult.EQUIPMENTRECOMBINE_NOT_EXIST_ERROR;
			break;
		case -7:
			a = lego.equipment_recombineResult.EQUIPMENTRECOMBINE_MAX_COUNT_OVER_ERROR;
			break;
		case -8:
			a = lego.equipment_recombineResult.EQUIPMENTRECOMBINE_GAMEDATA_ERROR;
			break;
		case -9:
			a = lego.equipment_recombineResult.EQUIPMENTRECOMBINE_NORTATOR_HTTP_ERROR;
			break;
		case -10:
			a = lego.equipment_recombineResult.EQUIPMENTRECOMBINE_NORTATOR_URL_ERROR;
			break;
		case -11:
			a = lego.equipment_recombineResult.EQUIPMENTRECOMBINE_NORTATOR_API_ERROR;
			break;
		case -12:
			a = lego.equipment_recombineResult.EQUIPMENTRECOMBINE_NORTATOR_CRITICAL_ERROR;
			break;
		case -13:
			a = lego.equipment_recombineResult.EQUIPMENTRECOMBINE_CASH_BLOCK_ERROR;
			break;
		case -100:
			a = lego.equipment_recombineResult.EQUIPMENTRECOMBINE_UNKNOWN_ERROR;
			break;
		// Unmapped numbers reach this branch with the raw value rather than a guessed member.
		// These include -3, anything between -13 and -100, and any positive number.
		default:
			b.ThrowEnumException(typeof(lego.equipment_recombineResult), num);
			break;
		}
		return a;
	}
	
	/// <summary>
	/// No member is written as 0 here; the wire values run from 1 to 3.
	/// </summary>
	private static void Write(lego.EQUIPMENT_TYPE a, ProtoBuf.ProtoWriter b)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		switch(a)
		{
		case lego.EQUIPMENT_TYPE.WEAPON:
			ProtoBuf.ProtoWriter.WriteInt32(1, b);
			break;
		case lego.EQUIPMENT_TYPE.ARMOR:
			ProtoBuf.ProtoWriter.WriteInt32(2, b);
			break;
		case lego.EQUIPMENT_TYPE.ACCESSORY:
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
		// The table has no case for 0, so a zero read from the wire goes to ThrowEnumException
		// rather than to any member.
		case 1:
			a = lego.EQUIPMENT_TYPE.WEAPON;
			break;
		case 2:
			a = lego.EQUIPMENT_TYPE.ARMOR;
			break;
		case 3:
			a = lego.EQUIPMENT_TYPE.ACCESSORY;
			break;
		default:
			b.ThrowEnumException(typeof(lego.EQUIPMENT_TYPE), num);
			break;
		}
		return a;
	}
	
	/// <summary>
	/// The combine result has its own table, separate from the recombine one. Here -3 is a real
	/// code (EQUIPMENTCOMBINE_REINFORCE_NOT_MAX_ERROR), the codes run without gaps from 0 to -9,
	/// and UNKNOWN_ERROR is -6 rather than -100.
	/// </summary>
	private static void Write(lego.equipmentcombineResult a, ProtoBuf.ProtoWriter b)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		switch(a)
		{
		case lego.equipmentcombineResult.EQUIPMENTCOMBINE_PACKET_RESULT_OK:
			ProtoBuf.ProtoWriter.WriteInt32(0, b);
			break;
		case lego.equipmentcombineResult.EQUIPMENTCOMBINE_PACKET_ERROR:
			ProtoBuf.ProtoWriter.WriteInt32(-1, b);
			break;
		case lego.equipmentcombineResult.EQUIPMENTCOMBINE_DB_ACCESS_ERROR:
			ProtoBuf.ProtoWriter.WriteInt32(-2, b);
			break;
		case lego.equipmentcombineResult.EQUIPMENTCOMBINE_REINFORCE_NOT_MAX_ERROR:
			ProtoBuf.ProtoWriter.WriteInt32(-3, b);
			break;
		case lego.equipmentcombineResult.EQUIPMENTCOMBINE_RARITY_DIFFRENT_ERROR:
			ProtoBuf.ProtoWriter.WriteInt32(-4, b);
			break;
		case lego.equipmentcombineResult.EQUIPMENTCOMBINE_CLAD_ERROR:
			ProtoBuf.ProtoWriter.WriteInt32(-5, b);
			break;
		case lego.equipmentcombineResult.EQUIPMENTCOMBINE_UNKNOWN_ERROR:
			ProtoBuf.ProtoWriter.WriteInt32(-6, b);
			break;
		case lego.equipmentcombineResult.EQUIPMENTCOMBINE_MISS_TYPE_ERROR:
			ProtoBuf.ProtoWriter.WriteInt32(-7, b);
			break;
		case lego.equipmentcombineResult.EQUIPMENTCOMBINE_SPECIALITY_DIFFERENT_ERROR:
			ProtoBuf.ProtoWriter.WriteInt32(-8, b);
			break;
		case lego.equipmentcombineResult.EQUIPMENTCOMBINE_EQUIPMENT_INSTALLED_ERROR:
			ProtoBuf.ProtoWriter.WriteInt32(-9, b);
			break;
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
			break;
		}
	}
	
	/// <summary>
	/// Mirrors the combine Write, so any number below -9 or above 0 reaches the default branch. The
	/// same -4 decodes to a different member here than in the recombine Read, so the overload used
	/// must match the field's declared enum type.
	/// </summary>
	private static lego.equipmentcombineResult Read(lego.equipmentcombineResult a, ProtoBuf.ProtoReader b)
	{
		int num = b.ReadInt32();
		switch(num)
		{
		case 0:
			a = lego.equipmentcombineResult.EQUIPMENTCOMBINE_PACKET_RESULT_OK;
			break;
		case -1:
			a = lego.equipmentcombineResult.EQUIPMENTCOMBINE_PACKET_ERROR;
			break;
		case -2:
			a = lego.equipmentcombineResult.EQUIPMENTCOMBINE_DB_ACCESS_ERROR;
			break;
		case -3:
			a = lego.equipmentcombineResult.EQUIPMENTCOMBINE_REINFORCE_NOT_MAX_ERROR;
			break;
		case -4:
			a = lego.equipmentcombineResult.EQUIPMENTCOMBINE_RARITY_DIFFRENT_ERROR;
			break;
		case -5:
			a = lego.equipmentcombineResult.EQUIPMENTCOMBINE_CLAD_ERROR;
			break;
		case -6:
			a = lego.equipmentcombineResult.EQUIPMENTCOMBINE_UNKNOWN_ERROR;
			break;
		case -7:
			a = lego.equipmentcombineResult.EQUIPMENTCOMBINE_MISS_TYPE_ERROR;
			break;
		case -8:
			a = lego.equipmentcombineResult.EQUIPMENTCOMBINE_SPECIALITY_DIFFERENT_ERROR;
			break;
		case -9:
			a = lego.equipmentcombineResult.EQUIPMENTCOMBINE_EQUIPMENT_INSTALLED_ERROR;
			break;
		default:
			b.ThrowEnumException(typeof(lego.equipmentcombineResult), num);
			break;
		}
		return a;
	}
	
	/// <summary>
	/// Unlike EQUIPMENT_TYPE, this table has a member at 0.
	/// </summary>
	private static void Write(lego.EventDungeonType a, ProtoBuf.ProtoWriter b)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		switch(a)
		{
		case lego.EventDungeonType.EVENT_DUNGEON_TYPE_NONE:
			ProtoBuf.ProtoWriter.WriteInt32(0, b);
			break;
		case lego.EventDungeonType.EVENT_DUNGEON_TYPE_SILVER:
			ProtoBuf.ProtoWriter.WriteInt32(1, b);
			break;
		case lego.EventDungeonType.EVENT_DUNGEON_TYPE_EXP:
			ProtoBuf.ProtoWriter.WriteInt32(2, b);
			break;
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
			break;
		}
	}
	
	private static lego.EventDungeonType Read(lego.EventDungeonType a, ProtoBuf.ProtoReader b)
	{
		int num = b.ReadInt32();
		switch(num)
		{
		// A zero on the wire therefore decodes to EVENT_DUNGEON_TYPE_NONE instead of throwing.
		case 0:
			a = lego.EventDungeonType.EVENT_DUNGEON_TYPE_NONE;
			break;
		case 1:
			a = lego.EventDungeonType.EVENT_DUNGEON_TYPE_SILVER;
			break;
		case 2:
			a = lego.EventDungeonType.EVENT_DUNGEON_TYPE_EXP;
			break;
		default:
			b.ThrowEnumException(typeof(lego.EventDungeonType), num);
			break;
		}
		return a;
	}
	
	/// <summary>
	/// An on/off pair that uses the wire numbers 0 and 1.
	/// </summary>
	private static void Write(lego.EventFlag a, ProtoBuf.ProtoWriter b)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		switch(a)
		{
		case lego.EventFlag.EVENT_OFF:
			ProtoBuf.ProtoWriter.WriteInt32(0, b);
			break;
		case lego.EventFlag.EVENT_ON:
			ProtoBuf.ProtoWriter.WriteInt32(1, b);
			break;
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
			break;
		}
	}
	
	/// <summary>
	/// Only 0 and 1 are accepted. Any other wire number, such as 2, is rejected by the default
	/// branch instead of being treated as on.
	/// </summary>
	private static lego.EventFlag Read(lego.EventFlag a, ProtoBuf.ProtoReader b)
	{
		int num = b.ReadInt32();
		switch(num)
		{
		case 0:
			a = lego.EventFlag.EVENT_OFF;
			break;
		case 1:
			a = lego.EventFlag.EVENT_ON;
			break;
		default:
			b.ThrowEnumException(typeof(lego.EventFlag), num);
			break;
		}
		return a;
	}
	
	/// <summary>
	/// The inventory type starts at 1, like EQUIPMENT_TYPE, so its wire table has no zero entry.
	/// </summary>
	private static void Write(lego.EXT_INVEN_TYPE a, ProtoBuf.ProtoWriter b)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		switch(a)
		{
		case lego.EXT_INVEN_TYPE.CHARACTER:
			ProtoBuf.ProtoWriter.WriteInt32(1, b);
			break;
		case lego.EXT_INVEN_TYPE.ITEM:
			ProtoBuf.ProtoWriter.WriteInt32(2, b);
			break;
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
			break;
		}
	}
	
	/// <summary>
	/// Only 1 and 2 produce a value; reading 0, 3 or a negative number lands in the default branch.
	/// </summary>
	private static lego.EXT_INVEN_TYPE Read(lego.EXT_INVEN_TYPE a, ProtoBuf.ProtoReader b)
	{
		int num = b.ReadInt32();
		switch(num)
		{
		case 1:
			a = lego.EXT_INVEN_TYPE.CHARACTER;
			break;
		case 2:
			a = lego.EXT_INVEN_TYPE.ITEM;
			break;
		default:
			b.ThrowEnumException(typeof(lego.EXT_INVEN_TYPE), num);
			break;
		}
		return a;
	}
}
