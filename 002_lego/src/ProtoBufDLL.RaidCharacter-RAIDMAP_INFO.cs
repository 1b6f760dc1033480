/*
 * Hand-written protobuf-net serializers for three message classes (RaidCharacter, RaidFriend,
 * RAIDMAP_INFO) and four result enums. Each message Write rejects derived types, then emits every
 * field whose value is not its default: a header carrying the fixed field number and wire type,
 * followed by the value. It finishes by re-emitting any stored extension data. Each message Read
 * loops over field headers, creates the object on the first field if the caller passed null, and
 * keeps unknown fields as extension data. The enum Write and Read pairs map each member to a fixed
 * integer and throw through ProtoWriter/ProtoReader for anything outside that table.
 */
using lego;
using ProtoBuf;
using ProtoBuf.Meta;
using System;

public sealed partial class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// Serializes a RaidCharacter as sixteen int32 varint fields numbered 1 to 16, in ascending
	/// order. For example, character_id 5 with every other field 0 produces only the bytes 0x08
	/// 0x05: the header is (1&lt;&lt;3)|0 and the value is 5.
	/// </summary>
	private static void Write(RaidCharacter value, ProtoWriter writer)
	{
		// Only the exact RaidCharacter type is accepted. A derived instance goes to
		// ThrowUnexpectedSubtype before any byte is written, so nothing partial reaches the writer
		// from this method.
		if (((object)value).GetType() != typeof(RaidCharacter))
		{
			ThrowUnexpectedSubtype(typeof(RaidCharacter), ((object)value).GetType());
		}
		int character_id = value.character_id;
		// A zero value writes nothing at all. On reading, such a field keeps whatever value the
		// target object already holds, so a round trip preserves zero only if that object starts
		// at zero.
		if (character_id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			// WriteInt32 with the Variant wire type encodes a negative int as a ten-byte varint,
			// so a value such as character_hp -1 costs ten bytes while 1 costs one.
			ProtoWriter.WriteInt32(character_id, writer);
		}
		int character_hp = value.character_hp;
		if (character_hp != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(character_hp, writer);
		}
		int weapon_id = value.weapon_id;
		if (weapon_id != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(weapon_id, writer);
		}
		int character_ap = value.character_ap;
		if (character_ap != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(character_ap, writer);
		}
		int character_dp = value.character_dp;
		if (character_dp != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(character_dp, writer);
		}
		int character_critical = value.character_critical;
		if (character_critical != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(character_critical, writer);
		}
		int character_level = value.character_level;
		if (character_level != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(character_level, writer);
		}
		int character_reinforce = value.character_reinforce;
		if (character_reinforce != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(character_reinforce, writer);
		}
		int character_transcendence = value.character_transcendence;
		if (character_transcendence != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteInt32(character_transcendence, writer);
		}
		int character_rarity = value.character_rarity;
		if (character_rarity != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteInt32(character_rarity, writer);
		}
		int add_ap = value.add_ap;
		if (add_ap != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteInt32(add_ap, writer);
		}
		int add_dp = value.add_dp;
		if (add_dp != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
			ProtoWriter.WriteInt32(add_dp, writer);
		}
		int add_hp = value.add_hp;
		if (add_hp != 0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
			ProtoWriter.WriteInt32(add_hp, writer);
		}
		int armor_id = value.armor_id;
		if (armor_id != 0)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
			ProtoWriter.WriteInt32(armor_id, writer);
		}
		// The source property is accessory_id1, but it is copied into a local named accessory_id.
		// Its field number is 15, which the Read case 15 maps back to accessory_id1.
		int accessory_id = value.accessory_id1;
		if (accessory_id != 0)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
			ProtoWriter.WriteInt32(accessory_id, writer);
		}
		int accessory_id2 = value.accessory_id2;
		if (accessory_id2 != 0)
		{
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
			ProtoWriter.WriteInt32(accessory_id2, writer);
		}
		// Runs after all known fields, so any unknown fields that Read captured into this object
		// are written back out. Fields with numbers outside 1 to 16 therefore survive a
		// read-then-write pass.
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Decodes fields into value when the caller supplies one, which merges onto existing data, or
	/// into a new RaidCharacter when value is null. The loop ends when ReadFieldHeader returns 0 or
	/// less, which marks the end of this message's data.
	/// </summary>
	private static RaidCharacter Read(RaidCharacter value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			// Fields may arrive in any order. If a field number repeats, the later value
			// overwrites the earlier one: field 1 read as 3 and then as 7 leaves character_id at
			// 7.
			switch (num)
			{
			case 1:
			{
				// The object is created lazily inside whichever case comes first. That way a
				// supplied instance is reused, and only one instance is made per call.
				if (value == null)
				{
					RaidCharacter raidCharacter = new RaidCharacter();
					// NoteObject registers the new instance with the reader right after
					// construction and before any field is assigned. Reference tracking can
					// therefore resolve this object while its fields are still being filled.
					ProtoReader.NoteObject(raidCharacter, reader);
					value = raidCharacter;
				}
				// ReadInt32 consumes the varint that follows the header. A ten-byte negative
				// encoding decodes back to the same negative int.
				int character_id = reader.ReadInt32();
				value.character_id = character_id;
				break;
			}
			case 2:
			{
				if (value == null)
				{
					RaidCharacter raidCharacter = new RaidCharacter();
					ProtoReader.NoteObject(raidCharacter, reader);
					value = raidCharacter;
				}
				int character_hp = reader.ReadInt32();
				value.character_hp = character_hp;
				break;
			}
			case 3:
			{
				if (value == null)
				{
					RaidCharacter raidCharacter = new RaidCharacter();
					ProtoReader.NoteObject(raidCharacter, reader);
					value = raidCharacter;
				}
				int weapon_id = reader.ReadInt32();
				value.weapon_id = weapon_id;
				break;
			}
			case 4:
			{
				if (value == null)
				{
					RaidCharacter raidCharacter = new RaidCharacter();
					ProtoReader.NoteObject(raidCharacter, reader);
					value = raidCharacter;
				}
				int character_ap = reader.ReadInt32();
				value.character_ap = character_ap;
				break;
			}
			case 5:
			{
				if (value == null)
				{
					RaidCharacter raidCharacter = new RaidCharacter();
					ProtoReader.NoteObject(raidCharacter, reader);
					value = raidCharacter;
				}
				int character_dp = reader.ReadInt32();
				value.character_dp = character_dp;
				break;
			}
			case 6:
			{
				if (value == null)
				{
					RaidCharacter raidCharacter = new RaidCharacter();
					ProtoReader.NoteObject(raidCharacter, reader);
					value = raidCharacter;
				}
				int character_critical = reader.ReadInt32();
				value.character_critical = character_critical;
				break;
			}
			case 7:
			{
				if (value == null)
				{
					RaidCharacter raidCharacter = new RaidCharacter();
					ProtoReader.NoteObject(raidCharacter, reader);
					value = raidCharacter;
				}
				int character_level = reader.ReadInt32();
				value.character_level = character_level;
				break;
			}
			case 8:
			{
				if (value == null)
				{
					RaidCharacter raidCharacter = new RaidCharacter();
					ProtoReader.NoteObject(raidCharacter, reader);
					value = raidCharacter;
				}
				int character_reinforce = reader.ReadInt32();
				value.character_reinforce = character_reinforce;
				break;
			}
			case 9:
			{
				if (value == null)
				{
					RaidCharacter raidCharacter = new RaidCharacter();
					ProtoReader.NoteObject(raidCharacter, reader);
					value = raidCharacter;
				}
				int character_transcendence = reader.ReadInt32();
				value.character_transcendence = character_transcendence;
				break;
			}
			case 10:
			{
				if (value == null)
				{
					RaidCharacter raidCharacter = new RaidCharacter();
					ProtoReader.NoteObject(raidCharacter, reader);
					value = raidCharacter;
				}
				int character_rarity = reader.ReadInt32();
				value.character_rarity = character_rarity;
				break;
			}
			case 11:
			{
				if (value == null)
				{
					RaidCharacter raidCharacter = new RaidCharacter();
					ProtoReader.NoteObject(raidCharacter, reader);
					value = raidCharacter;
				}
				int add_ap = reader.ReadInt32();
				value.add_ap = add_ap;
				break;
			}
			case 12:
			{
				if (value == null)
				{
					RaidCharacter raidCharacter = new RaidCharacter();
					ProtoReader.NoteObject(raidCharacter, reader);
					value = raidCharacter;
				}
				int add_dp = reader.ReadInt32();
				value.add_dp = add_dp;
				break;
			}
			case 13:
			{
				if (value == null)
				{
					RaidCharacter raidCharacter = new RaidCharacter();
					ProtoReader.NoteObject(raidCharacter, reader);
					value = raidCharacter;
				}
				int add_hp = reader.ReadInt32();
				value.add_hp = add_hp;
				break;
			}
			case 14:
			{
				if (value == null)
				{
					RaidCharacter raidCharacter = new RaidCharacter();
					ProtoReader.NoteObject(raidCharacter, reader);
					value = raidCharacter;
				}
				int armor_id = reader.ReadInt32();
				value.armor_id = armor_id;
				break;
			}
			case 15:
			{
				if (value == null)
				{
					RaidCharacter raidCharacter = new RaidCharacter();
					ProtoReader.NoteObject(raidCharacter, reader);
					value = raidCharacter;
				}
				int accessory_id = reader.ReadInt32();
				value.accessory_id1 = accessory_id;
				break;
			}
			case 16:
			{
				if (value == null)
				{
					RaidCharacter raidCharacter = new RaidCharacter();
					ProtoReader.NoteObject(raidCharacter, reader);
					value = raidCharacter;
				}
				int accessory_id2 = reader.ReadInt32();
				value.accessory_id2 = accessory_id2;
				break;
			}
			// An unrecognised field number is not dropped. AppendExtensionData stores its raw data
			// on the object so that Write can emit it again later.
			default:
				if (value == null)
				{
					RaidCharacter raidCharacter = new RaidCharacter();
					ProtoReader.NoteObject(raidCharacter, reader);
					value = raidCharacter;
				}
				reader.AppendExtensionData(value);
				break;
			}
		}
		// For an empty message with a null value, no case runs, so a fresh default RaidCharacter
		// is created here. The method therefore never returns null.
		if (value == null)
		{
			RaidCharacter raidCharacter = new RaidCharacter();
			ProtoReader.NoteObject(raidCharacter, reader);
			value = raidCharacter;
		}
		return value;
	}

	/// <summary>
	/// Writes the enum as field 1 with a fixed mapping: OK becomes 0, PACKET_ERROR becomes -1 and
	/// UNKNOWN_ERROR becomes -2. Unlike message fields, 0 is still written, because no default
	/// check comes before the header.
	/// </summary>
	private static void Write(RaidChatResult value, ProtoWriter writer)
	{
		// The header is written before the switch. By the time ThrowEnumException is reached for
		// an unmapped value, that header is already in the writer.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (value)
		{
		case RaidChatResult.RAID_CHAT_PACKET_RESULT_OK:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case RaidChatResult.RAID_CHAT_PACKET_ERROR:
			ProtoWriter.WriteInt32(-1, writer);
			break;
		case RaidChatResult.RAID_CHAT_UNKNOWN_ERROR:
			ProtoWriter.WriteInt32(-2, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}

	/// <summary>
	/// Reads a bare int32 without a field-header loop, so the reader must already be positioned at
	/// the value. This mapping must stay the exact inverse of the matching Write.
	/// </summary>
	private static RaidChatResult Read(RaidChatResult value, ProtoReader reader)
	{
		int num = reader.ReadInt32();
		switch (num)
		{
		case 0:
			return RaidChatResult.RAID_CHAT_PACKET_RESULT_OK;
		case -1:
			return RaidChatResult.RAID_CHAT_PACKET_ERROR;
		case -2:
			return RaidChatResult.RAID_CHAT_UNKNOWN_ERROR;
		default:
			// Any integer outside 0, -1 and -2 raises an error here. The return below runs only if
			// that call returns.
			reader.ThrowEnumException(typeof(RaidChatResult), num);
			return default(RaidChatResult);
		}
	}

	/// <summary>
	/// Serializes a RaidFriend as eight fields that mix uint64, string and int32 values, each
	/// skipped when it is 0 or, for the string, when it is null or empty. It ends by appending
	/// extension data.
	/// </summary>
	private static void Write(RaidFriend value, ProtoWriter writer)
	{
		if (((object)value).GetType() != typeof(RaidFriend))
		{
			ThrowUnexpectedSubtype(typeof(RaidFriend), ((object)value).GetType());
		}
		ulong useruid = value.useruid;
		// useruid and lcharacter_id are written with WriteUInt64, so values above long.MaxValue
		// still encode as an unsigned varint of at most ten bytes.
		if (useruid != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt64(useruid, writer);
		}
		string nickname = value.nickname;
		// Null and empty strings are treated alike and both skipped. A reader cannot tell them
		// apart, and the nickname it sees depends on the object's starting value.
		if (nickname != null && !(nickname == ""))
		{
			// The String wire type is length-delimited. A nickname of "abc" writes header 0x12,
			// which is (2<<3)|2, then the length 3, then the three UTF-8 bytes.
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(nickname, writer);
		}
		int lastlogin = value.lastlogin;
		if (lastlogin != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(lastlogin, writer);
		}
		ulong lcharacter_id = value.lcharacter_id;
		if (lcharacter_id != 0L)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteUInt64(lcharacter_id, writer);
		}
		int level = value.level;
		if (level != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(level, writer);
		}
		int recent_play_order = value.recent_play_order;
		if (recent_play_order != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(recent_play_order, writer);
		}
		int reinforce = value.reinforce;
		if (reinforce != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(reinforce, writer);
		}
		int awaken = value.awaken;
		if (awaken != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(awaken, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Follows the same loop, lazy creation and extension handling as the RaidCharacter reader. It
	/// differs in reading fields 1 and 4 as uint64 and field 2 as a string.
	/// </summary>
	private static RaidFriend Read(RaidFriend value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (value == null)
				{
					RaidFriend raidFriend = new RaidFriend();
					ProtoReader.NoteObject(raidFriend, reader);
					value = raidFriend;
				}
				ulong useruid = reader.ReadUInt64();
				value.useruid = useruid;
				break;
			}
			case 2:
			{
				if (value == null)
				{
					RaidFriend raidFriend = new RaidFriend();
					ProtoReader.NoteObject(raidFriend, reader);
					value = raidFriend;
				}
				string nickname = reader.ReadString();
				// A null from ReadString leaves any existing nickname untouched. An empty string,
				// by contrast, is assigned and replaces it.
				if (nickname != null)
				{
					value.nickname = nickname;
				}
				break;
			}
			case 3:
			{
				if (value == null)
				{
					RaidFriend raidFriend = new RaidFriend();
					ProtoReader.NoteObject(raidFriend, reader);
					value = raidFriend;
				}
				int lastlogin = reader.ReadInt32();
				value.lastlogin = lastlogin;
				break;
			}
			case 4:
			{
				if (value == null)
				{
					RaidFriend raidFriend = new RaidFriend();
					ProtoReader.NoteObject(raidFriend, reader);
					value = raidFriend;
				}
				ulong lcharacter_id = reader.ReadUInt64();
				value.lcharacter_id = lcharacter_id;
				break;
			}
			case 5:
			{
				if (value == null)
				{
					RaidFriend raidFriend = new RaidFriend();
					ProtoReader.NoteObject(raidFriend, reader);
					value = raidFriend;
				}
				int level = reader.ReadInt32();
				value.level = level;
				break;
			}
			case 6:
			{
				if (value == null)
				{
					RaidFriend raidFriend = new RaidFriend();
					ProtoReader.NoteObject(raidFriend, reader);
					value = raidFriend;
				}
				int recent_play_order = reader.ReadInt32();
				value.recent_play_order = recent_play_order;
				break;
			}
			case 7:
			{
				if (value == null)
				{
					RaidFriend raidFriend = new RaidFriend();
					ProtoReader.NoteObject(raidFriend, reader);
					value = raidFriend;
				}
				int reinforce = reader.ReadInt32();
				value.reinforce = reinforce;
				break;
			}
			case 8:
			{
				if (value == null)
				{
					RaidFriend raidFriend = new RaidFriend();
					ProtoReader.NoteObject(raidFriend, reader);
					value = raidFriend;
				}
				int awaken = reader.ReadInt32();
				value.awaken = awaken;
				break;
			}
			// Field numbers other than 1 to 8 are kept as extension data rather than skipped.
			default:
				if (value == null)
				{
					RaidFriend raidFriend = new RaidFriend();
					ProtoReader.NoteObject(raidFriend, reader);
					value = raidFriend;
				}
				reader.AppendExtensionData(value);
				break;
			}
		}
		// An empty message with no supplied object still yields a new RaidFriend, so callers never
		// receive null.
		if (value == null)
		{
			RaidFriend raidFriend = new RaidFriend();
			ProtoReader.NoteObject(raidFriend, reader);
			value = raidFriend;
		}
		return value;
	}

	/// <summary>
	/// Maps RaidInGameResult to 0 through -3 in declared order: OK is 0, NO_ROOM is -1, PACKET is
	/// -2 and UNKNOWN is -3. It is always written under field 1.
	/// </summary>
	private static void Write(RaidInGameResult value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (value)
		{
		case RaidInGameResult.RAID_INGAME_RESULT_OK:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case RaidInGameResult.RAID_INGAME_NO_ROOM_ERROR:
			ProtoWriter.WriteInt32(-1, writer);
			break;
		case RaidInGameResult.RAID_INGAME_PACKET_ERROR:
			ProtoWriter.WriteInt32(-2, writer);
			break;
		case RaidInGameResult.RAID_INGAME_UNKNOWN_ERROR:
			ProtoWriter.WriteInt32(-3, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}

	/// <summary>
	/// This is the inverse of the map above. Values outside 0 to -3 throw through
	/// ThrowEnumException, and the return after that call runs only if the call returns.
	/// </summary>
	private static RaidInGameResult Read(RaidInGameResult value, ProtoReader reader)
	{
		int num = reader.ReadInt32();
		switch (num)
		{
		case 0:
			return RaidInGameResult.RAID_INGAME_RESULT_OK;
		case -1:
			return RaidInGameResult.RAID_INGAME_NO_ROOM_ERROR;
		case -2:
			return RaidInGameResult.RAID_INGAME_PACKET_ERROR;
		case -3:
			return RaidInGameResult.RAID_INGAME_UNKNOWN_ERROR;
		default:
			reader.ThrowEnumException(typeof(RaidInGameResult), num);
			return default(RaidInGameResult);
		}
	}

	/// <summary>
	/// Maps RaidInResult to 0 through -5. For example, RAID_IN_HOST_ROOM_IS_STARTED writes -3,
	/// which as a negative varint takes ten bytes on the wire.
	/// </summary>
	private static void Write(RaidInResult value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (value)
		{
		case RaidInResult.RAID_IN_PACKET_RESULT_OK:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case RaidInResult.RAID_IN_PACKET_ERROR:
			ProtoWriter.WriteInt32(-1, writer);
			break;
		case RaidInResult.RAID_IN_HOST_ROOM_IS_FULL:
			ProtoWriter.WriteInt32(-2, writer);
			break;
		case RaidInResult.RAID_IN_HOST_ROOM_IS_STARTED:
			ProtoWriter.WriteInt32(-3, writer);
			break;
		case RaidInResult.RAID_IN_NO_HOST_USER_ERROR:
			ProtoWriter.WriteInt32(-4, writer);
			break;
		case RaidInResult.RAID_IN_UNKNOWN_ERROR:
			ProtoWriter.WriteInt32(-5, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}

	/// <summary>
	/// Read must mirror Write exactly. Adding an enum member means adding its number to both
	/// switches, or the unmapped side will throw.
	/// </summary>
	private static RaidInResult Read(RaidInResult value, ProtoReader reader)
	{
		int num = reader.ReadInt32();
		switch (num)
		{
		case 0:
			return RaidInResult.RAID_IN_PACKET_RESULT_OK;
		case -1:
			return RaidInResult.RAID_IN_PACKET_ERROR;
		case -2:
			return RaidInResult.RAID_IN_HOST_ROOM_IS_FULL;
		case -3:
			return RaidInResult.RAID_IN_HOST_ROOM_IS_STARTED;
		case -4:
			return RaidInResult.RAID_IN_NO_HOST_USER_ERROR;
		case -5:
			return RaidInResult.RAID_IN_UNKNOWN_ERROR;
		default:
			reader.ThrowEnumException(typeof(RaidInResult), num);
			return default(RaidInResult);
		}
	}

	/// <summary>
	/// Uses the same three-value pattern as RaidChatResult, with OK as 0, PACKET_ERROR as -1 and
	/// UNKNOWN_ERROR as -2, all written under field 1.
	/// </summary>
	private static void Write(RaidInviteResult value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (value)
		{
		case RaidInviteResult.RAID_INVITE_PACKET_RESULT_OK:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case RaidInviteResult.RAID_INVITE_PACKET_ERROR:
			ProtoWriter.WriteInt32(-1, writer);
			break;
		case RaidInviteResult.RAID_INVITE_UNKNOWN_ERROR:
			ProtoWriter.WriteInt32(-2, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}

	/// <summary>
	/// Inverse of the RaidInviteResult map. Any number other than 0, -1 or -2 is passed to
	/// ThrowEnumException.
	/// </summary>
	private static RaidInviteResult Read(RaidInviteResult value, ProtoReader reader)
	{
		int num = reader.ReadInt32();
		switch (num)
		{
		case 0:
			return RaidInviteResult.RAID_INVITE_PACKET_RESULT_OK;
		case -1:
			return RaidInviteResult.RAID_INVITE_PACKET_ERROR;
		case -2:
			return RaidInviteResult.RAID_INVITE_UNKNOWN_ERROR;
		default:
			reader.ThrowEnumException(typeof(RaidInviteResult), num);
			return default(RaidInviteResult);
		}
	}

	/// <summary>
	/// Maps RaidLoginResult to 0 through -4. SERVER_IS_FULL_ERROR is -4, after UNKNOWN_ERROR at -3,
	/// so the wire numbers follow the switch order and not the meaning of each member.
	/// </summary>
	private static void Write(RaidLoginResult value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (value)
		{
		case RaidLoginResult.RAID_LOGIN_PACKET_RESULT_OK:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case RaidLoginResult.RAID_LOGIN_PACKET_ERROR:
			ProtoWriter.WriteInt32(-1, writer);
			break;
		case RaidLoginResult.RAID_LOGIN_TOKEN_ERROR:
			ProtoWriter.WriteInt32(-2, writer);
			break;
		case RaidLoginResult.RAID_LOGIN_UNKNOWN_ERROR:
			ProtoWriter.WriteInt32(-3, writer);
			break;
		case RaidLoginResult.RAID_LOGIN_SERVER_IS_FULL_ERROR:
			ProtoWriter.WriteInt32(-4, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}

	/// <summary>
	/// Decodes the login result from a single int32. Here -4 yields SERVER_IS_FULL_ERROR and
	/// anything outside 0 to -4 throws.
	/// </summary>
	private static RaidLoginResult Read(RaidLoginResult value, ProtoReader reader)
	{
		int num = reader.ReadInt32();
		switch (num)
		{
		case 0:
			return RaidLoginResult.RAID_LOGIN_PACKET_RESULT_OK;
		case -1:
			return RaidLoginResult.RAID_LOGIN_PACKET_ERROR;
		case -2:
			return RaidLoginResult.RAID_LOGIN_TOKEN_ERROR;
		case -3:
			return RaidLoginResult.RAID_LOGIN_UNKNOWN_ERROR;
		case -4:
			return RaidLoginResult.RAID_LOGIN_SERVER_IS_FULL_ERROR;
		default:
			reader.ThrowEnumException(typeof(RaidLoginResult), num);
			return default(RaidLoginResult);
		}
	}

	/// <summary>
	/// Serializes a RAIDMAP_INFO as twenty-four fields: int32 ids and costs, one enum and a set of
	/// strings. Each is skipped when it holds its default, and extension data is appended last.
	/// </summary>
	private static void Write(RAIDMAP_INFO value, ProtoWriter writer)
	{
		if (((object)value).GetType() != typeof(RAIDMAP_INFO))
		{
			ThrowUnexpectedSubtype(typeof(RAIDMAP_INFO), ((object)value).GetType());
		}
		int raidmap_id = value.raidmap_id;
		if (raidmap_id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(raidmap_id, writer);
		}
		string xml_name = value.xml_name;
		if (xml_name != null && !(xml_name == ""))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(xml_name, writer);
		}
		OPEN_TYPE open_type = value.open_type;
		// OPEN counts as the default and produces no field 3 at all. Only CLOSED is written, as 2,
		// and TIMEOPEN as 3, so wire numbering for this enum starts at 1 and not 0. Any other
		// value reaches ThrowEnumException after the header has been written.
		if (open_type != OPEN_TYPE.OPEN)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			switch (open_type)
			{
			case OPEN_TYPE.OPEN:
				ProtoWriter.WriteInt32(1, writer);
				break;
			case OPEN_TYPE.CLOSED:
				ProtoWriter.WriteInt32(2, writer);
				break;
			case OPEN_TYPE.TIMEOPEN:
				ProtoWriter.WriteInt32(3, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, open_type);
				break;
			}
		}
		string title_image_name = value.title_image_name;
		if (title_image_name != null && !(title_image_name == ""))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(title_image_name, writer);
		}
		string raidmap_name_locale = value.raidmap_name_locale;
		if (raidmap_name_locale != null && !(raidmap_name_locale == ""))
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			ProtoWriter.WriteString(raidmap_name_locale, writer);
		}
		string raidmap_text_locale = value.raidmap_text_locale;
		if (raidmap_text_locale != null && !(raidmap_text_locale == ""))
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			ProtoWriter.WriteString(raidmap_text_locale, writer);
		}
		// difficulty, the entry costs, the element id and count, and boss_id use field numbers 7
		// to 14. Each is written as a varint only when it is nonzero.
		int difficulty = value.difficulty;
		if (difficulty != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(difficulty, writer);
		}
		int entry_ink = value.entry_ink;
		if (entry_ink != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(entry_ink, writer);
		}
		int entry_silver = value.entry_silver;
		if (entry_silver != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteInt32(entry_silver, writer);
		}
		int entry_fp = value.entry_fp;
		if (entry_fp != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteInt32(entry_fp, writer);
		}
		int entry_luna = value.entry_luna;
		if (entry_luna != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteInt32(entry_luna, writer);
		}
		int entry_element_id = value.entry_element_id;
		if (entry_element_id != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
			ProtoWriter.WriteInt32(entry_element_id, writer);
		}
		int entry_element_cnt = value.entry_element_cnt;
		if (entry_element_cnt != 0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
			ProtoWriter.WriteInt32(entry_element_cnt, writer);
		}
		int boss_id = value.boss_id;
		if (boss_id != 0)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
			ProtoWriter.WriteInt32(boss_id, writer);
		}
		// The ten open_time strings use field numbers 15 to 24 in order, and each is skipped on
		// its own when null or empty. If only open_time_3 is set, field 17 is the only one of
		// these emitted.
		string open_time_1 = value.open_time_1;
		if (open_time_1 != null && !(open_time_1 == ""))
		{
			ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
			ProtoWriter.WriteString(open_time_1, writer);
		}
		string open_time_2 = value.open_time_2;
		if (open_time_2 != null && !(open_time_2 == ""))
		{
			ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
			ProtoWriter.WriteString(open_time_2, writer);
		}
		string open_time_3 = value.open_time_3;
		if (open_time_3 != null && !(open_time_3 == ""))
		{
			ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
			ProtoWriter.WriteString(open_time_3, writer);
		}
		string open_time_4 = value.open_time_4;
		if (open_time_4 != null && !(open_time_4 == ""))
		{
			ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
			ProtoWriter.WriteString(open_time_4, writer);
		}
		string open_time_5 = value.open_time_5;
		if (open_time_5 != null && !(open_time_5 == ""))
		{
			ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
			ProtoWriter.WriteString(open_time_5, writer);
		}
		string open_time_6 = value.open_time_6;
		if (open_time_6 != null && !(open_time_6 == ""))
		{
			ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
			ProtoWriter.WriteString(open_time_6, writer);
		}
		string open_time_7 = value.open_time_7;
		if (open_time_7 != null && !(open_time_7 == ""))
		{
			ProtoWriter.WriteFieldHeader(21, WireType.String, writer);
			ProtoWriter.WriteString(open_time_7, writer);
		}
		string open_time_8 = value.open_time_8;
		if (open_time_8 != null && !(open_time_8 == ""))
		{
			ProtoWriter.WriteFieldHeader(22, WireType.String, writer);
			ProtoWriter.WriteString(open_time_8, writer);
		}
		string open_time_9 = value.open_time_9;
		if (open_time_9 != null && !(open_time_9 == ""))
		{
			ProtoWriter.WriteFieldHeader(23, WireType.String, writer);
			ProtoWriter.WriteString(open_time_9, writer);
		}
		string open_time_10 = value.open_time_10;
		if (open_time_10 != null && !(open_time_10 == ""))
		{
			ProtoWriter.WriteFieldHeader(24, WireType.String, writer);
			ProtoWriter.WriteString(open_time_10, writer);
		}
		// Writes any stored unknown fields after field 24, so data carried on the object beyond
		// the known fields is preserved on output.
		ProtoWriter.AppendExtensionData(value, writer);
	}
}
