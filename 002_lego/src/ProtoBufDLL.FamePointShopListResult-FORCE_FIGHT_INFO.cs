/*
 * Converts several game message and enum types to and from protobuf wire format using
 * protobuf-net's ProtoReader and ProtoWriter, as static Read and Write overloads on a TypeModel
 * subclass. Enum writers emit a field-1 varint header and then a fixed integer per member. Enum
 * readers read one int32 and map it back through the matching table, throwing on any unlisted
 * number. The message writers for Fever and FORCE_FIGHT_INFO skip fields that hold their default
 * value and then append stored extension data. The message readers loop over field headers, create
 * the object on the first field if none was passed in, and keep unknown fields as extension data,
 * so each Read and Write pair must use the same field numbers and enum integers.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel {
	#pragma warning disable 219, 612, 618
	/// <summary>
	/// Reads a single int32 and maps it to a result code; the incoming value argument is not used.
	/// For example, -2 becomes FAMEPOINT_SHOP_LIST_DB_ACCESS_ERROR, and -5 or 1 reaches
	/// ThrowEnumException.
	/// </summary>
	private static lego.FamePointShopListResult Read(lego.FamePointShopListResult value, global::ProtoBuf.ProtoReader source)
	{
		lego.FamePointShopListResult result = default(lego.FamePointShopListResult);
		int num = source.ReadInt32();
		switch(num)
		{
			case 0:
			{
				// The literal 0 converts implicitly to any enum, so the result is whichever value
				// of the enum has underlying value zero.
				result = 0;
				break;
			}
			case (-1):
			{	// USER_ALREADY_EXIST_DATA:
				result = lego.FamePointShopListResult.FAMEPOINT_SHOP_LIST_PACKET_ERROR;
				break;
			}
			case (-2):
			{	// FAME_POINT_SHOP_NOT_FOUND:
				result = lego.FamePointShopListResult.FAMEPOINT_SHOP_LIST_DB_ACCESS_ERROR;
				break;
			}
			case (-3):
			{	// FAME_POINT_INIT_ERROR:
				result = lego.FamePointShopListResult.FAMEPOINT_SHOP_LIST_UNKNOWN_ERROR;
				break;
			}
			case (-4):
			{	// DATA_ERROR:
				result = lego.FamePointShopListResult.FAMEPOINT_SHOP_LIST_GAMEDATA_ERROR;
				break;
			}
			default:
			{
				source.ThrowEnumException(typeof(lego.FamePointShopListResult), num);
				break;
			}
		}
		return result;
	}
	/// <summary>
	/// Writes only non-default fields. Fields 1 to 4 all use the varint wire type, and the field
	/// numbers must match the cases in the Fever Read below.
	/// </summary>
	private static void Write(lego.Fever value, global::ProtoBuf.ProtoWriter dest)
	{
		// Only the exact Fever type is accepted; a derived instance throws instead of being
		// written with a partial field set.
		if (value.GetType() != typeof(lego.Fever)) TypeModel.ThrowUnexpectedSubtype(typeof(lego.Fever), value.GetType());
		// FEVER_OFF counts as the default and is omitted. Otherwise FEVER_ON goes out as 1, and
		// any other value reaches ThrowEnumException.
		if (value.is_fever != lego.IS_FEVER.FEVER_OFF)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			switch(value.is_fever)
			{
				case lego.IS_FEVER.FEVER_OFF:
				{
					global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
					break;
				}
				case lego.IS_FEVER.FEVER_ON:
				{
					global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
					break;
				}
				default:
				{
					global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value.is_fever);
					break;
				}
			}
		}
		// Zero counters and times are left off the wire. A negative int32 written as a varint
		// takes ten bytes.
		if (value.max_fever != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(value.max_fever, dest);
		}
		if (value.current_fever != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(value.current_fever, dest);
		}
		if (value.end_time != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(value.end_time, dest);
		}
		// Re-emits unknown fields that Read collected, so a read-then-write round trip keeps them.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// When value is non-null, the fields read are merged into that instance. When it is null, an
	/// instance is created as soon as the first field header arrives.
	/// </summary>
	private static lego.Fever Read(lego.Fever value, global::ProtoBuf.ProtoReader source)
	{
		lego.IS_FEVER field1 = default(lego.IS_FEVER);
		int field;
		// ReadFieldHeader returns zero or less when the message ends, which stops the loop.
		while ((field = source.ReadFieldHeader()) > 0)
		{
			int num;
			switch (field)
			{
				case 1:
				{
					if (value==null) {
						// The new instance is registered with the reader through NoteObject before
						// any field is stored on it.
						global::ProtoBuf.ProtoReader.NoteObject(value = new lego.Fever(), source);
					}
					num = source.ReadInt32();
					// Wire 0 maps to FEVER_OFF and 1 to FEVER_ON. Any other number, such as 2,
					// reaches ThrowEnumException, and is_fever is not assigned.
					switch(num)
					{
						case 0:
						{	// FALSE:
							field1 = lego.IS_FEVER.FEVER_OFF;
							break;
						}
						case 1:
						{	// TRUE:
							field1 = lego.IS_FEVER.FEVER_ON;
							break;
						}
						default:
						{
							source.ThrowEnumException(typeof(lego.IS_FEVER), num);
							break;
						}
					}
					field1 = field1;
					value.is_fever = field1;
					break;
				}
				case 2:
				{
					if (value==null) {
						global::ProtoBuf.ProtoReader.NoteObject(value = new lego.Fever(), source);
					}
					num = source.ReadInt32();
					value.max_fever = num;
					break;
				}
				case 3:
				{
					if (value==null) {
						global::ProtoBuf.ProtoReader.NoteObject(value = new lego.Fever(), source);
					}
					num = source.ReadInt32();
					value.current_fever = num;
					break;
				}
				case 4:
				{
					if (value==null) {
						global::ProtoBuf.ProtoReader.NoteObject(value = new lego.Fever(), source);
					}
					num = source.ReadInt32();
					value.end_time = num;
					break;
				}
				default:
				{
					if (value==null) {
						global::ProtoBuf.ProtoReader.NoteObject(value = new lego.Fever(), source);
					}
					// An unrecognised field number, for example 9, is stored on the object rather
					// than skipped, so the Write above can output it again.
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		// A message with no fields still yields a fresh Fever rather than null.
		if (value==null) {
			global::ProtoBuf.ProtoReader.NoteObject(value = new lego.Fever(), source);
		}
		return value;
	}
	/// <summary>
	/// Only FIGHT_WIN (1) and FIGHT_LOSE (2) have wire values; every other value of the enum goes
	/// to ThrowEnumException.
	/// </summary>
	private static void Write(lego.FightResult value, global::ProtoBuf.ProtoWriter dest)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch(value)
		{
			case lego.FightResult.FIGHT_WIN:
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			}
			case lego.FightResult.FIGHT_LOSE:
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
			}
			default:
			{
				global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
				break;
			}
		}
	}
	/// <summary>
	/// Mirrors the writer above: 1 gives FIGHT_WIN and 2 gives FIGHT_LOSE, while 0 or 3 reaches
	/// ThrowEnumException.
	/// </summary>
	private static lego.FightResult Read(lego.FightResult value, global::ProtoBuf.ProtoReader source)
	{
		lego.FightResult result = default(lego.FightResult);
		int num = source.ReadInt32();
		switch(num)
		{
			case 1:
			{	// FIGHT_RESULT_WIN:
				result = lego.FightResult.FIGHT_WIN;
				break;
			}
			case 2:
			{	// FIGHT_RESULT_LOSE:
				result = lego.FightResult.FIGHT_LOSE;
				break;
			}
			default:
			{
				source.ThrowEnumException(typeof(lego.FightResult), num);
				break;
			}
		}
		return result;
	}
	/// <summary>
	/// The table skips -4: OK is 0, the errors run from -1 to -3, and then from -5 to -7. The
	/// reader below accepts exactly the same set, so -4 is rejected in both directions.
	/// </summary>
	private static void Write(lego.FightTicketBuyResult value, global::ProtoBuf.ProtoWriter dest)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch(value)
		{
			case lego.FightTicketBuyResult.FIGHT_TICKET_BUY_PACKET_RESULT_OK:
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
				break;
			}
			case lego.FightTicketBuyResult.FIGHT_TICKET_BUY_PACKET_ERROR:
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
				break;
			}
			case lego.FightTicketBuyResult.FIGHT_TICKET_BUY_DB_ACCESS_ERROR:
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(-2, dest);
				break;
			}
			case lego.FightTicketBuyResult.FIGHT_TICKET_BUY_UNKNOWN_ERROR:
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(-3, dest);
				break;
			}
			case lego.FightTicketBuyResult.FIGHT_TICKET_BUY_COST_NOT_ENOUGH_ERROR:
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(-5, dest);
				break;
			}
			case lego.FightTicketBuyResult.FIGHT_TICKET_BUY_COST_NOT_MATCHED_ERROR:
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(-6, dest);
				break;
			}
			case lego.FightTicketBuyResult.FIGHT_TICKET_BUY_TICKET_MAX_ERROR:
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(-7, dest);
				break;
			}
			default:
			{
				global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
				break;
			}
		}
	}
	/// <summary>
	/// Inverse of the table in the writer above. For example, -6 gives
	/// FIGHT_TICKET_BUY_COST_NOT_MATCHED_ERROR, and -4 reaches ThrowEnumException.
	/// </summary>
	private static lego.FightTicketBuyResult Read(lego.FightTicketBuyResult value, global::ProtoBuf.ProtoReader source)
	{
		lego.FightTicketBuyResult result = default(lego.FightTicketBuyResult);
		int num = source.ReadInt32();
		switch(num)
		{
			case 0:
			{	// NotLogined:
				result = lego.FightTicketBuyResult.FIGHT_TICKET_BUY_PACKET_RESULT_OK;
				break;
			}
			case (-1):
			{	// InvalidPacket:
				result = lego.FightTicketBuyResult.FIGHT_TICKET_BUY_PACKET_ERROR;
				break;
			}
			case (-2):
			{	// InternalError:
				result = lego.FightTicketBuyResult.FIGHT_TICKET_BUY_DB_ACCESS_ERROR;
				break;
			}
			case (-3):
			{	// InternalDBError:
				result = lego.FightTicketBuyResult.FIGHT_TICKET_BUY_UNKNOWN_ERROR;
				break;
			}
			case (-5):
			{	// InvalidCash:
				result = lego.FightTicketBuyResult.FIGHT_TICKET_BUY_COST_NOT_ENOUGH_ERROR;
				break;
			}
			case (-6):
			{	// InvalidProduct:
				result = lego.FightTicketBuyResult.FIGHT_TICKET_BUY_COST_NOT_MATCHED_ERROR;
				break;
			}
			case (-7):
			{	// InvalidGold:
				result = lego.FightTicketBuyResult.FIGHT_TICKET_BUY_TICKET_MAX_ERROR;
				break;
			}
			default:
			{
				source.ThrowEnumException(typeof(lego.FightTicketBuyResult), num);
				break;
			}
		}
		return result;
	}
	/// <summary>
	/// INFINITY_FIGHT is written as 1 and FORCE_FIGHT as 2. There is no entry for 0, so any other
	/// value throws.
	/// </summary>
	private static void Write(lego.FightType value, global::ProtoBuf.ProtoWriter dest)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch(value)
		{
			case lego.FightType.FIGHT_TYPE_INFINITY_FIGHT:
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			}
			case lego.FightType.FIGHT_TYPE_FORCE_FIGHT:
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
			}
			default:
			{
				global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
				break;
			}
		}
	}
	/// <summary>
	/// Reverses the FightType mapping: 1 gives FIGHT_TYPE_INFINITY_FIGHT and 2 gives
	/// FIGHT_TYPE_FORCE_FIGHT. Any other number reaches ThrowEnumException.
	/// </summary>
	private static lego.FightType Read(lego.FightType value, global::ProtoBuf.ProtoReader source)
	{
		lego.FightType result = default(lego.FightType);
		int num = source.ReadInt32();
		switch(num)
		{
			case 1:
			{	// NORMAL_FIGHT:
				result = lego.FightType.FIGHT_TYPE_INFINITY_FIGHT;
				break;
			}
			case 2:
			{	// DIRECT_OPEN_FIGHT:
				result = lego.FightType.FIGHT_TYPE_FORCE_FIGHT;
				break;
			}
			default:
			{
				source.ThrowEnumException(typeof(lego.FightType), num);
				break;
			}
		}
		return result;
	}
	/// <summary>
	/// Writes fields 1 to 5. Strings use the length-delimited wire type and the id and open_type
	/// use varints; the numbers must match the FORCE_FIGHT_INFO Read below.
	/// </summary>
	private static void Write(lego.FORCE_FIGHT_INFO value, global::ProtoBuf.ProtoWriter dest)
	{
		if (value.GetType() != typeof(lego.FORCE_FIGHT_INFO)) TypeModel.ThrowUnexpectedSubtype(typeof(lego.FORCE_FIGHT_INFO), value.GetType());
		if (value.force_fight_id != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(value.force_fight_id, dest);
		}
		// A null string and an empty string are both omitted. The reader therefore sees no field 2
		// in either case and leaves xml_name untouched.
		if (value.xml_name != null && value.xml_name != "")
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(value.xml_name, dest);
		}
		// OPEN is treated as the default and sent only by omission, even though its wire value is
		// 1. CLOSED is written as 2, TIMEOPEN as 3, and any other value throws.
		if (value.open_type != lego.OPEN_TYPE.OPEN)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			switch(value.open_type)
			{
				case lego.OPEN_TYPE.OPEN:
				{
					global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
					break;
				}
				case lego.OPEN_TYPE.CLOSED:
				{
					global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
					break;
				}
				case lego.OPEN_TYPE.TIMEOPEN:
				{
					global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
					break;
				}
				default:
				{
					global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value.open_type);
					break;
				}
			}
		}
		if (value.force_fight_locale != null && value.force_fight_locale != "")
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(value.force_fight_locale, dest);
		}
		if (value.force_fight_header_locale != null && value.force_fight_header_locale != "")
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(value.force_fight_header_locale, dest);
		}
		// Extension data collected by Read is appended after the five known fields.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Field 3 is the only enum field. open_type is assigned only when field 3 is present, so an
	/// absent field keeps whatever the instance already held.
	/// </summary>
	private static lego.FORCE_FIGHT_INFO Read(lego.FORCE_FIGHT_INFO value, global::ProtoBuf.ProtoReader source)
	{
		lego.OPEN_TYPE field3 = default(lego.OPEN_TYPE);
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			int num;
			string str;
			switch (field)
			{
				case 1:
				{
					if (value==null) {
						global::ProtoBuf.ProtoReader.NoteObject(value = new lego.FORCE_FIGHT_INFO(), source);
					}
					num = source.ReadInt32();
					value.force_fight_id = num;
					break;
				}
				case 2:
				{
					if (value==null) {
						global::ProtoBuf.ProtoReader.NoteObject(value = new lego.FORCE_FIGHT_INFO(), source);
					}
					str = source.ReadString();
					// A null result leaves the previous xml_name in place instead of clearing it.
					if (str!=null) {
						value.xml_name = str;
					}
					break;
				}
				case 3:
				{
					if (value==null) {
						global::ProtoBuf.ProtoReader.NoteObject(value = new lego.FORCE_FIGHT_INFO(), source);
					}
					num = source.ReadInt32();
					// Wire 1 maps to OPEN, 2 to CLOSED and 3 to TIMEOPEN. Other numbers, such as
					// 0, reach ThrowEnumException.
					switch(num)
					{
						case 1:
						{	// OPEN_TYPE_MAPPER:
							field3 = lego.OPEN_TYPE.OPEN;
							break;
						}
						case 2:
						{	// OPEN_TYPE_SYSTEM:
							field3 = lego.OPEN_TYPE.CLOSED;
							break;
						}
						case 3:
						{	// OPEN_TYPE_NEWBIE:
							field3 = lego.OPEN_TYPE.TIMEOPEN;
							break;
						}
						default:
						{
							source.ThrowEnumException(typeof(lego.OPEN_TYPE), num);
							break;
						}
					}
					field3 = field3;
					value.open_type = field3;
					break;
				}
				case 4:
				{
					if (value==null) {
						global::ProtoBuf.ProtoReader.NoteObject(value = new lego.FORCE_FIGHT_INFO(), source);
					}
					str = source.ReadString();
					if (str!=null) {
						// Like field 2, field 4 is assigned only when ReadString returns a
						// non-null string.
						value.force_fight_locale = str;
					}
					break;
				}
				case 5:
				{
					if (value==null) {
						global::ProtoBuf.ProtoReader.NoteObject(value = new lego.FORCE_FIGHT_INFO(), source);
					}
					str = source.ReadString();
					if (str!=null) {
						value.force_fight_header_locale = str;
					}
					break;
				}
				default:
				{
					if (value==null) {
						global::ProtoBuf.ProtoReader.NoteObject(value = new lego.FORCE_FIGHT_INFO(), source);
					}
					// Unknown field numbers are kept on the object for the Write above to output
					// again.
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		// An empty message still produces a new FORCE_FIGHT_INFO, so callers never receive null
		// from this path.
		if (value==null) {
			global::ProtoBuf.ProtoReader.NoteObject(value = new lego.FORCE_FIGHT_INFO(), source);
		}
		return value;
	}
}
