/*
 * Serializes reward-related protobuf messages and enums by hand for protobuf-net, as static Read
 * and Write overloads chosen by the static type of their first parameter. Each message Read loops
 * on ReadFieldHeader, creates its target lazily and registers it with NoteObject, handles fields
 * by number, and stores any unrecognised field as extension data. Each message Write rejects
 * subtypes, omits a default result or a null reference, wraps nested messages in StartSubItem and
 * EndSubItem, and appends kept extension data last. Enum helpers turn each member into a fixed
 * Int32 and throw through ThrowEnumException for anything unmapped, so an enum's Write and Read
 * must share one table.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using lego;

public sealed partial class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// Reads a Reward message field by field until ReadFieldHeader returns 0 at the end of the
	/// message or sub-item. The object is created only when the first field arrives, so a
	/// caller-supplied instance is filled in place rather than replaced.
	/// </summary>
	private static global::lego.Reward Read(global::lego.Reward value, ProtoReader source)
	{

		// Holds the last decoded gift between fields. If field 1 occurs more than once, the later
		// occurrence wins.
		global::lego.GiftType _gift = default(global::lego.GiftType);
		// Holds the field number of each header, then inside a case the decoded Int32. The while
		// condition assigns it again before the next switch, so this reuse does not leak between
		// fields.
		int num;
		// Fields are handled in whatever order they arrive. For example, tag 8 with value 5
		// followed by tag 16 with value 100 sets gift to GIFT_TYPE_CHARACTER and amount to 100.
		while ((num = source.ReadFieldHeader()) > 0)
		{

			// Each known field number ends with continue. Only unmatched numbers fall out of the
			// switch to the extension-data code below.
			switch (num)
			{
				case 1:
				{
					// NoteObject registers the new instance with the reader before any field is
					// stored on it. Every branch that creates the object repeats this
					// registration, so keep them in step.
					bool noValue = value == null;
					if (noValue)
					{
						global::lego.Reward reward = new global::lego.Reward();
						ProtoReader.NoteObject(reward, source);
						value = reward;
					}

					// The wire carries the gift as a plain Int32, and the numbers are grouped in
					// blocks (0–12, 101–124, 200–206, 300–316 and so on). Each number is fixed by
					// the message contract, so renumbering or reusing one breaks messages
					// exchanged with existing peers.
					num = source.ReadInt32();
					// Numbers between the blocks, such as 13, 125 or 207, have no case and reach
					// the default branch.
					switch (num)
					{
						case 0: _gift = global::lego.GiftType.GIFT_TYPE_NONE; break;
						case 1: _gift = global::lego.GiftType.GIFT_TYPE_LUNA; break;
						case 2: _gift = global::lego.GiftType.GIFT_TYPE_SILVER; break;
						case 3: _gift = global::lego.GiftType.GIFT_TYPE_FP; break;
						case 4: _gift = global::lego.GiftType.GIFT_TYPE_INK; break;
						case 5: _gift = global::lego.GiftType.GIFT_TYPE_CHARACTER; break;
						case 6: _gift = global::lego.GiftType.GIFT_TYPE_EQUIPMENT; break;
						case 7: _gift = global::lego.GiftType.GIFT_TYPE_ELEMENT; break;
						case 8: _gift = global::lego.GiftType.GIFT_TYPE_EXP_POTION; break;
						case 9: _gift = global::lego.GiftType.GIFT_TYPE_FAME_POINT; break;
						case 10: _gift = global::lego.GiftType.GIFT_TYPE_ALL; break;
						case 11: _gift = global::lego.GiftType.GIFT_TYPE_S; break;
						case 12: _gift = global::lego.GiftType.GIFT_TYPE_SG; break;
						// In the 101–124 block, wire 113 selects GIFT_TYPE_CHA_GACHA_2_4, which
						// sits right after an EQ member. The mapping therefore cannot be derived
						// from member order, only from this table.
						case 101: _gift = global::lego.GiftType.GIFT_TYPE_CHA_GACHA_NORMAL; break;
						case 102: _gift = global::lego.GiftType.GIFT_TYPE_CHA_GACHA_PREMIUM; break;
						case 103: _gift = global::lego.GiftType.GIFT_TYPE_CHA_GACHA_3; break;
						case 104: _gift = global::lego.GiftType.GIFT_TYPE_CHA_GACHA_4; break;
						case 105: _gift = global::lego.GiftType.GIFT_TYPE_CHA_GACHA_5; break;
						case 106: _gift = global::lego.GiftType.GIFT_TYPE_CHA_GACHA_6; break;
						case 107: _gift = global::lego.GiftType.GIFT_TYPE_EQ_GACHA_NORMAL; break;
						case 108: _gift = global::lego.GiftType.GIFT_TYPE_EQ_GACHA_PREMIUM; break;
						case 109: _gift = global::lego.GiftType.GIFT_TYPE_EQ_GACHA_2; break;
						case 110: _gift = global::lego.GiftType.GIFT_TYPE_EQ_GACHA_3; break;
						case 111: _gift = global::lego.GiftType.GIFT_TYPE_EQ_GACHA_4; break;
						case 112: _gift = global::lego.GiftType.GIFT_TYPE_EQ_GACHA_5; break;
						case 113: _gift = global::lego.GiftType.GIFT_TYPE_CHA_GACHA_2_4; break;
						case 114: _gift = global::lego.GiftType.GIFT_TYPE_CHA_GACHA_3_6; break;
						case 115: _gift = global::lego.GiftType.GIFT_TYPE_CHA_GACHA_1; break;
						case 116: _gift = global::lego.GiftType.GIFT_TYPE_CHA_GACHA_2; break;
						case 117: _gift = global::lego.GiftType.GIFT_TYPE_EQ_GACHA_1; break;
						case 118: _gift = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_1_5; break;
						case 119: _gift = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_1; break;
						case 120: _gift = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_2; break;
						case 121: _gift = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_3; break;
						case 122: _gift = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_4; break;
						case 123: _gift = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_5; break;
						case 124: _gift = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_6; break;
						// The 200 block ends at 206, so 207 through 299 all throw.
						case 200: _gift = global::lego.GiftType.GIFT_TYPE_MIX_GACHA_BA_1_6; break;
						case 201: _gift = global::lego.GiftType.GIFT_TYPE_MIX_GACHA_BA_2_5; break;
						case 202: _gift = global::lego.GiftType.GIFT_TYPE_MIX_GACHA_BA_3_6; break;
						case 203: _gift = global::lego.GiftType.GIFT_TYPE_MIX_GACHA_BAS_3_6; break;
						case 204: _gift = global::lego.GiftType.GIFT_TYPE_MIX_GACHA_BA_1_4; break;
						case 205: _gift = global::lego.GiftType.GIFT_TYPE_MIX_GACHA_BA_3_4; break;
						case 206: _gift = global::lego.GiftType.GIFT_TYPE_MIX_GACHA_BA_4_5; break;
						// Blocks 300 to 700 each run from x00 to x16, seventeen numbers each, but
						// their tails differ. Here 313–316 are A_5, A_6, S_5 and S_6, while the
						// 400 and 700 blocks put the S members before the A members.
						case 300: _gift = global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_2; break;
						case 301: _gift = global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_3; break;
						case 302: _gift = global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_4; break;
						case 303: _gift = global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_5; break;
						case 304: _gift = global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_6; break;
						case 305: _gift = global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_1_3; break;
						case 306: _gift = global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_2_4; break;
						case 307: _gift = global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_2_5; break;
						case 308: _gift = global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_3_6; break;
						case 309: _gift = global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BAS_4_6; break;
						case 310: _gift = global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_1_4; break;
						case 311: _gift = global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_3_4; break;
						case 312: _gift = global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_4_5; break;
						case 313: _gift = global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_A_5; break;
						case 314: _gift = global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_A_6; break;
						case 315: _gift = global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_S_5; break;
						case 316: _gift = global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_S_6; break;
						// Wire 413 reads as WEAPON_GACHA_S_5 and 415 as WEAPON_GACHA_A_5. When
						// editing a block, key on the number and not on the position of the name.
						case 400: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_2; break;
						case 401: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_3; break;
						case 402: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_4; break;
						case 403: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_5; break;
						case 404: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_6; break;
						case 405: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_1_3; break;
						case 406: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_2_4; break;
						case 407: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_2_5; break;
						case 408: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_3_6; break;
						case 409: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BAS_4_6; break;
						case 410: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_1_4; break;
						case 411: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_3_4; break;
						case 412: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_4_5; break;
						case 413: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_S_5; break;
						case 414: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_S_6; break;
						case 415: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_A_5; break;
						case 416: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_A_6; break;
						case 500: _gift = global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_2; break;
						case 501: _gift = global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_3; break;
						case 502: _gift = global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_4; break;
						case 503: _gift = global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_5; break;
						case 504: _gift = global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_6; break;
						case 505: _gift = global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_1_3; break;
						case 506: _gift = global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_2_4; break;
						case 507: _gift = global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_2_5; break;
						case 508: _gift = global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_3_6; break;
						case 509: _gift = global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BAS_4_6; break;
						case 510: _gift = global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_1_4; break;
						case 511: _gift = global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_3_4; break;
						case 512: _gift = global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_4_5; break;
						case 513: _gift = global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_A_5; break;
						case 514: _gift = global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_A_6; break;
						case 515: _gift = global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_S_5; break;
						case 516: _gift = global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_S_6; break;
						case 600: _gift = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_2; break;
						case 601: _gift = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_3; break;
						case 602: _gift = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_4; break;
						case 603: _gift = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_5; break;
						case 604: _gift = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_6; break;
						case 605: _gift = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_1_3; break;
						case 606: _gift = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_2_4; break;
						case 607: _gift = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_2_5; break;
						case 608: _gift = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_3_6; break;
						case 609: _gift = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BAS_4_6; break;
						case 610: _gift = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_1_4; break;
						case 611: _gift = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_3_4; break;
						case 612: _gift = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_4_5; break;
						case 613: _gift = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_A_5; break;
						case 614: _gift = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_A_6; break;
						case 615: _gift = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_S_5; break;
						case 616: _gift = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_S_6; break;
						case 700: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2; break;
						case 701: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3; break;
						case 702: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4; break;
						case 703: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_5; break;
						case 704: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_6; break;
						case 705: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_3; break;
						case 706: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_4; break;
						case 707: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_5; break;
						case 708: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_6; break;
						case 709: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BAS_4_6; break;
						case 710: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_4; break;
						case 711: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_4; break;
						case 712: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4_5; break;
						case 713: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_5; break;
						case 714: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_6; break;
						case 715: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_5; break;
						case 716: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_6; break;
						// The 800 block has no gaps from 800 to 841: six runs of seven, first
						// character low and high, then weapon-armor low and high, then mix low and
						// high. For example, 816 is 814 + 2, so it is
						// WEAPON_ARMOR_FREE_GACHA_LOW_3.
						case 800: _gift = global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_1; break;
						case 801: _gift = global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_2; break;
						case 802: _gift = global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_3; break;
						case 803: _gift = global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_4; break;
						case 804: _gift = global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_5; break;
						case 805: _gift = global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_6; break;
						case 806: _gift = global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_7; break;
						case 807: _gift = global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_1; break;
						case 808: _gift = global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_2; break;
						case 809: _gift = global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_3; break;
						case 810: _gift = global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_4; break;
						case 811: _gift = global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_5; break;
						case 812: _gift = global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_6; break;
						case 813: _gift = global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_7; break;
						case 814: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_1; break;
						case 815: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_2; break;
						case 816: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_3; break;
						case 817: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_4; break;
						case 818: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_5; break;
						case 819: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_6; break;
						case 820: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_7; break;
						case 821: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_1; break;
						case 822: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_2; break;
						case 823: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_3; break;
						case 824: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_4; break;
						case 825: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_5; break;
						case 826: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_6; break;
						case 827: _gift = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_7; break;
						case 828: _gift = global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_1; break;
						case 829: _gift = global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_2; break;
						case 830: _gift = global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_3; break;
						case 831: _gift = global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_4; break;
						case 832: _gift = global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_5; break;
						case 833: _gift = global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_6; break;
						case 834: _gift = global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_7; break;
						case 835: _gift = global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_1; break;
						case 836: _gift = global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_2; break;
						case 837: _gift = global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_3; break;
						case 838: _gift = global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_4; break;
						case 839: _gift = global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_5; break;
						case 840: _gift = global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_6; break;
						case 841: _gift = global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_7; break;
						default:
							// Any number outside the list aborts the whole read rather than
							// falling back to None. A peer that adds a new gift value therefore
							// breaks this reader until a matching case is added here.
							source.ThrowEnumException(typeof(global::lego.GiftType), num);
							break;
					}
					// Stored on value, which the block above has made non-null no matter which
					// field arrived first.
					value.gift = _gift;
					continue;
				}
				case 2:
				{
					// Field 2 can arrive before field 1, or alone, so it repeats the same
					// create-and-register step.
					bool noValue = value == null;
					if (noValue)
					{
						global::lego.Reward reward = new global::lego.Reward();
						ProtoReader.NoteObject(reward, source);
						value = reward;
					}

					// The amount is a plain Int32 varint with no range check, so zero and negative
					// numbers are stored as they arrive.
					num = source.ReadInt32();
					value.amount = num;
					continue;
				}
			}
			// Any field number other than 1 or 2 reaches this point. It is kept as extension data
			// on the object rather than skipped, so it survives a later re-serialisation.
			bool noValueForExtension = value == null;
			if (noValueForExtension)
			{
				global::lego.Reward rewardForExtension = new global::lego.Reward();
				ProtoReader.NoteObject(rewardForExtension, source);
				value = rewardForExtension;
			}

			// The reader is still positioned at the unknown field's payload, and this call
			// consumes it into value's extension store so that the loop can continue with the next
			// header.
			source.AppendExtensionData(value);
		}
		// An empty message has no fields, so no branch above creates the object. This guarantees a
		// non-null Reward is returned even for zero bytes of input.
		bool noValueAtEnd = value == null;
		// NoteObject is still called on this path, so reference tracking sees an object made for
		// empty input just like one made by a field branch.
		if (noValueAtEnd)
		{
			global::lego.Reward emptyReward = new global::lego.Reward();
			ProtoReader.NoteObject(emptyReward, source);
			value = emptyReward;
		}

		// A caller-supplied instance comes back with only the fields present on the wire
		// overwritten. Fields absent from the input keep the values the instance already had.
		return value;
	}

	/// <summary>
	/// Writes one REWARD_FLAG as a wrapped single-field message. REWARD_NOT_GAIN becomes 0 and
	/// REWARD_GAIN becomes 1, exactly the reverse of the lookup in the Read below.
	/// </summary>
	private static void Write(global::lego.REWARD_FLAG value, ProtoWriter dest)
	{

		// Standalone enums travel wrapped as field 1 of a one-field message. The matching Read
		// therefore receives the reader already positioned at that field's value.
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch (value)
		{
			case global::lego.REWARD_FLAG.REWARD_NOT_GAIN:
				// GAIN is sent as 0 and LOST as 1. Any other member, such as a cast integer,
				// throws instead of being written.
				ProtoWriter.WriteInt32(0, dest);
				return;
			case global::lego.REWARD_FLAG.REWARD_GAIN:
				ProtoWriter.WriteInt32(1, dest);
				return;
		}
		// Reached only when no case returned. The field-1 header has already gone to dest by this
		// point, so a caller that catches the exception should not keep this writer's output.
		ProtoWriter.ThrowEnumException(dest, value);
	}

	/// <summary>
	/// The incoming value parameter is not consulted. The result depends only on the Int32 read,
	/// and only 0 and 1 are accepted.
	/// </summary>
	private static global::lego.REWARD_FLAG Read(global::lego.REWARD_FLAG value, ProtoReader source)
	{

		// Starts as the enum default and is overwritten by both accepted numbers. The throw path
		// leaves the method, so bad input never returns this default.
		global::lego.REWARD_FLAG result = default(global::lego.REWARD_FLAG);
		int num = source.ReadInt32();
		bool isGain = num == 0;
		if (isGain)
		{
			result = global::lego.REWARD_FLAG.REWARD_NOT_GAIN;
		}
		else
		{
			bool isLost = num == 1;
			if (isLost)
			{
				result = global::lego.REWARD_FLAG.REWARD_GAIN;
			}
			else
			{
				// For example, wire 2 or -1 arrives here and aborts the read.
				source.ThrowEnumException(typeof(global::lego.REWARD_FLAG), num);
			}
		}
		return result;
	}

	/// <summary>
	/// Writes POT_SILVER as 1, POT_CHARACTER as 2, POT_ELEMENT as 3, POT_EQUIPMENT as 4, POT_S as 5
	/// and POT_SG as 6, inside a field-1 varint wrapper.
	/// </summary>
	private static void Write(global::lego.REWARD_POT_TYPE value, ProtoWriter dest)
	{

		// Pot type numbers start at 1, not 0. An enum value that has no case below throws rather
		// than writing a guessed number.
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch (value)
		{
			case global::lego.REWARD_POT_TYPE.POT_SILVER:
				ProtoWriter.WriteInt32(1, dest);
				return;
			case global::lego.REWARD_POT_TYPE.POT_CHARACTER:
				ProtoWriter.WriteInt32(2, dest);
				return;
			case global::lego.REWARD_POT_TYPE.POT_ELEMENT:
				ProtoWriter.WriteInt32(3, dest);
				return;
			case global::lego.REWARD_POT_TYPE.POT_EQUIPMENT:
				ProtoWriter.WriteInt32(4, dest);
				return;
			case global::lego.REWARD_POT_TYPE.POT_S:
				ProtoWriter.WriteInt32(5, dest);
				return;
			case global::lego.REWARD_POT_TYPE.POT_SG:
				ProtoWriter.WriteInt32(6, dest);
				return;
		}
		ProtoWriter.ThrowEnumException(dest, value);
	}

	/// <summary>
	/// Reverses the table above by testing 1 through 6 in turn, so wire 4 fails three tests and
	/// yields POT_EQUIPMENT. Wire 0 throws because no pot type uses it, and the value parameter is
	/// never read.
	/// </summary>
	private static global::lego.REWARD_POT_TYPE Read(global::lego.REWARD_POT_TYPE value, ProtoReader source)
	{

		global::lego.REWARD_POT_TYPE result = default(global::lego.REWARD_POT_TYPE);
		// Read straight from the current position with no header of its own. The caller must
		// already have consumed the wrapping field-1 header.
		int num = source.ReadInt32();
		bool isEnergy = num == 1;
		if (isEnergy)
		{
			result = global::lego.REWARD_POT_TYPE.POT_SILVER;
		}
		else
		{
			bool isXp = num == 2;
			if (isXp)
			{
				result = global::lego.REWARD_POT_TYPE.POT_CHARACTER;
			}
			else
			{
				bool isCoin = num == 3;
				if (isCoin)
				{
					result = global::lego.REWARD_POT_TYPE.POT_ELEMENT;
				}
				else
				{
					bool isFaimtail = num == 4;
					if (isFaimtail)
					{
						result = global::lego.REWARD_POT_TYPE.POT_EQUIPMENT;
					}
					else
					{
						bool isGem = num == 5;
						if (isGem)
						{
							result = global::lego.REWARD_POT_TYPE.POT_S;
						}
						else
						{
							bool isHammer = num == 6;
							if (isHammer)
							{
								result = global::lego.REWARD_POT_TYPE.POT_SG;
							}
							else
							{
								// Reached for 0, for negatives and for anything above 6.
								source.ThrowEnumException(typeof(global::lego.REWARD_POT_TYPE), num);
							}
						}
					}
				}
			}
		}
		// Returned only after one of the six matches, because every other path has thrown.
		return result;
	}

	/// <summary>
	/// Maps VIP_TYPE to 1, PACKAGE_TYPE to 2 and ATTENDANCE_TYPE to 3 inside a field-1 varint
	/// wrapper.
	/// </summary>
	private static void Write(global::lego.RewardPackageType value, ProtoWriter dest)
	{

		// Package types map to 1–3. This mapping must stay identical to the one in the Read below
		// so that a written value reads back unchanged.
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch (value)
		{
			case global::lego.RewardPackageType.VIP_TYPE:
				ProtoWriter.WriteInt32(1, dest);
				return;
			case global::lego.RewardPackageType.PACKAGE_TYPE:
				ProtoWriter.WriteInt32(2, dest);
				return;
			case global::lego.RewardPackageType.ATTENDANCE_TYPE:
				ProtoWriter.WriteInt32(3, dest);
				return;
		}
		// Any other member, or an integer cast to the enum, throws here after the header has been
		// written.
		ProtoWriter.ThrowEnumException(dest, value);
	}

	/// <summary>
	/// Wire 1, 2 and 3 give VIP_TYPE, PACKAGE_TYPE and ATTENDANCE_TYPE. The value parameter is not
	/// read, and 0 throws like every other unmapped number.
	/// </summary>
	private static global::lego.RewardPackageType Read(global::lego.RewardPackageType value, ProtoReader source)
	{

		global::lego.RewardPackageType result = default(global::lego.RewardPackageType);
		int num = source.ReadInt32();
		bool isOld = num == 1;
		if (isOld)
		{
			result = global::lego.RewardPackageType.VIP_TYPE;
		}
		else
		{
			bool isNew = num == 2;
			if (isNew)
			{
				result = global::lego.RewardPackageType.PACKAGE_TYPE;
			}
			else
			{
				bool isLevelup = num == 3;
				if (isLevelup)
				{
					result = global::lego.RewardPackageType.ATTENDANCE_TYPE;
				}
				else
				{
					// For example, wire 4 or wire 0 ends here.
					source.ThrowEnumException(typeof(global::lego.RewardPackageType), num);
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Writes INFINITY_REWARD as 1, FORCE_REWARD as 2 and CORPS_REWARD as 3. The Read below matches
	/// on these wire numbers, not on member names.
	/// </summary>
	private static void Write(global::lego.RewardType value, ProtoWriter dest)
	{

		// Reward types map PS to 1, Button to 2 and Raffle to 3. Values outside these throw on
		// both write and read.
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch (value)
		{
			case global::lego.RewardType.INFINITY_REWARD:
				ProtoWriter.WriteInt32(1, dest);
				return;
			case global::lego.RewardType.FORCE_REWARD:
				ProtoWriter.WriteInt32(2, dest);
				return;
			case global::lego.RewardType.CORPS_REWARD:
				ProtoWriter.WriteInt32(3, dest);
				return;
		}
		ProtoWriter.ThrowEnumException(dest, value);
	}

	/// <summary>
	/// Decodes 1, 2 and 3 into INFINITY_REWARD, FORCE_REWARD and CORPS_REWARD by testing them one
	/// after another. Any other number throws, and the value parameter plays no part.
	/// </summary>
	private static global::lego.RewardType Read(global::lego.RewardType value, ProtoReader source)
	{

		global::lego.RewardType result = default(global::lego.RewardType);
		int num = source.ReadInt32();
		bool isPs = num == 1;
		if (isPs)
		{
			result = global::lego.RewardType.INFINITY_REWARD;
		}
		else
		{
			bool isButton = num == 2;
			if (isButton)
			{
				result = global::lego.RewardType.FORCE_REWARD;
			}
			else
			{
				bool isRaffle = num == 3;
				if (isRaffle)
				{
					result = global::lego.RewardType.CORPS_REWARD;
				}
				else
				{
					source.ThrowEnumException(typeof(global::lego.RewardType), num);
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Writes an RFamePointShopList as field 1 (the result code), then field 2 (the repeated shop
	/// entries), then kept extension data. value must be non-null, because GetType on null throws
	/// NullReferenceException before anything is written.
	/// </summary>
	private static void Write(global::lego.RFamePointShopList value, ProtoWriter writer)
	{

		// Only the exact type is written, because this schema has no subtype field. A derived
		// instance would lose its extra data, so it is rejected up front.
		bool isSubtype = value.GetType() != typeof(global::lego.RFamePointShopList);
		if (isSubtype)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.RFamePointShopList), value.GetType());
		}
		FamePointShopListResult _res = value.res;
		// OK is never written; the field is omitted and the reader simply does not assign res. The
		// other results go out as negative Int32 varints, which take ten bytes each on the wire.
		// For example, Locked is written as -2.
		bool hasRes = _res != global::lego.FamePointShopListResult.FAMEPOINT_SHOP_LIST_PACKET_RESULT_OK;
		if (hasRes)
		{
			// Tag 8 means field 1 with the varint wire type. Negative codes are sign-extended to
			// 64 bits as protobuf int32 requires.
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			FamePointShopListResult result = _res;
			bool isOk = result == global::lego.FamePointShopListResult.FAMEPOINT_SHOP_LIST_PACKET_RESULT_OK;
			if (isOk)
			{
				ProtoWriter.WriteInt32(0, writer);
			}
			else
			{
				// The chain checks one member at a time. FAMEPOINT_SHOP_LIST_GAMEDATA_ERROR, for
				// example, fails four tests before -4 is written.
				bool isNotExists = result == global::lego.FamePointShopListResult.FAMEPOINT_SHOP_LIST_PACKET_ERROR;
				if (isNotExists)
				{
					ProtoWriter.WriteInt32(-1, writer);
				}
				else
				{
					bool isLocked = result == global::lego.FamePointShopListResult.FAMEPOINT_SHOP_LIST_DB_ACCESS_ERROR;
					if (isLocked)
					{
						ProtoWriter.WriteInt32(-2, writer);
					}
					else
					{
						bool isDisabled = result == global::lego.FamePointShopListResult.FAMEPOINT_SHOP_LIST_UNKNOWN_ERROR;
						if (isDisabled)
						{
							ProtoWriter.WriteInt32(-3, writer);
						}
						else
						{
							bool isAlreadyBought = result == global::lego.FamePointShopListResult.FAMEPOINT_SHOP_LIST_GAMEDATA_ERROR;
							if (isAlreadyBought)
							{
								ProtoWriter.WriteInt32(-4, writer);
							}
							else
							{
								// Any member other than the five mapped ones throws here, after
								// the field-1 header has already been written.
								ProtoWriter.ThrowEnumException(writer, result);
							}
						}
					}
				}
			}
		}
		// A null list writes nothing, and so does an empty one. Each shop entry is written as its
		// own length-delimited field 2, which is the unpacked repeated form.
		List<FamePointShop> _famepointShopList = value.famepoint_shop;
		bool hasShops = _famepointShopList != null;
		if (hasShops)
		{
			List<global::lego.FamePointShop> famePointShopList = _famepointShopList;
			// Entries go out in list order, one field-2 record per element. A list of three
			// entries yields three separate headers with tag 18, which is field 2,
			// length-delimited.
			foreach (global::lego.FamePointShop current in famePointShopList)
			{
				ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				// StartSubItem and EndSubItem must enclose exactly one nested Write so that the
				// length prefix matches the bytes written.
				SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
				// Recurses into the FamePointShop overload, which writes that entry's own fields
				// inside the sub-item.
				ProtoBufDLL.Write(current, writer);
				ProtoWriter.EndSubItem(subItemToken, writer);
			}
		}
		// Unknown fields kept from an earlier read are written after the known fields.
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Reads an RFamePointShopList with the same lazy creation and extension handling as the Reward
	/// reader. Field 1 sets res, field 2 reads one or more nested FamePointShop entries, and
	/// unknown numbers are kept as extension data. If res is absent on the wire, it keeps whatever
	/// the object already held.
	/// </summary>
	private static global::lego.RFamePointShopList Read(global::lego.RFamePointShopList value, ProtoReader source)
	{

		// Field 1 carries a result code: 0, -1, -2, -3 or -4. Any other number throws.
		global::lego.FamePointShopListResult _res = default(global::lego.FamePointShopListResult);
		int num;
		// The same termination rule as the Reward reader applies: zero ends this message or the
		// enclosing sub-item.
		while ((num = source.ReadFieldHeader()) > 0)
		{

			switch (num)
			{
				case 1:
				{
					bool noValue = value == null;
					if (noValue)
					{
						global::lego.RFamePointShopList shopList = new global::lego.RFamePointShopList();
						ProtoReader.NoteObject(shopList, source);
						value = shopList;
					}

					// A ten-byte varint carrying -2 reads back as -2 and selects
					// FAMEPOINT_SHOP_LIST_DB_ACCESS_ERROR.
					num = source.ReadInt32();
					bool isOk = num == 0;
					if (isOk)
					{
						_res = global::lego.FamePointShopListResult.FAMEPOINT_SHOP_LIST_PACKET_RESULT_OK;
					}
					else
					{
						bool isNotExists = num == -1;
						if (isNotExists)
						{
							_res = global::lego.FamePointShopListResult.FAMEPOINT_SHOP_LIST_PACKET_ERROR;
						}
						else
						{
							bool isLocked = num == -2;
							if (isLocked)
							{
								_res = global::lego.FamePointShopListResult.FAMEPOINT_SHOP_LIST_DB_ACCESS_ERROR;
							}
							else
							{
								bool isDisabled = num == -3;
								if (isDisabled)
								{
									_res = global::lego.FamePointShopListResult.FAMEPOINT_SHOP_LIST_UNKNOWN_ERROR;
								}
								else
								{
									bool isAlreadyBought = num == -4;
									if (isAlreadyBought)
									{
										_res = global::lego.FamePointShopListResult.FAMEPOINT_SHOP_LIST_GAMEDATA_ERROR;
									}
									else
									{
										source.ThrowEnumException(typeof(global::lego.FamePointShopListResult), num);
									}
								}
							}
						}
					}
					// Reached only after a number was accepted, because an unaccepted number
					// throws and leaves the method before this line.
					value.res = _res;
					continue;
				}
				// Field 2 is a repeated sub-message, and each occurrence is its own
				// length-delimited record with tag 18.
				case 2:
				{
					bool noValue = value == null;
					if (noValue)
					{
						global::lego.RFamePointShopList shopList = new global::lego.RFamePointShopList();
						ProtoReader.NoteObject(shopList, source);
						value = shopList;
					}

					// When value already has a list, entries are added to it, so reading into a
					// caller-supplied object extends its list rather than replacing it.
					List<FamePointShop> famepointShopList = value.famepoint_shop;
					bool noList = famepointShopList == null;
					if (noList)
					{
						famepointShopList = new List<FamePointShop>();
					}

					// Consecutive field-2 entries are consumed in this loop. TryReadFieldHeader
					// stops at the first header with a different number and leaves it for the
					// outer loop. A field-2 entry that appears later re-enters this case.
					num = source.FieldNumber;
					do
					{
						List<global::lego.FamePointShop> list = famepointShopList;
						// StartSubItem reads the length prefix and limits the nested Read to that
						// many bytes. EndSubItem then requires that the nested read stopped
						// exactly at that end.
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Passing null makes the nested Read create a fresh FamePointShop for each
						// entry.
						global::lego.FamePointShop item = ProtoBufDLL.Read((global::lego.FamePointShop)null, source);
						ProtoReader.EndSubItem(token, source);
						// The item is added only after EndSubItem, so an entry whose body fails to
						// parse throws before anything is appended for it.
						list.Add(item);
					}
					while (source.TryReadFieldHeader(num));
					continue;
				}
			}
			bool noValueForExtension = value == null;
			if (noValueForExtension)
			{
				global::lego.RFamePointShopList listForExtension = new global::lego.RFamePointShopList();
				ProtoReader.NoteObject(listForExtension, source);
				value = listForExtension;
			}

			// Consumes the unknown field's payload into value's extension store so the loop can
			// move on to the next header.
			source.AppendExtensionData(value);
		}
		// Ensures an empty message still yields a non-null list object.
		bool noValueAtEnd = value == null;
		if (noValueAtEnd)
		{
			global::lego.RFamePointShopList emptyList = new global::lego.RFamePointShopList();
			ProtoReader.NoteObject(emptyList, source);
			value = emptyList;
		}

		// As with Reward, a caller-supplied instance is returned with only the fields seen on the
		// wire changed.
		return value;
	}

	/// <summary>
	/// Writes an RFightTicketBuy: field 1 carries the result code, field 2 the nested Wallet, and
	/// kept extension data follows. value must be non-null, because GetType is called on it first.
	/// </summary>
	private static void Write(global::lego.RFightTicketBuy value, ProtoWriter writer)
	{

		// A derived instance throws here before any byte is written.
		bool isSubtype = value.GetType() != typeof(global::lego.RFightTicketBuy);
		if (isSubtype)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.RFightTicketBuy), value.GetType());
		}
		FightTicketBuyResult _res = value.res;
		// As with the shop list, OK is omitted. The error codes are -1, -2, -3, -5, -6 and -7. -4
		// is not assigned to any member here, so the numbers are not contiguous and must not be
		// inferred from order.
		bool hasRes = _res != global::lego.FightTicketBuyResult.FIGHT_TICKET_BUY_PACKET_RESULT_OK;
		if (hasRes)
		{
			// Tag 8 means field 1 as a varint. For example, FIGHT_TICKET_BUY_COST_NOT_ENOUGH_ERROR
			// is written as -5, directly after -3 for the unknown error.
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			FightTicketBuyResult result = _res;
			bool isOk = result == global::lego.FightTicketBuyResult.FIGHT_TICKET_BUY_PACKET_RESULT_OK;
			if (isOk)
			{
				ProtoWriter.WriteInt32(0, writer);
			}
			else
			{
				// Each test compares against one member. FIGHT_TICKET_BUY_TICKET_MAX_ERROR fails
				// six tests before -7 is written.
				bool isError = result == global::lego.FightTicketBuyResult.FIGHT_TICKET_BUY_PACKET_ERROR;
				if (isError)
				{
					ProtoWriter.WriteInt32(-1, writer);
				}
				else
				{
					bool isNotEnoughMoney = result == global::lego.FightTicketBuyResult.FIGHT_TICKET_BUY_DB_ACCESS_ERROR;
					if (isNotEnoughMoney)
					{
						ProtoWriter.WriteInt32(-2, writer);
					}
					else
					{
						bool isLimitReached = result == global::lego.FightTicketBuyResult.FIGHT_TICKET_BUY_UNKNOWN_ERROR;
						if (isLimitReached)
						{
							ProtoWriter.WriteInt32(-3, writer);
						}
						else
						{
							bool isLocked = result == global::lego.FightTicketBuyResult.FIGHT_TICKET_BUY_COST_NOT_ENOUGH_ERROR;
							if (isLocked)
							{
								ProtoWriter.WriteInt32(-5, writer);
							}
							else
							{
								bool isDisabled = result == global::lego.FightTicketBuyResult.FIGHT_TICKET_BUY_COST_NOT_MATCHED_ERROR;
								if (isDisabled)
								{
									ProtoWriter.WriteInt32(-6, writer);
								}
								else
								{
									bool isNotAvailable = result == global::lego.FightTicketBuyResult.FIGHT_TICKET_BUY_TICKET_MAX_ERROR;
									if (isNotAvailable)
									{
										ProtoWriter.WriteInt32(-7, writer);
									}
									else
									{
										// Any value matching none of the seven members above, such
										// as an integer cast to the enum, throws here after the
										// header has been written.
										ProtoWriter.ThrowEnumException(writer, result);
									}
								}
							}
						}
					}
				}
			}
		}
		// Read from the property once, so the null test and the nested write use the same
		// reference.
		global::lego.Wallet _wallet = value.wallet;
		// A null wallet is left out entirely, and the reader leaves its wallet as it was.
		bool hasWallet = _wallet != null;
		if (hasWallet)
		{
			// Tag 18 means field 2, length-delimited. StartSubItem reserves the length prefix that
			// EndSubItem fills in once the Wallet's bytes are known.
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			SubItemToken subItemToken = ProtoWriter.StartSubItem(_wallet, writer);
			// Dispatches to the Wallet overload by static type, and that overload writes the
			// wallet's fields inside this sub-item.
			ProtoBufDLL.Write(_wallet, writer);
			ProtoWriter.EndSubItem(subItemToken, writer);
		}
		// Kept unknown fields go last, after field 2. A message that is read and written again
		// keeps them, but they end up after the known fields.
		ProtoWriter.AppendExtensionData(value, writer);
	}
}
