/*
 * Converts a set of lego request messages to and from protobuf wire format, with one static
 * Write/Read pair per message type inside the ProtoBufDLL type model. Each Write checks the
 * object's exact runtime type and emits only fields that differ from their defaults, under fixed
 * field numbers. Nested Wallet and RaidUser values go to their own Write overloads inside a
 * length-prefixed sub-item, and each Write ends by re-emitting unknown fields kept from an earlier
 * read. Each Read loops over field headers until the reader returns 0, creating and registering
 * the target object only when first needed, and merges known fields into it while storing
 * unrecognised ones as extension data. Six of the messages have no known fields, so their pair
 * only passes extension data through.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// Writes baseequipmentuid as field 1, each offerequipmentuid entry as field 2 and wallet as
	/// field 3, in that order, followed by any stored unknown fields.
	/// </summary>
	private static void Write(global::lego.QEquipmentReinforce obj, ProtoWriter writer)
	{
		// Only the exact type is accepted: a subclass instance is rejected by
		// ThrowUnexpectedSubtype, because this writer knows only the declared fields of this type.
		if (((object)obj).GetType() != typeof(global::lego.QEquipmentReinforce))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QEquipmentReinforce), ((object)obj).GetType());
		}
		// A zero value is omitted from the output. On read, an absent field leaves the property at
		// whatever value it already had, which for a newly created object is the type's default.
		ulong num = obj.baseequipmentuid;
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt64(num, writer);
		}
		// Repeated values are written unpacked, with one header per element. For example [7, 9]
		// becomes 0x10 0x07 0x10 0x09, and a null or empty list writes nothing.
		global::System.Collections.Generic.List<ulong> offerequipmentuid = obj.offerequipmentuid;
		if (offerequipmentuid != null)
		{
			global::System.Collections.Generic.List<ulong> list = offerequipmentuid;
			global::System.Collections.Generic.List<ulong>.Enumerator enumerator = list.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					ulong current = enumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
					global::ProtoBuf.ProtoWriter.WriteUInt64(current, writer);
				}
			}
			finally
			{
				((global::System.IDisposable)enumerator).Dispose();
			}
		}
		// Written as field 3 with the String (length-delimited) wire type. StartSubItem and
		// EndSubItem wrap the nested output so that a length prefix comes before the Wallet bytes,
		// giving 0x1A, the length, then the bytes.
		global::lego.Wallet wallet = obj.wallet;
		if (wallet != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
			SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(wallet, writer);
			ProtoBufDLL.Write(wallet, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
		}
		// Unknown fields captured by Read are appended last, so a message read and written again
		// keeps fields this code does not know about.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Merges wire data into obj, which may be null. The method returns either obj or a newly
	/// created instance, and always returns a non-null object, even for empty input.
	/// </summary>
	private static global::lego.QEquipmentReinforce Read(global::lego.QEquipmentReinforce obj, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
		// is what ends the loop.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				// The target is created only when a field actually arrives. NoteObject registers
				// the new instance with the reader before any of its fields are filled.
				if (obj == null)
				{
					global::lego.QEquipmentReinforce which = new global::lego.QEquipmentReinforce();
					global::ProtoBuf.ProtoReader.NoteObject(which, reader);
					obj = which;
				}
				ulong num2 = reader.ReadUInt64();
				obj.baseequipmentuid = num2;
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					global::lego.QEquipmentReinforce which2 = new global::lego.QEquipmentReinforce();
					global::ProtoBuf.ProtoReader.NoteObject(which2, reader);
					obj = which2;
				}
				// When the object already holds a list, incoming values are added to it, so
				// reading into an existing object adds to earlier entries instead of replacing
				// them.
				global::System.Collections.Generic.List<ulong> list = obj.offerequipmentuid;
				if (list == null)
				{
					list = new global::System.Collections.Generic.List<ulong>();
				}
				// Both encodings are accepted. In the unpacked form, TryReadFieldHeader keeps
				// consuming consecutive headers with the same field number, so 0x10 0x07 0x10 0x09
				// yields 7 and then 9 in a single pass.
				if (reader.WireType != global::ProtoBuf.WireType.String)
				{
					int fieldNumber = reader.FieldNumber;
					do
					{
						list.Add(reader.ReadUInt64());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					// The packed form arrives as one length-delimited block, for example 0x12 0x02
					// 0x07 0x09. HasSubValue keeps reading varints until that block is used up.
					SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
					{
						list.Add(reader.ReadUInt64());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
				}
				continue;
			}
			case 3:
			{
				if (obj == null)
				{
					global::lego.QEquipmentReinforce which3 = new global::lego.QEquipmentReinforce();
					global::ProtoBuf.ProtoReader.NoteObject(which3, reader);
					obj = which3;
				}
				// The existing wallet, which may be null, is passed to the nested Read, so a
				// second field 3 merges into the wallet already held.
				global::lego.Wallet wallet = obj.wallet;
				SubItemToken subItemToken2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::lego.Wallet wallet2 = ProtoBufDLL.Read(wallet, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(subItemToken2, reader);
				global::lego.Wallet wallet3 = wallet2;
				// The property is assigned only when the nested Read returns an object, so an
				// existing wallet is never overwritten with null.
				if (wallet3 != null)
				{
					obj.wallet = wallet3;
				}
				continue;
			}
			}
			// Any field number not handled above, such as 4, is kept through AppendExtensionData
			// rather than skipped, so Write can reproduce it later.
			if (obj == null)
			{
				global::lego.QEquipmentReinforce which4 = new global::lego.QEquipmentReinforce();
				global::ProtoBuf.ProtoReader.NoteObject(which4, reader);
				obj = which4;
			}
			reader.AppendExtensionData(obj);
		}
		// When the input held no fields at all, an empty instance is still created and registered,
		// so callers never receive null.
		if (obj == null)
		{
			global::lego.QEquipmentReinforce which5 = new global::lego.QEquipmentReinforce();
			global::ProtoBuf.ProtoReader.NoteObject(which5, reader);
			obj = which5;
		}
		return obj;
	}

	/// <summary>
	/// QFamePointShopList has no declared fields, so output consists only of the type check
	/// followed by any stored extension data.
	/// </summary>
	private static void Write(global::lego.QFamePointShopList obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(global::lego.QFamePointShopList))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QFamePointShopList), ((object)obj).GetType());
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Every incoming field is unknown to this type, so each one is stored as extension data on the
	/// lazily created object.
	/// </summary>
	private static global::lego.QFamePointShopList Read(global::lego.QFamePointShopList obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				global::lego.QFamePointShopList which = new global::lego.QFamePointShopList();
				global::ProtoBuf.ProtoReader.NoteObject(which, reader);
				obj = which;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			global::lego.QFamePointShopList which2 = new global::lego.QFamePointShopList();
			global::ProtoBuf.ProtoReader.NoteObject(which2, reader);
			obj = which2;
		}
		return obj;
	}

	/// <summary>
	/// Uses field numbers 2 and 3 only. A field 1 arriving on the wire is treated as unknown and
	/// kept as extension data.
	/// </summary>
	private static void Write(global::lego.QFightTicketBuy obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(global::lego.QFightTicketBuy))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QFightTicketBuy), ((object)obj).GetType());
		}
		// wallet is written before shop_id here, following field-number order (2, then 3).
		global::lego.Wallet wallet = obj.wallet;
		if (wallet != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(wallet, writer);
			ProtoBufDLL.Write(wallet, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
		}
		// shop_id is a signed int32 varint, so 0 is omitted, while a negative value still gets
		// written, taking ten bytes on the wire.
		int num = obj.shop_id;
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads wallet from field 2 and shop_id from field 3. Both merge into obj in whatever order
	/// they appear on the wire.
	/// </summary>
	private static global::lego.QFightTicketBuy Read(global::lego.QFightTicketBuy obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 2:
			{
				if (obj == null)
				{
					global::lego.QFightTicketBuy which = new global::lego.QFightTicketBuy();
					global::ProtoBuf.ProtoReader.NoteObject(which, reader);
					obj = which;
				}
				// The same merge rule applies as for the other wallet fields: the nested Read
				// receives the current wallet and only a non-null result replaces it.
				global::lego.Wallet wallet = obj.wallet;
				SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::lego.Wallet wallet2 = ProtoBufDLL.Read(wallet, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
				global::lego.Wallet wallet3 = wallet2;
				if (wallet3 != null)
				{
					obj.wallet = wallet3;
				}
				continue;
			}
			case 3:
			{
				if (obj == null)
				{
					global::lego.QFightTicketBuy which2 = new global::lego.QFightTicketBuy();
					global::ProtoBuf.ProtoReader.NoteObject(which2, reader);
					obj = which2;
				}
				int num2 = reader.ReadInt32();
				obj.shop_id = num2;
				continue;
			}
			}
			// Any field other than 2 or 3 lands here and is kept as extension data.
			if (obj == null)
			{
				global::lego.QFightTicketBuy which3 = new global::lego.QFightTicketBuy();
				global::ProtoBuf.ProtoReader.NoteObject(which3, reader);
				obj = which3;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			global::lego.QFightTicketBuy which4 = new global::lego.QFightTicketBuy();
			global::ProtoBuf.ProtoReader.NoteObject(which4, reader);
			obj = which4;
		}
		return obj;
	}

	/// <summary>
	/// QForceCondition has no declared fields, so Write emits only extension data after the
	/// exact-type check.
	/// </summary>
	private static void Write(global::lego.QForceCondition obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(global::lego.QForceCondition))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QForceCondition), ((object)obj).GetType());
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Returns a registered instance in every case, with every field read stored as extension data.
	/// </summary>
	private static global::lego.QForceCondition Read(global::lego.QForceCondition obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				global::lego.QForceCondition which = new global::lego.QForceCondition();
				global::ProtoBuf.ProtoReader.NoteObject(which, reader);
				obj = which;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			global::lego.QForceCondition which2 = new global::lego.QForceCondition();
			global::ProtoBuf.ProtoReader.NoteObject(which2, reader);
			obj = which2;
		}
		return obj;
	}

	/// <summary>
	/// QForceRanking has no declared fields, so Write only validates the type and re-emits
	/// extension data.
	/// </summary>
	private static void Write(global::lego.QForceRanking obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(global::lego.QForceRanking))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QForceRanking), ((object)obj).GetType());
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// This is the same pass-through read used by the other field-less messages: fields are stored,
	/// never interpreted.
	/// </summary>
	private static global::lego.QForceRanking Read(global::lego.QForceRanking obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				global::lego.QForceRanking which = new global::lego.QForceRanking();
				global::ProtoBuf.ProtoReader.NoteObject(which, reader);
				obj = which;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			global::lego.QForceRanking which2 = new global::lego.QForceRanking();
			global::ProtoBuf.ProtoReader.NoteObject(which2, reader);
			obj = which2;
		}
		return obj;
	}

	/// <summary>
	/// Writes page_num as field 1 and force_id as field 2. For example, page_num 3 with force_id 0
	/// produces just 0x08 0x03.
	/// </summary>
	private static void Write(global::lego.QForceRankingForce obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(global::lego.QForceRankingForce))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QForceRankingForce), ((object)obj).GetType());
		}
		int num = obj.page_num;
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		int num2 = obj.force_id;
		if (num2 != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::lego.QForceRankingForce Read(global::lego.QForceRankingForce obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			// num2 is shared by both cases. It only holds the most recently read int32 before that
			// value is copied into the property.
			int num2;
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					global::lego.QForceRankingForce which = new global::lego.QForceRankingForce();
					global::ProtoBuf.ProtoReader.NoteObject(which, reader);
					obj = which;
				}
				num2 = reader.ReadInt32();
				obj.page_num = num2;
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					global::lego.QForceRankingForce which2 = new global::lego.QForceRankingForce();
					global::ProtoBuf.ProtoReader.NoteObject(which2, reader);
					obj = which2;
				}
				num2 = reader.ReadInt32();
				obj.force_id = num2;
				continue;
			}
			}
			if (obj == null)
			{
				global::lego.QForceRankingForce which3 = new global::lego.QForceRankingForce();
				global::ProtoBuf.ProtoReader.NoteObject(which3, reader);
				obj = which3;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			global::lego.QForceRankingForce which4 = new global::lego.QForceRankingForce();
			global::ProtoBuf.ProtoReader.NoteObject(which4, reader);
			obj = which4;
		}
		return obj;
	}

	/// <summary>
	/// Writes only page_num, as field 1, and skips it when it is zero.
	/// </summary>
	private static void Write(global::lego.QForceRankingGeneral obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(global::lego.QForceRankingGeneral))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QForceRankingGeneral), ((object)obj).GetType());
		}
		int num = obj.page_num;
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 sets page_num. If field 1 appears more than once, the last value wins, because each
	/// occurrence simply overwrites the property.
	/// </summary>
	private static global::lego.QForceRankingGeneral Read(global::lego.QForceRankingGeneral obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					global::lego.QForceRankingGeneral which = new global::lego.QForceRankingGeneral();
					global::ProtoBuf.ProtoReader.NoteObject(which, reader);
					obj = which;
				}
				int num2 = reader.ReadInt32();
				obj.page_num = num2;
				continue;
			}
			}
			if (obj == null)
			{
				global::lego.QForceRankingGeneral which2 = new global::lego.QForceRankingGeneral();
				global::ProtoBuf.ProtoReader.NoteObject(which2, reader);
				obj = which2;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			global::lego.QForceRankingGeneral which3 = new global::lego.QForceRankingGeneral();
			global::ProtoBuf.ProtoReader.NoteObject(which3, reader);
			obj = which3;
		}
		return obj;
	}

	/// <summary>
	/// Writes invite_useruid as a uint64 varint in field 1. For example, 300 becomes 0x08 0xAC
	/// 0x02.
	/// </summary>
	private static void Write(global::lego.QfriendAccept obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(global::lego.QfriendAccept))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QfriendAccept), ((object)obj).GetType());
		}
		ulong num = obj.invite_useruid;
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt64(num, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// The only known field is 1, and later occurrences overwrite earlier ones.
	/// </summary>
	private static global::lego.QfriendAccept Read(global::lego.QfriendAccept obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					global::lego.QfriendAccept which = new global::lego.QfriendAccept();
					global::ProtoBuf.ProtoReader.NoteObject(which, reader);
					obj = which;
				}
				ulong num2 = reader.ReadUInt64();
				obj.invite_useruid = num2;
				continue;
			}
			}
			if (obj == null)
			{
				global::lego.QfriendAccept which2 = new global::lego.QfriendAccept();
				global::ProtoBuf.ProtoReader.NoteObject(which2, reader);
				obj = which2;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			global::lego.QfriendAccept which3 = new global::lego.QfriendAccept();
			global::ProtoBuf.ProtoReader.NoteObject(which3, reader);
			obj = which3;
		}
		return obj;
	}

	/// <summary>
	/// Writes break_useruid as field 1 when it is non-zero.
	/// </summary>
	private static void Write(global::lego.QfriendBreaking obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(global::lego.QfriendBreaking))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QfriendBreaking), ((object)obj).GetType());
		}
		ulong num = obj.break_useruid;
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt64(num, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads field 1 into break_useruid and keeps every other field as extension data.
	/// </summary>
	private static global::lego.QfriendBreaking Read(global::lego.QfriendBreaking obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					global::lego.QfriendBreaking which = new global::lego.QfriendBreaking();
					global::ProtoBuf.ProtoReader.NoteObject(which, reader);
					obj = which;
				}
				ulong num2 = reader.ReadUInt64();
				obj.break_useruid = num2;
				continue;
			}
			}
			if (obj == null)
			{
				global::lego.QfriendBreaking which2 = new global::lego.QfriendBreaking();
				global::ProtoBuf.ProtoReader.NoteObject(which2, reader);
				obj = which2;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			global::lego.QfriendBreaking which3 = new global::lego.QfriendBreaking();
			global::ProtoBuf.ProtoReader.NoteObject(which3, reader);
			obj = which3;
		}
		return obj;
	}

	/// <summary>
	/// Uses the same layout as QfriendAccept: invite_useruid in field 1, omitted when it is zero.
	/// </summary>
	private static void Write(global::lego.QfriendDecline obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(global::lego.QfriendDecline))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QfriendDecline), ((object)obj).GetType());
		}
		ulong num = obj.invite_useruid;
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt64(num, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads field 1 into invite_useruid. Any other field number is preserved rather than dropped.
	/// </summary>
	private static global::lego.QfriendDecline Read(global::lego.QfriendDecline obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					global::lego.QfriendDecline which = new global::lego.QfriendDecline();
					global::ProtoBuf.ProtoReader.NoteObject(which, reader);
					obj = which;
				}
				ulong num2 = reader.ReadUInt64();
				obj.invite_useruid = num2;
				continue;
			}
			}
			if (obj == null)
			{
				global::lego.QfriendDecline which2 = new global::lego.QfriendDecline();
				global::ProtoBuf.ProtoReader.NoteObject(which2, reader);
				obj = which2;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			global::lego.QfriendDecline which3 = new global::lego.QfriendDecline();
			global::ProtoBuf.ProtoReader.NoteObject(which3, reader);
			obj = which3;
		}
		return obj;
	}

	/// <summary>
	/// Writes accept_useruid as field 1 when it is non-zero, then the stored unknown fields.
	/// </summary>
	private static void Write(global::lego.QfriendInvite obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(global::lego.QfriendInvite))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QfriendInvite), ((object)obj).GetType());
		}
		ulong num = obj.accept_useruid;
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt64(num, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads field 1 into accept_useruid, creating the object on the first header if none was
	/// passed in.
	/// </summary>
	private static global::lego.QfriendInvite Read(global::lego.QfriendInvite obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					global::lego.QfriendInvite which = new global::lego.QfriendInvite();
					global::ProtoBuf.ProtoReader.NoteObject(which, reader);
					obj = which;
				}
				ulong num2 = reader.ReadUInt64();
				obj.accept_useruid = num2;
				continue;
			}
			}
			if (obj == null)
			{
				global::lego.QfriendInvite which2 = new global::lego.QfriendInvite();
				global::ProtoBuf.ProtoReader.NoteObject(which2, reader);
				obj = which2;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			global::lego.QfriendInvite which3 = new global::lego.QfriendInvite();
			global::ProtoBuf.ProtoReader.NoteObject(which3, reader);
			obj = which3;
		}
		return obj;
	}

	/// <summary>
	/// QfriendInviteList has no declared fields, so only extension data is written.
	/// </summary>
	private static void Write(global::lego.QfriendInviteList obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(global::lego.QfriendInviteList))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QfriendInviteList), ((object)obj).GetType());
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Every incoming field is stored as extension data on the returned instance.
	/// </summary>
	private static global::lego.QfriendInviteList Read(global::lego.QfriendInviteList obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				global::lego.QfriendInviteList which = new global::lego.QfriendInviteList();
				global::ProtoBuf.ProtoReader.NoteObject(which, reader);
				obj = which;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			global::lego.QfriendInviteList which2 = new global::lego.QfriendInviteList();
			global::ProtoBuf.ProtoReader.NoteObject(which2, reader);
			obj = which2;
		}
		return obj;
	}

	/// <summary>
	/// QfriendList has no declared fields, so Write consists of the type check and the extension
	/// data only.
	/// </summary>
	private static void Write(global::lego.QfriendList obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(global::lego.QfriendList))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QfriendList), ((object)obj).GetType());
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Pure pass-through: all fields are preserved, and none are interpreted.
	/// </summary>
	private static global::lego.QfriendList Read(global::lego.QfriendList obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				global::lego.QfriendList which = new global::lego.QfriendList();
				global::ProtoBuf.ProtoReader.NoteObject(which, reader);
				obj = which;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			global::lego.QfriendList which2 = new global::lego.QfriendList();
			global::ProtoBuf.ProtoReader.NoteObject(which2, reader);
			obj = which2;
		}
		return obj;
	}

	/// <summary>
	/// QfriendSupportList has no declared fields, so only extension data is written.
	/// </summary>
	private static void Write(global::lego.QfriendSupportList obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(global::lego.QfriendSupportList))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QfriendSupportList), ((object)obj).GetType());
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Every field is kept as extension data, and a registered instance is returned even for empty
	/// input.
	/// </summary>
	private static global::lego.QfriendSupportList Read(global::lego.QfriendSupportList obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				global::lego.QfriendSupportList which = new global::lego.QfriendSupportList();
				global::ProtoBuf.ProtoReader.NoteObject(which, reader);
				obj = which;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			global::lego.QfriendSupportList which2 = new global::lego.QfriendSupportList();
			global::ProtoBuf.ProtoReader.NoteObject(which2, reader);
			obj = which2;
		}
		return obj;
	}

	/// <summary>
	/// Writes shop_id as field 1, then wallet as field 2. Here the wallet is written after the int,
	/// which is the reverse of QFightTicketBuy.
	/// </summary>
	private static void Write(global::lego.Qgacha obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(global::lego.Qgacha))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.Qgacha), ((object)obj).GetType());
		}
		int num = obj.shop_id;
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		global::lego.Wallet wallet = obj.wallet;
		if (wallet != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(wallet, writer);
			ProtoBufDLL.Write(wallet, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 sets shop_id and field 2 merges into the current wallet. All other fields are kept
	/// as extension data.
	/// </summary>
	private static global::lego.Qgacha Read(global::lego.Qgacha obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					global::lego.Qgacha which = new global::lego.Qgacha();
					global::ProtoBuf.ProtoReader.NoteObject(which, reader);
					obj = which;
				}
				int num2 = reader.ReadInt32();
				obj.shop_id = num2;
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					global::lego.Qgacha which2 = new global::lego.Qgacha();
					global::ProtoBuf.ProtoReader.NoteObject(which2, reader);
					obj = which2;
				}
				global::lego.Wallet wallet = obj.wallet;
				SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::lego.Wallet wallet2 = ProtoBufDLL.Read(wallet, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
				global::lego.Wallet wallet3 = wallet2;
				if (wallet3 != null)
				{
					obj.wallet = wallet3;
				}
				continue;
			}
			}
			if (obj == null)
			{
				global::lego.Qgacha which3 = new global::lego.Qgacha();
				global::ProtoBuf.ProtoReader.NoteObject(which3, reader);
				obj = which3;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			global::lego.Qgacha which4 = new global::lego.Qgacha();
			global::ProtoBuf.ProtoReader.NoteObject(which4, reader);
			obj = which4;
		}
		return obj;
	}

	/// <summary>
	/// Writes user as a length-delimited sub-message in field 1, delegating its contents to the
	/// RaidUser Write overload.
	/// </summary>
	private static void Write(global::lego.QGameReady obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(global::lego.QGameReady))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QGameReady), ((object)obj).GetType());
		}
		global::lego.RaidUser user = obj.user;
		if (user != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(user, writer);
			ProtoBufDLL.Write(user, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::lego.QGameReady Read(global::lego.QGameReady obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			// Uses an if/else in place of a switch, with the same behaviour: field 1 is decoded
			// and anything else is stored as extension data.
			if (num == 1)
			{
				if (obj == null)
				{
					global::lego.QGameReady which = new global::lego.QGameReady();
					global::ProtoBuf.ProtoReader.NoteObject(which, reader);
					obj = which;
				}
				// The existing user is handed to the nested Read so repeated field 1 entries
				// merge, and a null result leaves the current user untouched.
				global::lego.RaidUser user = obj.user;
				SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::lego.RaidUser raidUser = ProtoBufDLL.Read(user, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
				global::lego.RaidUser raidUser2 = raidUser;
				if (raidUser2 != null)
				{
					obj.user = raidUser2;
				}
			}
			else
			{
				if (obj == null)
				{
					global::lego.QGameReady which2 = new global::lego.QGameReady();
					global::ProtoBuf.ProtoReader.NoteObject(which2, reader);
					obj = which2;
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			global::lego.QGameReady which3 = new global::lego.QGameReady();
			global::ProtoBuf.ProtoReader.NoteObject(which3, reader);
			obj = which3;
		}
		return obj;
	}

	/// <summary>
	/// Writes random_channel as field 1 and channel_uid as field 2. The enum is translated into
	/// fixed wire numbers instead of being written as its raw value.
	/// </summary>
	private static void Write(global::lego.QgetChatServer obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(global::lego.QgetChatServer))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QgetChatServer), ((object)obj).GetType());
		}
		// The field is omitted when the value is RANDOM_JOIN, so that member is what an absent
		// field 1 stands for on the wire.
		global::lego.RANDOM_CHANNEL random_channel = obj.random_channel;
		if (random_channel != global::lego.RANDOM_CHANNEL.RANDOM_JOIN)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			// Mapping: RANDOM_JOIN becomes wire 1 and NOTRANDOM_JOIN becomes wire 2, so
			// NOTRANDOM_JOIN is written as 0x08 0x02.
			global::lego.RANDOM_CHANNEL random_CHANNEL = random_channel;
			if (random_CHANNEL != global::lego.RANDOM_CHANNEL.RANDOM_JOIN)
			{
				if (random_CHANNEL != global::lego.RANDOM_CHANNEL.NOTRANDOM_JOIN)
				{
					// Any other enum value is rejected here, after the field header has already
					// been written to the output.
					global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, random_CHANNEL);
				}
				else
				{
					// NOTRANDOM_JOIN is encoded as wire number 2, which Read maps back to the same
					// member.
					global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			}
		}
		// channel_uid is written as field 2 when it is non-zero.
		int num = obj.channel_uid;
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads random_channel from field 1 through the reverse wire mapping and channel_uid from
	/// field 2, keeping any other field as extension data.
	/// </summary>
	private static global::lego.QgetChatServer Read(global::lego.QgetChatServer obj, ProtoReader reader)
	{
		// This local carries the decoded enum across the switch. It is assigned only by a
		// recognised wire value before being copied onto obj.
		global::lego.RANDOM_CHANNEL random_channel = default(global::lego.RANDOM_CHANNEL);
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			int num2;
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					global::lego.QgetChatServer which = new global::lego.QgetChatServer();
					global::ProtoBuf.ProtoReader.NoteObject(which, reader);
					obj = which;
				}
				num2 = reader.ReadInt32();
				// Wire 1 becomes RANDOM_JOIN and wire 2 becomes NOTRANDOM_JOIN. For example,
				// reading 2 sets obj.random_channel to NOTRANDOM_JOIN.
				switch (num2)
				{
				case 1:
					random_channel = global::lego.RANDOM_CHANNEL.RANDOM_JOIN;
					break;
				case 2:
					random_channel = global::lego.RANDOM_CHANNEL.NOTRANDOM_JOIN;
					break;
				default:
					// An unrecognised number such as 0 or 3 is reported through ThrowEnumException
					// instead of being stored as an undefined enum value.
					reader.ThrowEnumException(typeof(global::lego.RANDOM_CHANNEL), num2);
					break;
				}
				// The decoded value is copied onto obj only after the mapping succeeds.
				global::lego.RANDOM_CHANNEL random_CHANNEL = random_channel;
				obj.random_channel = random_CHANNEL;
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					global::lego.QgetChatServer which2 = new global::lego.QgetChatServer();
					global::ProtoBuf.ProtoReader.NoteObject(which2, reader);
					obj = which2;
				}
				num2 = reader.ReadInt32();
				obj.channel_uid = num2;
				continue;
			}
			}
			if (obj == null)
			{
				global::lego.QgetChatServer which3 = new global::lego.QgetChatServer();
				global::ProtoBuf.ProtoReader.NoteObject(which3, reader);
				obj = which3;
			}
			reader.AppendExtensionData(obj);
		}
		// When no fields were read, an empty registered instance is returned, so random_channel
		// keeps the type's default value.
		if (obj == null)
		{
			global::lego.QgetChatServer which4 = new global::lego.QgetChatServer();
			global::ProtoBuf.ProtoReader.NoteObject(which4, reader);
			obj = which4;
		}
		return obj;
	}
}
