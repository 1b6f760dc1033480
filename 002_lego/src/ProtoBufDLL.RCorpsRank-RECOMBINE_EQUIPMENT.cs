/*
 * Converts five message types to and from the protobuf wire format using protobuf-net's
 * ProtoReader and ProtoWriter. Write methods emit known fields in ascending tag order, skipping
 * default values, and then append any stored extension data. Read methods loop over field headers
 * until the message ends, dispatch on the tag number, and can either merge into a passed instance
 * or create a new one. Nested messages and lists recurse into the CorpsRanker and CorpsFightInfo
 * overloads, wrapped in StartSubItem/EndSubItem. Enum fields go through explicit switches between
 * members and fixed wire integers, so those integers define the format, and an unmapped value
 * throws in either direction.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO.Compression;

public sealed partial class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// Fills an RCorpsRank from the reader's current message, merging into lus_value when one is
	/// given and creating one otherwise. Scalar tags 1 and 6 overwrite their members. Nested tags 2
	/// and 5 merge into the existing member. Tags 3 and 4 read runs of CorpsRanker elements. The
	/// loop stops when ReadFieldHeader returns 0, which marks the end of this message or of the
	/// enclosing sub-item.
	/// </summary>
	private static lego.RCorpsRank Read(lego.RCorpsRank lus_value, ProtoReader lus_reader)
	{
		// The default here is only a starting value; in the tag-1 case the switch either assigns a
		// mapped member or throws before res is set.
		lego.CorpsFightResult loc1 = default(lego.CorpsFightResult);
		lego.DoseNotReward loc2 = default(lego.DoseNotReward);
		int fieldNumber;
		// ReadFieldHeader yields the next tag number, or 0 once the message or current sub-item is
		// exhausted, so an empty message skips the loop entirely.
		while ((fieldNumber = lus_reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				// The instance is created on the first field of any tag and registered with
				// NoteObject so the reader can track it. The guard repeats in every case because
				// any tag may arrive first.
				if (lus_value == null)
				{
					ProtoReader.NoteObject((object)(lus_value = new lego.RCorpsRank()), lus_reader);
				}
				// The value is read as a signed int32 and mapped explicitly: wire 1 is
				// MATCHING_FAILED, 0 is OK, and -1 to -17 are errors. Example: a wire value of -12
				// sets res to CORPS_FIGHT_CASH_BLOCK_ERROR.
				int enumValue = lus_reader.ReadInt32();
				switch (enumValue)
				{
				case 1: loc1 = lego.CorpsFightResult.CORPS_FIGHT_MATCHING_FAILED; break;
				case 0: loc1 = lego.CorpsFightResult.CORPS_FIGHT_PACKET_RESULT_OK; break;
				case -1: loc1 = lego.CorpsFightResult.CORPS_FIGHT_UNKNOWN_ERROR; break;
				case -2: loc1 = lego.CorpsFightResult.CORPS_FIGHT_PACKET_ERROR; break;
				case -3: loc1 = lego.CorpsFightResult.CORPS_FIGHT_DB_ACCESS_ERROR; break;
				case -4: loc1 = lego.CorpsFightResult.CORPS_FIGHT_PARTY_NOT_MATCH_ERROR; break;
				case -5: loc1 = lego.CorpsFightResult.CORPS_FIGHT_COST_NOT_MATCH_ERROR; break;
				case -6: loc1 = lego.CorpsFightResult.CORPS_FIGHT_COST_NOT_ENOUGH_ERROR; break;
				case -7: loc1 = lego.CorpsFightResult.CORPS_FIGHT_ENTER_COUNT_LIMIT_OVER_ERROR; break;
				case -8: loc1 = lego.CorpsFightResult.CORPS_FIGHT_NORTATOR_HTTP_ERROR; break;
				case -9: loc1 = lego.CorpsFightResult.CORPS_FIGHT_NORTATOR_URL_ERROR; break;
				case -10: loc1 = lego.CorpsFightResult.CORPS_FIGHT_NORTATOR_API_ERROR; break;
				case -11: loc1 = lego.CorpsFightResult.CORPS_FIGHT_NORTATOR_CRITICAL_ERROR; break;
				case -12: loc1 = lego.CorpsFightResult.CORPS_FIGHT_CASH_BLOCK_ERROR; break;
				case -13: loc1 = lego.CorpsFightResult.CORPS_FIGHT_NOT_ONGOING_ERROR; break;
				case -14: loc1 = lego.CorpsFightResult.CORPS_FIGHT_COST_LIMIT_OVER_ERROR; break;
				case -15: loc1 = lego.CorpsFightResult.CORPS_FIGHT_IS_CLOSED_ERROR; break;
				case -16: loc1 = lego.CorpsFightResult.CORPS_FIGHT_EXPIRED_ERROR; break;
				case -17: loc1 = lego.CorpsFightResult.CORPS_FIGHT_ENTER_NOT_FREE_PASS_ERROR; break;
				// Any other integer, such as 2 or -18, throws rather than being stored as an
				// unnamed enum value.
				default: lus_reader.ThrowEnumException(typeof(lego.CorpsFightResult), enumValue); break;
				}
				lus_value.res = loc1;
				break;
			}
			case 2:
			{
				if (lus_value == null)
				{
					ProtoReader.NoteObject((object)(lus_value = new lego.RCorpsRank()), lus_reader);
				}
				// Passing the current my_rank lets the nested Read merge into it; if my_rank is
				// null, the nested Read creates a fresh CorpsRanker.
				lego.CorpsRanker loc3 = lus_value.my_rank;
				// StartSubItem consumes the length prefix and limits the reader to that many
				// bytes, so the nested Read's loop ends at the sub-message boundary. EndSubItem
				// must follow to restore the outer limit.
				SubItemToken lus_token = ProtoReader.StartSubItem(lus_reader);
				lego.CorpsRanker loc4 = Read(loc3, lus_reader);
				ProtoReader.EndSubItem(lus_token, lus_reader);
				// my_rank is replaced only when the nested Read returned an instance, so an
				// existing value is never cleared here.
				if (loc4 != null)
				{
					lus_value.my_rank = loc4;
				}
				break;
			}
			case 3:
			{
				if (lus_value == null)
				{
					ProtoReader.NoteObject((object)(lus_value = new lego.RCorpsRank()), lus_reader);
				}
				// Tags 3 and 4 hold repeated CorpsRanker messages, with one length-delimited
				// element per occurrence of the tag.
				List<lego.CorpsRanker> list3 = lus_value.friend_rank;
				if (list3 == null)
				{
					list3 = new List<lego.CorpsRanker>();
				}
				// The tag just read is remembered so that TryReadFieldHeader consumes further
				// headers only while they repeat it. A different tag is left unread for the outer
				// loop.
				int num2 = (int)lus_reader.FieldNumber;
				do
				{
					SubItemToken lus_token = ProtoReader.StartSubItem(lus_reader);
					// Each element is read with null, so every element is a new CorpsRanker rather
					// than a merge into an existing one.
					lego.CorpsRanker loc5 = Read((lego.CorpsRanker)null, lus_reader);
					ProtoReader.EndSubItem(lus_token, lus_reader);
					list3.Add(loc5);
				}
				while (lus_reader.TryReadFieldHeader(num2));
				break;
			}
			case 4:
			{
				if (lus_value == null)
				{
					ProtoReader.NoteObject((object)(lus_value = new lego.RCorpsRank()), lus_reader);
				}
				List<lego.CorpsRanker> list5 = lus_value.top_rank;
				if (list5 == null)
				{
					list5 = new List<lego.CorpsRanker>();
				}
				// Uses the same run-reading scheme as tag 3, applied to top_rank.
				int num3 = (int)lus_reader.FieldNumber;
				do
				{
					SubItemToken lus_token = ProtoReader.StartSubItem(lus_reader);
					lego.CorpsRanker loc6 = Read((lego.CorpsRanker)null, lus_reader);
					ProtoReader.EndSubItem(lus_token, lus_reader);
					list5.Add(loc6);
				}
				while (lus_reader.TryReadFieldHeader(num3));
				break;
			}
			case 5:
			{
				if (lus_value == null)
				{
					ProtoReader.NoteObject((object)(lus_value = new lego.RCorpsRank()), lus_reader);
				}
				lego.CorpsFightInfo loc7 = lus_value.corps_fight_info;
				SubItemToken lus_token = ProtoReader.StartSubItem(lus_reader);
				// Like tag 2, this merges into an existing corps_fight_info and keeps the old
				// value if the nested Read returns null.
				lego.CorpsFightInfo loc8 = Read(loc7, lus_reader);
				ProtoReader.EndSubItem(lus_token, lus_reader);
				if (loc8 != null)
				{
					lus_value.corps_fight_info = loc8;
				}
				break;
			}
			case 6:
			{
				if (lus_value == null)
				{
					ProtoReader.NoteObject((object)(lus_value = new lego.RCorpsRank()), lus_reader);
				}
				// Wire 0 maps to NOT_REWARD and 1 to HAVE_REWARD; any other integer throws before
				// reward is assigned.
				int enumValue = lus_reader.ReadInt32();
				switch (enumValue)
				{
				case 0: loc2 = lego.DoseNotReward.NOT_REWARD; break;
				case 1: loc2 = lego.DoseNotReward.HAVE_REWARD; break;
				default: lus_reader.ThrowEnumException(typeof(lego.DoseNotReward), enumValue); break;
				}
				lus_value.reward = loc2;
				break;
			}
			default:
			{
				if (lus_value == null)
				{
					ProtoReader.NoteObject((object)(lus_value = new lego.RCorpsRank()), lus_reader);
				}
				// Unrecognised tags are not discarded but stored on the object through
				// IExtensible, so they can be emitted again by AppendExtensionData on write.
				lus_reader.AppendExtensionData((IExtensible)lus_value);
				break;
			}
			}
		}
		// An empty message never reaches a case, so the instance is created here; as a result the
		// method never returns null.
		if (lus_value == null)
		{
			ProtoReader.NoteObject((object)(lus_value = new lego.RCorpsRank()), lus_reader);
		}
		return lus_value;
	}
	
	/// <summary>
	/// Writes an RCorpsTopRank as tag 1 for the result code, then tag 2 once per top_rank element,
	/// then any stored extension data.
	/// </summary>
	private static void Write(lego.RCorpsTopRank lus_value, ProtoWriter lus_writer)
	{
		// Only the exact type is accepted; an instance of a subclass throws instead of being
		// written as its base type.
		if (lus_value.GetType() != typeof(lego.RCorpsTopRank)) TypeModel.ThrowUnexpectedSubtype(typeof(lego.RCorpsTopRank), lus_value.GetType());
		lego.CorpsFightResult loc1 = lus_value.res;
		// Tag 1 is omitted when res is MATCHING_FAILED, the value this writer treats as the
		// default. Reading such a message leaves res at whatever the instance already held. Every
		// other member, including PACKET_RESULT_OK, is written.
		if (loc1 != lego.CorpsFightResult.CORPS_FIGHT_MATCHING_FAILED)
		{
			ProtoWriter.WriteFieldHeader((int)1, WireType.Variant, lus_writer);
			lego.CorpsFightResult lus_value2 = loc1;
			// Wire numbers mirror the Read switch. Under protobuf int32 varint rules, negative
			// codes are encoded in ten bytes, so -17 takes more space than 1.
			switch (lus_value2)
			{
			case lego.CorpsFightResult.CORPS_FIGHT_MATCHING_FAILED: ProtoWriter.WriteInt32((int)1, lus_writer); break;
			case lego.CorpsFightResult.CORPS_FIGHT_PACKET_RESULT_OK: ProtoWriter.WriteInt32((int)0, lus_writer); break;
			case lego.CorpsFightResult.CORPS_FIGHT_UNKNOWN_ERROR: ProtoWriter.WriteInt32((int)-1, lus_writer); break;
			case lego.CorpsFightResult.CORPS_FIGHT_PACKET_ERROR: ProtoWriter.WriteInt32((int)-2, lus_writer); break;
			case lego.CorpsFightResult.CORPS_FIGHT_DB_ACCESS_ERROR: ProtoWriter.WriteInt32((int)-3, lus_writer); break;
			case lego.CorpsFightResult.CORPS_FIGHT_PARTY_NOT_MATCH_ERROR: ProtoWriter.WriteInt32((int)-4, lus_writer); break;
			case lego.CorpsFightResult.CORPS_FIGHT_COST_NOT_MATCH_ERROR: ProtoWriter.WriteInt32((int)-5, lus_writer); break;
			case lego.CorpsFightResult.CORPS_FIGHT_COST_NOT_ENOUGH_ERROR: ProtoWriter.WriteInt32((int)-6, lus_writer); break;
			case lego.CorpsFightResult.CORPS_FIGHT_ENTER_COUNT_LIMIT_OVER_ERROR: ProtoWriter.WriteInt32((int)-7, lus_writer); break;
			case lego.CorpsFightResult.CORPS_FIGHT_NORTATOR_HTTP_ERROR: ProtoWriter.WriteInt32((int)-8, lus_writer); break;
			case lego.CorpsFightResult.CORPS_FIGHT_NORTATOR_URL_ERROR: ProtoWriter.WriteInt32((int)-9, lus_writer); break;
			case lego.CorpsFightResult.CORPS_FIGHT_NORTATOR_API_ERROR: ProtoWriter.WriteInt32((int)-10, lus_writer); break;
			case lego.CorpsFightResult.CORPS_FIGHT_NORTATOR_CRITICAL_ERROR: ProtoWriter.WriteInt32((int)-11, lus_writer); break;
			case lego.CorpsFightResult.CORPS_FIGHT_CASH_BLOCK_ERROR: ProtoWriter.WriteInt32((int)-12, lus_writer); break;
			case lego.CorpsFightResult.CORPS_FIGHT_NOT_ONGOING_ERROR: ProtoWriter.WriteInt32((int)-13, lus_writer); break;
			case lego.CorpsFightResult.CORPS_FIGHT_COST_LIMIT_OVER_ERROR: ProtoWriter.WriteInt32((int)-14, lus_writer); break;
			case lego.CorpsFightResult.CORPS_FIGHT_IS_CLOSED_ERROR: ProtoWriter.WriteInt32((int)-15, lus_writer); break;
			case lego.CorpsFightResult.CORPS_FIGHT_EXPIRED_ERROR: ProtoWriter.WriteInt32((int)-16, lus_writer); break;
			case lego.CorpsFightResult.CORPS_FIGHT_ENTER_NOT_FREE_PASS_ERROR: ProtoWriter.WriteInt32((int)-17, lus_writer); break;
			// Enum values not listed above throw rather than being written as raw integers.
			default: ProtoWriter.ThrowEnumException(lus_writer, (object)lus_value2); break;
			}
		}
		List<lego.CorpsRanker> rankList = lus_value.top_rank;
		// A null list and an empty list both produce no tag-2 fields.
		if (rankList != null)
		{
			List<lego.CorpsRanker>.Enumerator enumr = rankList.GetEnumerator();
			while (enumr.MoveNext())
			{
				// WireType.String is protobuf's length-delimited wire type, used for nested
				// messages as well as strings.
				ProtoWriter.WriteFieldHeader((int)2, WireType.String, lus_writer);
				lego.CorpsRanker writeElement = enumr.Current;
				// StartSubItem reserves the length prefix, and EndSubItem fills in the element's
				// actual length after the nested Write finishes, so the pair must wrap exactly one
				// Write.
				SubItemToken token = ProtoWriter.StartSubItem((object)writeElement, lus_writer);
				Write(writeElement, lus_writer);
				ProtoWriter.EndSubItem(token, lus_writer);
			}
		}
		// Extension data kept from an earlier Read is written after the known fields.
		ProtoWriter.AppendExtensionData((IExtensible)lus_value, lus_writer);
	}
	
	/// <summary>
	/// The inverse of the Write above: tag 1 is the result code, each tag-2 occurrence is one
	/// CorpsRanker, and unknown tags are kept as extension data.
	/// </summary>
	private static lego.RCorpsTopRank Read(lego.RCorpsTopRank lus_value, ProtoReader lus_reader)
	{
		// If tag 1 is absent, res is never assigned, so the instance keeps its constructed or
		// merged value.
		lego.CorpsFightResult loc1 = default(lego.CorpsFightResult);
		int fieldNumber;
		while ((fieldNumber = lus_reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (lus_value == null)
				{
					ProtoReader.NoteObject((object)(lus_value = new lego.RCorpsTopRank()), lus_reader);
				}
				int enumValue = lus_reader.ReadInt32();
				switch (enumValue)
				{
				case 1: loc1 = lego.CorpsFightResult.CORPS_FIGHT_MATCHING_FAILED; break;
				case 0: loc1 = lego.CorpsFightResult.CORPS_FIGHT_PACKET_RESULT_OK; break;
				case -1: loc1 = lego.CorpsFightResult.CORPS_FIGHT_UNKNOWN_ERROR; break;
				case -2: loc1 = lego.CorpsFightResult.CORPS_FIGHT_PACKET_ERROR; break;
				case -3: loc1 = lego.CorpsFightResult.CORPS_FIGHT_DB_ACCESS_ERROR; break;
				case -4: loc1 = lego.CorpsFightResult.CORPS_FIGHT_PARTY_NOT_MATCH_ERROR; break;
				case -5: loc1 = lego.CorpsFightResult.CORPS_FIGHT_COST_NOT_MATCH_ERROR; break;
				case -6: loc1 = lego.CorpsFightResult.CORPS_FIGHT_COST_NOT_ENOUGH_ERROR; break;
				case -7: loc1 = lego.CorpsFightResult.CORPS_FIGHT_ENTER_COUNT_LIMIT_OVER_ERROR; break;
				case -8: loc1 = lego.CorpsFightResult.CORPS_FIGHT_NORTATOR_HTTP_ERROR; break;
				case -9: loc1 = lego.CorpsFightResult.CORPS_FIGHT_NORTATOR_URL_ERROR; break;
				case -10: loc1 = lego.CorpsFightResult.CORPS_FIGHT_NORTATOR_API_ERROR; break;
				case -11: loc1 = lego.CorpsFightResult.CORPS_FIGHT_NORTATOR_CRITICAL_ERROR; break;
				case -12: loc1 = lego.CorpsFightResult.CORPS_FIGHT_CASH_BLOCK_ERROR; break;
				case -13: loc1 = lego.CorpsFightResult.CORPS_FIGHT_NOT_ONGOING_ERROR; break;
				case -14: loc1 = lego.CorpsFightResult.CORPS_FIGHT_COST_LIMIT_OVER_ERROR; break;
				case -15: loc1 = lego.CorpsFightResult.CORPS_FIGHT_IS_CLOSED_ERROR; break;
				case -16: loc1 = lego.CorpsFightResult.CORPS_FIGHT_EXPIRED_ERROR; break;
				case -17: loc1 = lego.CorpsFightResult.CORPS_FIGHT_ENTER_NOT_FREE_PASS_ERROR; break;
				default: lus_reader.ThrowEnumException(typeof(lego.CorpsFightResult), enumValue); break;
				}
				lus_value.res = loc1;
				break;
			}
			case 2:
			{
				if (lus_value == null)
				{
					ProtoReader.NoteObject((object)(lus_value = new lego.RCorpsTopRank()), lus_reader);
				}
				List<lego.CorpsRanker> list3 = lus_value.top_rank;
				if (list3 == null)
				{
					list3 = new List<lego.CorpsRanker>();
				}
				// Reads a run of consecutive tag-2 elements in one pass. Elements separated by
				// other tags are handled by entering this case again.
				int num2 = (int)lus_reader.FieldNumber;
				do
				{
					SubItemToken lus_token = ProtoReader.StartSubItem(lus_reader);
					lego.CorpsRanker loc2 = Read((lego.CorpsRanker)null, lus_reader);
					ProtoReader.EndSubItem(lus_token, lus_reader);
					list3.Add(loc2);
				}
				while (lus_reader.TryReadFieldHeader(num2));
				break;
			}
			default:
			{
				if (lus_value == null)
				{
					ProtoReader.NoteObject((object)(lus_value = new lego.RCorpsTopRank()), lus_reader);
				}
				lus_reader.AppendExtensionData((IExtensible)lus_value);
				break;
			}
			}
		}
		if (lus_value == null)
		{
			ProtoReader.NoteObject((object)(lus_value = new lego.RCorpsTopRank()), lus_reader);
		}
		return lus_value;
	}
	
	/// <summary>
	/// RCoupon carries only a CouponResult in tag 1, which is omitted when it is COUPON_RESULT_OK
	/// (wire 0).
	/// </summary>
	private static void Write(lego.RCoupon lus_value, ProtoWriter lus_writer)
	{
		if (lus_value.GetType() != typeof(lego.RCoupon)) TypeModel.ThrowUnexpectedSubtype(typeof(lego.RCoupon), lus_value.GetType());
		lego.CouponResult loc1 = lus_value.res;
		if (loc1 != lego.CouponResult.COUPON_RESULT_OK)
		{
			ProtoWriter.WriteFieldHeader((int)1, WireType.Variant, lus_writer);
			lego.CouponResult lus_value2 = loc1;
			// Example: COUPON_INVALID_COUPON_ERROR writes the tag-1 header followed by the int32
			// -5.
			switch (lus_value2)
			{
			case lego.CouponResult.COUPON_RESULT_OK: ProtoWriter.WriteInt32((int)0, lus_writer); break;
			case lego.CouponResult.COUPON_ALREADY_USED: ProtoWriter.WriteInt32((int)-1, lus_writer); break;
			case lego.CouponResult.COUPON_PACKET_ERROR: ProtoWriter.WriteInt32((int)-2, lus_writer); break;
			case lego.CouponResult.COUPON_UNKNOWN_ERROR: ProtoWriter.WriteInt32((int)-3, lus_writer); break;
			case lego.CouponResult.COUPON_ZENVALORAPI_ERROR: ProtoWriter.WriteInt32((int)-4, lus_writer); break;
			case lego.CouponResult.COUPON_INVALID_COUPON_ERROR: ProtoWriter.WriteInt32((int)-5, lus_writer); break;
			case lego.CouponResult.COUPON_INVALID_SESSION_ERROR: ProtoWriter.WriteInt32((int)-6, lus_writer); break;
			default: ProtoWriter.ThrowEnumException(lus_writer, (object)lus_value2); break;
			}
		}
		ProtoWriter.AppendExtensionData((IExtensible)lus_value, lus_writer);
	}
	
	/// <summary>
	/// Reads tag 1 into res through the same explicit mapping, accepting only the wire values 0 to
	/// -6. Any other tag goes to extension data.
	/// </summary>
	private static lego.RCoupon Read(lego.RCoupon lus_value, ProtoReader lus_reader)
	{
		lego.CouponResult loc1 = default(lego.CouponResult);
		int fieldNumber;
		while ((fieldNumber = lus_reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (lus_value == null)
				{
					ProtoReader.NoteObject((object)(lus_value = new lego.RCoupon()), lus_reader);
				}
				int enumValue = lus_reader.ReadInt32();
				switch (enumValue)
				{
				case 0: loc1 = lego.CouponResult.COUPON_RESULT_OK; break;
				case -1: loc1 = lego.CouponResult.COUPON_ALREADY_USED; break;
				case -2: loc1 = lego.CouponResult.COUPON_PACKET_ERROR; break;
				case -3: loc1 = lego.CouponResult.COUPON_UNKNOWN_ERROR; break;
				case -4: loc1 = lego.CouponResult.COUPON_ZENVALORAPI_ERROR; break;
				case -5: loc1 = lego.CouponResult.COUPON_INVALID_COUPON_ERROR; break;
				case -6: loc1 = lego.CouponResult.COUPON_INVALID_SESSION_ERROR; break;
				default: lus_reader.ThrowEnumException(typeof(lego.CouponResult), enumValue); break;
				}
				lus_value.res = loc1;
				break;
			}
			default:
			{
				if (lus_value == null)
				{
					ProtoReader.NoteObject((object)(lus_value = new lego.RCoupon()), lus_reader);
				}
				lus_reader.AppendExtensionData((IExtensible)lus_value);
				break;
			}
			}
		}
		if (lus_value == null)
		{
			ProtoReader.NoteObject((object)(lus_value = new lego.RCoupon()), lus_reader);
		}
		return lus_value;
	}
	
	/// <summary>
	/// Writes the dispatch result, four URLs and a version number. Each string is written only when
	/// it is non-null and non-empty, so null and "" both produce no field and read back as the
	/// receiving instance's existing value.
	/// </summary>
	private static void Write(lego.Rdispatch lus_value, ProtoWriter lus_writer)
	{
		if (lus_value.GetType() != typeof(lego.Rdispatch)) TypeModel.ThrowUnexpectedSubtype(typeof(lego.Rdispatch), lus_value.GetType());
		lego.DispatchResult loc1 = lus_value.res;
		// Tag 1 is skipped for DISPATCH_PACKET_RESULT_OK, which maps to wire 0.
		if (loc1 != lego.DispatchResult.DISPATCH_PACKET_RESULT_OK)
		{
			ProtoWriter.WriteFieldHeader((int)1, WireType.Variant, lus_writer);
			lego.DispatchResult lus_value2 = loc1;
			switch (lus_value2)
			{
			case lego.DispatchResult.DISPATCH_PACKET_RESULT_OK: ProtoWriter.WriteInt32((int)0, lus_writer); break;
			case lego.DispatchResult.DISPATCH_PACKET_ERROR: ProtoWriter.WriteInt32((int)-1, lus_writer); break;
			case lego.DispatchResult.DISPATCH_INIT_ERROR: ProtoWriter.WriteInt32((int)-2, lus_writer); break;
			case lego.DispatchResult.DISPATCH_UNKNOWN_ERROR: ProtoWriter.WriteInt32((int)-3, lus_writer); break;
			default: ProtoWriter.ThrowEnumException(lus_writer, (object)lus_value2); break;
			}
		}
		string server_url = lus_value.server_url;
		if (server_url != null && server_url != "")
		{
			ProtoWriter.WriteFieldHeader((int)2, WireType.String, lus_writer);
			ProtoWriter.WriteString(server_url, lus_writer);
		}
		string patch_url = lus_value.patch_url;
		if (patch_url != null && patch_url != "")
		{
			ProtoWriter.WriteFieldHeader((int)3, WireType.String, lus_writer);
			ProtoWriter.WriteString(patch_url, lus_writer);
		}
		string url = lus_value.gamedata_url;
		if (url != null && url != "")
		{
			ProtoWriter.WriteFieldHeader((int)4, WireType.String, lus_writer);
			ProtoWriter.WriteString(url, lus_writer);
		}
		// Read assigns tag 5 unconditionally when present. Because 0 is omitted here, merging into
		// an existing Rdispatch keeps that instance's prior version instead of resetting it to 0.
		int slangdata_version = lus_value.slangdata_version;
		if (slangdata_version != 0)
		{
			ProtoWriter.WriteFieldHeader((int)5, WireType.Variant, lus_writer);
			ProtoWriter.WriteInt32((int)slangdata_version, lus_writer);
		}
		string help_url = lus_value.help_url;
		if (help_url != null && help_url != "")
		{
			ProtoWriter.WriteFieldHeader((int)6, WireType.String, lus_writer);
			ProtoWriter.WriteString(help_url, lus_writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)lus_value, lus_writer);
	}
	
	/// <summary>
	/// Reads tags 1 to 6 of Rdispatch. A later occurrence of any tag overwrites the earlier one,
	/// and unknown tags go to extension data.
	/// </summary>
	private static lego.Rdispatch Read(lego.Rdispatch lus_value, ProtoReader lus_reader)
	{
		lego.DispatchResult loc1 = default(lego.DispatchResult);
		int fieldNumber;
		while ((fieldNumber = lus_reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (lus_value == null)
				{
					ProtoReader.NoteObject((object)(lus_value = new lego.Rdispatch()), lus_reader);
				}
				int enumValue = lus_reader.ReadInt32();
				switch (enumValue)
				{
				case 0: loc1 = lego.DispatchResult.DISPATCH_PACKET_RESULT_OK; break;
				case -1: loc1 = lego.DispatchResult.DISPATCH_PACKET_ERROR; break;
				case -2: loc1 = lego.DispatchResult.DISPATCH_INIT_ERROR; break;
				case -3: loc1 = lego.DispatchResult.DISPATCH_UNKNOWN_ERROR; break;
				default: lus_reader.ThrowEnumException(typeof(lego.DispatchResult), enumValue); break;
				}
				lus_value.res = loc1;
				break;
			}
			case 2:
			{
				if (lus_value == null)
				{
					ProtoReader.NoteObject((object)(lus_value = new lego.Rdispatch()), lus_reader);
				}
				string loc2 = lus_reader.ReadString();
				// A string member is assigned only when ReadString returns non-null; tags 3, 4 and
				// 6 follow the same pattern.
				if (loc2 != null)
				{
					lus_value.server_url = loc2;
				}
				break;
			}
			case 3:
			{
				if (lus_value == null)
				{
					ProtoReader.NoteObject((object)(lus_value = new lego.Rdispatch()), lus_reader);
				}
				string loc3 = lus_reader.ReadString();
				if (loc3 != null)
				{
					lus_value.patch_url = loc3;
				}
				break;
			}
			case 4:
			{
				if (lus_value == null)
				{
					ProtoReader.NoteObject((object)(lus_value = new lego.Rdispatch()), lus_reader);
				}
				string loc4 = lus_reader.ReadString();
				if (loc4 != null)
				{
					lus_value.gamedata_url = loc4;
				}
				break;
			}
			case 5:
			{
				if (lus_value == null)
				{
					ProtoReader.NoteObject((object)(lus_value = new lego.Rdispatch()), lus_reader);
				}
				// Tag 5 is stored as read, with no range check.
				int loc5 = lus_reader.ReadInt32();
				lus_value.slangdata_version = loc5;
				break;
			}
			case 6:
			{
				if (lus_value == null)
				{
					ProtoReader.NoteObject((object)(lus_value = new lego.Rdispatch()), lus_reader);
				}
				string loc6 = lus_reader.ReadString();
				if (loc6 != null)
				{
					lus_value.help_url = loc6;
				}
				break;
			}
			default:
			{
				if (lus_value == null)
				{
					ProtoReader.NoteObject((object)(lus_value = new lego.Rdispatch()), lus_reader);
				}
				lus_reader.AppendExtensionData((IExtensible)lus_value);
				break;
			}
			}
		}
		if (lus_value == null)
		{
			ProtoReader.NoteObject((object)(lus_value = new lego.Rdispatch()), lus_reader);
		}
		return lus_value;
	}
	
	/// <summary>
	/// RECOMBINE uses tags 1, 4 and 5 for rarity, try_count and consumeluna_id. RECOMBINE_EQUIPMENT
	/// below uses tags 1, 2 and 3 for same-named members, so the two encodings are not
	/// interchangeable.
	/// </summary>
	private static void Write(lego.RECOMBINE lus_value, ProtoWriter lus_writer)
	{
		if (lus_value.GetType() != typeof(lego.RECOMBINE)) TypeModel.ThrowUnexpectedSubtype(typeof(lego.RECOMBINE), lus_value.GetType());
		int rarity = lus_value.rarity;
		if (rarity != 0)
		{
			ProtoWriter.WriteFieldHeader((int)1, WireType.Variant, lus_writer);
			ProtoWriter.WriteInt32((int)rarity, lus_writer);
		}
		int try_count = lus_value.try_count;
		if (try_count != 0)
		{
			// Example: a try_count of 3 is written under tag 4. If those bytes were read as
			// RECOMBINE_EQUIPMENT, tag 4 would land in extension data and try_count would be left
			// unset.
			ProtoWriter.WriteFieldHeader((int)4, WireType.Variant, lus_writer);
			ProtoWriter.WriteInt32((int)try_count, lus_writer);
		}
		int consumeluna_id = lus_value.consumeluna_id;
		if (consumeluna_id != 0)
		{
			ProtoWriter.WriteFieldHeader((int)5, WireType.Variant, lus_writer);
			ProtoWriter.WriteInt32((int)consumeluna_id, lus_writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)lus_value, lus_writer);
	}
	
	/// <summary>
	/// The inverse of the Write above. Tags 2 and 3 are not fields of this type, so they go to
	/// extension data like any other unknown tag.
	/// </summary>
	private static lego.RECOMBINE Read(lego.RECOMBINE lus_value, ProtoReader lus_reader)
	{
		int fieldNumber;
		while ((fieldNumber = lus_reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (lus_value == null)
				{
					ProtoReader.NoteObject((object)(lus_value = new lego.RECOMBINE()), lus_reader);
				}
				int loc1 = lus_reader.ReadInt32();
				lus_value.rarity = loc1;
				break;
			}
			case 4:
			{
				if (lus_value == null)
				{
					ProtoReader.NoteObject((object)(lus_value = new lego.RECOMBINE()), lus_reader);
				}
				int loc2 = lus_reader.ReadInt32();
				lus_value.try_count = loc2;
				break;
			}
			case 5:
			{
				if (lus_value == null)
				{
					ProtoReader.NoteObject((object)(lus_value = new lego.RECOMBINE()), lus_reader);
				}
				int loc3 = lus_reader.ReadInt32();
				lus_value.consumeluna_id = loc3;
				break;
			}
			default:
			{
				if (lus_value == null)
				{
					ProtoReader.NoteObject((object)(lus_value = new lego.RECOMBINE()), lus_reader);
				}
				lus_reader.AppendExtensionData((IExtensible)lus_value);
				break;
			}
			}
		}
		// Guarantees a non-null result even for an empty message, as in the other readers.
		if (lus_value == null)
		{
			ProtoReader.NoteObject((object)(lus_value = new lego.RECOMBINE()), lus_reader);
		}
		return lus_value;
	}
	
	/// <summary>
	/// Writes the same three members as RECOMBINE, but under tags 1, 2 and 3; zero values are
	/// omitted.
	/// </summary>
	private static void Write(lego.RECOMBINE_EQUIPMENT lus_value, ProtoWriter lus_writer)
	{
		if (lus_value.GetType() != typeof(lego.RECOMBINE_EQUIPMENT)) TypeModel.ThrowUnexpectedSubtype(typeof(lego.RECOMBINE_EQUIPMENT), lus_value.GetType());
		int rarity = lus_value.rarity;
		if (rarity != 0)
		{
			ProtoWriter.WriteFieldHeader((int)1, WireType.Variant, lus_writer);
			ProtoWriter.WriteInt32((int)rarity, lus_writer);
		}
		int try_count = lus_value.try_count;
		if (try_count != 0)
		{
			ProtoWriter.WriteFieldHeader((int)2, WireType.Variant, lus_writer);
			ProtoWriter.WriteInt32((int)try_count, lus_writer);
		}
		int consumeluna_id = lus_value.consumeluna_id;
		if (consumeluna_id != 0)
		{
			ProtoWriter.WriteFieldHeader((int)3, WireType.Variant, lus_writer);
			ProtoWriter.WriteInt32((int)consumeluna_id, lus_writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)lus_value, lus_writer);
	}
	
	/// <summary>
	/// Reads tags 1 to 3. A tag 4 or 5 produced by the RECOMBINE writer falls to the default case
	/// and is kept as extension data.
	/// </summary>
	private static lego.RECOMBINE_EQUIPMENT Read(lego.RECOMBINE_EQUIPMENT lus_value, ProtoReader lus_reader)
	{
		int fieldNumber;
		while ((fieldNumber = lus_reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (lus_value == null)
				{
					ProtoReader.NoteObject((object)(lus_value = new lego.RECOMBINE_EQUIPMENT()), lus_reader);
				}
				int loc1 = lus_reader.ReadInt32();
				lus_value.rarity = loc1;
				break;
			}
			case 2:
			{
				if (lus_value == null)
				{
					ProtoReader.NoteObject((object)(lus_value = new lego.RECOMBINE_EQUIPMENT()), lus_reader);
				}
				int loc2 = lus_reader.ReadInt32();
				lus_value.try_count = loc2;
				break;
			}
			case 3:
			{
				if (lus_value == null)
				{
					ProtoReader.NoteObject((object)(lus_value = new lego.RECOMBINE_EQUIPMENT()), lus_reader);
				}
				int loc3 = lus_reader.ReadInt32();
				lus_value.consumeluna_id = loc3;
				break;
			}
			default:
			{
				if (lus_value == null)
				{
					ProtoReader.NoteObject((object)(lus_value = new lego.RECOMBINE_EQUIPMENT()), lus_reader);
				}
				lus_reader.AppendExtensionData((IExtensible)lus_value);
				break;
			}
			}
		}
		// Guarantees a non-null result even when the message has no fields.
		if (lus_value == null)
		{
			ProtoReader.NoteObject((object)(lus_value = new lego.RECOMBINE_EQUIPMENT()), lus_reader);
		}
		return lus_value;
	}
}
