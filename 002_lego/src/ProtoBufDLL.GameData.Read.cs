/*
 * Reads a GameData message from a protobuf-net reader, one field header at a time, into either a
 * caller-supplied object or one created on first use. Fields 1 and 2 are single varint integers,
 * field 55 is a single string, and almost every other listed number from 3 to 74 is a repeated
 * table whose entries are length-delimited sub-messages. Each table entry is passed to the Read
 * overload for its own element type, picked by the typed null argument. Each table case reads a
 * run of consecutive headers with the same number before handing control back to the outer loop.
 * Numbers with no case are stored as extension data on the instance instead of being skipped.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using lego;

    public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel {
        #pragma warning disable 1591
        /// <summary>
        /// Fills a GameData from the reader one field at a time. Pass null to get a new object, or
        /// an existing one to merge into. The result is never null: an empty stream still returns a
        /// fresh GameData.
        /// </summary>
        private static global::lego.GameData Read(
			global::lego.GameData instance, ProtoBuf.ProtoReader source) {
            // Holds the field number of the current header. ReadFieldHeader returns zero or less
            // at the end of this message's data, which ends the loop.
            int fieldNumber;
            // Fields may come in any order and may repeat. Each pass handles one header, or one
            // run of headers with the same number for the repeated tables.
            while((fieldNumber = source.ReadFieldHeader()) > 0) {
				// Numbers 25 and 43 have no case here, so they go to the default branch and are
				// kept as extension data instead of being dropped.
				switch(fieldNumber) {
					// Field 1 is a plain varint integer, not a table, so each header is read on
					// its own with no look-ahead loop.
					case 1: {
						// Every case creates the object lazily before touching it. NoteObject
						// registers the new instance with the reader before any nested reads, so
						// reference tracking sees the parent first.
						if(instance == null) {
							// The assignment inside the call both sets instance and passes it to
							// NoteObject, so later fields reuse the same object.
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Read as a 32-bit integer. A later header with number 1 overwrites this
						// value; the last one wins.
						int majorVer = source.ReadInt32();
						// major_ver holds the last value read for field 1.
						instance.major_ver = majorVer;
						// Breaking here sends control back to ReadFieldHeader for the next field;
						// nothing else in this case consumes input.
						break;
					}
					// Field 2 mirrors field 1: one varint per header, stored in minor_ver.
					case 2: {
						// On a merge call the instance is the caller's object and nothing new is
						// made; it is null here only when no earlier field in this stream has
						// created it yet.
						if(instance == null) {
							// NoteObject runs at most once per Read, because after this line
							// instance is non-null and every later null check in the loop fails.
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Like field 1, a repeated field 2 keeps only its last value.
						int minorVer = source.ReadInt32();
						// With two field-2 headers carrying 5 and then 7, the first pass sets 5
						// and the second overwrites it, so minor_ver ends as 7.
						instance.minor_ver = minorVer;
						// Only one varint is consumed per pass, so a following field-2 header is
						// handled by a new pass of the outer loop.
						break;
					}
					// Field 3 opens the repeated tables; every later case except 55 repeats these
					// same steps with its own element type and member.
					case 3: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Repeated table. Each entry is a separate length-delimited sub-message
						// carrying the same field number.
						List<lego.CHARACTER_MASTER> list = instance.character_master;
						// When the object has no list yet, a local one is created for this run of
						// entries.
						if(list == null) {
							list = new List<lego.CHARACTER_MASTER>();
						}
						// Saves the field number before the loop. TryReadFieldHeader needs it to
						// consume only headers that continue this same table.
						int fieldNum = source.FieldNumber;
						// do-while because the header for the first entry is already read. The
						// body must run at least once before any look-ahead.
						do {
							// target is a second name for the same List object as list, so adding
							// through it is the same as adding to list; no copy is made.
							global::System.Collections.Generic.List<global::lego.CHARACTER_MASTER> target = list;
							// StartSubItem limits the reader to this entry's length. Its token
							// must be passed to the matching EndSubItem, or the reader's position
							// and nesting get out of step.
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							// The null argument makes the nested Read build a new CHARACTER_MASTER
							// for every entry, so entries never share an object.
							global::lego.CHARACTER_MASTER item = Read(
							(global::lego.CHARACTER_MASTER)null, source);
							// Closes the sub-message and checks that the nested read stopped at
							// its end. Run this before TryReadFieldHeader, or the next header
							// would be read from inside the entry.
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							// Entries are appended in stream order. Duplicates are kept; nothing
							// is removed or merged by key.
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						// Any later run of field 3 enters this case again and goes through the
						// same steps.
						break;
					}
					// Field 4 arrives from the outer loop with its first header already consumed,
					// so the do body can start reading the CHARACTER_GROW entry at once.
					case 4: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for CHARACTER_GROW entries.
						List<lego.CHARACTER_GROW> list = instance.character_grow;
						if(list == null) {
							list = new List<lego.CHARACTER_GROW>();
						}
						int fieldNum = source.FieldNumber;
						// If headers arrive as 4, 4, 5, the body runs twice; the second
						// TryReadFieldHeader(4) sees 5, returns false and leaves that header for
						// the outer loop.
						do {
							global::System.Collections.Generic.List<global::lego.CHARACTER_GROW> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.CHARACTER_GROW item = Read(
							(global::lego.CHARACTER_GROW)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 5: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for CHARACTER_EXP entries.
						List<lego.CHARACTER_EXP> list = instance.character_exp;
						if(list == null) {
							list = new List<lego.CHARACTER_EXP>();
						}
						// fieldNum is 5 here; it is taken from the reader instead of written as a
						// literal, but the two are equal because the switch just matched 5.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.CHARACTER_EXP> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							// The cast on null picks the CHARACTER_EXP overload of Read; a bare
							// null could not choose among the many Read overloads in this class.
							global::lego.CHARACTER_EXP item = Read(
							(global::lego.CHARACTER_EXP)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 6: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for SKILL_CHARACTER entries.
						List<lego.SKILL_CHARACTER> list = instance.skill_character;
						if(list == null) {
							list = new List<lego.SKILL_CHARACTER>();
						}
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.SKILL_CHARACTER> target = list;
							// The token ties this entry's length limit to the EndSubItem call
							// below; starting another entry before that call would break the
							// pairing.
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.SKILL_CHARACTER item = Read(
							(global::lego.SKILL_CHARACTER)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						// Control returns to ReadFieldHeader, which reads whichever header
						// TryReadFieldHeader last declined, or ends the message.
						break;
					}
					// EQUIPMENT entries go through the same StartSubItem, Read, EndSubItem order
					// as every other table; only the element type and the member differ.
					case 7: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for EQUIPMENT entries.
						List<lego.EQUIPMENT> list = instance.equipment;
						if(list == null) {
							list = new List<lego.EQUIPMENT>();
						}
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.EQUIPMENT> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.EQUIPMENT item = Read(
							(global::lego.EQUIPMENT)null, source);
							// EndSubItem must follow the nested EQUIPMENT Read with the same
							// token; without it the reader would stay limited to this entry's
							// length.
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 8: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for ELEMENT entries.
						List<lego.ELEMENT> list = instance.element;
						if(list == null) {
							list = new List<lego.ELEMENT>();
						}
						// fieldNum is 8 for ELEMENT; passing another number to TryReadFieldHeader
						// would either stop after the first entry or pull a different table's
						// entries into this run.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.ELEMENT> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.ELEMENT item = Read(
							(global::lego.ELEMENT)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							// Each ELEMENT goes to the end of target, so order follows the stream;
							// entries A, B, C in that order come out as A, B, C.
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 9: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for GACHA entries.
						List<lego.GACHA> list = instance.gacha;
						if(list == null) {
							list = new List<lego.GACHA>();
						}
						int fieldNum = source.FieldNumber;
						do {
							// target and list name the same List<GACHA>; the alias exists only
							// inside the loop body.
							global::System.Collections.Generic.List<global::lego.GACHA> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							// Each GACHA entry gets its own nested Read call, started from a null
							// instance.
							global::lego.GACHA item = Read(
							(global::lego.GACHA)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 10: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for GACHA_PROB entries. Field 68 uses a
						// separate table type.
						List<lego.GACHA_PROB> list = instance.gacha_prob;
						if(list == null) {
							list = new List<lego.GACHA_PROB>();
						}
						// fieldNum is 10, so a field-68 header, which carries GACHA_PROB_REINFORCE
						// rows, ends this loop instead of being read as GACHA_PROB.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.GACHA_PROB> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.GACHA_PROB item = Read(
							(global::lego.GACHA_PROB)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							// Entries are kept even when two are identical; no key lookup is done
							// before adding.
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 11: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for SHOPITEM entries.
						List<lego.SHOPITEM> list = instance.shopitem;
						if(list == null) {
							list = new List<lego.SHOPITEM>();
						}
						// Captured before the do loop because the reader's FieldNumber changes
						// once TryReadFieldHeader consumes or inspects the next header.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.SHOPITEM> target = list;
							// StartSubItem reads the SHOPITEM entry's length prefix and limits the
							// nested Read to that many bytes.
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.SHOPITEM item = Read(
							(global::lego.SHOPITEM)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						// After a run of field 11 ends, any later field-11 header comes back
						// through this case and starts a new run.
						break;
					}
					case 12: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for REINFORCE entries.
						List<lego.REINFORCE> list = instance.reinforce;
						if(list == null) {
							list = new List<lego.REINFORCE>();
						}
						// fieldNum is 12, the number of the REINFORCE table; field 13 holds
						// REINFORCE_PROB and so stops this loop.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.REINFORCE> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							// The null argument selects the REINFORCE overload; what that overload
							// reads is decided there, not here.
							global::lego.REINFORCE item = Read(
							(global::lego.REINFORCE)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 13: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for REINFORCE_PROB entries.
						List<lego.REINFORCE_PROB> list = instance.reinforce_prob;
						if(list == null) {
							list = new List<lego.REINFORCE_PROB>();
						}
						int fieldNum = source.FieldNumber;
						// The do body runs before any look-ahead because the outer loop already
						// consumed the first field-13 header.
						do {
							global::System.Collections.Generic.List<global::lego.REINFORCE_PROB> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.REINFORCE_PROB item = Read(
							(global::lego.REINFORCE_PROB)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							// Appends in stream order; three REINFORCE_PROB entries read in a row
							// give a list of three.
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 14: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for SELL_CHARACTER entries.
						List<lego.SELL_CHARACTER> list = instance.sell_character;
						if(list == null) {
							list = new List<lego.SELL_CHARACTER>();
						}
						// Here fieldNum is 14, matching the SELL_CHARACTER case.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.SELL_CHARACTER> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.SELL_CHARACTER item = Read(
							(global::lego.SELL_CHARACTER)null, source);
							// Closing the SELL_CHARACTER entry before TryReadFieldHeader keeps the
							// look-ahead outside the entry's bytes.
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 15: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for AWAKEN entries.
						List<lego.AWAKEN> list = instance.awaken;
						if(list == null) {
							list = new List<lego.AWAKEN>();
						}
						// fieldNum is 15; only further field-15 headers continue this AWAKEN run.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.AWAKEN> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.AWAKEN item = Read(
							(global::lego.AWAKEN)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						// Returning to the outer loop lets any field, in any order, follow the
						// AWAKEN run.
						break;
					}
					case 16: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for WORLDMAP_INFO entries.
						List<lego.WORLDMAP_INFO> list = instance.worldmap_info;
						if(list == null) {
							list = new List<lego.WORLDMAP_INFO>();
						}
						// For WORLDMAP_INFO fieldNum is 16; a field-17 header ends the run and is
						// handled by the next case.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.WORLDMAP_INFO> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							// The typed null routes each entry to the WORLDMAP_INFO reader, one
							// call per entry.
							global::lego.WORLDMAP_INFO item = Read(
							(global::lego.WORLDMAP_INFO)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 17: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for DUNGEON_INFO entries.
						List<lego.DUNGEON_INFO> list = instance.dungeon_info;
						if(list == null) {
							list = new List<lego.DUNGEON_INFO>();
						}
						int fieldNum = source.FieldNumber;
						// If two field-17 headers arrive back to back, this loop reads both
						// DUNGEON_INFO entries without leaving the case.
						do {
							global::System.Collections.Generic.List<global::lego.DUNGEON_INFO> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.DUNGEON_INFO item = Read(
							(global::lego.DUNGEON_INFO)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							// Entries are appended one by one; none are removed or merged.
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 18: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for STAGE_INFO entries.
						List<lego.STAGE_INFO> list = instance.stage_info;
						if(list == null) {
							list = new List<lego.STAGE_INFO>();
						}
						// fieldNum is 18 here, the STAGE_INFO table number.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.STAGE_INFO> target = list;
							// Opens the STAGE_INFO entry; its token is spent by the matching
							// EndSubItem inside the same iteration.
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.STAGE_INFO item = Read(
							(global::lego.STAGE_INFO)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 19: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for QUEST_INFO entries.
						List<lego.QUEST_INFO> list = instance.quest_info;
						if(list == null) {
							list = new List<lego.QUEST_INFO>();
						}
						// fieldNum is 19, matching the QUEST_INFO case.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.QUEST_INFO> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.QUEST_INFO item = Read(
							(global::lego.QUEST_INFO)null, source);
							// Runs before the while condition so the next header is read from
							// after the QUEST_INFO entry, not from inside it.
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 20: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for DISPATCH_INFO entries.
						List<lego.DISPATCH_INFO> list = instance.dispatch_info;
						if(list == null) {
							list = new List<lego.DISPATCH_INFO>();
						}
						// For DISPATCH_INFO fieldNum is 20; field 21, which holds
						// DISPATCH_REWARD_PROB, ends this run.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.DISPATCH_INFO> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.DISPATCH_INFO item = Read(
							(global::lego.DISPATCH_INFO)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						// A field-21 header left by TryReadFieldHeader goes to the next case via
						// the outer loop.
						break;
					}
					case 21: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for DISPATCH_REWARD_PROB entries.
						List<lego.DISPATCH_REWARD_PROB> list = instance.dispatch_reward_prob;
						if(list == null) {
							list = new List<lego.DISPATCH_REWARD_PROB>();
						}
						int fieldNum = source.FieldNumber;
						// If field-21 headers alternate with other fields, for example 21, 22, 21,
						// this loop runs once per visit and the case is entered twice.
						do {
							global::System.Collections.Generic.List<global::lego.DISPATCH_REWARD_PROB> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							// The cast makes the call bind to the DISPATCH_REWARD_PROB overload of
							// Read.
							global::lego.DISPATCH_REWARD_PROB item = Read(
							(global::lego.DISPATCH_REWARD_PROB)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 22: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for ENCHANT_INFO entries.
						List<lego.ENCHANT_INFO> list = instance.enchant_info;
						if(list == null) {
							list = new List<lego.ENCHANT_INFO>();
						}
						// fieldNum is 22, the ENCHANT_INFO table number.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.ENCHANT_INFO> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.ENCHANT_INFO item = Read(
							(global::lego.ENCHANT_INFO)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							// Each ENCHANT_INFO entry goes to the end of target, in stream order.
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 23: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for BLESS_INFO entries.
						List<lego.BLESS_INFO> list = instance.bless_info;
						if(list == null) {
							list = new List<lego.BLESS_INFO>();
						}
						// fieldNum is 23 for the BLESS_INFO table.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.BLESS_INFO> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.BLESS_INFO item = Read(
							(global::lego.BLESS_INFO)null, source);
							// Closing BLESS_INFO with its own token restores the reader limit that
							// was in force before the entry.
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 24: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for INFINITY_FIGHT_INFO entries.
						List<lego.INFINITY_FIGHT_INFO> list = instance.infinity_fight_info;
						if(list == null) {
							list = new List<lego.INFINITY_FIGHT_INFO>();
						}
						// fieldNum is 24; since no case handles 25, a field-25 header after this
						// run goes to the default branch as extension data.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.INFINITY_FIGHT_INFO> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.INFINITY_FIGHT_INFO item = Read(
							(global::lego.INFINITY_FIGHT_INFO)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						// The outer loop decides what follows the INFINITY_FIGHT_INFO run,
						// including unhandled numbers such as 25.
						break;
					}
					// Field 26 follows 24 directly. Field 25 has no case and falls to the default
					// branch.
					case 26: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for DISPOSITION_INFO entries.
						List<lego.DISPOSITION_INFO> list = instance.disposition_info;
						if(list == null) {
							list = new List<lego.DISPOSITION_INFO>();
						}
						// fieldNum is 26 for DISPOSITION_INFO.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.DISPOSITION_INFO> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							// The typed null binds the call to the DISPOSITION_INFO reader.
							global::lego.DISPOSITION_INFO item = Read(
							(global::lego.DISPOSITION_INFO)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 27: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for RECOMBINE entries. Field 51 holds
						// RECOMBINE_EQUIPMENT separately.
						List<lego.RECOMBINE> list = instance.recombine;
						if(list == null) {
							list = new List<lego.RECOMBINE>();
						}
						// fieldNum is 27, so a RECOMBINE_EQUIPMENT header with number 51 cannot
						// join this run.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.RECOMBINE> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.RECOMBINE item = Read(
							(global::lego.RECOMBINE)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							// RECOMBINE entries are appended in the order they were read.
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 28: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for RUNE_INFO entries.
						List<lego.RUNE_INFO> list = instance.rune_info;
						if(list == null) {
							list = new List<lego.RUNE_INFO>();
						}
						// fieldNum is 28 for RUNE_INFO.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.RUNE_INFO> target = list;
							// Opens one RUNE_INFO entry per iteration; the limit holds until
							// EndSubItem.
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.RUNE_INFO item = Read(
							(global::lego.RUNE_INFO)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 29: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for MISSION_INFO entries.
						List<lego.MISSION_INFO> list = instance.mission_info;
						if(list == null) {
							list = new List<lego.MISSION_INFO>();
						}
						// fieldNum is 29, the MISSION_INFO number.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.MISSION_INFO> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.MISSION_INFO item = Read(
							(global::lego.MISSION_INFO)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						// The loop ends as soon as the next header is not 29 or the message ends.
						break;
					}
					case 30: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for INFINITY_ROUND_INFO entries.
						List<lego.INFINITY_ROUND_INFO> list = instance.infinity_round_info;
						if(list == null) {
							list = new List<lego.INFINITY_ROUND_INFO>();
						}
						// fieldNum is 30 for INFINITY_ROUND_INFO; field 24 is a different table
						// and never continues this run.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.INFINITY_ROUND_INFO> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.INFINITY_ROUND_INFO item = Read(
							(global::lego.INFINITY_ROUND_INFO)null, source);
							// Must come before TryReadFieldHeader, so the look-ahead reads the
							// header after the INFINITY_ROUND_INFO entry.
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 31: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for FORCE_FIGHT_INFO entries.
						List<lego.FORCE_FIGHT_INFO> list = instance.force_fight_info;
						if(list == null) {
							list = new List<lego.FORCE_FIGHT_INFO>();
						}
						// fieldNum is 31; field 53, FORCE_STREAK_INFO, is separate and ends this
						// run.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.FORCE_FIGHT_INFO> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							// The cast picks the FORCE_FIGHT_INFO overload from among the Read
							// methods.
							global::lego.FORCE_FIGHT_INFO item = Read(
							(global::lego.FORCE_FIGHT_INFO)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 32: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for ALBUM_INFO entries.
						List<lego.ALBUM_INFO> list = instance.album_info;
						if(list == null) {
							list = new List<lego.ALBUM_INFO>();
						}
						// fieldNum is 32 for ALBUM_INFO.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.ALBUM_INFO> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.ALBUM_INFO item = Read(
							(global::lego.ALBUM_INFO)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							// ALBUM_INFO entries are added in stream order; duplicates are kept.
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 33: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for GROUP_INFO entries.
						List<lego.GROUP_INFO> list = instance.group_info;
						if(list == null) {
							list = new List<lego.GROUP_INFO>();
						}
						// fieldNum is 33, the GROUP_INFO table number.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.GROUP_INFO> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							// Each GROUP_INFO entry gets its own nested Read call on a null
							// instance.
							global::lego.GROUP_INFO item = Read(
							(global::lego.GROUP_INFO)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 34: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for RAIDMAP_INFO entries.
						List<lego.RAIDMAP_INFO> list = instance.raidmap_info;
						if(list == null) {
							list = new List<lego.RAIDMAP_INFO>();
						}
						// fieldNum is 34 for RAIDMAP_INFO; field 35 ends the run.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.RAIDMAP_INFO> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.RAIDMAP_INFO item = Read(
							(global::lego.RAIDMAP_INFO)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						// A field-35 header left unconsumed goes to the RAID_REWARD_INFO case
						// through the outer loop.
						break;
					}
					case 35: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for RAID_REWARD_INFO entries.
						List<lego.RAID_REWARD_INFO> list = instance.raid_reward_info;
						if(list == null) {
							list = new List<lego.RAID_REWARD_INFO>();
						}
						// fieldNum is 35, the RAID_REWARD_INFO number.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.RAID_REWARD_INFO> target = list;
							// Opens the RAID_REWARD_INFO entry and limits reading to its length.
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.RAID_REWARD_INFO item = Read(
							(global::lego.RAID_REWARD_INFO)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 36: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for INFINITY_RANK_REWARD entries.
						List<lego.INFINITY_RANK_REWARD> list = instance.infinity_rank_reward;
						if(list == null) {
							list = new List<lego.INFINITY_RANK_REWARD>();
						}
						// fieldNum is 36; field 37, INFINITY_JOIN_REWARD, is a different table and
						// ends this run.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.INFINITY_RANK_REWARD> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.INFINITY_RANK_REWARD item = Read(
							(global::lego.INFINITY_RANK_REWARD)null, source);
							// Closes the INFINITY_RANK_REWARD entry before checking for another
							// field-36 header.
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 37: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for INFINITY_JOIN_REWARD entries.
						List<lego.INFINITY_JOIN_REWARD> list = instance.infinity_join_reward;
						if(list == null) {
							list = new List<lego.INFINITY_JOIN_REWARD>();
						}
						// fieldNum is 37 for INFINITY_JOIN_REWARD.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.INFINITY_JOIN_REWARD> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							// The typed null picks the INFINITY_JOIN_REWARD reader.
							global::lego.INFINITY_JOIN_REWARD item = Read(
							(global::lego.INFINITY_JOIN_REWARD)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 38: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for FORCE_RANK_REWARD entries.
						List<lego.FORCE_RANK_REWARD> list = instance.force_rank_reward;
						if(list == null) {
							list = new List<lego.FORCE_RANK_REWARD>();
						}
						// fieldNum is 38, the FORCE_RANK_REWARD number.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.FORCE_RANK_REWARD> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.FORCE_RANK_REWARD item = Read(
							(global::lego.FORCE_RANK_REWARD)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							// Each FORCE_RANK_REWARD entry is appended in stream order.
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 39: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for FORCE_JOIN_REWARD entries.
						List<lego.FORCE_JOIN_REWARD> list = instance.force_join_reward;
						if(list == null) {
							list = new List<lego.FORCE_JOIN_REWARD>();
						}
						// fieldNum is 39 for FORCE_JOIN_REWARD.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.FORCE_JOIN_REWARD> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.FORCE_JOIN_REWARD item = Read(
							(global::lego.FORCE_JOIN_REWARD)null, source);
							// Restores the reader limit that held before this FORCE_JOIN_REWARD
							// entry.
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 40: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for CHARACTER_SAY entries.
						List<lego.CHARACTER_SAY> list = instance.character_say;
						if(list == null) {
							list = new List<lego.CHARACTER_SAY>();
						}
						// fieldNum is 40, the CHARACTER_SAY number.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.CHARACTER_SAY> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							// One nested Read per CHARACTER_SAY entry, each from a null instance.
							global::lego.CHARACTER_SAY item = Read(
							(global::lego.CHARACTER_SAY)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 41: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for ATTENDANCE_INFO entries.
						List<lego.ATTENDANCE_INFO> list = instance.attendance_info;
						if(list == null) {
							list = new List<lego.ATTENDANCE_INFO>();
						}
						// fieldNum is 41 for ATTENDANCE_INFO.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.ATTENDANCE_INFO> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.ATTENDANCE_INFO item = Read(
							(global::lego.ATTENDANCE_INFO)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						// The outer loop takes over once no further field-41 header follows.
						break;
					}
					case 42: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for MONEY_INFO entries.
						List<lego.MONEY_INFO> list = instance.money_info;
						if(list == null) {
							list = new List<lego.MONEY_INFO>();
						}
						// fieldNum is 42; since no case handles 43, a field-43 header after this
						// run is stored as extension data.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.MONEY_INFO> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.MONEY_INFO item = Read(
							(global::lego.MONEY_INFO)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							// MONEY_INFO entries are appended in stream order.
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					// Field 44 follows 42 directly. Field 43 has no case and is kept as extension
					// data.
					case 44: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for KAKAO_INVITE entries.
						List<lego.KAKAO_INVITE> list = instance.kakao_invite;
						if(list == null) {
							list = new List<lego.KAKAO_INVITE>();
						}
						// fieldNum is 44, the KAKAO_INVITE number.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.KAKAO_INVITE> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							// The cast picks the KAKAO_INVITE overload of Read.
							global::lego.KAKAO_INVITE item = Read(
							(global::lego.KAKAO_INVITE)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 45: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for CONSUME_LUNA entries.
						List<lego.CONSUME_LUNA> list = instance.consume_luna;
						if(list == null) {
							list = new List<lego.CONSUME_LUNA>();
						}
						// fieldNum is 45 for CONSUME_LUNA.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.CONSUME_LUNA> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.CONSUME_LUNA item = Read(
							(global::lego.CONSUME_LUNA)null, source);
							// Closes the CONSUME_LUNA entry before the next header is checked.
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 46: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for BM_REWARD entries. Field 49 uses the same
						// entry type for bm_bonus_reward, so both are read by the same nested
						// Read.
						List<lego.BM_REWARD> list = instance.bm_reward;
						if(list == null) {
							list = new List<lego.BM_REWARD>();
						}
						// fieldNum is 46, so a field-49 header ends this run even though it
						// carries the same BM_REWARD type.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.BM_REWARD> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							// This BM_REWARD reader is the same method that field 49 calls.
							global::lego.BM_REWARD item = Read(
							(global::lego.BM_REWARD)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 47: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for CHARACTER_GROW_MAX_LEVEL entries.
						List<lego.CHARACTER_GROW_MAX_LEVEL> list = instance.character_grow_max_level;
						if(list == null) {
							list = new List<lego.CHARACTER_GROW_MAX_LEVEL>();
						}
						// fieldNum is 47 for CHARACTER_GROW_MAX_LEVEL; field 4, CHARACTER_GROW, is
						// a separate run.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.CHARACTER_GROW_MAX_LEVEL> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.CHARACTER_GROW_MAX_LEVEL item = Read(
							(global::lego.CHARACTER_GROW_MAX_LEVEL)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							// CHARACTER_GROW_MAX_LEVEL entries are appended in stream order.
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 48: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for TUTORIAL_INFO entries.
						List<lego.TUTORIAL_INFO> list = instance.tutorial_info;
						if(list == null) {
							list = new List<lego.TUTORIAL_INFO>();
						}
						// fieldNum is 48, the TUTORIAL_INFO number.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.TUTORIAL_INFO> target = list;
							// Opens one TUTORIAL_INFO entry; its limit holds until the matching
							// EndSubItem.
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.TUTORIAL_INFO item = Read(
							(global::lego.TUTORIAL_INFO)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 49: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Uses the BM_REWARD type, as field 46 does, but goes with
						// bm_bonus_reward. Changing the BM_REWARD reader affects both fields.
						List<lego.BM_REWARD> list = instance.bm_bonus_reward;
						if(list == null) {
							list = new List<lego.BM_REWARD>();
						}
						// fieldNum is 49; a field-46 header, though also BM_REWARD, ends this run
						// and goes to its own case.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.BM_REWARD> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.BM_REWARD item = Read(
							(global::lego.BM_REWARD)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							// Entries read here go to the list taken from bm_bonus_reward, not
							// bm_reward.
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 50: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for SETITEM_INFO entries.
						List<lego.SETITEM_INFO> list = instance.setitem_info;
						if(list == null) {
							list = new List<lego.SETITEM_INFO>();
						}
						// fieldNum is 50 for SETITEM_INFO.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.SETITEM_INFO> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							// The typed null binds the call to the SETITEM_INFO reader.
							global::lego.SETITEM_INFO item = Read(
							(global::lego.SETITEM_INFO)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 51: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for RECOMBINE_EQUIPMENT entries.
						List<lego.RECOMBINE_EQUIPMENT> list = instance.recombine_equipment;
						if(list == null) {
							list = new List<lego.RECOMBINE_EQUIPMENT>();
						}
						// fieldNum is 51, so RECOMBINE entries under 27 never join this run.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.RECOMBINE_EQUIPMENT> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.RECOMBINE_EQUIPMENT item = Read(
							(global::lego.RECOMBINE_EQUIPMENT)null, source);
							// Closes the RECOMBINE_EQUIPMENT entry before the look-ahead.
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 52: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for CONSTANT entries.
						List<lego.CONSTANT> list = instance.constant;
						if(list == null) {
							list = new List<lego.CONSTANT>();
						}
						// fieldNum is 52, the CONSTANT number.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.CONSTANT> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.CONSTANT item = Read(
							(global::lego.CONSTANT)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							// CONSTANT entries are appended in stream order; duplicates are kept.
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 53: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for FORCE_STREAK_INFO entries.
						List<lego.FORCE_STREAK_INFO> list = instance.force_streak_info;
						if(list == null) {
							list = new List<lego.FORCE_STREAK_INFO>();
						}
						// fieldNum is 53 for FORCE_STREAK_INFO.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.FORCE_STREAK_INFO> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.FORCE_STREAK_INFO item = Read(
							(global::lego.FORCE_STREAK_INFO)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						// The run ends when the next header is not 53 or the message ends.
						break;
					}
					case 54: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for TRANSCENDENCE entries.
						List<lego.TRANSCENDENCE> list = instance.transcendence;
						if(list == null) {
							list = new List<lego.TRANSCENDENCE>();
						}
						// fieldNum is 54, the TRANSCENDENCE number; field 55, the string, ends
						// this run.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.TRANSCENDENCE> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.TRANSCENDENCE item = Read(
							(global::lego.TRANSCENDENCE)null, source);
							// Closes the TRANSCENDENCE entry so the field-55 header, if next, is
							// read at message level.
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					// Field 55 is read as one length-delimited string per header; if it appears
					// twice, the later non-null value is the one kept.
					case 55: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// The only string field in this message. It sits between two table fields
						// in the numbering.
						string s = source.ReadString();
						// A null result leaves any earlier gamedata_version in place. A non-null
						// value, even an empty one, replaces it.
						if(s != null) {
							instance.gamedata_version = s;
						}
						// No look-ahead here, so a repeated field 55 comes back through the outer
						// loop.
						break;
					}
					case 56: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for COUPLE_INFO entries.
						List<lego.COUPLE_INFO> list = instance.couple_info;
						if(list == null) {
							list = new List<lego.COUPLE_INFO>();
						}
						// fieldNum is 56, the COUPLE_INFO number.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.COUPLE_INFO> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							// The typed null binds the call to the COUPLE_INFO reader.
							global::lego.COUPLE_INFO item = Read(
							(global::lego.COUPLE_INFO)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 57: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for BALANCE_ADJUSTMENT entries.
						List<lego.BALANCE_ADJUSTMENT> list = instance.balance_adjustment;
						if(list == null) {
							list = new List<lego.BALANCE_ADJUSTMENT>();
						}
						// fieldNum is 57 for BALANCE_ADJUSTMENT.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.BALANCE_ADJUSTMENT> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.BALANCE_ADJUSTMENT item = Read(
							(global::lego.BALANCE_ADJUSTMENT)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							// BALANCE_ADJUSTMENT entries are appended in stream order.
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 58: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for INVEN entries.
						List<lego.INVEN> list = instance.inven;
						if(list == null) {
							list = new List<lego.INVEN>();
						}
						// fieldNum is 58, the INVEN number.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.INVEN> target = list;
							// Opens one INVEN entry; the token is spent inside the same iteration.
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.INVEN item = Read(
							(global::lego.INVEN)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 59: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for INFINITY_CLEAR_REWARD entries.
						List<lego.INFINITY_CLEAR_REWARD> list = instance.infinity_clear_reward;
						if(list == null) {
							list = new List<lego.INFINITY_CLEAR_REWARD>();
						}
						// fieldNum is 59; INFINITY_RANK_REWARD and INFINITY_JOIN_REWARD use 36 and
						// 37 and never continue this run.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.INFINITY_CLEAR_REWARD> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.INFINITY_CLEAR_REWARD item = Read(
							(global::lego.INFINITY_CLEAR_REWARD)null, source);
							// Closes the INFINITY_CLEAR_REWARD entry before checking for another
							// field-59 header.
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 60: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for SUPPRESSION_INFO entries.
						List<lego.SUPPRESSION_INFO> list = instance.suppression_info;
						if(list == null) {
							list = new List<lego.SUPPRESSION_INFO>();
						}
						// fieldNum is 60 for SUPPRESSION_INFO.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.SUPPRESSION_INFO> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							// One nested Read per SUPPRESSION_INFO entry.
							global::lego.SUPPRESSION_INFO item = Read(
							(global::lego.SUPPRESSION_INFO)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 61: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for FAME_POINT_SHOP entries.
						List<lego.FAME_POINT_SHOP> list = instance.fame_point_shop;
						if(list == null) {
							list = new List<lego.FAME_POINT_SHOP>();
						}
						// fieldNum is 61, the FAME_POINT_SHOP number; field 11, SHOPITEM, is
						// separate.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.FAME_POINT_SHOP> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.FAME_POINT_SHOP item = Read(
							(global::lego.FAME_POINT_SHOP)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							// FAME_POINT_SHOP entries are appended in stream order.
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 62: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for BM_MODEL entries.
						List<lego.BM_MODEL> list = instance.bm_model;
						if(list == null) {
							list = new List<lego.BM_MODEL>();
						}
						// fieldNum is 62, so BM_REWARD headers under 46 or 49 do not join this
						// BM_MODEL run.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.BM_MODEL> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.BM_MODEL item = Read(
							(global::lego.BM_MODEL)null, source);
							// Closes the BM_MODEL entry before the look-ahead.
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 63: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for TEAM_RANK_INFO entries.
						List<lego.TEAM_RANK_INFO> list = instance.team_rank_info;
						if(list == null) {
							list = new List<lego.TEAM_RANK_INFO>();
						}
						// fieldNum is 63 for TEAM_RANK_INFO.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.TEAM_RANK_INFO> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							// The cast picks the TEAM_RANK_INFO overload of Read.
							global::lego.TEAM_RANK_INFO item = Read(
							(global::lego.TEAM_RANK_INFO)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 64: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for GOLD_TREE entries.
						List<lego.GOLD_TREE> list = instance.gold_tree;
						if(list == null) {
							list = new List<lego.GOLD_TREE>();
						}
						// fieldNum is 64, the GOLD_TREE number.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.GOLD_TREE> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.GOLD_TREE item = Read(
							(global::lego.GOLD_TREE)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						// The outer loop handles whatever header follows the GOLD_TREE run.
						break;
					}
					case 65: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for CORPS_RANK_REWARD entries.
						List<lego.CORPS_RANK_REWARD> list = instance.corps_rank_reward;
						if(list == null) {
							list = new List<lego.CORPS_RANK_REWARD>();
						}
						// fieldNum is 65 for CORPS_RANK_REWARD.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.CORPS_RANK_REWARD> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.CORPS_RANK_REWARD item = Read(
							(global::lego.CORPS_RANK_REWARD)null, source);
							// Restores the reader limit from before this CORPS_RANK_REWARD entry.
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 66: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for GIFT_TYPE_NAME entries.
						List<lego.GIFT_TYPE_NAME> list = instance.gift_type_name;
						if(list == null) {
							list = new List<lego.GIFT_TYPE_NAME>();
						}
						// fieldNum is 66, the GIFT_TYPE_NAME number.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.GIFT_TYPE_NAME> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							// Each GIFT_TYPE_NAME entry gets its own nested Read from a null
							// instance.
							global::lego.GIFT_TYPE_NAME item = Read(
							(global::lego.GIFT_TYPE_NAME)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 67: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for SCROLL_COMBINE entries.
						List<lego.SCROLL_COMBINE> list = instance.scroll_combine;
						if(list == null) {
							list = new List<lego.SCROLL_COMBINE>();
						}
						// fieldNum is 67; SCROLL_RANDOM_REWARD uses 70 and never continues this
						// SCROLL_COMBINE run.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.SCROLL_COMBINE> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.SCROLL_COMBINE item = Read(
							(global::lego.SCROLL_COMBINE)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							// SCROLL_COMBINE entries are appended in stream order.
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 68: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for GACHA_PROB_REINFORCE entries.
						List<lego.GACHA_PROB_REINFORCE> list = instance.gacha_prob_reinforce;
						if(list == null) {
							list = new List<lego.GACHA_PROB_REINFORCE>();
						}
						// fieldNum is 68, so field-10 GACHA_PROB headers never continue this run.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.GACHA_PROB_REINFORCE> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							// The typed null binds the call to the GACHA_PROB_REINFORCE reader,
							// not the GACHA_PROB one.
							global::lego.GACHA_PROB_REINFORCE item = Read(
							(global::lego.GACHA_PROB_REINFORCE)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 69: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for LOADING_TIP entries.
						List<lego.LOADING_TIP> list = instance.loading_tip;
						if(list == null) {
							list = new List<lego.LOADING_TIP>();
						}
						// fieldNum is 69 for LOADING_TIP.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.LOADING_TIP> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.LOADING_TIP item = Read(
							(global::lego.LOADING_TIP)null, source);
							// Closes the LOADING_TIP entry before the next header is checked.
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 70: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for SCROLL_RANDOM_REWARD entries.
						List<lego.SCROLL_RANDOM_REWARD> list = instance.scroll_random_reward;
						if(list == null) {
							list = new List<lego.SCROLL_RANDOM_REWARD>();
						}
						// fieldNum is 70, the SCROLL_RANDOM_REWARD number.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.SCROLL_RANDOM_REWARD> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.SCROLL_RANDOM_REWARD item = Read(
							(global::lego.SCROLL_RANDOM_REWARD)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							// SCROLL_RANDOM_REWARD entries are appended in stream order;
							// duplicates are kept.
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 71: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for STRONG_HELPER entries.
						List<lego.STRONG_HELPER> list = instance.strong_helper;
						if(list == null) {
							list = new List<lego.STRONG_HELPER>();
						}
						// fieldNum is 71 for STRONG_HELPER.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.STRONG_HELPER> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							// One nested Read per STRONG_HELPER entry.
							global::lego.STRONG_HELPER item = Read(
							(global::lego.STRONG_HELPER)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 72: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for VIP_REWARD entries.
						List<lego.VIP_REWARD> list = instance.vip_reward;
						if(list == null) {
							list = new List<lego.VIP_REWARD>();
						}
						// fieldNum is 72, the VIP_REWARD number.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.VIP_REWARD> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.VIP_REWARD item = Read(
							(global::lego.VIP_REWARD)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						// The run ends when the next header is not 72 or the message ends.
						break;
					}
					case 73: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for PACKAGE_REWARD entries.
						List<lego.PACKAGE_REWARD> list = instance.package_reward;
						if(list == null) {
							list = new List<lego.PACKAGE_REWARD>();
						}
						// fieldNum is 73 for PACKAGE_REWARD.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.PACKAGE_REWARD> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.PACKAGE_REWARD item = Read(
							(global::lego.PACKAGE_REWARD)null, source);
							// Closes the PACKAGE_REWARD entry before the look-ahead.
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						break;
					}
					case 74: {
						if(instance == null) {
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Same pattern as field 3, for ITEM_MASTER entries. This is the highest
						// field number with its own case; anything above 74 goes to the default
						// branch.
						List<lego.ITEM_MASTER> list = instance.item_master;
						if(list == null) {
							list = new List<lego.ITEM_MASTER>();
						}
						// fieldNum is 74; a header such as 75 ends this run and reaches the
						// default branch.
						int fieldNum = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::lego.ITEM_MASTER> target = list;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							global::lego.ITEM_MASTER item = Read(
							(global::lego.ITEM_MASTER)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							target.Add(item);
						} while(source.TryReadFieldHeader(fieldNum));
						// A field number above 74 left by the look-ahead goes to the default
						// branch through the outer loop.
						break;
					}
					// Any number without a case lands here, including the gaps 25 and 43 and
					// anything above 74.
					default: {
						// The object must exist before extension data can be attached to it, so it
						// is created here as in the other cases.
						if(instance == null) {
							// If a field-25 or field-43 header comes first in the stream, this is
							// where the GameData is created and noted.
							ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
						}
						// Copies the raw field into the instance's extension store instead of
						// skipping it. This keeps unknown fields, for example for writing the
						// object back out.
						source.AppendExtensionData(instance);
						// The field's payload is consumed by this call, so the next
						// ReadFieldHeader starts at the following field.
						break;
					}
				}
			}
			// Reached with null only when a null instance was passed and the stream had no fields.
			// Creating and noting the object here keeps the never-null result and still registers
			// it with the reader.
			if (instance == null) {
				// A merge call with a non-null instance skips this, so an empty stream returns the
				// caller's object with nothing changed.
				ProtoBuf.ProtoReader.NoteObject(instance = new lego.GameData(), source);
			}
			// This is the same instance that was passed in, or the one created during the read.
			return instance;
		}
        #pragma warning restore 1591
    }
