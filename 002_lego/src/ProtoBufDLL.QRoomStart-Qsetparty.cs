/*
 * Turns several protocol-buffer message types to and from the protobuf-net wire format, with one
 * Write and one Read method per type, inside a partial TypeModel. Each Write method rejects any
 * runtime subtype and omits fields that hold their default (zero, null, empty string or
 * NONE_BLESS). It then writes every other field under a numbered header, nesting messages such as
 * Wallet, Element and Party as sub-items through their own Write overloads, and finally appends
 * any stored unknown fields. Each Read method loops over field headers, creates and registers the
 * target instance on the first field it sees, and routes unknown field numbers into extension
 * data. Read always returns a non-null instance, even for an empty stream. Writer and reader share
 * the field numbers and wire types, so a number changed in one place must change in its paired
 * method.
 */
using System;
using System.Collections.Generic;
using lego;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// Writes a QRoomStart as fields 1 to 6 in ascending order and then any extension data it
	/// carries from an earlier read.
	/// </summary>
	private static void Write(QRoomStart a, ProtoWriter b)
	{
		// The exact-type check stops a derived object from being written with only the base
		// fields, which would silently drop its extra data.
		if (a.GetType() != typeof(QRoomStart))
		{
			ThrowUnexpectedSubtype(typeof(QRoomStart), a.GetType());
		}
		// Each id gets its own field-1 header, so the list goes out unpacked: [5, 7] becomes tag
		// 8, 5, tag 8, 7, because tag = (1 << 3) | 0 for a varint. A null or empty list writes
		// nothing.
		if (a.enchant_id != null)
		{
			foreach (int value in a.enchant_id)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteInt32(value, b);
			}
		}
		// Nested messages use the length-delimited wire type; StartSubItem reserves the length
		// prefix and EndSubItem fills it in once the Wallet's own Write has finished.
		if (a.enchant_wallet != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(a.enchant_wallet, b);
			ProtoBufDLL.Write(a.enchant_wallet, b);
			ProtoWriter.EndSubItem(token, b);
		}
		// NONE_BLESS is the default and is left out entirely, so a reader sees no field 3 and
		// keeps whatever bless_type its instance already holds.
		Bless_type bless_type = a.bless_type;
		if (bless_type != Bless_type.NONE_BLESS)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			if (bless_type != Bless_type.NONE_BLESS)
			{
				// Only NORMAL_BLESS can reach the wire here, as the number 1; any other enum value
				// makes the writer throw rather than emit a number the reader would reject.
				if (bless_type != Bless_type.NORMAL_BLESS)
				{
					ProtoWriter.ThrowEnumException(b, bless_type);
				}
				else
				{
					ProtoWriter.WriteInt32(1, b);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(0, b);
			}
		}
		if (a.bless_wallet != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			SubItemToken token2 = ProtoWriter.StartSubItem(a.bless_wallet, b);
			ProtoBufDLL.Write(a.bless_wallet, b);
			ProtoWriter.EndSubItem(token2, b);
		}
		if (a.enter_wallet != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			SubItemToken token3 = ProtoWriter.StartSubItem(a.enter_wallet, b);
			ProtoBufDLL.Write(a.enter_wallet, b);
			ProtoWriter.EndSubItem(token3, b);
		}
		// A luna_enter of 0 is omitted like other defaults, so zero and absent cannot be told
		// apart on the reader's side.
		if (a.luna_enter != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.luna_enter, b);
		}
		// Re-emits unknown fields kept from an earlier Read, so a message can pass through this
		// code without losing fields it does not model.
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Fills the given QRoomStart, or a new one when a is null, from the reader and returns it; for
	/// fields 2, 4 and 5 an existing Wallet is passed to the Wallet reader to be merged into, not
	/// replaced.
	/// </summary>
	private static QRoomStart Read(QRoomStart a, ProtoReader b)
	{
		Bless_type bless_type = Bless_type.NONE_BLESS;
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop; each branch must consume its whole field so the next header lines up.
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (fieldNumber != 4)
						{
							if (fieldNumber != 5)
							{
								if (fieldNumber != 6)
								{
									// The instance is created lazily in every branch and
									// registered with NoteObject before any field is stored, so
									// the reader can track it as soon as it exists.
									if (a == null)
									{
										QRoomStart instance = new QRoomStart();
										ProtoReader.NoteObject(instance, b);
										a = instance;
									}
									// Field numbers this type does not know are kept as extension
									// data instead of failing, and the matching Write appends them
									// again.
									b.AppendExtensionData(a);
								}
								else
								{
									if (a == null)
									{
										QRoomStart instance2 = new QRoomStart();
										ProtoReader.NoteObject(instance2, b);
										a = instance2;
									}
									int luna_enter = b.ReadInt32();
									a.luna_enter = luna_enter;
								}
							}
							else
							{
								if (a == null)
								{
									QRoomStart instance3 = new QRoomStart();
									ProtoReader.NoteObject(instance3, b);
									a = instance3;
								}
								// The current Wallet is handed in so repeated field-5 occurrences
								// merge into one object; the result is stored only when the nested
								// Read returns non-null.
								Wallet wallet = a.enter_wallet;
								SubItemToken token = ProtoReader.StartSubItem(b);
								Wallet wallet2 = ProtoBufDLL.Read(wallet, b);
								ProtoReader.EndSubItem(token, b);
								Wallet wallet3 = wallet2;
								if (wallet3 != null)
								{
									a.enter_wallet = wallet3;
								}
							}
						}
						else
						{
							if (a == null)
							{
								QRoomStart instance4 = new QRoomStart();
								ProtoReader.NoteObject(instance4, b);
								a = instance4;
							}
							Wallet wallet4 = a.bless_wallet;
							SubItemToken token2 = ProtoReader.StartSubItem(b);
							Wallet wallet5 = ProtoBufDLL.Read(wallet4, b);
							ProtoReader.EndSubItem(token2, b);
							Wallet wallet6 = wallet5;
							if (wallet6 != null)
							{
								a.bless_wallet = wallet6;
							}
						}
					}
					else
					{
						if (a == null)
						{
							QRoomStart instance5 = new QRoomStart();
							ProtoReader.NoteObject(instance5, b);
							a = instance5;
						}
						// Maps wire numbers back to the enum: 0 gives NONE_BLESS, 1 gives
						// NORMAL_BLESS, and any other number, such as 2, goes to
						// ThrowEnumException.
						int num = b.ReadInt32();
						Bless_type bless_type2;
						if (num != 0)
						{
							if (num != 1)
							{
								b.ThrowEnumException(typeof(Bless_type), num);
								bless_type2 = bless_type;
							}
							else
							{
								bless_type2 = Bless_type.NORMAL_BLESS;
							}
						}
						else
						{
							bless_type2 = Bless_type.NONE_BLESS;
						}
						bless_type = bless_type2;
						a.bless_type = bless_type;
					}
				}
				else
				{
					if (a == null)
					{
						QRoomStart instance6 = new QRoomStart();
						ProtoReader.NoteObject(instance6, b);
						a = instance6;
					}
					Wallet wallet7 = a.enchant_wallet;
					SubItemToken token3 = ProtoReader.StartSubItem(b);
					Wallet wallet8 = ProtoBufDLL.Read(wallet7, b);
					ProtoReader.EndSubItem(token3, b);
					Wallet wallet9 = wallet8;
					if (wallet9 != null)
					{
						a.enchant_wallet = wallet9;
					}
				}
			}
			else
			{
				// Field 1 is a repeated int that may arrive either packed or unpacked, and both
				// encodings are accepted.
				if (a == null)
				{
					QRoomStart instance7 = new QRoomStart();
					ProtoReader.NoteObject(instance7, b);
					a = instance7;
				}
				List<int> list = a.enchant_id;
				if (list == null)
				{
					list = new List<int>();
				}
				// Packed form: one length-delimited field holding back-to-back varints, read until
				// HasSubValue reports the sub-item is used up.
				if (b.WireType == WireType.String)
				{
					SubItemToken token4 = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
					{
						list.Add(b.ReadInt32());
					}
					ProtoReader.EndSubItem(token4, b);
				}
				else
				{
					// Unpacked form: the value after the current header is read, then
					// TryReadFieldHeader consumes further headers only while they carry the same
					// number; for 08 05 08 07 it reads 5 and then 7 and stops at the next
					// different header.
					int fieldNumber2 = b.FieldNumber;
					do
					{
						list.Add(b.ReadInt32());
					}
					while (b.TryReadFieldHeader(fieldNumber2));
				}
			}
		}
		// Reached when the stream held no fields at all, so callers get an empty instance rather
		// than null.
		if (a == null)
		{
			QRoomStart instance8 = new QRoomStart();
			ProtoReader.NoteObject(instance8, b);
			a = instance8;
		}
		return a;
	}

	/// <summary>
	/// Writes fields 1 to 4 of a Qscrollcombine, leaving out zero ids and a null wallet.
	/// </summary>
	private static void Write(Qscrollcombine a, ProtoWriter b)
	{
		if (a.GetType() != typeof(Qscrollcombine))
		{
			ThrowUnexpectedSubtype(typeof(Qscrollcombine), a.GetType());
		}
		int scroll_character_id = a.scroll_character_id;
		if (scroll_character_id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(scroll_character_id, b);
		}
		// The two uid fields are unsigned 64-bit varints, and a value of 0 is treated as unset and
		// not written.
		ulong offercharacter1_uid = a.offercharacter1_uid;
		if (offercharacter1_uid != 0UL)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteUInt64(offercharacter1_uid, b);
		}
		ulong offercharacter2_uid = a.offercharacter2_uid;
		if (offercharacter2_uid != 0UL)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteUInt64(offercharacter2_uid, b);
		}
		if (a.wallet != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(a.wallet, b);
			ProtoBufDLL.Write(a.wallet, b);
			ProtoWriter.EndSubItem(token, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Same lazy-create loop as the other readers; ids are read as plain scalars, so a repeated
	/// field 1, 2 or 3 leaves the last value read.
	/// </summary>
	private static Qscrollcombine Read(Qscrollcombine a, ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (fieldNumber != 4)
						{
							if (a == null)
							{
								Qscrollcombine instance = new Qscrollcombine();
								ProtoReader.NoteObject(instance, b);
								a = instance;
							}
							b.AppendExtensionData(a);
						}
						else
						{
							if (a == null)
							{
								Qscrollcombine instance2 = new Qscrollcombine();
								ProtoReader.NoteObject(instance2, b);
								a = instance2;
							}
							Wallet wallet = a.wallet;
							// The existing wallet, if any, is merged with the incoming one; a null
							// result leaves the field unchanged.
							SubItemToken token = ProtoReader.StartSubItem(b);
							Wallet wallet2 = ProtoBufDLL.Read(wallet, b);
							ProtoReader.EndSubItem(token, b);
							Wallet wallet3 = wallet2;
							if (wallet3 != null)
							{
								a.wallet = wallet3;
							}
						}
					}
					else
					{
						if (a == null)
						{
							Qscrollcombine instance3 = new Qscrollcombine();
							ProtoReader.NoteObject(instance3, b);
							a = instance3;
						}
						ulong offercharacter2_uid = b.ReadUInt64();
						a.offercharacter2_uid = offercharacter2_uid;
					}
				}
				else
				{
					if (a == null)
					{
						Qscrollcombine instance4 = new Qscrollcombine();
						ProtoReader.NoteObject(instance4, b);
						a = instance4;
					}
					ulong offercharacter1_uid = b.ReadUInt64();
					a.offercharacter1_uid = offercharacter1_uid;
				}
			}
			else
			{
				if (a == null)
				{
					Qscrollcombine instance5 = new Qscrollcombine();
					ProtoReader.NoteObject(instance5, b);
					a = instance5;
				}
				int num = b.ReadInt32();
				a.scroll_character_id = num;
			}
		}
		if (a == null)
		{
			Qscrollcombine instance6 = new Qscrollcombine();
			ProtoReader.NoteObject(instance6, b);
			a = instance6;
		}
		return a;
	}

	/// <summary>
	/// Writes silver as field 2 and the two ulong lists as fields 3 and 4, each element unpacked
	/// under its own header.
	/// </summary>
	private static void Write(QsellCharacter a, ProtoWriter b)
	{
		if (a.GetType() != typeof(QsellCharacter))
		{
			ThrowUnexpectedSubtype(typeof(QsellCharacter), a.GetType());
		}
		ulong silver = a.silver;
		if (silver != 0UL)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteUInt64(silver, b);
		}
		if (a.sellcharacteruid != null)
		{
			foreach (ulong value in a.sellcharacteruid)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteUInt64(value, b);
			}
		}
		if (a.rarity != null)
		{
			foreach (ulong value2 in a.rarity)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
				ProtoWriter.WriteUInt64(value2, b);
			}
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Only numbers 2, 3 and 4 are mapped; any other number, 1 included, is kept as extension data.
	/// </summary>
	private static QsellCharacter Read(QsellCharacter a, ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 2)
			{
				if (a == null)
				{
					QsellCharacter instance = new QsellCharacter();
					ProtoReader.NoteObject(instance, b);
					a = instance;
				}
				ulong silver = b.ReadUInt64();
				a.silver = silver;
			}
			else if (fieldNumber != 3)
			{
				if (fieldNumber != 4)
				{
					if (a == null)
					{
						QsellCharacter instance2 = new QsellCharacter();
						ProtoReader.NoteObject(instance2, b);
						a = instance2;
					}
					b.AppendExtensionData(a);
				}
				else
				{
					if (a == null)
					{
						QsellCharacter instance3 = new QsellCharacter();
						ProtoReader.NoteObject(instance3, b);
						a = instance3;
					}
					// Field 4 takes the same packed-or-unpacked path as field 3, reading each
					// entry as an unsigned 64-bit varint.
					List<ulong> list = a.rarity;
					if (list == null)
					{
						list = new List<ulong>();
					}
					if (b.WireType == WireType.String)
					{
						SubItemToken token = ProtoReader.StartSubItem(b);
						while (ProtoReader.HasSubValue(WireType.Variant, b))
						{
							list.Add(b.ReadUInt64());
						}
						ProtoReader.EndSubItem(token, b);
					}
					else
					{
						int fieldNumber2 = b.FieldNumber;
						do
						{
							list.Add(b.ReadUInt64());
						}
						while (b.TryReadFieldHeader(fieldNumber2));
					}
				}
			}
			else
			{
				if (a == null)
				{
					QsellCharacter instance4 = new QsellCharacter();
					ProtoReader.NoteObject(instance4, b);
					a = instance4;
				}
				List<ulong> list2 = a.sellcharacteruid;
				if (list2 == null)
				{
					list2 = new List<ulong>();
				}
				if (b.WireType == WireType.String)
				{
					SubItemToken token2 = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
					{
						list2.Add(b.ReadUInt64());
					}
					ProtoReader.EndSubItem(token2, b);
				}
				else
				{
					int fieldNumber3 = b.FieldNumber;
					do
					{
						list2.Add(b.ReadUInt64());
					}
					while (b.TryReadFieldHeader(fieldNumber3));
				}
			}
		}
		if (a == null)
		{
			QsellCharacter instance5 = new QsellCharacter();
			ProtoReader.NoteObject(instance5, b);
			a = instance5;
		}
		return a;
	}

	/// <summary>
	/// Writes silver as field 2 and each Element as its own length-delimited field 3, in list
	/// order.
	/// </summary>
	private static void Write(QsellElement a, ProtoWriter b)
	{
		if (a.GetType() != typeof(QsellElement))
		{
			ThrowUnexpectedSubtype(typeof(QsellElement), a.GetType());
		}
		ulong silver = a.silver;
		if (silver != 0UL)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteUInt64(silver, b);
		}
		if (a.element != null)
		{
			foreach (Element element in a.element)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(element, b);
				ProtoBufDLL.Write(element, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Reads a QsellElement; field 3 yields one new Element per occurrence, in the order they
	/// appear.
	/// </summary>
	private static QsellElement Read(QsellElement a, ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 2)
			{
				if (fieldNumber != 3)
				{
					if (a == null)
					{
						QsellElement instance = new QsellElement();
						ProtoReader.NoteObject(instance, b);
						a = instance;
					}
					b.AppendExtensionData(a);
				}
				else
				{
					if (a == null)
					{
						QsellElement instance2 = new QsellElement();
						ProtoReader.NoteObject(instance2, b);
						a = instance2;
					}
					List<Element> list = a.element;
					if (list == null)
					{
						list = new List<Element>();
					}
					// Messages cannot be packed, so there is no length-delimited branch: each
					// entry is its own field-3 sub-item, and consecutive ones are gathered by
					// TryReadFieldHeader.
					int fieldNumber2 = b.FieldNumber;
					do
					{
						List<Element> list2 = list;
						SubItemToken token = ProtoReader.StartSubItem(b);
						// A null target makes the Element reader build a fresh object for every
						// entry, so list items never share state.
						Element element = ProtoBufDLL.Read((Element)null, b);
						ProtoReader.EndSubItem(token, b);
						list2.Add(element);
					}
					while (b.TryReadFieldHeader(fieldNumber2));
				}
			}
			else
			{
				if (a == null)
				{
					QsellElement instance3 = new QsellElement();
					ProtoReader.NoteObject(instance3, b);
					a = instance3;
				}
				ulong silver = b.ReadUInt64();
				a.silver = silver;
			}
		}
		if (a == null)
		{
			QsellElement instance4 = new QsellElement();
			ProtoReader.NoteObject(instance4, b);
			a = instance4;
		}
		return a;
	}

	/// <summary>
	/// Writes silver as field 2 and each equipment uid as an unpacked field 3.
	/// </summary>
	private static void Write(QsellEquipment a, ProtoWriter b)
	{
		if (a.GetType() != typeof(QsellEquipment))
		{
			ThrowUnexpectedSubtype(typeof(QsellEquipment), a.GetType());
		}
		ulong silver = a.silver;
		if (silver != 0UL)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteUInt64(silver, b);
		}
		if (a.sellequipmentuid != null)
		{
			foreach (ulong value in a.sellequipmentuid)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteUInt64(value, b);
			}
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Mirrors the equipment writer, and also accepts field 3 in packed form.
	/// </summary>
	private static QsellEquipment Read(QsellEquipment a, ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 2)
			{
				if (fieldNumber != 3)
				{
					if (a == null)
					{
						QsellEquipment instance = new QsellEquipment();
						ProtoReader.NoteObject(instance, b);
						a = instance;
					}
					b.AppendExtensionData(a);
				}
				else
				{
					if (a == null)
					{
						QsellEquipment instance2 = new QsellEquipment();
						ProtoReader.NoteObject(instance2, b);
						a = instance2;
					}
					List<ulong> list = a.sellequipmentuid;
					if (list == null)
					{
						list = new List<ulong>();
					}
					if (b.WireType == WireType.String)
					{
						SubItemToken token = ProtoReader.StartSubItem(b);
						while (ProtoReader.HasSubValue(WireType.Variant, b))
						{
							list.Add(b.ReadUInt64());
						}
						ProtoReader.EndSubItem(token, b);
					}
					else
					{
						int fieldNumber2 = b.FieldNumber;
						do
						{
							list.Add(b.ReadUInt64());
						}
						while (b.TryReadFieldHeader(fieldNumber2));
					}
				}
			}
			else
			{
				if (a == null)
				{
					QsellEquipment instance3 = new QsellEquipment();
					ProtoReader.NoteObject(instance3, b);
					a = instance3;
				}
				ulong silver = b.ReadUInt64();
				a.silver = silver;
			}
		}
		if (a == null)
		{
			QsellEquipment instance4 = new QsellEquipment();
			ProtoReader.NoteObject(instance4, b);
			a = instance4;
		}
		return a;
	}

	/// <summary>
	/// Writes the four friend-point fields, each only when it differs from its default.
	/// </summary>
	private static void Write(QsendFriendPoint a, ProtoWriter b)
	{
		if (a.GetType() != typeof(QsendFriendPoint))
		{
			ThrowUnexpectedSubtype(typeof(QsendFriendPoint), a.GetType());
		}
		ulong receive_useruid = a.receive_useruid;
		if (receive_useruid != 0UL)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteUInt64(receive_useruid, b);
		}
		string sender_nickname = a.sender_nickname;
		// Both a null and an empty nickname are left out, so the reader cannot tell them apart.
		if (sender_nickname != null && sender_nickname != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(sender_nickname, b);
		}
		int sender_lcharacter_id = a.sender_lcharacter_id;
		if (sender_lcharacter_id != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(sender_lcharacter_id, b);
		}
		int send_fp = a.send_fp;
		if (send_fp != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(send_fp, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Reads fields 1 to 4 into a QsendFriendPoint; field 1 is unsigned and fields 3 and 4 are
	/// signed 32-bit varints.
	/// </summary>
	private static QsendFriendPoint Read(QsendFriendPoint a, ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (fieldNumber != 4)
						{
							if (a == null)
							{
								QsendFriendPoint instance = new QsendFriendPoint();
								ProtoReader.NoteObject(instance, b);
								a = instance;
							}
							b.AppendExtensionData(a);
						}
						else
						{
							if (a == null)
							{
								QsendFriendPoint instance2 = new QsendFriendPoint();
								ProtoReader.NoteObject(instance2, b);
								a = instance2;
							}
							int send_fp = b.ReadInt32();
							a.send_fp = send_fp;
						}
					}
					else
					{
						if (a == null)
						{
							QsendFriendPoint instance3 = new QsendFriendPoint();
							ProtoReader.NoteObject(instance3, b);
							a = instance3;
						}
						int sender_lcharacter_id = b.ReadInt32();
						a.sender_lcharacter_id = sender_lcharacter_id;
					}
				}
				else
				{
					if (a == null)
					{
						QsendFriendPoint instance4 = new QsendFriendPoint();
						ProtoReader.NoteObject(instance4, b);
						a = instance4;
					}
					// A null string from the reader does not overwrite a nickname already set on
					// the instance.
					string text = b.ReadString();
					if (text != null)
					{
						a.sender_nickname = text;
					}
				}
			}
			else
			{
				if (a == null)
				{
					QsendFriendPoint instance5 = new QsendFriendPoint();
					ProtoReader.NoteObject(instance5, b);
					a = instance5;
				}
				ulong receive_useruid = b.ReadUInt64();
				a.receive_useruid = receive_useruid;
			}
		}
		if (a == null)
		{
			QsendFriendPoint instance6 = new QsendFriendPoint();
			ProtoReader.NoteObject(instance6, b);
			a = instance6;
		}
		return a;
	}

	/// <summary>
	/// Qserverinfo has no mapped fields, so only carried-over extension data is written.
	/// </summary>
	private static void Write(Qserverinfo a, ProtoWriter b)
	{
		if (a.GetType() != typeof(Qserverinfo))
		{
			ThrowUnexpectedSubtype(typeof(Qserverinfo), a.GetType());
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Every field in the stream is unknown to this type and goes to extension data, with the
	/// instance created on the first one.
	/// </summary>
	private static Qserverinfo Read(Qserverinfo a, ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
			{
				Qserverinfo instance = new Qserverinfo();
				ProtoReader.NoteObject(instance, b);
				a = instance;
			}
			b.AppendExtensionData(a);
		}
		if (a == null)
		{
			Qserverinfo instance2 = new Qserverinfo();
			ProtoReader.NoteObject(instance2, b);
			a = instance2;
		}
		return a;
	}

	/// <summary>
	/// Writes four repeated Party lists as fields 1 to 4, each entry a separate length-delimited
	/// sub-item, followed by complete_tutorial_id as field 5.
	/// </summary>
	private static void Write(Qsetparty a, ProtoWriter b)
	{
		if (a.GetType() != typeof(Qsetparty))
		{
			ThrowUnexpectedSubtype(typeof(Qsetparty), a.GetType());
		}
		// A null list writes nothing; an empty list also writes nothing, so the two look the same
		// on the wire.
		if (a.party != null)
		{
			foreach (Party party in a.party)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(party, b);
				ProtoBufDLL.Write(party, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		if (a.dungeon_party != null)
		{
			foreach (Party party2 in a.dungeon_party)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken token2 = ProtoWriter.StartSubItem(party2, b);
				ProtoBufDLL.Write(party2, b);
				ProtoWriter.EndSubItem(token2, b);
			}
		}
		if (a.pvp_party != null)
		{
			foreach (Party party3 in a.pvp_party)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, b);
				SubItemToken token3 = ProtoWriter.StartSubItem(party3, b);
				ProtoBufDLL.Write(party3, b);
				ProtoWriter.EndSubItem(token3, b);
			}
		}
		if (a.dispatch_party != null)
		{
			foreach (Party party4 in a.dispatch_party)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, b);
				SubItemToken token4 = ProtoWriter.StartSubItem(party4, b);
				ProtoBufDLL.Write(party4, b);
				ProtoWriter.EndSubItem(token4, b);
			}
		}
		// A tutorial id of 0 is omitted like other defaults.
		int complete_tutorial_id = a.complete_tutorial_id;
		if (complete_tutorial_id != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(complete_tutorial_id, b);
		}
		// Extension data always comes after the mapped fields, which keeps unknown fields from
		// being mixed in with the known ones.
		ProtoWriter.AppendExtensionData(a, b);
	}
}
