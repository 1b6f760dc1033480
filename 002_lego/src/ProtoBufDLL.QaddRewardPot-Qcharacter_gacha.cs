/*
 * Serializes a set of game request messages with protobuf-net, using one static Read and one
 * static Write per message type on a partial TypeModel class. Each Write first checks that the
 * object is exactly the declared type. It then writes only fields that differ from their default,
 * tagging each with its field number and wire type, and ends by appending any stored extension
 * data. Each Read loops over field headers and creates the object on the first field it sees. It
 * dispatches on the field number and keeps unrecognised fields as extension data, so they survive
 * a later Write. Nested wallets are framed by StartSubItem/EndSubItem around calls to the Wallet
 * overloads of Read and Write.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// Builds or fills a QaddRewardPot from the reader. Field 1 is a nested wallet message, field 2
	/// is the stage_uid varint and field 3 is the vip_pass enum. Any other field number is kept as
	/// extension data. A null val is created on the first field, or after the loop if there were no
	/// fields, so the caller always gets an instance back.
	/// </summary>
	private static global::lego.QaddRewardPot Read(global::lego.QaddRewardPot val, ProtoReader source)
	{
		// Declared outside the loop so the value decoded for field 3 can be assigned after the
		// enum check; it starts at the enum's default.
		global::lego.VIP_PASS vipPass = default(global::lego.VIP_PASS);
		int num;
		// ReadFieldHeader returns the next field number, and returns 0 at the end of the message
		// or current sub-item, which ends the loop. A scalar field that appears twice simply
		// overwrites the earlier value.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			lego.Wallet wallet;
			if (num != 1)
			{
				int num2;
				if (num != 2)
				{
					if (num != 3)
					{
						// Unknown field numbers are not dropped. AppendExtensionData stores their
						// bytes on the object, and ProtoWriter.AppendExtensionData in the Write
						// methods emits them again.
						if (val == null)
						{
							val = new global::lego.QaddRewardPot();
							// The new instance is registered with the reader right after creation,
							// before any field value is stored in it.
							ProtoReader.NoteObject(val, source);
						}
						source.AppendExtensionData(val);
					}
					else
					{
						if (val == null)
						{
							val = new global::lego.QaddRewardPot();
							ProtoReader.NoteObject(val, source);
						}
						// On the wire NOT_FREE is 0 and FREE_PASS is 1. Any other
						// number throws rather than storing an undefined enum value.
						num2 = source.ReadInt32();
						if (num2 != 0)
						{
							if (num2 != 1)
							{
								source.ThrowEnumException(typeof(global::lego.VIP_PASS), num2);
							}
							else
							{
								vipPass = global::lego.VIP_PASS.FREE_PASS;
							}
						}
						else
						{
							vipPass = global::lego.VIP_PASS.NOT_FREE;
						}
						val.vip_pass = vipPass;
					}
				}
				else
				{
					if (val == null)
					{
						val = new global::lego.QaddRewardPot();
						ProtoReader.NoteObject(val, source);
					}
					// Plain varint read. A zero here is stored like any other value, even though
					// the Write methods in this file omit zero-valued ints.
					num2 = source.ReadInt32();
					val.stage_uid = num2;
				}
			}
			else
			{
				if (val == null)
				{
					val = new global::lego.QaddRewardPot();
					ProtoReader.NoteObject(val, source);
				}
				// The existing wallet, possibly null, is handed to the Wallet overload as its
				// starting value. Because the result is stored only when non-null, a null result
				// leaves val.wallet as it was.
				lego.Wallet wallet2 = val.wallet;
				// StartSubItem reads the length prefix and confines the reader to the nested
				// message, and EndSubItem must get the same token so the outer loop resumes right
				// after it. For example, tag byte 0x0A (field 1, length-delimited) followed by
				// length 5 limits the nested read to the next 5 bytes.
				SubItemToken token = ProtoReader.StartSubItem(source);
				lego.Wallet wallet3 = global::ProtoBufDLL.Read(wallet2, source);
				ProtoReader.EndSubItem(token, source);
				wallet = wallet3;
				if (wallet != null)
				{
					val.wallet = wallet;
				}
			}
		}
		// Reached with val still null only when the caller passed null and the message had no
		// fields. An empty message therefore yields a fresh default object rather than null.
		if (val == null)
		{
			val = new global::lego.QaddRewardPot();
			ProtoReader.NoteObject(val, source);
		}
		return val;
	}

	/// <summary>
	/// Qalbumlist has no fields of its own in this serializer. After the type check only extension
	/// data is written, so an instance without any produces an empty message.
	/// </summary>
	private static void Write(global::lego.Qalbumlist val, ProtoWriter dest)
	{
		// Exact type check: an instance of a subclass throws here instead of being written with
		// only the base type's fields.
		if (val.GetType() != typeof(global::lego.Qalbumlist))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.Qalbumlist), val.GetType());
		}
		ProtoWriter.AppendExtensionData(val, dest);
	}

	/// <summary>
	/// Every field number is treated as unknown and stored as extension data. The object's own
	/// state is therefore only what the caller passed in or a new default instance.
	/// </summary>
	private static global::lego.Qalbumlist Read(global::lego.Qalbumlist val, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (val == null)
			{
				val = new global::lego.Qalbumlist();
				ProtoReader.NoteObject(val, source);
			}
			source.AppendExtensionData(val);
		}
		if (val == null)
		{
			val = new global::lego.Qalbumlist();
			ProtoReader.NoteObject(val, source);
		}
		return val;
	}

	/// <summary>
	/// Same shape as the Qalbumlist writer: type check, then extension data only.
	/// </summary>
	private static void Write(global::lego.Qattendance val, ProtoWriter dest)
	{
		if (val.GetType() != typeof(global::lego.Qattendance))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.Qattendance), val.GetType());
		}
		ProtoWriter.AppendExtensionData(val, dest);
	}

	/// <summary>
	/// Like the Qalbumlist reader, every incoming field goes to extension data, and an empty input
	/// still returns a new instance.
	/// </summary>
	private static global::lego.Qattendance Read(global::lego.Qattendance val, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (val == null)
			{
				val = new global::lego.Qattendance();
				ProtoReader.NoteObject(val, source);
			}
			source.AppendExtensionData(val);
		}
		if (val == null)
		{
			val = new global::lego.Qattendance();
			ProtoReader.NoteObject(val, source);
		}
		return val;
	}

	/// <summary>
	/// Writes order_type as field 1 and data_id as field 2, both as varints. When order_type is
	/// BEGINORDER_BUYCASH no field 1 is written at all.
	/// </summary>
	private static void Write(global::lego.Qbeginorder val, ProtoWriter dest)
	{
		if (val.GetType() != typeof(global::lego.Qbeginorder))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.Qbeginorder), val.GetType());
		}
		global::lego.BeginOrderType beginOrderType = val.order_type;
		if (beginOrderType != global::lego.BeginOrderType.BEGINORDER_BUYCASH)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			// Enum values map to explicit wire numbers rather than being cast, so BEGINORDER_BUYBM
			// goes out as 2. A value with no case raises an enum exception instead of writing an
			// undefined number.
			switch (beginOrderType)
			{
			case global::lego.BeginOrderType.BEGINORDER_BUYCASH:
				ProtoWriter.WriteInt32(1, dest);
				break;
			case global::lego.BeginOrderType.BEGINORDER_BUYBM:
				ProtoWriter.WriteInt32(2, dest);
				break;
			default:
				ProtoWriter.ThrowEnumException(dest, beginOrderType);
				break;
			}
		}
		int num = val.data_id;
		// A zero data_id is omitted, so on the wire 0 and "absent" look the same. A reader then
		// leaves data_id at whatever its target instance already held.
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		ProtoWriter.AppendExtensionData(val, dest);
	}

	/// <summary>
	/// Reads field 1 as the order type enum and field 2 as data_id, and keeps other fields as
	/// extension data. The enum local lives outside the loop like the vip_pass one above.
	/// </summary>
	private static global::lego.Qbeginorder Read(global::lego.Qbeginorder val, ProtoReader source)
	{
		global::lego.BeginOrderType orderType = default(global::lego.BeginOrderType);
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (val == null)
					{
						val = new global::lego.Qbeginorder();
						ProtoReader.NoteObject(val, source);
					}
					source.AppendExtensionData(val);
				}
				else
				{
					if (val == null)
					{
						val = new global::lego.Qbeginorder();
						ProtoReader.NoteObject(val, source);
					}
					int num2 = source.ReadInt32();
					val.data_id = num2;
				}
			}
			else
			{
				if (val == null)
				{
					val = new global::lego.Qbeginorder();
					ProtoReader.NoteObject(val, source);
				}
				int num2 = source.ReadInt32();
				// This mirrors the writer's mapping: wire 1 becomes BEGINORDER_BUYCASH and wire 2
				// becomes BEGINORDER_BUYBM. Any other number throws before order_type is touched.
				if (num2 != 1)
				{
					if (num2 != 2)
					{
						source.ThrowEnumException(typeof(global::lego.BeginOrderType), num2);
					}
					else
					{
						orderType = global::lego.BeginOrderType.BEGINORDER_BUYBM;
					}
				}
				else
				{
					orderType = global::lego.BeginOrderType.BEGINORDER_BUYCASH;
				}
				val.order_type = orderType;
			}
		}
		if (val == null)
		{
			val = new global::lego.Qbeginorder();
			ProtoReader.NoteObject(val, source);
		}
		return val;
	}

	/// <summary>
	/// QBMList carries no fields of its own, so only extension data is written after the type
	/// check.
	/// </summary>
	private static void Write(global::lego.QBMList val, ProtoWriter dest)
	{
		if (val.GetType() != typeof(global::lego.QBMList))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QBMList), val.GetType());
		}
		ProtoWriter.AppendExtensionData(val, dest);
	}

	/// <summary>
	/// All fields are stored as extension data; an empty message still returns a new QBMList.
	/// </summary>
	private static global::lego.QBMList Read(global::lego.QBMList val, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (val == null)
			{
				val = new global::lego.QBMList();
				ProtoReader.NoteObject(val, source);
			}
			source.AppendExtensionData(val);
		}
		if (val == null)
		{
			val = new global::lego.QBMList();
			ProtoReader.NoteObject(val, source);
		}
		return val;
	}

	/// <summary>
	/// Layout is field 1 bm_model_id (varint), field 2 order_id and field 3 receipt, both
	/// length-delimited strings. For example, field 2 gets tag byte 0x12, which is (2 &lt;&lt; 3) |
	/// 2.
	/// </summary>
	private static void Write(global::lego.QbuyBMCash val, ProtoWriter dest)
	{
		if (val.GetType() != typeof(global::lego.QbuyBMCash))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QbuyBMCash), val.GetType());
		}
		int num = val.bm_model_id;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		string text = val.order_id;
		// Null and empty strings are both omitted, so a reader cannot tell them apart and keeps
		// whatever the target object held.
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
		string text2 = val.receipt;
		if (text2 != null && text2 != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(text2, dest);
		}
		ProtoWriter.AppendExtensionData(val, dest);
	}

	/// <summary>
	/// Mirrors the writer's field numbers 1 to 3. Unknown numbers are kept as extension data.
	/// </summary>
	private static global::lego.QbuyBMCash Read(global::lego.QbuyBMCash val, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				string text;
				if (num != 2)
				{
					if (num != 3)
					{
						if (val == null)
						{
							val = new global::lego.QbuyBMCash();
							ProtoReader.NoteObject(val, source);
						}
						source.AppendExtensionData(val);
					}
					else
					{
						if (val == null)
						{
							val = new global::lego.QbuyBMCash();
							ProtoReader.NoteObject(val, source);
						}
						text = source.ReadString();
						// A string is assigned only when ReadString returns non-null, so a null
						// result leaves the current receipt in place.
						if (text != null)
						{
							val.receipt = text;
						}
					}
				}
				else
				{
					if (val == null)
					{
						val = new global::lego.QbuyBMCash();
						ProtoReader.NoteObject(val, source);
					}
					text = source.ReadString();
					if (text != null)
					{
						val.order_id = text;
					}
				}
			}
			else
			{
				if (val == null)
				{
					val = new global::lego.QbuyBMCash();
					ProtoReader.NoteObject(val, source);
				}
				int num2 = source.ReadInt32();
				val.bm_model_id = num2;
			}
		}
		if (val == null)
		{
			val = new global::lego.QbuyBMCash();
			ProtoReader.NoteObject(val, source);
		}
		return val;
	}

	/// <summary>
	/// Same wire layout as QbuyBMCash, with shop_id in field 1. Since field numbers and wire types
	/// match, bytes written for one of these types would parse as the other.
	/// </summary>
	private static void Write(global::lego.QbuyCash val, ProtoWriter dest)
	{
		if (val.GetType() != typeof(global::lego.QbuyCash))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QbuyCash), val.GetType());
		}
		int num = val.shop_id;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		string text = val.order_id;
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
		string text2 = val.receipt;
		if (text2 != null && text2 != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(text2, dest);
		}
		ProtoWriter.AppendExtensionData(val, dest);
	}

	/// <summary>
	/// Reads shop_id from field 1 and the order_id and receipt strings from fields 2 and 3, with
	/// the same null-guard on string assignment.
	/// </summary>
	private static global::lego.QbuyCash Read(global::lego.QbuyCash val, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				string text;
				if (num != 2)
				{
					if (num != 3)
					{
						if (val == null)
						{
							val = new global::lego.QbuyCash();
							ProtoReader.NoteObject(val, source);
						}
						source.AppendExtensionData(val);
					}
					else
					{
						if (val == null)
						{
							val = new global::lego.QbuyCash();
							ProtoReader.NoteObject(val, source);
						}
						text = source.ReadString();
						if (text != null)
						{
							val.receipt = text;
						}
					}
				}
				else
				{
					if (val == null)
					{
						val = new global::lego.QbuyCash();
						ProtoReader.NoteObject(val, source);
					}
					text = source.ReadString();
					if (text != null)
					{
						val.order_id = text;
					}
				}
			}
			else
			{
				if (val == null)
				{
					val = new global::lego.QbuyCash();
					ProtoReader.NoteObject(val, source);
				}
				int num2 = source.ReadInt32();
				val.shop_id = num2;
			}
		}
		if (val == null)
		{
			val = new global::lego.QbuyCash();
			ProtoReader.NoteObject(val, source);
		}
		return val;
	}

	/// <summary>
	/// Field 1 is inven_id. Field 2 is a nested wallet written as a length-delimited sub-message
	/// and is skipped entirely when the wallet is null.
	/// </summary>
	private static void Write(global::lego.QbuyExtension val, ProtoWriter dest)
	{
		if (val.GetType() != typeof(global::lego.QbuyExtension))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QbuyExtension), val.GetType());
		}
		int num = val.inven_id;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		lego.Wallet wallet = val.wallet;
		if (wallet != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			// StartSubItem and EndSubItem bracket the bytes written by the Wallet overload so they
			// are framed with a length prefix. The token pairs the two calls and must not be
			// reused or skipped.
			SubItemToken token = ProtoWriter.StartSubItem(wallet, dest);
			global::ProtoBufDLL.Write(wallet, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		ProtoWriter.AppendExtensionData(val, dest);
	}

	/// <summary>
	/// Reads inven_id from field 1 and the nested wallet from field 2. The nested read is bounded
	/// by its own length, so unknown wallet fields cannot spill into this message.
	/// </summary>
	private static global::lego.QbuyExtension Read(global::lego.QbuyExtension val, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (val == null)
					{
						val = new global::lego.QbuyExtension();
						ProtoReader.NoteObject(val, source);
					}
					source.AppendExtensionData(val);
				}
				else
				{
					if (val == null)
					{
						val = new global::lego.QbuyExtension();
						ProtoReader.NoteObject(val, source);
					}
					lego.Wallet wallet = val.wallet;
					SubItemToken token = ProtoReader.StartSubItem(source);
					lego.Wallet wallet2 = global::ProtoBufDLL.Read(wallet, source);
					ProtoReader.EndSubItem(token, source);
					lego.Wallet wallet3 = wallet2;
					if (wallet3 != null)
					{
						val.wallet = wallet3;
					}
				}
			}
			else
			{
				if (val == null)
				{
					val = new global::lego.QbuyExtension();
					ProtoReader.NoteObject(val, source);
				}
				int num2 = source.ReadInt32();
				val.inven_id = num2;
			}
		}
		if (val == null)
		{
			val = new global::lego.QbuyExtension();
			ProtoReader.NoteObject(val, source);
		}
		return val;
	}

	/// <summary>
	/// Same layout as QbuyExtension except that field 1 is shop_id: a varint id followed by an
	/// optional nested wallet.
	/// </summary>
	private static void Write(global::lego.QbuyFamePointShop val, ProtoWriter dest)
	{
		if (val.GetType() != typeof(global::lego.QbuyFamePointShop))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QbuyFamePointShop), val.GetType());
		}
		int num = val.shop_id;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		lego.Wallet wallet = val.wallet;
		if (wallet != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(wallet, dest);
			global::ProtoBufDLL.Write(wallet, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		ProtoWriter.AppendExtensionData(val, dest);
	}

	/// <summary>
	/// Field 2 goes through the sub-item bracketing, and the wallet is replaced only by a non-null
	/// result.
	/// </summary>
	private static global::lego.QbuyFamePointShop Read(global::lego.QbuyFamePointShop val, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (val == null)
					{
						val = new global::lego.QbuyFamePointShop();
						ProtoReader.NoteObject(val, source);
					}
					source.AppendExtensionData(val);
				}
				else
				{
					if (val == null)
					{
						val = new global::lego.QbuyFamePointShop();
						ProtoReader.NoteObject(val, source);
					}
					lego.Wallet wallet = val.wallet;
					SubItemToken token = ProtoReader.StartSubItem(source);
					lego.Wallet wallet2 = global::ProtoBufDLL.Read(wallet, source);
					ProtoReader.EndSubItem(token, source);
					lego.Wallet wallet3 = wallet2;
					if (wallet3 != null)
					{
						val.wallet = wallet3;
					}
				}
			}
			else
			{
				if (val == null)
				{
					val = new global::lego.QbuyFamePointShop();
					ProtoReader.NoteObject(val, source);
				}
				int num2 = source.ReadInt32();
				val.shop_id = num2;
			}
		}
		if (val == null)
		{
			val = new global::lego.QbuyFamePointShop();
			ProtoReader.NoteObject(val, source);
		}
		return val;
	}

	/// <summary>
	/// Uses four fields: shop_id (1), order_id (2), receive_useruid (3) and receipt (4). Here
	/// receipt is field 4, not field 3 as in QbuyCash, because field 3 holds the 64-bit user id.
	/// </summary>
	private static void Write(global::lego.QbuyGiftCash val, ProtoWriter dest)
	{
		if (val.GetType() != typeof(global::lego.QbuyGiftCash))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QbuyGiftCash), val.GetType());
		}
		int num = val.shop_id;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		string text = val.order_id;
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
		ulong num2 = val.receive_useruid;
		// The unsigned 64-bit id is written as a varint and skipped when 0. For example, 300
		// encodes as the two bytes 0xAC 0x02, while the largest ulong takes ten bytes.
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt64(num2, dest);
		}
		string text2 = val.receipt;
		if (text2 != null && text2 != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(text2, dest);
		}
		ProtoWriter.AppendExtensionData(val, dest);
	}

	/// <summary>
	/// Nested branches test field numbers 1 to 4 in turn, and anything else falls through to
	/// extension data.
	/// </summary>
	private static global::lego.QbuyGiftCash Read(global::lego.QbuyGiftCash val, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				string text;
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (val == null)
							{
								val = new global::lego.QbuyGiftCash();
								ProtoReader.NoteObject(val, source);
							}
							source.AppendExtensionData(val);
						}
						else
						{
							if (val == null)
							{
								val = new global::lego.QbuyGiftCash();
								ProtoReader.NoteObject(val, source);
							}
							text = source.ReadString();
							if (text != null)
							{
								val.receipt = text;
							}
						}
					}
					else
					{
						if (val == null)
						{
							val = new global::lego.QbuyGiftCash();
							ProtoReader.NoteObject(val, source);
						}
						// ReadUInt64 matches the writer's WriteUInt64, so the full unsigned range
						// round-trips without a sign change.
						ulong num2 = source.ReadUInt64();
						val.receive_useruid = num2;
					}
				}
				else
				{
					if (val == null)
					{
						val = new global::lego.QbuyGiftCash();
						ProtoReader.NoteObject(val, source);
					}
					text = source.ReadString();
					if (text != null)
					{
						val.order_id = text;
					}
				}
			}
			else
			{
				if (val == null)
				{
					val = new global::lego.QbuyGiftCash();
					ProtoReader.NoteObject(val, source);
				}
				int num3 = source.ReadInt32();
				val.shop_id = num3;
			}
		}
		if (val == null)
		{
			val = new global::lego.QbuyGiftCash();
			ProtoReader.NoteObject(val, source);
		}
		return val;
	}

	/// <summary>
	/// Writes the same shop_id plus nested wallet layout as QbuyFamePointShop.
	/// </summary>
	private static void Write(global::lego.QbuyPotion val, ProtoWriter dest)
	{
		if (val.GetType() != typeof(global::lego.QbuyPotion))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QbuyPotion), val.GetType());
		}
		int num = val.shop_id;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		lego.Wallet wallet = val.wallet;
		if (wallet != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(wallet, dest);
			global::ProtoBufDLL.Write(wallet, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		ProtoWriter.AppendExtensionData(val, dest);
	}

	/// <summary>
	/// Reads shop_id and the nested wallet exactly as the QbuyFamePointShop reader does.
	/// </summary>
	private static global::lego.QbuyPotion Read(global::lego.QbuyPotion val, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (val == null)
					{
						val = new global::lego.QbuyPotion();
						ProtoReader.NoteObject(val, source);
					}
					source.AppendExtensionData(val);
				}
				else
				{
					if (val == null)
					{
						val = new global::lego.QbuyPotion();
						ProtoReader.NoteObject(val, source);
					}
					lego.Wallet wallet = val.wallet;
					SubItemToken token = ProtoReader.StartSubItem(source);
					lego.Wallet wallet2 = global::ProtoBufDLL.Read(wallet, source);
					ProtoReader.EndSubItem(token, source);
					lego.Wallet wallet3 = wallet2;
					if (wallet3 != null)
					{
						val.wallet = wallet3;
					}
				}
			}
			else
			{
				if (val == null)
				{
					val = new global::lego.QbuyPotion();
					ProtoReader.NoteObject(val, source);
				}
				int num2 = source.ReadInt32();
				val.shop_id = num2;
			}
		}
		if (val == null)
		{
			val = new global::lego.QbuyPotion();
			ProtoReader.NoteObject(val, source);
		}
		return val;
	}

	/// <summary>
	/// Writes the shop_id plus wallet layout again: varint field 1 and length-delimited field 2.
	/// </summary>
	private static void Write(global::lego.QbuyWallet val, ProtoWriter dest)
	{
		if (val.GetType() != typeof(global::lego.QbuyWallet))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QbuyWallet), val.GetType());
		}
		int num = val.shop_id;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		lego.Wallet wallet = val.wallet;
		if (wallet != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(wallet, dest);
			global::ProtoBufDLL.Write(wallet, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		ProtoWriter.AppendExtensionData(val, dest);
	}

	/// <summary>
	/// Reads the same two fields, and field 2 is framed by the reader's sub-item token.
	/// </summary>
	private static global::lego.QbuyWallet Read(global::lego.QbuyWallet val, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (val == null)
					{
						val = new global::lego.QbuyWallet();
						ProtoReader.NoteObject(val, source);
					}
					source.AppendExtensionData(val);
				}
				else
				{
					if (val == null)
					{
						val = new global::lego.QbuyWallet();
						ProtoReader.NoteObject(val, source);
					}
					lego.Wallet wallet = val.wallet;
					SubItemToken token = ProtoReader.StartSubItem(source);
					lego.Wallet wallet2 = global::ProtoBufDLL.Read(wallet, source);
					ProtoReader.EndSubItem(token, source);
					lego.Wallet wallet3 = wallet2;
					if (wallet3 != null)
					{
						val.wallet = wallet3;
					}
				}
			}
			else
			{
				if (val == null)
				{
					val = new global::lego.QbuyWallet();
					ProtoReader.NoteObject(val, source);
				}
				int num2 = source.ReadInt32();
				val.shop_id = num2;
			}
		}
		if (val == null)
		{
			val = new global::lego.QbuyWallet();
			ProtoReader.NoteObject(val, source);
		}
		return val;
	}

	/// <summary>
	/// Has a single field, map_id, as varint field 1, omitted when 0, followed by extension data.
	/// </summary>
	private static void Write(global::lego.QChangeRaidMap val, ProtoWriter dest)
	{
		if (val.GetType() != typeof(global::lego.QChangeRaidMap))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QChangeRaidMap), val.GetType());
		}
		int num = val.map_id;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		ProtoWriter.AppendExtensionData(val, dest);
	}

	/// <summary>
	/// Anything other than field 1 is kept as extension data. Without field 1, map_id keeps the
	/// value held by the passed-in or newly created instance.
	/// </summary>
	private static global::lego.QChangeRaidMap Read(global::lego.QChangeRaidMap val, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (val == null)
				{
					val = new global::lego.QChangeRaidMap();
					ProtoReader.NoteObject(val, source);
				}
				source.AppendExtensionData(val);
			}
			else
			{
				if (val == null)
				{
					val = new global::lego.QChangeRaidMap();
					ProtoReader.NoteObject(val, source);
				}
				int num2 = source.ReadInt32();
				val.map_id = num2;
			}
		}
		if (val == null)
		{
			val = new global::lego.QChangeRaidMap();
			ProtoReader.NoteObject(val, source);
		}
		return val;
	}

	/// <summary>
	/// Writes shop_id as field 1 and an optional nested wallet as field 2, matching the QbuyPotion
	/// layout.
	/// </summary>
	private static void Write(global::lego.Qcharacter_gacha val, ProtoWriter dest)
	{
		if (val.GetType() != typeof(global::lego.Qcharacter_gacha))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.Qcharacter_gacha), val.GetType());
		}
		int num = val.shop_id;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		lego.Wallet wallet = val.wallet;
		if (wallet != null)
		{
			// WireType.String marks the field as length-delimited, which is how nested messages
			// are framed; for field 2 the tag byte is 0x12.
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(wallet, dest);
			global::ProtoBufDLL.Write(wallet, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		// Extension data is written last, after the known fields.
		ProtoWriter.AppendExtensionData(val, dest);
	}
}
