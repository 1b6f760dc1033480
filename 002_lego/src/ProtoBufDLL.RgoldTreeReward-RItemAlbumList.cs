/*
 * Serializes and deserializes several lego response messages with protobuf-net's ProtoWriter and
 * ProtoReader, using one static Write and one static Read overload per message type. Each Write
 * first checks the exact runtime type. It then emits known fields in ascending field-number order,
 * skips fields that hold their default, and ends by replaying stored unknown fields. Each Read
 * loops over field headers until the reader reports the end of the message, creating the target
 * object when the first field arrives and registering it with NoteObject. Nested messages and list
 * elements are handed to the matching Write or Read overload inside a length-delimited sub-item,
 * and each sub-item is opened and closed as a pair.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtoBufDLL : TypeModel {
	/// <summary>
	/// Writes an RgoldTreeReward as fields 1 to 5: result code, single tree item, repeated quests,
	/// repeated tree items and server time. The instance must be non-null, because GetType is
	/// called on it before anything else.
	/// </summary>
	private static void Write(lego.RgoldTreeReward instance, ProtoWriter dest) {
		// Only the exact class is accepted, so an instance of a subclass throws instead of being
		// written with this layout.
		if (instance.GetType() != typeof (lego.RgoldTreeReward)) TypeModel.ThrowUnexpectedSubtype(typeof (lego.RgoldTreeReward), instance.GetType());
		lego.goldTreeRewardResult value1 = instance.res;
		// The OK result is left out of the stream. A reader that sees no field 1 leaves res as it
		// already is.
		if (value1 != lego.goldTreeRewardResult.GOLDTREEREWARD_RESULT_OK) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			lego.goldTreeRewardResult propertyValue2 = value1;
			// Each member is mapped to an explicit wire number rather than cast, so the stream
			// value does not depend on the enum's underlying values. For example,
			// GOLDTREEREWARD_PACKET_ERROR goes out as -4, which under standard protobuf varint
			// rules takes ten bytes like any negative int32. A value outside the listed members
			// throws.
			switch (propertyValue2) {
				case lego.goldTreeRewardResult.GOLDTREEREWARD_RESULT_OK:
					ProtoWriter.WriteInt32((int) 0, dest);
					break;
				case lego.goldTreeRewardResult.GOLDTREEREWARD_UNKNOWN_ERROR:
					ProtoWriter.WriteInt32((int) -1, dest);
					break;
				case lego.goldTreeRewardResult.GOLDTREEREWARD_DB_ACCESS_ERROR:
					ProtoWriter.WriteInt32((int) -2, dest);
					break;
				case lego.goldTreeRewardResult.GOLDTREEREWARD_NOT_MATCHED_TREEITEM_ERROR:
					ProtoWriter.WriteInt32((int) -3, dest);
					break;
				case lego.goldTreeRewardResult.GOLDTREEREWARD_PACKET_ERROR:
					ProtoWriter.WriteInt32((int) -4, dest);
					break;
				case lego.goldTreeRewardResult.GOLDTREEREWARD_NO_REWARD_VALUE_ERROR:
					ProtoWriter.WriteInt32((int) -5, dest);
					break;
				case lego.goldTreeRewardResult.GOLDTREEREWARD_NOT_MATCHED_DATE_ERROR:
					ProtoWriter.WriteInt32((int) -6, dest);
					break;
				default:
					ProtoWriter.ThrowEnumException(dest, (object) propertyValue2);
					break;
			}
		}
		// The nested tree item is written as a length-delimited sub-item. The
		// StartSubItem/EndSubItem pair must wrap exactly one Write so that the length prefix
		// matches the bytes written.
		lego.TreeItem value3 = instance.treeitem;
		if (value3 != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token4 = ProtoWriter.StartSubItem((object) value3, dest);
			Write(value3, dest);
			ProtoWriter.EndSubItem(token4, dest);
		}
		// Each element gets its own field-3 header, so three quests produce three consecutive
		// field-3 entries rather than one packed block. A null list and an empty list both write
		// nothing, so a reader cannot tell them apart.
		List<lego.Quest> propertyValue5 = instance.quest;
		if (propertyValue5 != null) {
			List<lego.Quest>.Enumerator enumerator6 = propertyValue5.GetEnumerator();
			while (enumerator6.MoveNext()) {
				lego.Quest item = enumerator6.Current;
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken token7 = ProtoWriter.StartSubItem((object) item, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token7, dest);
			}
		}
		// This uses the same repeated layout as the quests, under field 4. The single treeitem
		// above uses field 2, so the two stay distinct on the wire.
		List<lego.TreeItem> propertyValue8 = instance.treeitems;
		if (propertyValue8 != null) {
			List<lego.TreeItem>.Enumerator enumerator9 = propertyValue8.GetEnumerator();
			while (enumerator9.MoveNext()) {
				lego.TreeItem item10 = enumerator9.Current;
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				SubItemToken token11 = ProtoWriter.StartSubItem((object) item10, dest);
				Write(item10, dest);
				ProtoWriter.EndSubItem(token11, dest);
			}
		}
		ulong value12 = instance.server_time;
		// A server time of zero counts as unset and is left out.
		if (value12 != default(ulong)) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteUInt64(value12, dest);
		}
		// Unknown fields captured when this object was read are appended after all known fields. A
		// read-then-write round trip therefore keeps fields that this code does not model.
		ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
	}
	/// <summary>
	/// Reads an RgoldTreeReward into the passed instance, or into a new one when null is passed.
	/// The result is assembled field by field as headers arrive, in whatever order the stream holds
	/// them.
	/// </summary>
	private static lego.RgoldTreeReward Read(lego.RgoldTreeReward instance, ProtoReader source) {
		lego.goldTreeRewardResult value1 = default(lego.goldTreeRewardResult);
		int token3 = 0;
		// ReadFieldHeader returns zero at the end of the current message or sub-item, which ends
		// the loop. The same method therefore works both for a top-level message and for one
		// nested inside a sub-item.
		while ((token3 = source.ReadFieldHeader()) > 0) {
			int field;
			switch (token3) {
				case 1:
					// Every case creates and registers the object before reading its field. This
					// way the reader tracks the object as soon as it exists, whichever field
					// arrives first.
					if (instance == null) ProtoReader.NoteObject(instance = new lego.RgoldTreeReward(), source);
					field = source.ReadInt32();
					// This reverses the writer's mapping. An integer with no matching member, such
					// as -7, throws rather than storing an undefined enum value.
					switch (field) {
						case 0:
							value1 = lego.goldTreeRewardResult.GOLDTREEREWARD_RESULT_OK;
							break;
						case -1:
							value1 = lego.goldTreeRewardResult.GOLDTREEREWARD_UNKNOWN_ERROR;
							break;
						case -2:
							value1 = lego.goldTreeRewardResult.GOLDTREEREWARD_DB_ACCESS_ERROR;
							break;
						case -3:
							value1 = lego.goldTreeRewardResult.GOLDTREEREWARD_NOT_MATCHED_TREEITEM_ERROR;
							break;
						case -4:
							value1 = lego.goldTreeRewardResult.GOLDTREEREWARD_PACKET_ERROR;
							break;
						case -5:
							value1 = lego.goldTreeRewardResult.GOLDTREEREWARD_NO_REWARD_VALUE_ERROR;
							break;
						case -6:
							value1 = lego.goldTreeRewardResult.GOLDTREEREWARD_NOT_MATCHED_DATE_ERROR;
							break;
						default:
							source.ThrowEnumException(typeof (lego.goldTreeRewardResult), field);
							break;
					}
					// res is assigned only after the decode succeeds. A throwing default case
					// leaves the previous value in place.
					instance.res = value1;
					break;
				case 2:
					if (instance == null) ProtoReader.NoteObject(instance = new lego.RgoldTreeReward(), source);
					// The existing nested object is passed in so that incoming fields merge into
					// it. The property is replaced only when Read returns a non-null result.
					lego.TreeItem propertyValue2 = instance.treeitem;
					SubItemToken token4 = ProtoReader.StartSubItem(source);
					lego.TreeItem value2 = Read(propertyValue2, source);
					ProtoReader.EndSubItem(token4, source);
					if (value2 != null) instance.treeitem = value2;
					break;
				case 3:
					if (instance == null) ProtoReader.NoteObject(instance = new lego.RgoldTreeReward(), source);
					List<lego.Quest> propertyValue4 = instance.quest;
					// When the property is null, a fresh list is created and elements are appended
					// to whichever list this local holds.
					if (propertyValue4 == null) propertyValue4 = new List<lego.Quest>();
					// The current field number is kept so TryReadFieldHeader can keep consuming
					// consecutive entries with the same number. A header with a different number
					// is left for the outer loop.
					field = source.FieldNumber;
					do {
						SubItemToken token5 = ProtoReader.StartSubItem(source);
						// Each element is read starting from null, so every quest becomes a new
						// object rather than a merge into an earlier one.
						lego.Quest questItem = Read((lego.Quest) null, source);
						ProtoReader.EndSubItem(token5, source);
						propertyValue4.Add(questItem);
					} while (source.TryReadFieldHeader(field));
					break;
				case 4:
					if (instance == null) ProtoReader.NoteObject(instance = new lego.RgoldTreeReward(), source);
					List<lego.TreeItem> propertyValue6 = instance.treeitems;
					// This follows the same consecutive-entry loop as field 3, for TreeItem
					// elements under field 4.
					if (propertyValue6 == null) propertyValue6 = new List<lego.TreeItem>();
					field = source.FieldNumber;
					do {
						SubItemToken token7 = ProtoReader.StartSubItem(source);
						lego.TreeItem treeItem = Read((lego.TreeItem) null, source);
						ProtoReader.EndSubItem(token7, source);
						propertyValue6.Add(treeItem);
					} while (source.TryReadFieldHeader(field));
					break;
				case 5:
					if (instance == null) ProtoReader.NoteObject(instance = new lego.RgoldTreeReward(), source);
					// The value is read as an unsigned varint, matching WriteUInt64 in the writer.
					// A missing field 5 leaves server_time unchanged.
					ulong value8 = source.ReadUInt64();
					instance.server_time = value8;
					break;
				default:
					if (instance == null) ProtoReader.NoteObject(instance = new lego.RgoldTreeReward(), source);
					// Unrecognized field numbers are stored on the instance as extension data
					// rather than skipped. The writer's AppendExtensionData call later emits them
					// again.
					source.AppendExtensionData((IExtensible)instance);
					break;
			}
		}
		// A message with zero fields still yields a new, registered object, so this method never
		// returns null.
		if (instance == null) ProtoReader.NoteObject(instance = new lego.RgoldTreeReward(), source);
		return instance;
	}
	/// <summary>
	/// Rguestbinding carries only a result code in field 1, followed by any extension data.
	/// </summary>
	private static void Write(lego.Rguestbinding instance, ProtoWriter dest) {
		if (instance.GetType() != typeof (lego.Rguestbinding)) TypeModel.ThrowUnexpectedSubtype(typeof (lego.Rguestbinding), instance.GetType());
		lego.GuestBindingResult value1 = instance.res;
		// GUESTBINDING_RESULT_OK is left out. The three error members map to -1, -2 and -3 in the
		// order listed.
		if (value1 != lego.GuestBindingResult.GUESTBINDING_RESULT_OK) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			lego.GuestBindingResult propertyValue2 = value1;
			switch (propertyValue2) {
				case lego.GuestBindingResult.GUESTBINDING_RESULT_OK:
					ProtoWriter.WriteInt32((int) 0, dest);
					break;
				case lego.GuestBindingResult.GUESTBINDING_UNKNOWN_ERROR:
					ProtoWriter.WriteInt32((int) -1, dest);
					break;
				case lego.GuestBindingResult.GUESTBINDING_PACKET_ERROR:
					ProtoWriter.WriteInt32((int) -2, dest);
					break;
				case lego.GuestBindingResult.GUESTBINDING_NOT_GUEST_ERROR:
					ProtoWriter.WriteInt32((int) -3, dest);
					break;
				default:
					ProtoWriter.ThrowEnumException(dest, (object) propertyValue2);
					break;
			}
		}
		ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
	}
	/// <summary>
	/// This mirrors the writer. Field 1 is decoded into a GuestBindingResult, and any other field
	/// number becomes extension data, so messages with extra fields are still accepted.
	/// </summary>
	private static lego.Rguestbinding Read(lego.Rguestbinding instance, ProtoReader source) {
		lego.GuestBindingResult value1 = default(lego.GuestBindingResult);
		int token0 = 0;
		while ((token0 = source.ReadFieldHeader()) > 0) {
			switch (token0) {
				case 1:
					if (instance == null) ProtoReader.NoteObject(instance = new lego.Rguestbinding(), source);
					int field = source.ReadInt32();
					switch (field) {
						case 0:
							value1 = lego.GuestBindingResult.GUESTBINDING_RESULT_OK;
							break;
						case -1:
							value1 = lego.GuestBindingResult.GUESTBINDING_UNKNOWN_ERROR;
							break;
						case -2:
							value1 = lego.GuestBindingResult.GUESTBINDING_PACKET_ERROR;
							break;
						case -3:
							value1 = lego.GuestBindingResult.GUESTBINDING_NOT_GUEST_ERROR;
							break;
						default:
							// A wire value such as -4 has no member here and throws.
							source.ThrowEnumException(typeof (lego.GuestBindingResult), field);
							break;
					}
					instance.res = value1;
					break;
				default:
					if (instance == null) ProtoReader.NoteObject(instance = new lego.Rguestbinding(), source);
					source.AppendExtensionData((IExtensible)instance);
					break;
			}
		}
		if (instance == null) ProtoReader.NoteObject(instance = new lego.Rguestbinding(), source);
		return instance;
	}
	/// <summary>
	/// RInfinityRanking writes its fields in this order: result (1), own rank (2), friend ranks
	/// (3), general ranks (4), fight info (5) and reward flag (6).
	/// </summary>
	private static void Write(lego.RInfinityRanking instance, ProtoWriter dest) {
		if (instance.GetType() != typeof (lego.RInfinityRanking)) TypeModel.ThrowUnexpectedSubtype(typeof (lego.RInfinityRanking), instance.GetType());
		lego.InfinityRankingResult value1 = instance.res;
		if (value1 != lego.InfinityRankingResult.INFINITY_RANKING_PACKET_RESULT_OK) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			lego.InfinityRankingResult propertyValue2 = value1;
			// The numbering here is not all negative: TEMPORARY_ERROR is sent as 1,
			// DB_ACCESS_ERROR as -2 and UNKNOWN_ERROR as -3, and no member uses -1.
			switch (propertyValue2) {
				case lego.InfinityRankingResult.INFINITY_RANKING_PACKET_RESULT_OK:
					ProtoWriter.WriteInt32((int) 0, dest);
					break;
				case lego.InfinityRankingResult.INFINITY_RANKING_TEMPORARY_ERROR:
					ProtoWriter.WriteInt32((int) 1, dest);
					break;
				case lego.InfinityRankingResult.INFINITY_RANKING_DB_ACCESS_ERROR:
					ProtoWriter.WriteInt32((int) -2, dest);
					break;
				case lego.InfinityRankingResult.INFINITY_RANKING_UNKNOWN_ERROR:
					ProtoWriter.WriteInt32((int) -3, dest);
					break;
				default:
					ProtoWriter.ThrowEnumException(dest, (object) propertyValue2);
					break;
			}
		}
		lego.InfinityRanker value3 = instance.my_rank;
		if (value3 != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token4 = ProtoWriter.StartSubItem((object) value3, dest);
			Write(value3, dest);
			ProtoWriter.EndSubItem(token4, dest);
		}
		// friend_rank and general_rank share the InfinityRanker element type. Their separate field
		// numbers, 3 and 4, are the only thing that keeps the two lists apart when read.
		List<lego.InfinityRanker> value5 = instance.friend_rank;
		if (value5 != null) {
			List<lego.InfinityRanker>.Enumerator enumerator6 = value5.GetEnumerator();
			while (enumerator6.MoveNext()) {
				lego.InfinityRanker item = enumerator6.Current;
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken token7 = ProtoWriter.StartSubItem((object) item, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token7, dest);
			}
		}
		List<lego.InfinityRanker> propertyValue8 = instance.general_rank;
		if (propertyValue8 != null) {
			List<lego.InfinityRanker>.Enumerator enumerator9 = propertyValue8.GetEnumerator();
			while (enumerator9.MoveNext()) {
				lego.InfinityRanker item10 = enumerator9.Current;
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				SubItemToken token11 = ProtoWriter.StartSubItem((object) item10, dest);
				Write(item10, dest);
				ProtoWriter.EndSubItem(token11, dest);
			}
		}
		// The fight info is a single nested message written only when non-null. It uses the same
		// sub-item framing as my_rank.
		lego.InfinityFightInfo propertyValue12 = instance.infinity_fight_my_info;
		if (propertyValue12 != null) {
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			SubItemToken token13 = ProtoWriter.StartSubItem((object) propertyValue12, dest);
			Write(propertyValue12, dest);
			ProtoWriter.EndSubItem(token13, dest);
		}
		lego.DoseNotReward value14 = instance.reward;
		// NOT_REWARD is the left-out default, so only HAVE_REWARD, with wire value 1, produces a
		// field 6 entry.
		if (value14 != lego.DoseNotReward.NOT_REWARD) {
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			lego.DoseNotReward propertyValue15 = value14;
			switch (propertyValue15) {
				case lego.DoseNotReward.NOT_REWARD:
					ProtoWriter.WriteInt32((int) 0, dest);
					break;
				case lego.DoseNotReward.HAVE_REWARD:
					ProtoWriter.WriteInt32((int) 1, dest);
					break;
				default:
					ProtoWriter.ThrowEnumException(dest, (object) propertyValue15);
					break;
			}
		}
		ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
	}
	/// <summary>
	/// Reads an RInfinityRanking using two local enum holders, because fields 1 and 6 decode
	/// different enums. Each holder is copied to the instance only after its switch completes.
	/// </summary>
	private static lego.RInfinityRanking Read(lego.RInfinityRanking instance, ProtoReader source) {
		lego.InfinityRankingResult value1 = default(lego.InfinityRankingResult);
		lego.DoseNotReward value6 = default(lego.DoseNotReward);
		int token0 = 0;
		while ((token0 = source.ReadFieldHeader()) > 0) {
			int field;
			switch (token0) {
				case 1:
					if (instance == null) ProtoReader.NoteObject(instance = new lego.RInfinityRanking(), source);
					field = source.ReadInt32();
					// A stream value of -1 throws here, because this enum's mapping has no -1 even
					// though other result enums in this class use it.
					switch (field) {
						case 0:
							value1 = lego.InfinityRankingResult.INFINITY_RANKING_PACKET_RESULT_OK;
							break;
						case 1:
							value1 = lego.InfinityRankingResult.INFINITY_RANKING_TEMPORARY_ERROR;
							break;
						case -2:
							value1 = lego.InfinityRankingResult.INFINITY_RANKING_DB_ACCESS_ERROR;
							break;
						case -3:
							value1 = lego.InfinityRankingResult.INFINITY_RANKING_UNKNOWN_ERROR;
							break;
						default:
							source.ThrowEnumException(typeof (lego.InfinityRankingResult), field);
							break;
					}
					instance.res = value1;
					break;
				case 2:
					if (instance == null) ProtoReader.NoteObject(instance = new lego.RInfinityRanking(), source);
					lego.InfinityRanker propertyValue2 = instance.my_rank;
					SubItemToken token3 = ProtoReader.StartSubItem(source);
					// The current my_rank is passed in so that repeated field 2 entries merge into
					// one object rather than replacing each other.
					lego.InfinityRanker value2 = Read(propertyValue2, source);
					ProtoReader.EndSubItem(token3, source);
					if (value2 != null) instance.my_rank = value2;
					break;
				case 3:
					if (instance == null) ProtoReader.NoteObject(instance = new lego.RInfinityRanking(), source);
					List<lego.InfinityRanker> propertyValue4 = instance.friend_rank;
					if (propertyValue4 == null) propertyValue4 = new List<lego.InfinityRanker>();
					field = source.FieldNumber;
					do {
						SubItemToken token5 = ProtoReader.StartSubItem(source);
						// Friend-rank elements are decoded exactly like general-rank elements
						// below. Only the field number decides which list receives them.
						lego.InfinityRanker friendRanker = Read((lego.InfinityRanker) null, source);
						ProtoReader.EndSubItem(token5, source);
						propertyValue4.Add(friendRanker);
					} while (source.TryReadFieldHeader(field));
					break;
				case 4:
					if (instance == null) ProtoReader.NoteObject(instance = new lego.RInfinityRanking(), source);
					List<lego.InfinityRanker> propertyValue6 = instance.general_rank;
					if (propertyValue6 == null) propertyValue6 = new List<lego.InfinityRanker>();
					field = source.FieldNumber;
					do {
						SubItemToken token7 = ProtoReader.StartSubItem(source);
						// Each general ranker starts from null and is appended after its sub-item
						// is closed.
						lego.InfinityRanker generalRanker = Read((lego.InfinityRanker) null, source);
						ProtoReader.EndSubItem(token7, source);
						propertyValue6.Add(generalRanker);
					} while (source.TryReadFieldHeader(field));
					break;
				case 5:
					if (instance == null) ProtoReader.NoteObject(instance = new lego.RInfinityRanking(), source);
					lego.InfinityFightInfo propertyValue8 = instance.infinity_fight_my_info;
					SubItemToken token9 = ProtoReader.StartSubItem(source);
					// Fight info merges into any existing infinity_fight_my_info, the same way
					// my_rank does.
					lego.InfinityFightInfo value3 = Read(propertyValue8, source);
					ProtoReader.EndSubItem(token9, source);
					if (value3 != null) instance.infinity_fight_my_info = value3;
					break;
				case 6:
					if (instance == null) ProtoReader.NoteObject(instance = new lego.RInfinityRanking(), source);
					field = source.ReadInt32();
					// Only 0 and 1 are accepted for the reward flag. For example, a value of 2
					// throws.
					switch (field) {
						case 0:
							value6 = lego.DoseNotReward.NOT_REWARD;
							break;
						case 1:
							value6 = lego.DoseNotReward.HAVE_REWARD;
							break;
						default:
							source.ThrowEnumException(typeof (lego.DoseNotReward), field);
							break;
					}
					instance.reward = value6;
					break;
				default:
					if (instance == null) ProtoReader.NoteObject(instance = new lego.RInfinityRanking(), source);
					source.AppendExtensionData((IExtensible)instance);
					break;
			}
		}
		if (instance == null) ProtoReader.NoteObject(instance = new lego.RInfinityRanking(), source);
		return instance;
	}
	/// <summary>
	/// RInfinityRankingGeneral reuses the InfinityRankingResult mapping but puts general_rank at
	/// field 2, not at field 4 as RInfinityRanking does. A general-rank list therefore lands in a
	/// different field depending on which message carries it.
	/// </summary>
	private static void Write(lego.RInfinityRankingGeneral instance, ProtoWriter dest) {
		if (instance.GetType() != typeof (lego.RInfinityRankingGeneral)) TypeModel.ThrowUnexpectedSubtype(typeof (lego.RInfinityRankingGeneral), instance.GetType());
		lego.InfinityRankingResult value1 = instance.res;
		if (value1 != lego.InfinityRankingResult.INFINITY_RANKING_PACKET_RESULT_OK) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			lego.InfinityRankingResult propertyValue2 = value1;
			switch (propertyValue2) {
				case lego.InfinityRankingResult.INFINITY_RANKING_PACKET_RESULT_OK:
					ProtoWriter.WriteInt32((int) 0, dest);
					break;
				case lego.InfinityRankingResult.INFINITY_RANKING_TEMPORARY_ERROR:
					ProtoWriter.WriteInt32((int) 1, dest);
					break;
				case lego.InfinityRankingResult.INFINITY_RANKING_DB_ACCESS_ERROR:
					ProtoWriter.WriteInt32((int) -2, dest);
					break;
				case lego.InfinityRankingResult.INFINITY_RANKING_UNKNOWN_ERROR:
					ProtoWriter.WriteInt32((int) -3, dest);
					break;
				default:
					ProtoWriter.ThrowEnumException(dest, (object) propertyValue2);
					break;
			}
		}
		// Each ranker is written as its own field-2 sub-item. A null or empty list adds nothing.
		List<lego.InfinityRanker> value3 = instance.general_rank;
		if (value3 != null) {
			List<lego.InfinityRanker>.Enumerator enumerator4 = value3.GetEnumerator();
			while (enumerator4.MoveNext()) {
				lego.InfinityRanker item = enumerator4.Current;
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token5 = ProtoWriter.StartSubItem((object) item, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token5, dest);
			}
		}
		ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
	}
	/// <summary>
	/// This mirrors its writer: field 1 is the result, field 2 repeats InfinityRanker entries, and
	/// every other number becomes extension data.
	/// </summary>
	private static lego.RInfinityRankingGeneral Read(lego.RInfinityRankingGeneral instance, ProtoReader source) {
		lego.InfinityRankingResult value1 = default(lego.InfinityRankingResult);
		int token0 = 0;
		while ((token0 = source.ReadFieldHeader()) > 0) {
			int field;
			switch (token0) {
				case 1:
					if (instance == null) ProtoReader.NoteObject(instance = new lego.RInfinityRankingGeneral(), source);
					field = source.ReadInt32();
					switch (field) {
						case 0:
							value1 = lego.InfinityRankingResult.INFINITY_RANKING_PACKET_RESULT_OK;
							break;
						case 1:
							value1 = lego.InfinityRankingResult.INFINITY_RANKING_TEMPORARY_ERROR;
							break;
						case -2:
							value1 = lego.InfinityRankingResult.INFINITY_RANKING_DB_ACCESS_ERROR;
							break;
						case -3:
							value1 = lego.InfinityRankingResult.INFINITY_RANKING_UNKNOWN_ERROR;
							break;
						default:
							source.ThrowEnumException(typeof (lego.InfinityRankingResult), field);
							break;
					}
					instance.res = value1;
					break;
				case 2:
					if (instance == null) ProtoReader.NoteObject(instance = new lego.RInfinityRankingGeneral(), source);
					List<lego.InfinityRanker> propertyValue2 = instance.general_rank;
					if (propertyValue2 == null) propertyValue2 = new List<lego.InfinityRanker>();
					// Consecutive field-2 entries are consumed in this inner loop. A later field-2
					// run is handled on another pass of the outer loop.
					field = source.FieldNumber;
					do {
						SubItemToken token3 = ProtoReader.StartSubItem(source);
						lego.InfinityRanker ranker = Read((lego.InfinityRanker) null, source);
						ProtoReader.EndSubItem(token3, source);
						propertyValue2.Add(ranker);
					} while (source.TryReadFieldHeader(field));
					break;
				default:
					if (instance == null) ProtoReader.NoteObject(instance = new lego.RInfinityRankingGeneral(), source);
					source.AppendExtensionData((IExtensible)instance);
					break;
			}
		}
		if (instance == null) ProtoReader.NoteObject(instance = new lego.RInfinityRankingGeneral(), source);
		return instance;
	}
	/// <summary>
	/// RInviteRaidFriend writes only its result code. Its five non-OK members map to -1 through -5
	/// in the order the switch lists them.
	/// </summary>
	private static void Write(lego.RInviteRaidFriend instance, ProtoWriter dest) {
		if (instance.GetType() != typeof (lego.RInviteRaidFriend)) TypeModel.ThrowUnexpectedSubtype(typeof (lego.RInviteRaidFriend), instance.GetType());
		lego.InviteRaidFriendResult value1 = instance.res;
		if (value1 != lego.InviteRaidFriendResult.INVITE_RAID_FRIEND_RESULT_OK) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			lego.InviteRaidFriendResult propertyValue2 = value1;
			switch (propertyValue2) {
				case lego.InviteRaidFriendResult.INVITE_RAID_FRIEND_RESULT_OK:
					ProtoWriter.WriteInt32((int) 0, dest);
					break;
				case lego.InviteRaidFriendResult.INVITE_RAID_FRIEND_DENY_PUSH:
					ProtoWriter.WriteInt32((int) -1, dest);
					break;
				case lego.InviteRaidFriendResult.INVITE_RAID_FRIEND_DB_ACCESS_ERROR:
					ProtoWriter.WriteInt32((int) -2, dest);
					break;
				case lego.InviteRaidFriendResult.INVITE_RAID_FRIEND_SEND_PUSH_ERROR:
					ProtoWriter.WriteInt32((int) -3, dest);
					break;
				case lego.InviteRaidFriendResult.INVITE_RAID_FRIEND_PACKET_ERROR:
					ProtoWriter.WriteInt32((int) -4, dest);
					break;
				case lego.InviteRaidFriendResult.INVITE_RAID_FRIEND_UNKNOWN_ERROR:
					ProtoWriter.WriteInt32((int) -5, dest);
					break;
				default:
					ProtoWriter.ThrowEnumException(dest, (object) propertyValue2);
					break;
			}
		}
		ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
	}
	/// <summary>
	/// This reads the single result field. A stream with no field 1 leaves res at its current
	/// value, or at the new object's initial value.
	/// </summary>
	private static lego.RInviteRaidFriend Read(lego.RInviteRaidFriend instance, ProtoReader source) {
		lego.InviteRaidFriendResult value1 = default(lego.InviteRaidFriendResult);
		int token0 = 0;
		while ((token0 = source.ReadFieldHeader()) > 0) {
			switch (token0) {
				case 1:
					if (instance == null) ProtoReader.NoteObject(instance = new lego.RInviteRaidFriend(), source);
					int field = source.ReadInt32();
					switch (field) {
						case 0:
							value1 = lego.InviteRaidFriendResult.INVITE_RAID_FRIEND_RESULT_OK;
							break;
						case -1:
							value1 = lego.InviteRaidFriendResult.INVITE_RAID_FRIEND_DENY_PUSH;
							break;
						case -2:
							value1 = lego.InviteRaidFriendResult.INVITE_RAID_FRIEND_DB_ACCESS_ERROR;
							break;
						case -3:
							value1 = lego.InviteRaidFriendResult.INVITE_RAID_FRIEND_SEND_PUSH_ERROR;
							break;
						case -4:
							value1 = lego.InviteRaidFriendResult.INVITE_RAID_FRIEND_PACKET_ERROR;
							break;
						case -5:
							value1 = lego.InviteRaidFriendResult.INVITE_RAID_FRIEND_UNKNOWN_ERROR;
							break;
						default:
							// Values below -5, or any positive value, throw, because only 0
							// through -5 are mapped.
							source.ThrowEnumException(typeof (lego.InviteRaidFriendResult), field);
							break;
					}
					instance.res = value1;
					break;
				default:
					if (instance == null) ProtoReader.NoteObject(instance = new lego.RInviteRaidFriend(), source);
					source.AppendExtensionData((IExtensible)instance);
					break;
			}
		}
		if (instance == null) ProtoReader.NoteObject(instance = new lego.RInviteRaidFriend(), source);
		return instance;
	}
	/// <summary>
	/// RItemAlbumList writes its result, then every ItemAlbum in album as a separate field-2
	/// sub-item.
	/// </summary>
	private static void Write(lego.RItemAlbumList instance, ProtoWriter dest) {
		if (instance.GetType() != typeof (lego.RItemAlbumList)) TypeModel.ThrowUnexpectedSubtype(typeof (lego.RItemAlbumList), instance.GetType());
		lego.AlbumListResult value1 = instance.res;
		// AlbumListResult has no -1 mapping: OK is 0, DB_ACCESS_ERROR is -2 and UNKNOWN_ERROR is
		// -3.
		if (value1 != lego.AlbumListResult.ALBUMLIST_PACKET_RESULT_OK) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			lego.AlbumListResult propertyValue2 = value1;
			switch (propertyValue2) {
				case lego.AlbumListResult.ALBUMLIST_PACKET_RESULT_OK:
					ProtoWriter.WriteInt32((int) 0, dest);
					break;
				case lego.AlbumListResult.ALBUMLIST_DB_ACCESS_ERROR:
					ProtoWriter.WriteInt32((int) -2, dest);
					break;
				case lego.AlbumListResult.ALBUMLIST_UNKNOWN_ERROR:
					ProtoWriter.WriteInt32((int) -3, dest);
					break;
				default:
					ProtoWriter.ThrowEnumException(dest, (object) propertyValue2);
					break;
			}
		}
		List<lego.ItemAlbum> value3 = instance.album;
		if (value3 != null) {
			List<lego.ItemAlbum>.Enumerator enumerator4 = value3.GetEnumerator();
			while (enumerator4.MoveNext()) {
				lego.ItemAlbum item = enumerator4.Current;
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token5 = ProtoWriter.StartSubItem((object) item, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token5, dest);
			}
		}
		// As in the other writers, extension data is written last, after all known fields.
		ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
	}
}
