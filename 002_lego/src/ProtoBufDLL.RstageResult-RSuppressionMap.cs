/*
 * Decodes RstageResult and RSuppressionEnter messages from a protobuf-net ProtoReader, and encodes
 * RSuppressionEnter and RSuppressionMap to a ProtoWriter, as static members of the ProtoBufDLL
 * TypeModel. Each Read loops over field headers until ReadFieldHeader returns 0 and dispatches on
 * the field number. It creates the target instance when the first field arrives, and decodes
 * nested messages through the matching Read overload between StartSubItem and EndSubItem. Each
 * Write emits fields in ascending number order, skips zero scalars and null collections, and
 * accepts only a fixed set of enum values. Unknown fields are stored as extension data on read,
 * and each Write appends an instance's extension data after its known fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{


	/// <summary>
	/// Fills the given instance, or a new RstageResult when it is null, from the current message.
	/// Fields may arrive in any order, and a scalar field that occurs twice ends up with its last
	/// value.
	/// </summary>
	private static global::lego.RstageResult Read(global::lego.RstageResult instance, ProtoReader reader)
	{
		// Declared outside the loop, so every field-1 occurrence overwrites it; instance.res is
		// only assigned when field 1 is actually present.
		global::lego.stageResult _res_ = default(global::lego.stageResult);
		int field;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop; a message holding only field 3 runs a single iteration.
		while ((field = reader.ReadFieldHeader()) > 0) switch (field)
		{
			case 1:
				// Every case allocates and registers the instance with the reader before its first
				// assignment, so no object is created until a field is seen.
				if (instance == null) ProtoReader.NoteObject(instance = new global::lego.RstageResult(), reader);
				{ int val = reader.ReadInt32();
				// Only 0, -1, -2, -3 and -4 are accepted; any other value, such as 5, reaches
				// ThrowEnumException and decoding stops before res is assigned.
				switch (val)
				{
					case 0: _res_ = (global::lego.stageResult)0; break;
					case -1: _res_ = (global::lego.stageResult)(-1); break;
					case -2: _res_ = (global::lego.stageResult)(-2); break;
					case -3: _res_ = (global::lego.stageResult)(-3); break;
					case -4: _res_ = (global::lego.stageResult)(-4); break;
					default: reader.ThrowEnumException(typeof(global::lego.stageResult), val); break;
				} }
				instance.res = _res_;
				break;
			case 2:
				if (instance == null) ProtoReader.NoteObject(instance = new global::lego.RstageResult(), reader);
				// Repeated message field: each element arrives under its own field-2 header as a
				// length-delimited sub-message.
				var character = instance.character;
				if (character == null) character = new List<global::lego.Character>();
				int _character_ = reader.FieldNumber;
				// The loop first reads the element whose header was just consumed.
				// TryReadFieldHeader then consumes the next header only if it carries the same
				// field number, so three consecutive field-2 entries are read in one pass, while a
				// field-2 entry that follows another field re-enters this case.
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Null is passed so that each element is decoded into its own new object
					// rather than into a shared one.
					var tmpItem = Read((global::lego.Character)null, reader);
					// Closes the length-prefixed element and returns the reader to the outer
					// message's limit; without it, later headers would be read inside the
					// element's bounds.
					ProtoReader.EndSubItem(token, reader);
					character.Add(tmpItem);
				}
				while (reader.TryReadFieldHeader(_character_));

				break;
			case 3:
				if (instance == null) ProtoReader.NoteObject(instance = new global::lego.RstageResult(), reader);
				// Plain varint int32; a repeated occurrence simply overwrites the earlier value.
				instance.silver = reader.ReadInt32();break;
			case 4:
				if (instance == null) ProtoReader.NoteObject(instance = new global::lego.RstageResult(), reader);
				// Same repeated-element loop as field 2, collecting Character entries for field 4.
				var reward_character = instance.reward_character;
				if (reward_character == null) reward_character = new List<global::lego.Character>();
				int _reward_character_ = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					var tmpItem = Read((global::lego.Character)null, reader);
					ProtoReader.EndSubItem(token, reader);
					reward_character.Add(tmpItem);
				}
				while (reader.TryReadFieldHeader(_reward_character_));

				break;
			case 5:
				if (instance == null) ProtoReader.NoteObject(instance = new global::lego.RstageResult(), reader);
				var reward_equipment = instance.reward_equipment;
				if (reward_equipment == null) reward_equipment = new List<global::lego.Equipment>();
				// Captures field 5 so the loop below stops at the first header with a different
				// number.
				int _reward_equipment_ = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					var tmpItem = Read((global::lego.Equipment)null, reader);
					ProtoReader.EndSubItem(token, reader);
					reward_equipment.Add(tmpItem);
				}
				while (reader.TryReadFieldHeader(_reward_equipment_));

				break;
			case 6:
				if (instance == null) ProtoReader.NoteObject(instance = new global::lego.RstageResult(), reader);
				var reward_element = instance.reward_element;
				if (reward_element == null) reward_element = new List<global::lego.Element>();
				// Field 6 elements are Element messages, read one sub-message per header.
				int _reward_element_ = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					var tmpItem = Read((global::lego.Element)null, reader);
					ProtoReader.EndSubItem(token, reader);
					reward_element.Add(tmpItem);
				}
				while (reader.TryReadFieldHeader(_reward_element_));

				break;
			case 7:
				if (instance == null) ProtoReader.NoteObject(instance = new global::lego.RstageResult(), reader);
				var quest = instance.quest;
				if (quest == null) quest = new List<global::lego.Quest>();
				// Field 7 collects Quest messages with the same header-per-element loop.
				int _quest_ = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					var tmpItem = Read((global::lego.Quest)null, reader);
					ProtoReader.EndSubItem(token, reader);
					quest.Add(tmpItem);
				}
				while (reader.TryReadFieldHeader(_quest_));

				break;
			case 8:
				if (instance == null) ProtoReader.NoteObject(instance = new global::lego.RstageResult(), reader);
				instance.last_clear_stage_id = reader.ReadInt32();break;
			case 9:
				if (instance == null) ProtoReader.NoteObject(instance = new global::lego.RstageResult(), reader);
				var mission = instance.mission;
				if (mission == null) mission = new List<global::lego.Mission>();
				// Field 9 collects Mission messages in wire order.
				int _mission_ = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					var tmpItem = Read((global::lego.Mission)null, reader);
					ProtoReader.EndSubItem(token, reader);
					mission.Add(tmpItem);
				}
				while (reader.TryReadFieldHeader(_mission_));

				break;
			case 10:
				if (instance == null) ProtoReader.NoteObject(instance = new global::lego.RstageResult(), reader);
				instance.delete_monster_silver = reader.ReadInt32();break;
			case 11:
				if (instance == null) ProtoReader.NoteObject(instance = new global::lego.RstageResult(), reader);
				instance.reward_silver = reader.ReadInt32();break;
			case 12:
				if (instance == null) ProtoReader.NoteObject(instance = new global::lego.RstageResult(), reader);
				// Single nested message: the current value is passed to Read so that the
				// sub-message can be read into an existing object rather than a fresh one.
				global::lego.Character _pot_reward_character = instance.pot_reward_character;
				{ SubItemToken token = ProtoReader.StartSubItem(reader);
				global::lego.Character obj = Read(_pot_reward_character, reader);
				ProtoReader.EndSubItem(token, reader);
				// The property is replaced only when Read returns non-null, so the previous value
				// is kept otherwise.
				if (obj != null) instance.pot_reward_character = obj; }break;
			case 13:
				if (instance == null) ProtoReader.NoteObject(instance = new global::lego.RstageResult(), reader);
				// Same single-message handling as field 12, for the Equipment in field 13.
				global::lego.Equipment _pot_reward_equipment = instance.pot_reward_equipment;
				{ SubItemToken token = ProtoReader.StartSubItem(reader);
				global::lego.Equipment obj = Read(_pot_reward_equipment, reader);
				ProtoReader.EndSubItem(token, reader);
				if (obj != null) instance.pot_reward_equipment = obj; }break;
			case 14:
				if (instance == null) ProtoReader.NoteObject(instance = new global::lego.RstageResult(), reader);
				// Field 14 holds one Element sub-message, handled the same way as field 12.
				global::lego.Element _pot_reward_element = instance.pot_reward_element;
				{ SubItemToken token = ProtoReader.StartSubItem(reader);
				global::lego.Element obj = Read(_pot_reward_element, reader);
				ProtoReader.EndSubItem(token, reader);
				if (obj != null) instance.pot_reward_element = obj; }break;
			case 15:
				if (instance == null) ProtoReader.NoteObject(instance = new global::lego.RstageResult(), reader);
				instance.pot_reward_silver = reader.ReadInt32();break;
			case 16:
				if (instance == null) ProtoReader.NoteObject(instance = new global::lego.RstageResult(), reader);
				instance.delete_reward_silver = reader.ReadInt32();break;
			case 17:
				if (instance == null) ProtoReader.NoteObject(instance = new global::lego.RstageResult(), reader);
				var delete_reward_character = instance.delete_reward_character;
				if (delete_reward_character == null) delete_reward_character = new List<global::lego.Character>();
				// Fields 17 to 19 repeat the element loop for Character, Equipment and Element
				// lists.
				int _delete_reward_character_ = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					var tmpItem = Read((global::lego.Character)null, reader);
					ProtoReader.EndSubItem(token, reader);
					delete_reward_character.Add(tmpItem);
				}
				while (reader.TryReadFieldHeader(_delete_reward_character_));

				break;
			case 18:
				if (instance == null) ProtoReader.NoteObject(instance = new global::lego.RstageResult(), reader);
				var delete_reward_equipment = instance.delete_reward_equipment;
				if (delete_reward_equipment == null) delete_reward_equipment = new List<global::lego.Equipment>();
				int _delete_reward_equipment_ = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					var tmpItem = Read((global::lego.Equipment)null, reader);
					ProtoReader.EndSubItem(token, reader);
					delete_reward_equipment.Add(tmpItem);
				}
				while (reader.TryReadFieldHeader(_delete_reward_equipment_));

				break;
			case 19:
				if (instance == null) ProtoReader.NoteObject(instance = new global::lego.RstageResult(), reader);
				var delete_reward_element = instance.delete_reward_element;
				if (delete_reward_element == null) delete_reward_element = new List<global::lego.Element>();
				int _delete_reward_element_ = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					var tmpItem = Read((global::lego.Element)null, reader);
					ProtoReader.EndSubItem(token, reader);
					delete_reward_element.Add(tmpItem);
				}
				while (reader.TryReadFieldHeader(_delete_reward_element_));

				break;
			case 20:
				if (instance == null) ProtoReader.NoteObject(instance = new global::lego.RstageResult(), reader);
				// Fields 20 to 22 each hold one sub-message, handled like field 12.
				global::lego.Character _delete_pot_reward_character = instance.delete_pot_reward_character;
				{ SubItemToken token = ProtoReader.StartSubItem(reader);
				global::lego.Character obj = Read(_delete_pot_reward_character, reader);
				ProtoReader.EndSubItem(token, reader);
				if (obj != null) instance.delete_pot_reward_character = obj; }break;
			case 21:
				if (instance == null) ProtoReader.NoteObject(instance = new global::lego.RstageResult(), reader);
				global::lego.Equipment _delete_pot_reward_equipment = instance.delete_pot_reward_equipment;
				{ SubItemToken token = ProtoReader.StartSubItem(reader);
				global::lego.Equipment obj = Read(_delete_pot_reward_equipment, reader);
				ProtoReader.EndSubItem(token, reader);
				if (obj != null) instance.delete_pot_reward_equipment = obj; }break;
			case 22:
				if (instance == null) ProtoReader.NoteObject(instance = new global::lego.RstageResult(), reader);
				global::lego.Element _delete_pot_reward_element = instance.delete_pot_reward_element;
				{ SubItemToken token = ProtoReader.StartSubItem(reader);
				global::lego.Element obj = Read(_delete_pot_reward_element, reader);
				ProtoReader.EndSubItem(token, reader);
				if (obj != null) instance.delete_pot_reward_element = obj; }break;
			case 23:
				if (instance == null) ProtoReader.NoteObject(instance = new global::lego.RstageResult(), reader);
				instance.delete_pot_reward_silver = reader.ReadInt32();break;
			case 24:
				if (instance == null) ProtoReader.NoteObject(instance = new global::lego.RstageResult(), reader);
				instance.clear_sum = reader.ReadInt32();break;
			case 25:
				if (instance == null) ProtoReader.NoteObject(instance = new global::lego.RstageResult(), reader);
				// Field 25 holds one Scroll sub-message, replaced only when Read returns non-null.
				global::lego.Scroll _scroll = instance.scroll;
				{ SubItemToken token = ProtoReader.StartSubItem(reader);
				global::lego.Scroll obj = Read(_scroll, reader);
				ProtoReader.EndSubItem(token, reader);
				if (obj != null) instance.scroll = obj; }break;
			case 26:
				if (instance == null) ProtoReader.NoteObject(instance = new global::lego.RstageResult(), reader);
				instance.vip_silver = reader.ReadInt32();break;
			case 27:
				if (instance == null) ProtoReader.NoteObject(instance = new global::lego.RstageResult(), reader);
				var complete_tutorial = instance.complete_tutorial;
				// Field 27 accepts both encodings of a repeated int32.
				if (complete_tutorial == null) complete_tutorial = new List<int>();
				int _complete_tutorial_ = reader.FieldNumber;
				// A length-delimited wire type means the packed form: one length prefix followed
				// by back-to-back varints. For example, length 3 followed by bytes 01 02 03 yields
				// the values 1, 2 and 3.
				if (reader.WireType == WireType.String)
				{
					// Scopes the reader to the packed block so that HasSubValue can detect its
					// end.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader)) complete_tutorial.Add(reader.ReadInt32());
					ProtoReader.EndSubItem(token, reader);
				}
				else do
				{
					// Unpacked form: each value has its own field-27 header, read with the same
					// same-number loop as the message lists.
					complete_tutorial.Add(reader.ReadInt32());
				}
				while (reader.TryReadFieldHeader(_complete_tutorial_));

				break;
			default:
				if (instance == null) ProtoReader.NoteObject(instance = new global::lego.RstageResult(), reader);
				// Unknown field numbers are kept on the instance as extension data instead of
				// being skipped.
				reader.AppendExtensionData(instance);break;
		}
		// Ensures that a message with no fields still yields a non-null RstageResult.
		if (instance == null) ProtoReader.NoteObject(instance = new global::lego.RstageResult(), reader);
		return instance;
	}

	/// <summary>
	/// Writes fields 1 to 5 in ascending order, followed by the extension data. The instance must
	/// not be null because GetType is called on it, and any subclass of RSuppressionEnter is
	/// rejected by this check.
	/// </summary>
	private static void Write(global::lego.RSuppressionEnter instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::lego.RSuppressionEnter)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.RSuppressionEnter), instance.GetType());

		var _res_ = instance.res;
		// res is omitted when it is 0; a reader that sees no field 1 never assigns res.
		if (_res_ != (global::lego.SuppressionResult)0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			// Only 0 through -15 are written. A negative int32 varint is sign-extended to ten
			// bytes on the wire, so -1 takes ten bytes; any other value throws through
			// ThrowEnumException.
			switch (_res_)
			{
				case (global::lego.SuppressionResult)0: ProtoWriter.WriteInt32((int)0, writer); break;
				case (global::lego.SuppressionResult)(-1): ProtoWriter.WriteInt32((int)-1, writer); break;
				case (global::lego.SuppressionResult)(-2): ProtoWriter.WriteInt32((int)-2, writer); break;
				case (global::lego.SuppressionResult)(-3): ProtoWriter.WriteInt32((int)-3, writer); break;
				case (global::lego.SuppressionResult)(-4): ProtoWriter.WriteInt32((int)-4, writer); break;
				case (global::lego.SuppressionResult)(-5): ProtoWriter.WriteInt32((int)-5, writer); break;
				case (global::lego.SuppressionResult)(-6): ProtoWriter.WriteInt32((int)-6, writer); break;
				case (global::lego.SuppressionResult)(-7): ProtoWriter.WriteInt32((int)-7, writer); break;
				case (global::lego.SuppressionResult)(-8): ProtoWriter.WriteInt32((int)-8, writer); break;
				case (global::lego.SuppressionResult)(-9): ProtoWriter.WriteInt32((int)-9, writer); break;
				case (global::lego.SuppressionResult)(-10): ProtoWriter.WriteInt32((int)-10, writer); break;
				case (global::lego.SuppressionResult)(-11): ProtoWriter.WriteInt32((int)-11, writer); break;
				case (global::lego.SuppressionResult)(-12): ProtoWriter.WriteInt32((int)-12, writer); break;
				case (global::lego.SuppressionResult)(-13): ProtoWriter.WriteInt32((int)-13, writer); break;
				case (global::lego.SuppressionResult)(-14): ProtoWriter.WriteInt32((int)-14, writer); break;
				case (global::lego.SuppressionResult)(-15): ProtoWriter.WriteInt32((int)-15, writer); break;
				default: ProtoWriter.ThrowEnumException(writer, _res_); break;
			}
		}
		var party = instance.party;
		// Each element gets its own field-2 header (unpacked), which matches the read loop; a null
		// or empty list writes nothing.
		if (party != null) foreach (var subItem in party)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			// StartSubItem and EndSubItem wrap the nested Write so that the element is
			// length-prefixed.
			SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
			// Dispatches to the SuppressionParty overload of Write for the element body.
			Write((global::lego.SuppressionParty)subItem, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		var quest = instance.quest;
		if (quest != null) foreach (var subItem in quest)
		{
			// Quest elements go out under field 3, one header each.
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
			Write((global::lego.Quest)subItem, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		var _server_time_ = instance.server_time;
		// server_time is omitted when it is 0; any other value is written as an unsigned varint.
		if (_server_time_ != default(ulong))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteUInt64(_server_time_, writer);
		}

		var _server_party_ = instance.server_party;
		// server_party is written as one length-delimited sub-message, and only when it is
		// non-null.
		if (_server_party_ != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(_server_party_, writer);
			Write((global::lego.Party)_server_party_, writer);
			ProtoWriter.EndSubItem(token, writer);
		}

		// Extension data collected by Read is written after the known fields.
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Reads the layout written above: res is limited to 0 through -15, fields 2 and 3 are element
	/// lists, field 4 is a ulong and field 5 is a single Party.
	/// </summary>
	private static global::lego.RSuppressionEnter Read(global::lego.RSuppressionEnter instance, ProtoReader reader)
	{
		// Stays local until field 1 is decoded; res is untouched when that field is absent.
		global::lego.SuppressionResult _res_ = default(global::lego.SuppressionResult);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) switch (field)
		{
			case 1:
				if (instance == null) ProtoReader.NoteObject(instance = new global::lego.RSuppressionEnter(), reader);
				{ int val = reader.ReadInt32();
				// Accepts exactly the values the writer emits, 0 through -15; a value such as -16
				// throws.
				switch (val)
				{
					case 0: _res_ = (global::lego.SuppressionResult)0; break;
					case -1: _res_ = (global::lego.SuppressionResult)(-1); break;
					case -2: _res_ = (global::lego.SuppressionResult)(-2); break;
					case -3: _res_ = (global::lego.SuppressionResult)(-3); break;
					case -4: _res_ = (global::lego.SuppressionResult)(-4); break;
					case -5: _res_ = (global::lego.SuppressionResult)(-5); break;
					case -6: _res_ = (global::lego.SuppressionResult)(-6); break;
					case -7: _res_ = (global::lego.SuppressionResult)(-7); break;
					case -8: _res_ = (global::lego.SuppressionResult)(-8); break;
					case -9: _res_ = (global::lego.SuppressionResult)(-9); break;
					case -10: _res_ = (global::lego.SuppressionResult)(-10); break;
					case -11: _res_ = (global::lego.SuppressionResult)(-11); break;
					case -12: _res_ = (global::lego.SuppressionResult)(-12); break;
					case -13: _res_ = (global::lego.SuppressionResult)(-13); break;
					case -14: _res_ = (global::lego.SuppressionResult)(-14); break;
					case -15: _res_ = (global::lego.SuppressionResult)(-15); break;
					default: reader.ThrowEnumException(typeof(global::lego.SuppressionResult), val); break;
				} }
				instance.res = _res_;
				break;
			case 2:
				if (instance == null) ProtoReader.NoteObject(instance = new global::lego.RSuppressionEnter(), reader);
				var party = instance.party;
				if (party == null) party = new List<global::lego.SuppressionParty>();
				// Same-number loop: consecutive field-2 headers are consumed here, one
				// SuppressionParty per header.
				int _party_ = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					var tmpItem = Read((global::lego.SuppressionParty)null, reader);
					ProtoReader.EndSubItem(token, reader);
					party.Add(tmpItem);
				}
				while (reader.TryReadFieldHeader(_party_));

				break;
			case 3:
				if (instance == null) ProtoReader.NoteObject(instance = new global::lego.RSuppressionEnter(), reader);
				var quest = instance.quest;
				if (quest == null) quest = new List<global::lego.Quest>();
				// Field 3 Quest elements are read one sub-message per header.
				int _quest_ = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					var tmpItem = Read((global::lego.Quest)null, reader);
					ProtoReader.EndSubItem(token, reader);
					quest.Add(tmpItem);
				}
				while (reader.TryReadFieldHeader(_quest_));

				break;
			case 4:
				if (instance == null) ProtoReader.NoteObject(instance = new global::lego.RSuppressionEnter(), reader);
				// ReadUInt64 matches the WriteUInt64 used for field 4.
				instance.server_time = reader.ReadUInt64();break;
			case 5:
				if (instance == null) ProtoReader.NoteObject(instance = new global::lego.RSuppressionEnter(), reader);
				global::lego.Party _server_party = instance.server_party;
				{ SubItemToken token = ProtoReader.StartSubItem(reader);
				// The existing server_party is passed in, and the property is replaced only when
				// the result is non-null.
				global::lego.Party obj = Read(_server_party, reader);
				ProtoReader.EndSubItem(token, reader);
				if (obj != null) instance.server_party = obj; }break;
			default:
				if (instance == null) ProtoReader.NoteObject(instance = new global::lego.RSuppressionEnter(), reader);
				// Unknown fields are stored as extension data so that Write can emit them again.
				reader.AppendExtensionData(instance);break;
		}
		// Guarantees a non-null result even for an empty message.
		if (instance == null) ProtoReader.NoteObject(instance = new global::lego.RSuppressionEnter(), reader);
		return instance;
	}

	/// <summary>
	/// Follows the same rules as the RSuppressionEnter writer: fields 1 to 5 in ascending order,
	/// zeros and nulls skipped, extension data last, and subclasses rejected.
	/// </summary>
	private static void Write(global::lego.RSuppressionMap instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::lego.RSuppressionMap)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.RSuppressionMap), instance.GetType());

		var _res_ = instance.res;
		// res is omitted when it is 0, and only 0 through -15 are accepted below.
		if (_res_ != (global::lego.SuppressionResult)0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			// An unlisted value reaches ThrowEnumException, so no field body follows the header
			// already written.
			switch (_res_)
			{
				case (global::lego.SuppressionResult)0: ProtoWriter.WriteInt32((int)0, writer); break;
				case (global::lego.SuppressionResult)(-1): ProtoWriter.WriteInt32((int)-1, writer); break;
				case (global::lego.SuppressionResult)(-2): ProtoWriter.WriteInt32((int)-2, writer); break;
				case (global::lego.SuppressionResult)(-3): ProtoWriter.WriteInt32((int)-3, writer); break;
				case (global::lego.SuppressionResult)(-4): ProtoWriter.WriteInt32((int)-4, writer); break;
				case (global::lego.SuppressionResult)(-5): ProtoWriter.WriteInt32((int)-5, writer); break;
				case (global::lego.SuppressionResult)(-6): ProtoWriter.WriteInt32((int)-6, writer); break;
				case (global::lego.SuppressionResult)(-7): ProtoWriter.WriteInt32((int)-7, writer); break;
				case (global::lego.SuppressionResult)(-8): ProtoWriter.WriteInt32((int)-8, writer); break;
				case (global::lego.SuppressionResult)(-9): ProtoWriter.WriteInt32((int)-9, writer); break;
				case (global::lego.SuppressionResult)(-10): ProtoWriter.WriteInt32((int)-10, writer); break;
				case (global::lego.SuppressionResult)(-11): ProtoWriter.WriteInt32((int)-11, writer); break;
				case (global::lego.SuppressionResult)(-12): ProtoWriter.WriteInt32((int)-12, writer); break;
				case (global::lego.SuppressionResult)(-13): ProtoWriter.WriteInt32((int)-13, writer); break;
				case (global::lego.SuppressionResult)(-14): ProtoWriter.WriteInt32((int)-14, writer); break;
				case (global::lego.SuppressionResult)(-15): ProtoWriter.WriteInt32((int)-15, writer); break;
				default: ProtoWriter.ThrowEnumException(writer, _res_); break;
			}
		}
		var maps = instance.maps;
		// Field 2 carries one length-delimited SuppressionMap per element; a null list writes
		// nothing.
		if (maps != null) foreach (var subItem in maps)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
			Write((global::lego.SuppressionMap)subItem, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		var partys = instance.partys;
		// Field 3 repeats the same per-element layout for SuppressionParty.
		if (partys != null) foreach (var subItem in partys)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
			Write((global::lego.SuppressionParty)subItem, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		var _season_endtime_ = instance.season_endtime;
		// season_endtime is omitted when it is 0; a negative value would take ten bytes as a
		// varint.
		if (_season_endtime_ != default(int))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(_season_endtime_, writer);
		}

		var _server_time_ = instance.server_time;
		// Field 5 holds server_time here, unlike field 4 in RSuppressionEnter, so the two messages
		// are not interchangeable on the wire.
		if (_server_time_ != default(ulong))
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteUInt64(_server_time_, writer);
		}

		// Appends any extension data held by the instance after field 5.
		ProtoWriter.AppendExtensionData(instance, writer);
	}
}
