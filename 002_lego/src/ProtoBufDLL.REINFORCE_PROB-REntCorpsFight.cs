/*
 * Serializes and deserializes five lego types by hand against protobuf-net's ProtoWriter and
 * ProtoReader: the REINFORCE_PROB message, the REINFORCE_TYPE and ReinforceType enums, and the
 * RElementMaxIncrease and REntCorpsFight messages. Each message Write rejects derived instances,
 * emits fields in ascending field number and skips scalars that hold their default. It nests
 * sub-messages between StartSubItem and EndSubItem by calling the matching Write overload, and
 * finishes by replaying stored extension data. Each message Read loops over field headers, creates
 * its target lazily and registers it with NoteObject, and maps wire integers back to enum members.
 * Unknown fields are kept as extension data, so a later Write re-emits them. Enum members reach
 * the wire through explicit switches, so each member's wire number is fixed in this code.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel {
	/// <summary>
	/// Writes REINFORCE_PROB as thirteen varint fields in number order. Field 1 holds
	/// reinforce_type, and fields 2 to 13 hold base_rarity and need_reinforce_0 through
	/// need_reinforce_10. A field at its default is left out entirely, so an all-zero object whose
	/// type is R_CHARACTER_NEEDPOINT writes nothing but its extension data.
	/// </summary>
	private static void Write(lego.REINFORCE_PROB obj, ProtoWriter writer) {
		// Only the exact type is accepted. An instance of a derived class goes to
		// ThrowUnexpectedSubtype instead of being written as the base type.
		if (obj.GetType() != typeof(lego.REINFORCE_PROB)) {
			ThrowUnexpectedSubtype(typeof(lego.REINFORCE_PROB), obj.GetType());
		}
		lego.REINFORCE_TYPE reinforceType = obj.reinforce_type;
		// R_CHARACTER_NEEDPOINT is wire 1 and is the value left out here, so when field 1 is
		// absent the reader leaves reinforce_type untouched. Otherwise the key byte is 8 (field 1
		// times 8, wire type 0), and R_EQUIPMENT_NEEDPOINT, for example, follows it as the payload
		// byte 3.
		if (reinforceType != global::lego.REINFORCE_TYPE.R_CHARACTER_NEEDPOINT) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			switch (reinforceType) {
				case global::lego.REINFORCE_TYPE.R_CHARACTER_NEEDPOINT:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case global::lego.REINFORCE_TYPE.R_CHARACTER_ADDPOINT:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case global::lego.REINFORCE_TYPE.R_EQUIPMENT_NEEDPOINT:
					ProtoWriter.WriteInt32(3, writer);
					break;
				case global::lego.REINFORCE_TYPE.R_EQUIPMENT_ADDPOINT:
					ProtoWriter.WriteInt32(4, writer);
					break;
				// A value outside the four named members has no wire number and goes to
				// ThrowEnumException, after the header has already been written.
				default:
					ProtoWriter.ThrowEnumException(writer, reinforceType);
					break;
			}
		}
		// Every int below follows the same rule: zero is skipped, and any other value gets a
		// varint key and payload. For example, base_rarity 5 becomes the two bytes 16 and 5, since
		// field 2 with wire type 0 gives key 2 × 8 = 16.
		int baseRarity = obj.base_rarity;
		if (baseRarity != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(baseRarity, writer);
		}
		int needReinforce0 = obj.need_reinforce_0;
		if (needReinforce0 != 0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(needReinforce0, writer);
		}
		int needReinforce1 = obj.need_reinforce_1;
		if (needReinforce1 != 0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(needReinforce1, writer);
		}
		int needReinforce2 = obj.need_reinforce_2;
		if (needReinforce2 != 0) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(needReinforce2, writer);
		}
		int needReinforce3 = obj.need_reinforce_3;
		if (needReinforce3 != 0) {
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(needReinforce3, writer);
		}
		int needReinforce4 = obj.need_reinforce_4;
		if (needReinforce4 != 0) {
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(needReinforce4, writer);
		}
		int needReinforce5 = obj.need_reinforce_5;
		if (needReinforce5 != 0) {
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(needReinforce5, writer);
		}
		int needReinforce6 = obj.need_reinforce_6;
		if (needReinforce6 != 0) {
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteInt32(needReinforce6, writer);
		}
		int needReinforce7 = obj.need_reinforce_7;
		if (needReinforce7 != 0) {
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteInt32(needReinforce7, writer);
		}
		int needReinforce8 = obj.need_reinforce_8;
		if (needReinforce8 != 0) {
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteInt32(needReinforce8, writer);
		}
		int needReinforce9 = obj.need_reinforce_9;
		if (needReinforce9 != 0) {
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
			ProtoWriter.WriteInt32(needReinforce9, writer);
		}
		// need_reinforce_10 is field 13, whose key 13 × 8 = 104 still fits in one varint byte, as
		// does every key in this message.
		int needReinforce10 = obj.need_reinforce_10;
		if (needReinforce10 != 0) {
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
			ProtoWriter.WriteInt32(needReinforce10, writer);
		}
		// Re-emits fields that Read stored as unknown, so fields this code does not model survive
		// a read followed by a write.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	
	/// <summary>
	/// Reads fields until ReadFieldHeader returns zero, which marks the end of the message or of
	/// the current sub-item. Passing an existing obj merges into it: only fields present on the
	/// wire are assigned, and a repeated field number overwrites the earlier value, so the last
	/// occurrence wins.
	/// </summary>
	private static lego.REINFORCE_PROB Read(lego.REINFORCE_PROB obj, ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			int value;
			// Field 1 is handled after this block; every other number either assigns one int
			// member or falls through to the extension store.
			if (fieldNumber != 1) {
				if (fieldNumber == 2) {
					// The instance is created only once a field arrives and goes to NoteObject at
					// once. The guard repeats in every branch because any field may come first.
					if (obj == null) {
						lego.REINFORCE_PROB instance = new lego.REINFORCE_PROB();
						ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					value = reader.ReadInt32();
					obj.base_rarity = value;
					continue;
				}
				if (fieldNumber == 3) {
					if (obj == null) {
						lego.REINFORCE_PROB instance = new lego.REINFORCE_PROB();
						ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					value = reader.ReadInt32();
					obj.need_reinforce_0 = value;
					continue;
				}
				if (fieldNumber == 4) {
					if (obj == null) {
						lego.REINFORCE_PROB instance = new lego.REINFORCE_PROB();
						ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					value = reader.ReadInt32();
					obj.need_reinforce_1 = value;
					continue;
				}
				if (fieldNumber == 5) {
					if (obj == null) {
						lego.REINFORCE_PROB instance = new lego.REINFORCE_PROB();
						ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					value = reader.ReadInt32();
					obj.need_reinforce_2 = value;
					continue;
				}
				if (fieldNumber == 6) {
					if (obj == null) {
						lego.REINFORCE_PROB instance = new lego.REINFORCE_PROB();
						ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					value = reader.ReadInt32();
					obj.need_reinforce_3 = value;
					continue;
				}
				if (fieldNumber == 7) {
					if (obj == null) {
						lego.REINFORCE_PROB instance = new lego.REINFORCE_PROB();
						ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					value = reader.ReadInt32();
					obj.need_reinforce_4 = value;
					continue;
				}
				if (fieldNumber == 8) {
					if (obj == null) {
						lego.REINFORCE_PROB instance = new lego.REINFORCE_PROB();
						ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					value = reader.ReadInt32();
					obj.need_reinforce_5 = value;
					continue;
				}
				if (fieldNumber == 9) {
					if (obj == null) {
						lego.REINFORCE_PROB instance = new lego.REINFORCE_PROB();
						ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					value = reader.ReadInt32();
					obj.need_reinforce_6 = value;
					continue;
				}
				if (fieldNumber == 10) {
					if (obj == null) {
						lego.REINFORCE_PROB instance = new lego.REINFORCE_PROB();
						ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					value = reader.ReadInt32();
					obj.need_reinforce_7 = value;
					continue;
				}
				if (fieldNumber == 11) {
					if (obj == null) {
						lego.REINFORCE_PROB instance = new lego.REINFORCE_PROB();
						ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					value = reader.ReadInt32();
					obj.need_reinforce_8 = value;
					continue;
				}
				if (fieldNumber == 12) {
					if (obj == null) {
						lego.REINFORCE_PROB instance = new lego.REINFORCE_PROB();
						ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					value = reader.ReadInt32();
					obj.need_reinforce_9 = value;
					continue;
				}
				if (fieldNumber == 13) {
					if (obj == null) {
						lego.REINFORCE_PROB instance = new lego.REINFORCE_PROB();
						ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					value = reader.ReadInt32();
					obj.need_reinforce_10 = value;
					continue;
				}
				// Any other field number, such as 14, is stored raw by AppendExtensionData instead
				// of being discarded, and Write passes it on unchanged.
				if (obj == null) {
					lego.REINFORCE_PROB instance = new lego.REINFORCE_PROB();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData(obj);
				continue;
			}
			if (obj == null) {
				lego.REINFORCE_PROB instance = new lego.REINFORCE_PROB();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			value = reader.ReadInt32();
			// Wire values 1 to 4 are the inverse of the Write mapping; 0 or 5, for example,
			// matches no member and goes to ThrowEnumException.
			switch (value) {
				case 1:
					obj.reinforce_type = global::lego.REINFORCE_TYPE.R_CHARACTER_NEEDPOINT;
					break;
				case 2:
					obj.reinforce_type = global::lego.REINFORCE_TYPE.R_CHARACTER_ADDPOINT;
					break;
				case 3:
					obj.reinforce_type = global::lego.REINFORCE_TYPE.R_EQUIPMENT_NEEDPOINT;
					break;
				case 4:
					obj.reinforce_type = global::lego.REINFORCE_TYPE.R_EQUIPMENT_ADDPOINT;
					break;
				default:
					reader.ThrowEnumException(typeof(lego.REINFORCE_TYPE), value);
					break;
			}
		}
		// An empty message, where the loop ends on its first header, still yields a fresh
		// registered instance, so this method never returns null.
		if (obj == null) {
			lego.REINFORCE_PROB result = new lego.REINFORCE_PROB();
			ProtoReader.NoteObject(result, reader);
			obj = result;
		}
		return obj;
	}
	/// <summary>
	/// Writes a lone REINFORCE_TYPE as field 1 with the same 1 to 4 numbering as the reinforce_type
	/// member of REINFORCE_PROB. Unlike that member, it is written even for R_CHARACTER_NEEDPOINT,
	/// since no default is omitted here.
	/// </summary>
	private static void Write(lego.REINFORCE_TYPE value, ProtoWriter writer) {
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (value) {
			case global::lego.REINFORCE_TYPE.R_CHARACTER_NEEDPOINT:
				ProtoWriter.WriteInt32(1, writer);
				break;
			case global::lego.REINFORCE_TYPE.R_CHARACTER_ADDPOINT:
				ProtoWriter.WriteInt32(2, writer);
				break;
			case global::lego.REINFORCE_TYPE.R_EQUIPMENT_NEEDPOINT:
				ProtoWriter.WriteInt32(3, writer);
				break;
			case global::lego.REINFORCE_TYPE.R_EQUIPMENT_ADDPOINT:
				ProtoWriter.WriteInt32(4, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, value);
				break;
		}
	}

	/// <summary>
	/// Reads only the varint payload, so the caller must already have consumed the field header.
	/// The value parameter is not used, and the result depends only on the wire integer.
	/// </summary>
	private static lego.REINFORCE_TYPE Read(lego.REINFORCE_TYPE value, ProtoReader reader) {
		int raw = reader.ReadInt32();
		if (raw == 1) {
			return global::lego.REINFORCE_TYPE.R_CHARACTER_NEEDPOINT;
		}
		if (raw == 2) {
			return global::lego.REINFORCE_TYPE.R_CHARACTER_ADDPOINT;
		}
		if (raw == 3) {
			return global::lego.REINFORCE_TYPE.R_EQUIPMENT_NEEDPOINT;
		}
		if (raw == 4) {
			return global::lego.REINFORCE_TYPE.R_EQUIPMENT_ADDPOINT;
		}
		// Any raw number other than 1 to 4 goes to ThrowEnumException; the default return gives
		// that path a value.
		reader.ThrowEnumException(typeof(lego.REINFORCE_TYPE), raw);
		return default(lego.REINFORCE_TYPE);
	}

	/// <summary>
	/// ReinforceType has two members on the wire: REINFORCE_TYPE_NORMAL as 1 and
	/// REINFORCE_TYPE_UPPER as 2. The header is written first for every value, including one that
	/// then goes to ThrowEnumException.
	/// </summary>
	private static void Write(lego.ReinforceType value, ProtoWriter writer) {
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != global::lego.ReinforceType.REINFORCE_TYPE_NORMAL) {
			if (value == global::lego.ReinforceType.REINFORCE_TYPE_UPPER) {
				ProtoWriter.WriteInt32(2, writer);
				return;
			}
			ProtoWriter.ThrowEnumException(writer, value);
			return;
		}
		ProtoWriter.WriteInt32(1, writer);
	}

	
	/// <summary>
	/// Inverse of the ReinforceType writer: raw 1 and 2 give the two members, and anything else,
	/// including 0, goes to ThrowEnumException. Like the other enum reader, it expects the header
	/// to be consumed already and ignores value.
	/// </summary>
	private static lego.ReinforceType Read(lego.ReinforceType value, ProtoReader reader) {
		int raw = reader.ReadInt32();
		if (raw == 1) {
			return global::lego.ReinforceType.REINFORCE_TYPE_NORMAL;
		}
		if (raw == 2) {
			return global::lego.ReinforceType.REINFORCE_TYPE_UPPER;
		}
		reader.ThrowEnumException(typeof(lego.ReinforceType), raw);
		return default(lego.ReinforceType);
	}
	/// <summary>
	/// Writes RElementMaxIncrease as res in field 1, wallet as a nested message in field 2,
	/// max_element in field 3 and each quest as its own field 4, then stored extension data. Null
	/// references and zero ints are skipped.
	/// </summary>
	private static void Write(lego.RElementMaxIncrease obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(lego.RElementMaxIncrease)) {
			ThrowUnexpectedSubtype(typeof(lego.RElementMaxIncrease), obj.GetType());
		}
		lego.MaxIncreaseResult res = obj.res;
		// INCREASE_PACKET_RESULT_OK is wire 0, the protobuf default, so success writes no field 1.
		// Each error is a number from -1 to -11, and a negative int32 takes the full ten-byte
		// varint, so INCREASE_PACKET_ERROR costs a one-byte key plus ten bytes.
		if (res != global::lego.MaxIncreaseResult.INCREASE_PACKET_RESULT_OK) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			switch (res) {
				case global::lego.MaxIncreaseResult.INCREASE_PACKET_RESULT_OK:
					ProtoWriter.WriteInt32(0, writer);
					break;
				case global::lego.MaxIncreaseResult.INCREASE_PACKET_ERROR:
					ProtoWriter.WriteInt32(-1, writer);
					break;
				case global::lego.MaxIncreaseResult.INCREASE_DB_ACCESS_ERROR:
					ProtoWriter.WriteInt32(-2, writer);
					break;
				case global::lego.MaxIncreaseResult.INCREASE_UNKNOWN_ERROR:
					ProtoWriter.WriteInt32(-3, writer);
					break;
				case global::lego.MaxIncreaseResult.INCREASE_MAX_COUNT_FULL_ERROR:
					ProtoWriter.WriteInt32(-4, writer);
					break;
				case global::lego.MaxIncreaseResult.INCREASE_COST_NOT_ENOUGH_ERROR:
					ProtoWriter.WriteInt32(-5, writer);
					break;
				case global::lego.MaxIncreaseResult.INCREASE_COST_NOT_MATCHED_ERROR:
					ProtoWriter.WriteInt32(-6, writer);
					break;
				case global::lego.MaxIncreaseResult.INCREASE_NORTATOR_HTTP_ERROR:
					ProtoWriter.WriteInt32(-7, writer);
					break;
				case global::lego.MaxIncreaseResult.INCREASE_NORTATOR_URL_ERROR:
					ProtoWriter.WriteInt32(-8, writer);
					break;
				case global::lego.MaxIncreaseResult.INCREASE_NORTATOR_API_ERROR:
					ProtoWriter.WriteInt32(-9, writer);
					break;
				case global::lego.MaxIncreaseResult.INCREASE_NORTATOR_CRITICAL_ERROR:
					ProtoWriter.WriteInt32(-10, writer);
					break;
				case global::lego.MaxIncreaseResult.INCREASE_CASH_BLOCK_ERROR:
					ProtoWriter.WriteInt32(-11, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, res);
					break;
			}
		}
		// The wallet is length-delimited (wire type 2, key 18). StartSubItem opens a region whose
		// length prefix is settled by EndSubItem once the nested Write finishes, so the token must
		// go back to the matching EndSubItem.
		lego.Wallet wallet = obj.wallet;
		if (wallet != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(wallet, writer);
			ProtoBufDLL.Write(wallet, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		int max_element = obj.max_element;
		if (max_element != 0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(max_element, writer);
		}
		// A null or empty list writes nothing. Each element becomes a separate field 4 entry with
		// key 34, so three quests produce three headers.
		List<lego.Quest> quest = obj.quest;
		if (quest != null) {
			List<lego.Quest> list = quest;
			foreach (lego.Quest questItem in list) {
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(questItem, writer);
				ProtoBufDLL.Write(questItem, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes RElementMaxIncrease with nested number checks: 1, 2 and 3 are tested by inequality
	/// and handled in the else branches further down, 4 is the repeated quest field, and any other
	/// number becomes extension data.
	/// </summary>
	private static lego.RElementMaxIncrease Read(lego.RElementMaxIncrease obj, ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if (fieldNumber != 1) {
				if (fieldNumber != 2) {
					if (fieldNumber != 3) {
						if (fieldNumber == 4) {
							if (obj == null) {
								lego.RElementMaxIncrease instance = new lego.RElementMaxIncrease();
								ProtoReader.NoteObject(instance, reader);
								obj = instance;
							}
							// Quest entries are collected into the list taken from obj.quest, or
							// into a new list when that is null.
							List<lego.Quest> list = obj.quest;
							if (list == null) {
								list = new List<lego.Quest>();
							}
							// The current field number is kept so TryReadFieldHeader consumes
							// headers only while they repeat it. Consecutive field 4 entries are
							// read in one pass, and a different number ends this loop and is read
							// by the outer while on its next turn.
							int repeatedField = reader.FieldNumber;
							do {
								// Each quest is read into a fresh object, since default is passed
								// as the target, inside its own sub-item, so entries never merge
								// with each other.
								SubItemToken token = ProtoReader.StartSubItem(reader);
								lego.Quest item = ProtoBufDLL.Read(default(lego.Quest), reader);
								ProtoReader.EndSubItem(token, reader);
								list.Add(item);
							} while (reader.TryReadFieldHeader(repeatedField));
						} else {
							if (obj == null) {
								lego.RElementMaxIncrease instance = new lego.RElementMaxIncrease();
								ProtoReader.NoteObject(instance, reader);
								obj = instance;
							}
							reader.AppendExtensionData(obj);
						}
					} else {
						if (obj == null) {
							lego.RElementMaxIncrease instance = new lego.RElementMaxIncrease();
							ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						int value = reader.ReadInt32();
						obj.max_element = value;
					}
				} else {
					if (obj == null) {
						lego.RElementMaxIncrease instance = new lego.RElementMaxIncrease();
						ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// The existing wallet is passed in, so a second field 2 merges into the wallet
					// from the first. The result is stored only when non-null.
					lego.Wallet wallet = ProtoBufDLL.Read(obj.wallet, reader);
					ProtoReader.EndSubItem(token, reader);
					if (wallet != null) {
						obj.wallet = wallet;
					}
				}
			} else {
				if (obj == null) {
					lego.RElementMaxIncrease instance = new lego.RElementMaxIncrease();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				// Wire 0 down to -11 is the inverse of the Write switch; a positive value such as
				// 1 has no member and goes to ThrowEnumException.
				int value = reader.ReadInt32();
				switch (value) {
					case 0:
						obj.res = global::lego.MaxIncreaseResult.INCREASE_PACKET_RESULT_OK;
						break;
					case -1:
						obj.res = global::lego.MaxIncreaseResult.INCREASE_PACKET_ERROR;
						break;
					case -2:
						obj.res = global::lego.MaxIncreaseResult.INCREASE_DB_ACCESS_ERROR;
						break;
					case -3:
						obj.res = global::lego.MaxIncreaseResult.INCREASE_UNKNOWN_ERROR;
						break;
					case -4:
						obj.res = global::lego.MaxIncreaseResult.INCREASE_MAX_COUNT_FULL_ERROR;
						break;
					case -5:
						obj.res = global::lego.MaxIncreaseResult.INCREASE_COST_NOT_ENOUGH_ERROR;
						break;
					case -6:
						obj.res = global::lego.MaxIncreaseResult.INCREASE_COST_NOT_MATCHED_ERROR;
						break;
					case -7:
						obj.res = global::lego.MaxIncreaseResult.INCREASE_NORTATOR_HTTP_ERROR;
						break;
					case -8:
						obj.res = global::lego.MaxIncreaseResult.INCREASE_NORTATOR_URL_ERROR;
						break;
					case -9:
						obj.res = global::lego.MaxIncreaseResult.INCREASE_NORTATOR_API_ERROR;
						break;
					case -10:
						obj.res = global::lego.MaxIncreaseResult.INCREASE_NORTATOR_CRITICAL_ERROR;
						break;
					case -11:
						obj.res = global::lego.MaxIncreaseResult.INCREASE_CASH_BLOCK_ERROR;
						break;
					default:
						reader.ThrowEnumException(typeof(lego.MaxIncreaseResult), value);
						break;
				}
			}
		}
		// As with REINFORCE_PROB, empty input still returns a new, registered instance.
		if (obj == null) {
			lego.RElementMaxIncrease result = new lego.RElementMaxIncrease();
			ProtoReader.NoteObject(result, reader);
			obj = result;
		}
		return obj;
	}

	/// <summary>
	/// Writes REntCorpsFight: res in field 1, wallet in 2 and quests in 3. Then come e_nickname
	/// (5), e_party (6), e_character (7), e_equipment (8) and e_score (9), then reward (10) and
	/// today_enter_count (11), and extension data last.
	/// </summary>
	private static void Write(lego.REntCorpsFight obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(lego.REntCorpsFight)) {
			ThrowUnexpectedSubtype(typeof(lego.REntCorpsFight), obj.GetType());
		}
		lego.CorpsFightResult res = obj.res;
		// MATCHING_FAILED is wire 1 and is the value left out, while PACKET_RESULT_OK (wire 0) is
		// written explicitly. A reader seeing no field 1 must start from MATCHING_FAILED for the
		// round trip to hold.
		if (res != global::lego.CorpsFightResult.CORPS_FIGHT_MATCHING_FAILED) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			switch (res) {
				case global::lego.CorpsFightResult.CORPS_FIGHT_MATCHING_FAILED:
					ProtoWriter.WriteInt32(1, writer);
					break;
				// Apart from MATCHING_FAILED, results run from 0 for success down to -17, each
				// case in this switch one step lower than the last.
				case global::lego.CorpsFightResult.CORPS_FIGHT_PACKET_RESULT_OK:
					ProtoWriter.WriteInt32(0, writer);
					break;
				case global::lego.CorpsFightResult.CORPS_FIGHT_UNKNOWN_ERROR:
					ProtoWriter.WriteInt32(-1, writer);
					break;
				case global::lego.CorpsFightResult.CORPS_FIGHT_PACKET_ERROR:
					ProtoWriter.WriteInt32(-2, writer);
					break;
				case global::lego.CorpsFightResult.CORPS_FIGHT_DB_ACCESS_ERROR:
					ProtoWriter.WriteInt32(-3, writer);
					break;
				case global::lego.CorpsFightResult.CORPS_FIGHT_PARTY_NOT_MATCH_ERROR:
					ProtoWriter.WriteInt32(-4, writer);
					break;
				case global::lego.CorpsFightResult.CORPS_FIGHT_COST_NOT_MATCH_ERROR:
					ProtoWriter.WriteInt32(-5, writer);
					break;
				case global::lego.CorpsFightResult.CORPS_FIGHT_COST_NOT_ENOUGH_ERROR:
					ProtoWriter.WriteInt32(-6, writer);
					break;
				case global::lego.CorpsFightResult.CORPS_FIGHT_ENTER_COUNT_LIMIT_OVER_ERROR:
					ProtoWriter.WriteInt32(-7, writer);
					break;
				case global::lego.CorpsFightResult.CORPS_FIGHT_NORTATOR_HTTP_ERROR:
					ProtoWriter.WriteInt32(-8, writer);
					break;
				case global::lego.CorpsFightResult.CORPS_FIGHT_NORTATOR_URL_ERROR:
					ProtoWriter.WriteInt32(-9, writer);
					break;
				case global::lego.CorpsFightResult.CORPS_FIGHT_NORTATOR_API_ERROR:
					ProtoWriter.WriteInt32(-10, writer);
					break;
				case global::lego.CorpsFightResult.CORPS_FIGHT_NORTATOR_CRITICAL_ERROR:
					ProtoWriter.WriteInt32(-11, writer);
					break;
				case global::lego.CorpsFightResult.CORPS_FIGHT_CASH_BLOCK_ERROR:
					ProtoWriter.WriteInt32(-12, writer);
					break;
				case global::lego.CorpsFightResult.CORPS_FIGHT_NOT_ONGOING_ERROR:
					ProtoWriter.WriteInt32(-13, writer);
					break;
				case global::lego.CorpsFightResult.CORPS_FIGHT_COST_LIMIT_OVER_ERROR:
					ProtoWriter.WriteInt32(-14, writer);
					break;
				case global::lego.CorpsFightResult.CORPS_FIGHT_IS_CLOSED_ERROR:
					ProtoWriter.WriteInt32(-15, writer);
					break;
				case global::lego.CorpsFightResult.CORPS_FIGHT_EXPIRED_ERROR:
					ProtoWriter.WriteInt32(-16, writer);
					break;
				case global::lego.CorpsFightResult.CORPS_FIGHT_ENTER_NOT_FREE_PASS_ERROR:
					ProtoWriter.WriteInt32(-17, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, res);
					break;
			}
		}
		// Uses the same nested-message pattern as the wallet of RElementMaxIncrease: key 18, then
		// a length-prefixed Wallet body.
		lego.Wallet wallet = obj.wallet;
		if (wallet != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(wallet, writer);
			ProtoBufDLL.Write(wallet, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// Quests here use field 3 (key 26), not field 4 as in RElementMaxIncrease, so the two
		// messages differ on the wire even though both carry a wallet and a quest list.
		List<lego.Quest> quest = obj.quest;
		if (quest != null) {
			List<lego.Quest> list = quest;
			foreach (lego.Quest questItem in list) {
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(questItem, writer);
				ProtoBufDLL.Write(questItem, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		string e_nickname = obj.e_nickname;
		if (e_nickname != null) {
			// A null nickname and an empty one both write nothing, so a reader sees them the same.
			// Otherwise the string goes under key 42 with a byte-length prefix.
			if (e_nickname != "") {
				ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
				ProtoWriter.WriteString(e_nickname, writer);
			}
		}
		// The party, character and equipment lists each repeat their own field number once per
		// element. Order within each list is kept, and the lists follow one another: 6, then 7,
		// then 8.
		List<lego.Party> e_party = obj.e_party;
		if (e_party != null) {
			List<lego.Party> list2 = e_party;
			foreach (lego.Party party in list2) {
				ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(party, writer);
				ProtoBufDLL.Write(party, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		List<lego.Character> e_character = obj.e_character;
		if (e_character != null) {
			List<lego.Character> list3 = e_character;
			foreach (lego.Character character in list3) {
				ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(character, writer);
				ProtoBufDLL.Write(character, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		List<lego.Equipment> e_equipment = obj.e_equipment;
		if (e_equipment != null) {
			List<lego.Equipment> list4 = e_equipment;
			foreach (lego.Equipment equipment in list4) {
				ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(equipment, writer);
				ProtoBufDLL.Write(equipment, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		// e_score and today_enter_count follow the zero-skip rule, so a score of 0 and an absent
		// score read back the same.
		int e_score = obj.e_score;
		if (e_score != 0) {
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteInt32(e_score, writer);
		}
		// reward is a second Wallet, written by the same Wallet writer as field 2 but under field
		// 10 (key 82), so only the field number tells the two apart.
		lego.Wallet reward = obj.reward;
		if (reward != null) {
			ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(reward, writer);
			ProtoBufDLL.Write(reward, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		int today_enter_count = obj.today_enter_count;
		if (today_enter_count != 0) {
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteInt32(today_enter_count, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
