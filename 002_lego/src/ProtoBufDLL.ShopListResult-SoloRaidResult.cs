/*
 * Serializes and deserializes a set of lego message and enum types with protobuf-net, as static
 * Write and Read overloads chosen by parameter type. Message writers emit each field that holds a
 * non-default value as a field header plus payload, write nested SoloRaidFriend values as
 * length-prefixed sub-items, and finish by re-emitting stored extension data. Message readers loop
 * over field headers, create the target object on first need and register it with the reader, and
 * send unknown field numbers to extension data. Enum overloads translate between enum members and
 * fixed integers and throw on any other integer.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// Always writes field 1, then maps the value to its integer. A value whose integer is -2
	/// passes the first two checks and takes the inner else branch, writing -2, which Read maps
	/// back to SHOPLIST_PACKET_ERROR. Negative int32 values are sign-extended on the wire, so -1
	/// and -2 each take ten varint bytes.
	/// </summary>
	private static void Write(lego.ShopListResult value, ProtoWriter writer)
	{
		// Unlike the message writers below, which skip zero fields, this writes the header even
		// for SHOPLIST_RESULT_OK, so an OK result is still present on the wire as 0.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != lego.ShopListResult.SHOPLIST_RESULT_OK)
		{
			if ((int)value != -1)
			{
				if ((int)value != -2)
				{
					ProtoWriter.ThrowEnumException(writer, value);
				}
				else
				{
					ProtoWriter.WriteInt32(-2, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(-1, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(0, writer);
		}
	}

	/// <summary>
	/// Consumes only the varint value, not a field header, so the reader must already be positioned
	/// on the value. The result depends only on the integer read, not on the incoming value
	/// parameter.
	/// </summary>
	private static lego.ShopListResult Read(lego.ShopListResult value, ProtoReader reader)
	{
		int number = reader.ReadInt32();
		switch (number)
		{
		case 0:
			return lego.ShopListResult.SHOPLIST_RESULT_OK;
		case -1:
			return lego.ShopListResult.SHOPLIST_UNKNOWN_ERROR;
		case -2:
			return lego.ShopListResult.SHOPLIST_PACKET_ERROR;
		default:
			// Integers outside 0, -1 and -2 are rejected rather than cast into an undeclared enum
			// value.
			reader.ThrowEnumException(typeof(lego.ShopListResult), number);
			// ThrowEnumException throws; this return exists only so that every path of the method
			// yields a value.
			return default(lego.ShopListResult);
		}
	}

	/// <summary>
	/// Writes fields 1 to 5 in ascending order, leaving out zero ints and null or empty strings,
	/// then appends any extension data held by the object.
	/// </summary>
	private static void Write(lego.SKILL_CHARACTER obj, ProtoWriter writer)
	{
		// Only the exact type is accepted; a derived instance throws rather than being written
		// with only the base fields.
		if (((object)obj).GetType() != typeof(lego.SKILL_CHARACTER))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(lego.SKILL_CHARACTER), ((object)obj).GetType());
		}
		int skill_id = obj.skill_id;
		// A zero id is left off the wire, so on read the property keeps whatever value the object
		// already held.
		if (skill_id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(skill_id, writer);
		}
		int skill_xml_id = obj.skill_xml_id;
		if (skill_xml_id != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(skill_xml_id, writer);
		}
		string skill_name_locale = obj.skill_name_locale;
		// Null and "" are both treated as absent and produce no bytes for field 3.
		if (skill_name_locale != null && skill_name_locale != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(skill_name_locale, writer);
		}
		string skill_text_locale = obj.skill_text_locale;
		if (skill_text_locale != null && skill_text_locale != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(skill_text_locale, writer);
		}
		string skill_icon = obj.skill_icon;
		if (skill_icon != null && skill_icon != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			ProtoWriter.WriteString(skill_icon, writer);
		}
		// Unknown fields captured by a previous Read are written back after the known ones, so
		// they survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Fills obj when one is passed in, so fields read here overwrite its values and absent fields
	/// leave them as they were. When obj is null, a new instance is created.
	/// </summary>
	private static lego.SKILL_CHARACTER Read(lego.SKILL_CHARACTER obj, ProtoReader reader)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the message or the current sub-item, which ends
		// the loop. Fields may arrive in any order and repeat, and the last value wins.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			string value;
			switch (fieldNumber)
			{
			case 1:
			{
				// Each case creates the instance lazily, so that a supplied obj is reused and a
				// null one is replaced before the first assignment.
				if (obj == null)
				{
					lego.SKILL_CHARACTER skillCharacter = new lego.SKILL_CHARACTER();
					// Registers the new instance with the reader before any field is stored, so
					// the reader's object tracking sees the same reference that is returned.
					ProtoReader.NoteObject(skillCharacter, reader);
					obj = skillCharacter;
				}
				int skill_id = reader.ReadInt32();
				obj.skill_id = skill_id;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					lego.SKILL_CHARACTER skillCharacter = new lego.SKILL_CHARACTER();
					ProtoReader.NoteObject(skillCharacter, reader);
					obj = skillCharacter;
				}
				int skill_xml_id = reader.ReadInt32();
				obj.skill_xml_id = skill_xml_id;
				break;
			}
			case 3:
				if (obj == null)
				{
					lego.SKILL_CHARACTER skillCharacter = new lego.SKILL_CHARACTER();
					ProtoReader.NoteObject(skillCharacter, reader);
					obj = skillCharacter;
				}
				value = reader.ReadString();
				// A null string result leaves the existing property value untouched.
				if (value != null)
				{
					obj.skill_name_locale = value;
				}
				break;
			case 4:
				if (obj == null)
				{
					lego.SKILL_CHARACTER skillCharacter = new lego.SKILL_CHARACTER();
					ProtoReader.NoteObject(skillCharacter, reader);
					obj = skillCharacter;
				}
				value = reader.ReadString();
				if (value != null)
				{
					obj.skill_text_locale = value;
				}
				break;
			case 5:
			{
				if (obj == null)
				{
					lego.SKILL_CHARACTER skillCharacter = new lego.SKILL_CHARACTER();
					ProtoReader.NoteObject(skillCharacter, reader);
					obj = skillCharacter;
				}
				value = reader.ReadString();
				if (value != null)
				{
					obj.skill_icon = value;
				}
				break;
			}
			default:
			{
				if (obj == null)
				{
					lego.SKILL_CHARACTER skillCharacter = new lego.SKILL_CHARACTER();
					ProtoReader.NoteObject(skillCharacter, reader);
					obj = skillCharacter;
				}
				// Any field number other than 1 to 5 is stored as extension data on the object
				// instead of being dropped.
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		// An empty message still yields a new, registered instance, so this method never returns
		// null.
		if (obj == null)
		{
			lego.SKILL_CHARACTER skillCharacter = new lego.SKILL_CHARACTER();
			ProtoReader.NoteObject(skillCharacter, reader);
			obj = skillCharacter;
		}
		return obj;
	}

	/// <summary>
	/// The four string lists are repeated fields written unpacked, with one header per element. A
	/// null list and an empty list both produce nothing.
	/// </summary>
	private static void Write(lego.SlangData obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(lego.SlangData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(lego.SlangData), ((object)obj).GetType());
		}
		int major_ver = obj.major_ver;
		if (major_ver != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(major_ver, writer);
		}
		int minor_ver = obj.minor_ver;
		if (minor_ver != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(minor_ver, writer);
		}
		List<string> common = obj.common;
		if (common != null)
		{
			List<string>.Enumerator enumerator = common.GetEnumerator();
			while (enumerator.MoveNext())
			{
				string current = enumerator.Current;
				// Unlike single string fields, list elements are written even when empty, so a
				// list ["", "a"] emits two field-3 entries.
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				ProtoWriter.WriteString(current, writer);
			}
		}
		List<string> nickname = obj.nickname;
		if (nickname != null)
		{
			List<string>.Enumerator enumerator = nickname.GetEnumerator();
			while (enumerator.MoveNext())
			{
				string current2 = enumerator.Current;
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				ProtoWriter.WriteString(current2, writer);
			}
		}
		List<string> block = obj.block;
		if (block != null)
		{
			List<string>.Enumerator enumerator = block.GetEnumerator();
			while (enumerator.MoveNext())
			{
				string current3 = enumerator.Current;
				ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
				ProtoWriter.WriteString(current3, writer);
			}
		}
		List<string> chat = obj.chat;
		if (chat != null)
		{
			List<string>.Enumerator enumerator = chat.GetEnumerator();
			while (enumerator.MoveNext())
			{
				string current4 = enumerator.Current;
				ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
				ProtoWriter.WriteString(current4, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// The version ints are assigned directly. Each repeated string field reads a run of
	/// consecutive entries with the same field number in one case.
	/// </summary>
	private static lego.SlangData Read(lego.SlangData obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (obj == null)
				{
					lego.SlangData slangData = new lego.SlangData();
					ProtoReader.NoteObject(slangData, reader);
					obj = slangData;
				}
				int major_ver = reader.ReadInt32();
				obj.major_ver = major_ver;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					lego.SlangData slangData = new lego.SlangData();
					ProtoReader.NoteObject(slangData, reader);
					obj = slangData;
				}
				int minor_ver = reader.ReadInt32();
				obj.minor_ver = minor_ver;
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					lego.SlangData slangData = new lego.SlangData();
					ProtoReader.NoteObject(slangData, reader);
					obj = slangData;
				}
				List<string> common = obj.common;
				if (common == null)
				{
					common = new List<string>();
				}
				// Saves the current field number so that the loop below can test whether the next
				// header repeats it.
				int field = reader.FieldNumber;
				// The header for the first element has already been consumed by ReadFieldHeader,
				// so the body runs once before testing. TryReadFieldHeader advances only when the
				// next header carries the same number. Otherwise it leaves that header for the
				// outer loop.
				do
				{
					common.Add(reader.ReadString());
				}
				while (reader.TryReadFieldHeader(field));
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					lego.SlangData slangData = new lego.SlangData();
					ProtoReader.NoteObject(slangData, reader);
					obj = slangData;
				}
				List<string> nickname = obj.nickname;
				if (nickname == null)
				{
					nickname = new List<string>();
				}
				int field = reader.FieldNumber;
				do
				{
					nickname.Add(reader.ReadString());
				}
				while (reader.TryReadFieldHeader(field));
				break;
			}
			case 5:
			{
				if (obj == null)
				{
					lego.SlangData slangData = new lego.SlangData();
					ProtoReader.NoteObject(slangData, reader);
					obj = slangData;
				}
				List<string> block = obj.block;
				if (block == null)
				{
					block = new List<string>();
				}
				int field = reader.FieldNumber;
				do
				{
					block.Add(reader.ReadString());
				}
				while (reader.TryReadFieldHeader(field));
				break;
			}
			case 6:
			{
				if (obj == null)
				{
					lego.SlangData slangData = new lego.SlangData();
					ProtoReader.NoteObject(slangData, reader);
					obj = slangData;
				}
				List<string> chat = obj.chat;
				if (chat == null)
				{
					chat = new List<string>();
				}
				int field = reader.FieldNumber;
				do
				{
					chat.Add(reader.ReadString());
				}
				while (reader.TryReadFieldHeader(field));
				break;
			}
			default:
			{
				if (obj == null)
				{
					lego.SlangData slangData = new lego.SlangData();
					ProtoReader.NoteObject(slangData, reader);
					obj = slangData;
				}
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		if (obj == null)
		{
			lego.SlangData slangData = new lego.SlangData();
			ProtoReader.NoteObject(slangData, reader);
			obj = slangData;
		}
		return obj;
	}

	/// <summary>
	/// Only two integers are valid: 0 for SLANG_PACKET_RESULT_OK and -1. Any other value throws
	/// after the field-1 header has been written.
	/// </summary>
	private static void Write(lego.SlangResult value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != lego.SlangResult.SLANG_PACKET_RESULT_OK)
		{
			if ((int)value != -1)
			{
				ProtoWriter.ThrowEnumException(writer, value);
			}
			else
			{
				ProtoWriter.WriteInt32(-1, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(0, writer);
		}
	}

	private static lego.SlangResult Read(lego.SlangResult value, ProtoReader reader)
	{
		// Accepts exactly 0 and -1 from the wire. Anything else goes to ThrowEnumException.
		int number = reader.ReadInt32();
		switch (number)
		{
		case 0:
			return lego.SlangResult.SLANG_PACKET_RESULT_OK;
		case -1:
			return lego.SlangResult.SLANG_UNKNOWN_ERROR;
		default:
			reader.ThrowEnumException(typeof(lego.SlangResult), number);
			return default(lego.SlangResult);
		}
	}

	/// <summary>
	/// Valid integers are 1 to 4. Any other integer, including 0, reaches ThrowEnumException, so a
	/// zero-valued SlangType cannot be written.
	/// </summary>
	private static void Write(lego.SlangType value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if ((int)value != 1)
		{
			if ((int)value != 2)
			{
				if ((int)value != 3)
				{
					if ((int)value != 4)
					{
						ProtoWriter.ThrowEnumException(writer, value);
					}
					else
					{
						ProtoWriter.WriteInt32(4, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(3, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(2, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(1, writer);
		}
	}

	/// <summary>
	/// Maps 1 to COMMON, 2 to NICKNAME, 3 to CHAT and 4 to BLOCK. A 0 on the wire is rejected like
	/// any other unlisted number.
	/// </summary>
	private static lego.SlangType Read(lego.SlangType value, ProtoReader reader)
	{
		int number = reader.ReadInt32();
		switch (number)
		{
		case 1:
			return lego.SlangType.COMMON;
		case 2:
			return lego.SlangType.NICKNAME;
		case 3:
			return lego.SlangType.CHAT;
		case 4:
			return lego.SlangType.BLOCK;
		default:
			reader.ThrowEnumException(typeof(lego.SlangType), number);
			return default(lego.SlangType);
		}
	}

	/// <summary>
	/// Writes the type as field 1 and the word as field 2, then any extension data.
	/// </summary>
	private static void Write(lego.SlangWord obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(lego.SlangWord))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(lego.SlangWord), ((object)obj).GetType());
		}
		lego.SlangType type = obj.type;
		// COMMON is treated as the default and is omitted. Only NICKNAME, CHAT or BLOCK, or an
		// invalid value that then throws, produce field 1.
		if (type != lego.SlangType.COMMON)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			if ((int)type != 1)
			{
				if ((int)type != 2)
				{
					if ((int)type != 3)
					{
						if ((int)type != 4)
						{
							ProtoWriter.ThrowEnumException(writer, type);
						}
						else
						{
							ProtoWriter.WriteInt32(4, writer);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(3, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(1, writer);
			}
		}
		string word = obj.word;
		if (word != null && word != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(word, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static lego.SlangWord Read(lego.SlangWord obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (obj == null)
				{
					lego.SlangWord slangWord = new lego.SlangWord();
					ProtoReader.NoteObject(slangWord, reader);
					obj = slangWord;
				}
				// Decodes the enum inline with the same 1 to 4 mapping as Read(SlangType). An
				// unlisted number throws before the assignment below is reached.
				int number = reader.ReadInt32();
				lego.SlangType type = default(lego.SlangType);
				switch (number)
				{
				case 1:
					type = lego.SlangType.COMMON;
					break;
				case 2:
					type = lego.SlangType.NICKNAME;
					break;
				case 3:
					type = lego.SlangType.CHAT;
					break;
				case 4:
					type = lego.SlangType.BLOCK;
					break;
				default:
					reader.ThrowEnumException(typeof(lego.SlangType), number);
					break;
				}
				obj.type = type;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					lego.SlangWord slangWord = new lego.SlangWord();
					ProtoReader.NoteObject(slangWord, reader);
					obj = slangWord;
				}
				string word = reader.ReadString();
				// A null string result keeps the existing word.
				if (word != null)
				{
					obj.word = word;
				}
				break;
			}
			default:
			{
				if (obj == null)
				{
					lego.SlangWord slangWord = new lego.SlangWord();
					ProtoReader.NoteObject(slangWord, reader);
					obj = slangWord;
				}
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		if (obj == null)
		{
			lego.SlangWord slangWord = new lego.SlangWord();
			ProtoReader.NoteObject(slangWord, reader);
			obj = slangWord;
		}
		return obj;
	}

	/// <summary>
	/// Writes four numeric fields, leaving out zeros, then any extension data. Nested inside
	/// SoloRaidFriendList, this runs between StartSubItem and EndSubItem, so its bytes form the
	/// body of a length-prefixed sub-item.
	/// </summary>
	private static void Write(lego.SoloRaidFriend obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(lego.SoloRaidFriend))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(lego.SoloRaidFriend), ((object)obj).GetType());
		}
		int character_id = obj.character_id;
		if (character_id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(character_id, writer);
		}
		// The unsigned 64-bit uid is written as an unsigned varint, so large values need no sign
		// handling.
		ulong characteruid = obj.characteruid;
		if (characteruid != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt64(characteruid, writer);
		}
		int level = obj.level;
		if (level != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(level, writer);
		}
		int reinforce = obj.reinforce;
		if (reinforce != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(reinforce, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Used both for top-level reads and for the nested lcharacter, p1character and p2character
	/// sub-items, where ReadFieldHeader returns 0 at the sub-item's end.
	/// </summary>
	private static lego.SoloRaidFriend Read(lego.SoloRaidFriend obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (obj == null)
				{
					lego.SoloRaidFriend soloRaidFriend = new lego.SoloRaidFriend();
					ProtoReader.NoteObject(soloRaidFriend, reader);
					obj = soloRaidFriend;
				}
				int character_id = reader.ReadInt32();
				obj.character_id = character_id;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					lego.SoloRaidFriend soloRaidFriend = new lego.SoloRaidFriend();
					ProtoReader.NoteObject(soloRaidFriend, reader);
					obj = soloRaidFriend;
				}
				// Read as unsigned to match WriteUInt64 on the write side.
				ulong characteruid = reader.ReadUInt64();
				obj.characteruid = characteruid;
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					lego.SoloRaidFriend soloRaidFriend = new lego.SoloRaidFriend();
					ProtoReader.NoteObject(soloRaidFriend, reader);
					obj = soloRaidFriend;
				}
				int level = reader.ReadInt32();
				obj.level = level;
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					lego.SoloRaidFriend soloRaidFriend = new lego.SoloRaidFriend();
					ProtoReader.NoteObject(soloRaidFriend, reader);
					obj = soloRaidFriend;
				}
				int reinforce = reader.ReadInt32();
				obj.reinforce = reinforce;
				break;
			}
			default:
			{
				if (obj == null)
				{
					lego.SoloRaidFriend soloRaidFriend = new lego.SoloRaidFriend();
					ProtoReader.NoteObject(soloRaidFriend, reader);
					obj = soloRaidFriend;
				}
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		if (obj == null)
		{
			lego.SoloRaidFriend soloRaidFriend = new lego.SoloRaidFriend();
			ProtoReader.NoteObject(soloRaidFriend, reader);
			obj = soloRaidFriend;
		}
		return obj;
	}

	/// <summary>
	/// Writes the scalar fields 1 to 3 first, then up to three nested SoloRaidFriend messages as
	/// fields 4, 5 and 6. A null friend is omitted entirely.
	/// </summary>
	private static void Write(lego.SoloRaidFriendList obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(lego.SoloRaidFriendList))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(lego.SoloRaidFriendList), ((object)obj).GetType());
		}
		ulong useruid = obj.useruid;
		if (useruid != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt64(useruid, writer);
		}
		string nickname = obj.nickname;
		if (nickname != null && nickname != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(nickname, writer);
		}
		int support_endtime = obj.support_endtime;
		if (support_endtime != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(support_endtime, writer);
		}
		lego.SoloRaidFriend lcharacter = obj.lcharacter;
		// A single token variable is reused for all three sub-items. Each one is started and ended
		// before the next begins, so they never overlap.
		SubItemToken promisedLength;
		if (lcharacter != null)
		{
			// WireType.String marks a length-delimited payload, which is how nested messages are
			// carried.
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			// StartSubItem reserves room for the length and EndSubItem fills it in after the
			// nested Write. The two calls must stay paired around exactly one Write.
			promisedLength = ProtoWriter.StartSubItem(lcharacter, writer);
			Write(lcharacter, writer);
			ProtoWriter.EndSubItem(promisedLength, writer);
		}
		lego.SoloRaidFriend p1character = obj.p1character;
		if (p1character != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			promisedLength = ProtoWriter.StartSubItem(p1character, writer);
			Write(p1character, writer);
			ProtoWriter.EndSubItem(promisedLength, writer);
		}
		lego.SoloRaidFriend p2character = obj.p2character;
		if (p2character != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			promisedLength = ProtoWriter.StartSubItem(p2character, writer);
			Write(p2character, writer);
			ProtoWriter.EndSubItem(promisedLength, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads scalars directly. For fields 4 to 6 it merges each nested message into the object's
	/// existing SoloRaidFriend, if there is one.
	/// </summary>
	private static lego.SoloRaidFriendList Read(lego.SoloRaidFriendList obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			string value;
			switch (fieldNumber)
			{
			case 1:
			{
				if (obj == null)
				{
					lego.SoloRaidFriendList soloRaidFriendList = new lego.SoloRaidFriendList();
					ProtoReader.NoteObject(soloRaidFriendList, reader);
					obj = soloRaidFriendList;
				}
				ulong useruid = reader.ReadUInt64();
				obj.useruid = useruid;
				break;
			}
			case 2:
				if (obj == null)
				{
					lego.SoloRaidFriendList soloRaidFriendList = new lego.SoloRaidFriendList();
					ProtoReader.NoteObject(soloRaidFriendList, reader);
					obj = soloRaidFriendList;
				}
				value = reader.ReadString();
				if (value != null)
				{
					obj.nickname = value;
				}
				break;
			case 3:
			{
				if (obj == null)
				{
					lego.SoloRaidFriendList soloRaidFriendList = new lego.SoloRaidFriendList();
					ProtoReader.NoteObject(soloRaidFriendList, reader);
					obj = soloRaidFriendList;
				}
				int support_endtime = reader.ReadInt32();
				obj.support_endtime = support_endtime;
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					lego.SoloRaidFriendList soloRaidFriendList = new lego.SoloRaidFriendList();
					ProtoReader.NoteObject(soloRaidFriendList, reader);
					obj = soloRaidFriendList;
				}
				// Passing the current friend lets a repeated field 4 merge into the same instance
				// rather than replace it. With null, Read(SoloRaidFriend) creates a new one.
				lego.SoloRaidFriend existing = obj.lcharacter;
				// Bounds the reader to the sub-item's length, so the nested Read stops at its end
				// instead of consuming the parent's remaining fields. EndSubItem then restores the
				// parent scope.
				SubItemToken token = ProtoReader.StartSubItem(reader);
				lego.SoloRaidFriend soloRaidFriend = Read(existing, reader);
				ProtoReader.EndSubItem(token, reader);
				lego.SoloRaidFriend soloRaidFriend2 = soloRaidFriend;
				// Read(SoloRaidFriend) always returns an instance, so this assignment runs for
				// every field-4 entry.
				if (soloRaidFriend2 != null)
				{
					obj.lcharacter = soloRaidFriend2;
				}
				break;
			}
			case 5:
			{
				if (obj == null)
				{
					lego.SoloRaidFriendList soloRaidFriendList = new lego.SoloRaidFriendList();
					ProtoReader.NoteObject(soloRaidFriendList, reader);
					obj = soloRaidFriendList;
				}
				lego.SoloRaidFriend existing = obj.p1character;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				lego.SoloRaidFriend soloRaidFriend = Read(existing, reader);
				ProtoReader.EndSubItem(token, reader);
				lego.SoloRaidFriend soloRaidFriend2 = soloRaidFriend;
				if (soloRaidFriend2 != null)
				{
					obj.p1character = soloRaidFriend2;
				}
				break;
			}
			case 6:
			{
				if (obj == null)
				{
					lego.SoloRaidFriendList soloRaidFriendList = new lego.SoloRaidFriendList();
					ProtoReader.NoteObject(soloRaidFriendList, reader);
					obj = soloRaidFriendList;
				}
				lego.SoloRaidFriend existing = obj.p2character;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				lego.SoloRaidFriend soloRaidFriend = Read(existing, reader);
				ProtoReader.EndSubItem(token, reader);
				lego.SoloRaidFriend soloRaidFriend2 = soloRaidFriend;
				if (soloRaidFriend2 != null)
				{
					obj.p2character = soloRaidFriend2;
				}
				break;
			}
			default:
			{
				if (obj == null)
				{
					lego.SoloRaidFriendList soloRaidFriendList = new lego.SoloRaidFriendList();
					ProtoReader.NoteObject(soloRaidFriendList, reader);
					obj = soloRaidFriendList;
				}
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		if (obj == null)
		{
			lego.SoloRaidFriendList soloRaidFriendList = new lego.SoloRaidFriendList();
			ProtoReader.NoteObject(soloRaidFriendList, reader);
			obj = soloRaidFriendList;
		}
		return obj;
	}

	/// <summary>
	/// Maps OK to 0 and the three error values to -1, -2 and -3. Any other integer throws after the
	/// header has been written.
	/// </summary>
	private static void Write(lego.SoloRaidFriendListResult value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != lego.SoloRaidFriendListResult.SOLORAID_FRIEND_LIST_PACKET_RESULT_OK)
		{
			if ((int)value != -1)
			{
				if ((int)value != -2)
				{
					if ((int)value != -3)
					{
						ProtoWriter.ThrowEnumException(writer, value);
					}
					else
					{
						ProtoWriter.WriteInt32(-3, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(-2, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(-1, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(0, writer);
		}
	}

	private static lego.SoloRaidFriendListResult Read(lego.SoloRaidFriendListResult value, ProtoReader reader)
	{
		// Accepts 0 through -3 only. For example, -2 becomes SOLORAID_FRIEND_LIST_DB_ACCESS_ERROR.
		int number = reader.ReadInt32();
		switch (number)
		{
		case 0:
			return lego.SoloRaidFriendListResult.SOLORAID_FRIEND_LIST_PACKET_RESULT_OK;
		case -1:
			return lego.SoloRaidFriendListResult.SOLORAID_FRIEND_LIST_PACKET_ERROR;
		case -2:
			return lego.SoloRaidFriendListResult.SOLORAID_FRIEND_LIST_DB_ACCESS_ERROR;
		case -3:
			return lego.SoloRaidFriendListResult.SOLORAID_FRIEND_LIST_UNKNOWN_ERROR;
		default:
			reader.ThrowEnumException(typeof(lego.SoloRaidFriendListResult), number);
			return default(lego.SoloRaidFriendListResult);
		}
	}

	/// <summary>
	/// The only positive integer accepted is 1, the lose result. The others are 0 for OK and -1 to
	/// -5 for the error cases, and anything else throws.
	/// </summary>
	private static void Write(lego.SoloRaidResult value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != lego.SoloRaidResult.SOLORAID_RESULT_PACKET_OK)
		{
			if ((int)value != 1)
			{
				if ((int)value != -1)
				{
					if ((int)value != -2)
					{
						if ((int)value != -3)
						{
							if ((int)value != -4)
							{
								if ((int)value != -5)
								{
									ProtoWriter.ThrowEnumException(writer, value);
								}
								else
								{
									ProtoWriter.WriteInt32(-5, writer);
								}
							}
							else
							{
								ProtoWriter.WriteInt32(-4, writer);
							}
						}
						else
						{
							ProtoWriter.WriteInt32(-3, writer);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(-2, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(-1, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(1, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(0, writer);
		}
	}

	private static lego.SoloRaidResult Read(lego.SoloRaidResult value, ProtoReader reader)
	{
		// Mirrors the writer's mapping. A 1 on the wire decodes to SOLORAID_RESULT_LOSE, which is
		// distinct from both success (0) and the negative error codes.
		int number = reader.ReadInt32();
		switch (number)
		{
		case 0:
			return lego.SoloRaidResult.SOLORAID_RESULT_PACKET_OK;
		case 1:
			return lego.SoloRaidResult.SOLORAID_RESULT_LOSE;
		case -1:
			return lego.SoloRaidResult.SOLORAID_RESULT_PACKET_ERROR;
		case -2:
			return lego.SoloRaidResult.SOLORAID_RESULT_DB_ACCESS_ERROR;
		case -3:
			return lego.SoloRaidResult.SOLORAID_RESULT_UNKNOW_ERROR;
		case -4:
			return lego.SoloRaidResult.SOLORAID_RESULT_GAMEDATA_KEY_ERROR;
		case -5:
			return lego.SoloRaidResult.SOLORAID_RESULT_NOT_ACCESS_ERROR;
		default:
			reader.ThrowEnumException(typeof(lego.SoloRaidResult), number);
			return default(lego.SoloRaidResult);
		}
	}
}
