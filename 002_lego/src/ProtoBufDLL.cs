/*
 * Hand-coded protobuf-net serializers for several enums and message classes, split into static
 * Write and Read routines that work with a ProtoWriter or ProtoReader. Enum routines carry a
 * single varint in field 1 and map each member to a fixed wire number; a Read throws through
 * ThrowEnumException for numbers it does not know. Message Writes reject subclasses, omit fields
 * that hold their zero, empty or chosen default value, and end by appending extension data.
 * Message Reads loop over field headers, create the object on the first field they see, and keep
 * unknown fields as extension data, so a read-then-write round trip carries those fields along.
 * Message routines encode their enum fields inline rather than calling the enum routines.
 */
using lego;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// Static table from a CLR type to an integer; being static readonly, one table serves every
	/// instance of this model.
	/// </summary>
	private static readonly Dictionary<Type, int> knownTypes;

	/// <summary>
	/// Emits the slot as varint field 1, with ACCESSORY_SLOT_1 as 0 and ACCESSORY_SLOT_2 as 1; a
	/// value that matches no branch reaches ThrowEnumException.
	/// </summary>
	private static void Write(AccessorySlot value, ProtoWriter writer)
	{
		// The header goes out before the value is checked, so an unknown value fails after the
		// writer already holds a field-1 header.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value == AccessorySlot.ACCESSORY_SLOT_1)
		{
			ProtoWriter.WriteInt32(0, writer);
			return;
		}
		if (value == AccessorySlot.ACCESSORY_SLOT_2)
		{
			ProtoWriter.WriteInt32(1, writer);
			return;
		}
		if (value == AccessorySlot.ACCESSORY_SLOT_2)
		{
			ProtoWriter.WriteInt32(2, writer);
			return;
		}
		ProtoWriter.ThrowEnumException(writer, value);
	}

	/// <summary>
	/// Reads one varint and maps it back through nested inequality tests; any number outside 0 to 2
	/// goes to ThrowEnumException.
	/// </summary>
	private static AccessorySlot Read(AccessorySlot value, ProtoReader reader)
	{
		AccessorySlot result = default(AccessorySlot);
		int raw = reader.ReadInt32();
		if (raw != 0)
		{
			if (raw != 1)
			{
				if (raw != 2)
				{
					Type type = typeof(AccessorySlot);
					int number = raw;
					reader.ThrowEnumException(type, number);
				}
				else
				{
					result = AccessorySlot.ACCESSORY_SLOT_2;
				}
			}
			else
			{
				result = AccessorySlot.ACCESSORY_SLOT_2;
			}
		}
		else
		{
			result = AccessorySlot.ACCESSORY_SLOT_1;
		}
		return result;
	}

	/// <summary>
	/// ADD_POT_ID uses wire numbers 1 and 2 only; no member is written as 0.
	/// </summary>
	private static void Write(ADD_POT_ID value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value == ADD_POT_ID.NORMAL_ADD_POT)
		{
			ProtoWriter.WriteInt32(1, writer);
			return;
		}
		if (value == ADD_POT_ID.EVENT_ADD_POT)
		{
			ProtoWriter.WriteInt32(2, writer);
			return;
		}
		ProtoWriter.ThrowEnumException(writer, value);
	}

	/// <summary>
	/// Because no member maps to 0, a raw 0 fails both tests and throws, as does any number other
	/// than 1 or 2.
	/// </summary>
	private static ADD_POT_ID Read(ADD_POT_ID value, ProtoReader reader)
	{
		ADD_POT_ID result = default(ADD_POT_ID);
		int raw = reader.ReadInt32();
		if (raw != 1)
		{
			if (raw != 2)
			{
				Type type = typeof(ADD_POT_ID);
				int number = raw;
				reader.ThrowEnumException(type, number);
			}
			else
			{
				result = ADD_POT_ID.EVENT_ADD_POT;
			}
		}
		else
		{
			result = ADD_POT_ID.NORMAL_ADD_POT;
		}
		return result;
	}

	/// <summary>
	/// Serializes an ADD_POT_INFO as field 1 (pot id varint), field 2 (wallet_type string) and
	/// field 3 (price varint), each only when it differs from its default, followed by any stored
	/// extension data. value must not be null, because GetType on a null reference throws
	/// NullReferenceException.
	/// </summary>
	private static void Write(ADD_POT_INFO value, ProtoWriter writer)
	{
		// Only the exact class's fields are known here, so a derived instance is refused through
		// ThrowUnexpectedSubtype instead of being written without its extra data.
		if ((object)value.GetType() != typeof(ADD_POT_INFO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ADD_POT_INFO), value.GetType());
		}
		ADD_POT_ID add_pot_id = value.add_pot_id;
		// NORMAL_ADD_POT counts as the default and is left off the wire, so in practice only
		// EVENT_ADD_POT writes field 1, with the value 2.
		if (add_pot_id != ADD_POT_ID.NORMAL_ADD_POT)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			if (add_pot_id == ADD_POT_ID.NORMAL_ADD_POT)
			{
				ProtoWriter.WriteInt32(1, writer);
			}
			else if (add_pot_id == ADD_POT_ID.EVENT_ADD_POT)
			{
				ProtoWriter.WriteInt32(2, writer);
			}
			else
			{
				ProtoWriter.ThrowEnumException(writer, add_pot_id);
			}
		}
		string wallet_type = value.wallet_type;
		// Null and empty strings are both omitted, so after a round trip a reader cannot tell
		// which one was stored.
		if (wallet_type != null)
		{
			if (wallet_type != "")
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(wallet_type, writer);
			}
		}
		int price = value.price;
		// Zero is omitted; a negative price is still written as an int32 varint, which protobuf
		// encodes in 10 bytes (for example -1).
		if (price != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(price, writer);
		}
		// Unknown fields captured by an earlier Read are written back after the known ones, so
		// passing through this code does not drop them.
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Fills value, or a new instance if value is null, from fields read until ReadFieldHeader
	/// returns 0 at the end of the message. A repeated field simply overwrites the earlier value,
	/// so the last occurrence wins.
	/// </summary>
	private static ADD_POT_INFO Read(ADD_POT_INFO value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				// The object is created only when a field arrives and is reported to the reader
				// with NoteObject right away, before any of its members are set.
				if (value == null)
				{
					ADD_POT_INFO created = new ADD_POT_INFO();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				int raw;
				ADD_POT_ID add_pot_id;
				if ((raw = reader.ReadInt32()) != 1)
				{
					if (raw != 2)
					{
						Type type = typeof(ADD_POT_ID);
						int number = raw;
						// ThrowEnumException raises a ProtoException, so the assignment below does
						// not run; it exists only so that add_pot_id holds a value on every code
						// path.
						reader.ThrowEnumException(type, number);
						add_pot_id = ADD_POT_ID.NORMAL_ADD_POT;
					}
					else
					{
						add_pot_id = ADD_POT_ID.EVENT_ADD_POT;
					}
				}
				else
				{
					add_pot_id = ADD_POT_ID.NORMAL_ADD_POT;
				}
				value.add_pot_id = add_pot_id;
			}
			else if (field == 2)
			{
				if (value == null)
				{
					ADD_POT_INFO created = new ADD_POT_INFO();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				string text = reader.ReadString();
				// A null result leaves the current wallet_type unchanged instead of overwriting
				// it.
				if (text != null)
				{
					value.wallet_type = text;
				}
			}
			else if (field == 3)
			{
				if (value == null)
				{
					ADD_POT_INFO created = new ADD_POT_INFO();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				int price = reader.ReadInt32();
				value.price = price;
			}
			else
			{
				// Unrecognised field numbers are kept in the object's extension data for Write to
				// emit again.
				if (value == null)
				{
					ADD_POT_INFO created = new ADD_POT_INFO();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				reader.AppendExtensionData(value);
			}
		}
		// An empty message still produces a fresh instance, so this method never returns null.
		if (value == null)
		{
			ADD_POT_INFO created = new ADD_POT_INFO();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// OK is written as 0 and the errors as -1 through -12 in the order tested here; for example
	/// ADD_REWARD_POT_CASH_BLOCK_ERROR goes out as -11, which as a negative varint takes 10 bytes.
	/// </summary>
	private static void Write(AddRewardPotResult value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value == AddRewardPotResult.ADD_REWARD_POT_PACKET_RESULT_OK)
		{
			ProtoWriter.WriteInt32(0, writer);
			return;
		}
		if (value == AddRewardPotResult.ADD_REWARD_POT_PACKET_ERROR)
		{
			ProtoWriter.WriteInt32(-1, writer);
			return;
		}
		if (value == AddRewardPotResult.ADD_REWARD_POT_DB_ACCESS_ERRPR)
		{
			ProtoWriter.WriteInt32(-2, writer);
			return;
		}
		if (value == AddRewardPotResult.ADD_REWARD_POT_COST_NOT_MATCHED_ERROR)
		{
			ProtoWriter.WriteInt32(-3, writer);
			return;
		}
		if (value == AddRewardPotResult.ADD_REWARD_POT_COST_NOT_ENOUGH_ERROR)
		{
			ProtoWriter.WriteInt32(-4, writer);
			return;
		}
		if (value == AddRewardPotResult.ADD_REWARD_POT_GAMEDATA_KEY_ERROR)
		{
			ProtoWriter.WriteInt32(-5, writer);
			return;
		}
		if (value == AddRewardPotResult.ADD_REWARD_POT_UNKNOWN_ERROR)
		{
			ProtoWriter.WriteInt32(-6, writer);
			return;
		}
		if (value == AddRewardPotResult.ADD_REWARD_POT_NORTATOR_HTTP_ERROR)
		{
			ProtoWriter.WriteInt32(-7, writer);
			return;
		}
		if (value == AddRewardPotResult.ADD_REWARD_POT_NORTATOR_URL_ERROR)
		{
			ProtoWriter.WriteInt32(-8, writer);
			return;
		}
		if (value == AddRewardPotResult.ADD_REWARD_POT_NORTATOR_API_ERROR)
		{
			ProtoWriter.WriteInt32(-9, writer);
			return;
		}
		if (value == AddRewardPotResult.ADD_REWARD_POT_NORTATOR_CRITICAL_ERROR)
		{
			ProtoWriter.WriteInt32(-10, writer);
			return;
		}
		if (value == AddRewardPotResult.ADD_REWARD_POT_CASH_BLOCK_ERROR)
		{
			ProtoWriter.WriteInt32(-11, writer);
			return;
		}
		if (value == AddRewardPotResult.ADD_REWARD_POT_NOT_FREE_PASS_ERROR)
		{
			ProtoWriter.WriteInt32(-12, writer);
			return;
		}
		ProtoWriter.ThrowEnumException(writer, value);
	}

	/// <summary>
	/// Mirrors the writer: the chain tests 0 first and then -1 down to -12. For example, a raw -7
	/// passes the seven tests 0 through -6 and lands on ADD_REWARD_POT_NORTATOR_HTTP_ERROR.
	/// </summary>
	private static AddRewardPotResult Read(AddRewardPotResult value, ProtoReader reader)
	{
		AddRewardPotResult result = default(AddRewardPotResult);
		int raw = reader.ReadInt32();
		if (raw != 0)
		{
			if (raw != -1)
			{
				if (raw != -2)
				{
					if (raw != -3)
					{
						if (raw != -4)
						{
							if (raw != -5)
							{
								if (raw != -6)
								{
									if (raw != -7)
									{
										if (raw != -8)
										{
											if (raw != -9)
											{
												if (raw != -10)
												{
													if (raw != -11)
													{
														// Any number outside 0 to -12, such as 1 or -13,
														// reaches the throw.
														if (raw != -12)
														{
															Type type = typeof(AddRewardPotResult);
															int number = raw;
															reader.ThrowEnumException(type, number);
														}
														else
														{
															result = AddRewardPotResult.ADD_REWARD_POT_NOT_FREE_PASS_ERROR;
														}
													}
													else
													{
														result = AddRewardPotResult.ADD_REWARD_POT_CASH_BLOCK_ERROR;
													}
												}
												else
												{
													result = AddRewardPotResult.ADD_REWARD_POT_NORTATOR_CRITICAL_ERROR;
												}
											}
											else
											{
												result = AddRewardPotResult.ADD_REWARD_POT_NORTATOR_API_ERROR;
											}
										}
										else
										{
											result = AddRewardPotResult.ADD_REWARD_POT_NORTATOR_URL_ERROR;
										}
									}
									else
									{
										result = AddRewardPotResult.ADD_REWARD_POT_NORTATOR_HTTP_ERROR;
									}
								}
								else
								{
									result = AddRewardPotResult.ADD_REWARD_POT_UNKNOWN_ERROR;
								}
							}
							else
							{
								result = AddRewardPotResult.ADD_REWARD_POT_GAMEDATA_KEY_ERROR;
							}
						}
						else
						{
							result = AddRewardPotResult.ADD_REWARD_POT_COST_NOT_ENOUGH_ERROR;
						}
					}
					else
					{
						result = AddRewardPotResult.ADD_REWARD_POT_COST_NOT_MATCHED_ERROR;
					}
				}
				else
				{
					result = AddRewardPotResult.ADD_REWARD_POT_DB_ACCESS_ERRPR;
				}
			}
			else
			{
				result = AddRewardPotResult.ADD_REWARD_POT_PACKET_ERROR;
			}
		}
		else
		{
			result = AddRewardPotResult.ADD_REWARD_POT_PACKET_RESULT_OK;
		}
		return result;
	}

	/// <summary>
	/// Serializes an Alarm as field 1 (alarmuid), field 2 (alarm type) and field 3 (arg), each
	/// omitted when it holds its default, followed by extension data; a derived instance or a null
	/// value fails before anything is written.
	/// </summary>
	private static void Write(Alarm value, ProtoWriter writer)
	{
		if ((object)value.GetType() != typeof(Alarm))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Alarm), value.GetType());
		}
		int alarmuid = value.alarmuid;
		if (alarmuid != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(alarmuid, writer);
		}
		AlarmType alarm_type = value.alarmtype;
		// ALARM_TYPE_GACHA (wire 1) is the value that is skipped, so a reader sees no field 2 and
		// leaves alarmtype as the Alarm constructor set it.
		if (alarm_type != AlarmType.ALARM_TYPE_GACHA)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			if (alarm_type == AlarmType.ALARM_TYPE_GACHA)
			{
				ProtoWriter.WriteInt32(1, writer);
			}
			else if (alarm_type == AlarmType.ALARM_TYPE_COMBINE)
			{
				ProtoWriter.WriteInt32(2, writer);
			}
			else if (alarm_type == AlarmType.ALARM_TYPE_AWAKEN)
			{
				ProtoWriter.WriteInt32(3, writer);
			}
			else if (alarm_type == AlarmType.ALARM_TYPE_RECOMBINE)
			{
				ProtoWriter.WriteInt32(4, writer);
			}
			else if (alarm_type == AlarmType.ALARM_TYPE_EQ_GACHA)
			{
				ProtoWriter.WriteInt32(5, writer);
			}
			else
			{
				ProtoWriter.ThrowEnumException(writer, alarm_type);
			}
		}
		// Empty and null arg are both skipped, as with any string field here.
		string arg = value.arg;
		if (arg != null)
		{
			if (arg != "")
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				ProtoWriter.WriteString(arg, writer);
			}
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Same loop-and-lazy-create pattern as the other message readers: it reads until the header is
	/// 0, creates and notes the Alarm on the first field, and returns a new Alarm for an empty
	/// message.
	/// </summary>
	private static Alarm Read(Alarm value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (value == null)
				{
					Alarm created = new Alarm();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				int alarmuid = reader.ReadInt32();
				value.alarmuid = alarmuid;
			}
			else if (field == 2)
			{
				if (value == null)
				{
					Alarm created = new Alarm();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				int raw = reader.ReadInt32();
				AlarmType alarmType;
				// Wire numbers 1 to 5 map to GACHA, COMBINE, AWAKEN, RECOMBINE and EQ_GACHA; 0 is
				// not a valid alarm type here and throws.
				if (raw != 1)
				{
					if (raw != 2)
					{
						if (raw != 3)
						{
							if (raw != 4)
							{
								if (raw != 5)
								{
									Type type = typeof(AlarmType);
									int number = raw;
									// The throw ends the read, and the assignment after it only
									// gives alarmType a value on every path.
									reader.ThrowEnumException(type, number);
									alarmType = AlarmType.ALARM_TYPE_GACHA;
								}
								else
								{
									alarmType = AlarmType.ALARM_TYPE_EQ_GACHA;
								}
							}
							else
							{
								alarmType = AlarmType.ALARM_TYPE_RECOMBINE;
							}
						}
						else
						{
							alarmType = AlarmType.ALARM_TYPE_AWAKEN;
						}
					}
					else
					{
						alarmType = AlarmType.ALARM_TYPE_COMBINE;
					}
				}
				else
				{
					alarmType = AlarmType.ALARM_TYPE_GACHA;
				}
				value.alarmtype = alarmType;
			}
			else if (field == 3)
			{
				if (value == null)
				{
					Alarm created = new Alarm();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					value.arg = text;
				}
			}
			else
			{
				if (value == null)
				{
					Alarm created = new Alarm();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				reader.AppendExtensionData(value);
			}
		}
		if (value == null)
		{
			Alarm created = new Alarm();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Stand-alone form of the alarm type mapping, with the same numbers 1 to 5 used inline by the
	/// Alarm writer, written as field 1.
	/// </summary>
	private static void Write(AlarmType value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value == AlarmType.ALARM_TYPE_GACHA)
		{
			ProtoWriter.WriteInt32(1, writer);
			return;
		}
		if (value == AlarmType.ALARM_TYPE_COMBINE)
		{
			ProtoWriter.WriteInt32(2, writer);
			return;
		}
		if (value == AlarmType.ALARM_TYPE_AWAKEN)
		{
			ProtoWriter.WriteInt32(3, writer);
			return;
		}
		if (value == AlarmType.ALARM_TYPE_RECOMBINE)
		{
			ProtoWriter.WriteInt32(4, writer);
			return;
		}
		if (value == AlarmType.ALARM_TYPE_EQ_GACHA)
		{
			ProtoWriter.WriteInt32(5, writer);
			return;
		}
		ProtoWriter.ThrowEnumException(writer, value);
	}

	/// <summary>
	/// A raw 0 or anything above 5 fails every test and goes to ThrowEnumException; for example, a
	/// raw 4 passes the tests 1 to 3 and yields ALARM_TYPE_RECOMBINE.
	/// </summary>
	private static AlarmType Read(AlarmType value, ProtoReader reader)
	{
		AlarmType result = default(AlarmType);
		int raw = reader.ReadInt32();
		if (raw != 1)
		{
			if (raw != 2)
			{
				if (raw != 3)
				{
					if (raw != 4)
					{
						if (raw != 5)
						{
							Type type = typeof(AlarmType);
							int number = raw;
							reader.ThrowEnumException(type, number);
						}
						else
						{
							result = AlarmType.ALARM_TYPE_EQ_GACHA;
						}
					}
					else
					{
						result = AlarmType.ALARM_TYPE_RECOMBINE;
					}
				}
				else
				{
					result = AlarmType.ALARM_TYPE_AWAKEN;
				}
			}
			else
			{
				result = AlarmType.ALARM_TYPE_COMBINE;
			}
		}
		else
		{
			result = AlarmType.ALARM_TYPE_GACHA;
		}
		return result;
	}

	/// <summary>
	/// Serializes an Album as field 1 (character_id), field 2 (max_level_reward) and field 3
	/// (new_check), skipping defaults, then appends extension data.
	/// </summary>
	private static void Write(Album value, ProtoWriter writer)
	{
		if ((object)value.GetType() != typeof(Album))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Album), value.GetType());
		}
		int character_id = value.character_id;
		if (character_id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(character_id, writer);
		}
		REWARD_FLAG max_level_reward = value.max_level_reward;
		// REWARD_NOT_GAIN is wire 0 and is omitted, so field 2 appears only for REWARD_GAIN,
		// written as 1.
		if (max_level_reward != REWARD_FLAG.REWARD_NOT_GAIN)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			if (max_level_reward == REWARD_FLAG.REWARD_NOT_GAIN)
			{
				ProtoWriter.WriteInt32(0, writer);
			}
			else if (max_level_reward == REWARD_FLAG.REWARD_GAIN)
			{
				ProtoWriter.WriteInt32(1, writer);
			}
			else
			{
				ProtoWriter.ThrowEnumException(writer, max_level_reward);
			}
		}
		NewCheck new_check = value.new_check;
		// Only NEW_CHECK_NORMAL (wire 0) is omitted; NEW_CHECK_NONE is written explicitly as 2, so
		// NONE and NORMAL stay distinct on the wire.
		if (new_check != NewCheck.NEW_CHECK_NORMAL)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			if (new_check == NewCheck.NEW_CHECK_NORMAL)
			{
				ProtoWriter.WriteInt32(0, writer);
			}
			else if (new_check == NewCheck.NEW_CHECK_NEW)
			{
				ProtoWriter.WriteInt32(1, writer);
			}
			else if (new_check == NewCheck.NEW_CHECK_NONE)
			{
				ProtoWriter.WriteInt32(2, writer);
			}
			else
			{
				ProtoWriter.ThrowEnumException(writer, new_check);
			}
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Reads Album fields until the header is 0; the enum fields are decoded inline with the same
	/// numbers the writer uses, and an empty message still returns a new Album.
	/// </summary>
	private static Album Read(Album value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (value == null)
				{
					Album created = new Album();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				int characterId = reader.ReadInt32();
				value.character_id = characterId;
			}
			else if (field == 2)
			{
				if (value == null)
				{
					Album created = new Album();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				int raw = reader.ReadInt32();
				REWARD_FLAG rewardFlag;
				// 0 maps to REWARD_NOT_GAIN and 1 to REWARD_GAIN; any other number throws.
				if (raw != 0)
				{
					if (raw != 1)
					{
						Type type = typeof(REWARD_FLAG);
						int number = raw;
						reader.ThrowEnumException(type, number);
						rewardFlag = REWARD_FLAG.REWARD_NOT_GAIN;
					}
					else
					{
						rewardFlag = REWARD_FLAG.REWARD_GAIN;
					}
				}
				else
				{
					rewardFlag = REWARD_FLAG.REWARD_NOT_GAIN;
				}
				value.max_level_reward = rewardFlag;
			}
			else if (field == 3)
			{
				if (value == null)
				{
					Album created = new Album();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				int raw = reader.ReadInt32();
				NewCheck newCheck;
				if (raw != 0)
				{
					if (raw != 1)
					{
						if (raw != 2)
						{
							Type type = typeof(NewCheck);
							int number = raw;
							// After ThrowEnumException nothing more runs; the NEW_CHECK_NORMAL
							// assignment only keeps newCheck defined on all paths.
							reader.ThrowEnumException(type, number);
							newCheck = NewCheck.NEW_CHECK_NORMAL;
						}
						else
						{
							newCheck = NewCheck.NEW_CHECK_NONE;
						}
					}
					else
					{
						newCheck = NewCheck.NEW_CHECK_NEW;
					}
				}
				else
				{
					newCheck = NewCheck.NEW_CHECK_NORMAL;
				}
				value.new_check = newCheck;
			}
			else
			{
				if (value == null)
				{
					Album created = new Album();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				reader.AppendExtensionData(value);
			}
		}
		if (value == null)
		{
			Album created = new Album();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Categories go out as 0 to 4 in the order BASE, UNIQUE, TEMPLAR, NORMAL_ALBUM, COUPLE, inside
	/// field 1.
	/// </summary>
	private static void Write(ALBUM_CATEGORY value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value == ALBUM_CATEGORY.BASE)
		{
			ProtoWriter.WriteInt32(0, writer);
			return;
		}
		if (value == ALBUM_CATEGORY.UNIQUE)
		{
			ProtoWriter.WriteInt32(1, writer);
			return;
		}
		if (value == ALBUM_CATEGORY.TEMPLAR)
		{
			ProtoWriter.WriteInt32(2, writer);
			return;
		}
		if (value == ALBUM_CATEGORY.NORMAL_ALBUM)
		{
			ProtoWriter.WriteInt32(3, writer);
			return;
		}
		if (value == ALBUM_CATEGORY.COUPLE)
		{
			ProtoWriter.WriteInt32(4, writer);
			return;
		}
		ProtoWriter.ThrowEnumException(writer, value);
	}

	/// <summary>
	/// Inverse of the mapping above; for example, a raw 3 passes the tests for 0, 1 and 2 and
	/// returns NORMAL_ALBUM, while 5 or any negative number throws.
	/// </summary>
	private static ALBUM_CATEGORY Read(ALBUM_CATEGORY value, ProtoReader reader)
	{
		ALBUM_CATEGORY result = default(ALBUM_CATEGORY);
		int raw = reader.ReadInt32();
		if (raw != 0)
		{
			if (raw != 1)
			{
				if (raw != 2)
				{
					if (raw != 3)
					{
						if (raw != 4)
						{
							Type type = typeof(ALBUM_CATEGORY);
							int number = raw;
							reader.ThrowEnumException(type, number);
						}
						else
						{
							result = ALBUM_CATEGORY.COUPLE;
						}
					}
					else
					{
						result = ALBUM_CATEGORY.NORMAL_ALBUM;
					}
				}
				else
				{
					result = ALBUM_CATEGORY.TEMPLAR;
				}
			}
			else
			{
				result = ALBUM_CATEGORY.UNIQUE;
			}
		}
		else
		{
			result = ALBUM_CATEGORY.BASE;
		}
		return result;
	}

	/// <summary>
	/// Only the wire numbers 1 (COLLECTABLE) and 2 (NO_COLLECT) are used.
	/// </summary>
	private static void Write(ALBUM_COLLECT value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value == ALBUM_COLLECT.COLLECTABLE)
		{
			ProtoWriter.WriteInt32(1, writer);
			return;
		}
		if (value == ALBUM_COLLECT.NO_COLLECT)
		{
			ProtoWriter.WriteInt32(2, writer);
			return;
		}
		ProtoWriter.ThrowEnumException(writer, value);
	}

	/// <summary>
	/// As with ADD_POT_ID, a raw 0 has no member here and throws along with every number other than
	/// 1 and 2.
	/// </summary>
	private static ALBUM_COLLECT Read(ALBUM_COLLECT value, ProtoReader reader)
	{
		ALBUM_COLLECT result = default(ALBUM_COLLECT);
		int raw = reader.ReadInt32();
		if (raw != 1)
		{
			if (raw != 2)
			{
				Type type = typeof(ALBUM_COLLECT);
				int number = raw;
				reader.ThrowEnumException(type, number);
			}
			else
			{
				result = ALBUM_COLLECT.NO_COLLECT;
			}
		}
		else
		{
			result = ALBUM_COLLECT.COLLECTABLE;
		}
		return result;
	}
}
