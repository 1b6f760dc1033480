/*
 * Serializes one lego.CHARACTER_MASTER record into the protobuf wire format through protobuf-net's
 * ProtoWriter, as part of the ProtoBufDLL type model. The single static Write method reads each
 * member of the object in turn and, for each one it keeps, emits a field header followed by the
 * value, in ascending field-number order from 1 to 116. Scalars equal to their default are left
 * out entirely: zero numbers, null or empty strings, and the enum value named in each test. Lists
 * emit one tagged entry per element, and enum values outside a fixed set throw. Extension data
 * held by the object is appended last, after every known field.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

	public sealed partial class ProtoBufDLL : TypeModel
	{
		/// <summary>
		/// Writes every non-default member of obj to writer as protobuf fields and returns nothing;
		/// the caller owns the writer and any framing around this message. obj must be non-null,
		/// since GetType on null throws before anything is written. Because default values are
		/// skipped, an all-default record produces no field bytes at all, only whatever extension
		/// data it carries.
		/// </summary>
		private static void Write(lego.CHARACTER_MASTER obj, ProtoWriter writer)
		{
			// The type test is exact, not an is-check, so an instance of any subclass of
			// CHARACTER_MASTER is rejected here before a single byte is written instead of being
			// serialized as its base.
			if (obj.GetType() != typeof(lego.CHARACTER_MASTER))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(lego.CHARACTER_MASTER), obj.GetType());
			}
			// Integer fields are omitted when zero, so a reader sees zero and absent as the same
			// value. Non-zero values go out as varints; under the protobuf int32 rules a negative
			// value such as -1 takes ten bytes, while 300 takes two.
			int character_id = obj.character_id;
			if (character_id != 0)
			{
				// The header is the varint of (field number << 3) | wire type. For field 1 with
				// Variant (0) that is 8, a single byte 0x08. Headers stay one byte up to field 15;
				// from field 16 on, every header in this method takes two bytes.
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(character_id, writer);
			}
			// Strings are skipped when null or empty, so both cases read back identically. A
			// written string is a length-prefixed UTF-8 block under the String wire type.
			string character_name_locale = obj.character_name_locale;
			if (character_name_locale != null && !(character_name_locale == ""))
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(character_name_locale, writer);
			}
			string character_story_locale = obj.character_story_locale;
			if (character_story_locale != null && !(character_story_locale == ""))
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				ProtoWriter.WriteString(character_story_locale, writer);
			}
			int rarity = obj.rarity;
			if (rarity != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(rarity, writer);
			}
			int max_level = obj.max_level;
			if (max_level != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteInt32(max_level, writer);
			}
			// A null list writes nothing, and so does an empty one, because the loop has no
			// iterations. Each element gets its own field-6 header, so three elements produce
			// three tag-value pairs rather than one packed block.
			List<lego.CHARACTER_PROPERTY> character_property = obj.character_property;
			if (character_property != null)
			{
				foreach (lego.CHARACTER_PROPERTY property in character_property)
				{
					ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
					// Only the single values 0, 1, 2, 4, 8, 16 and 32 are accepted, and each is
					// written as the same integer. A combined value such as 3 (1 | 2) falls to the
					// default branch and throws. By then the field header above is already in the
					// stream, so the partial output ends with a tag that has no value.
					switch ((int)property)
					{
						case 0:
							ProtoWriter.WriteInt32(0, writer);
							break;
						case 1:
							ProtoWriter.WriteInt32(1, writer);
							break;
						case 2:
							ProtoWriter.WriteInt32(2, writer);
							break;
						case 4:
							ProtoWriter.WriteInt32(4, writer);
							break;
						case 8:
							ProtoWriter.WriteInt32(8, writer);
							break;
						case 16:
							ProtoWriter.WriteInt32(16, writer);
							break;
						case 32:
							ProtoWriter.WriteInt32(32, writer);
							break;
						default:
							ProtoWriter.ThrowEnumException(writer, property);
							break;
					}
				}
			}
			// A race equal to RACE.HUMAN is never written. Any other value must cast to an integer
			// from 1 through 17, otherwise the default branch throws with the header for field 7
			// already written.
			lego.RACE race = obj.race;
			if (race != lego.RACE.HUMAN)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
				switch ((int)race)
				{
					case 1:
						ProtoWriter.WriteInt32(1, writer);
						break;
					case 2:
						ProtoWriter.WriteInt32(2, writer);
						break;
					case 3:
						ProtoWriter.WriteInt32(3, writer);
						break;
					case 4:
						ProtoWriter.WriteInt32(4, writer);
						break;
					case 5:
						ProtoWriter.WriteInt32(5, writer);
						break;
					case 6:
						ProtoWriter.WriteInt32(6, writer);
						break;
					case 7:
						ProtoWriter.WriteInt32(7, writer);
						break;
					case 8:
						ProtoWriter.WriteInt32(8, writer);
						break;
					case 9:
						ProtoWriter.WriteInt32(9, writer);
						break;
					case 10:
						ProtoWriter.WriteInt32(10, writer);
						break;
					case 11:
						ProtoWriter.WriteInt32(11, writer);
						break;
					case 12:
						ProtoWriter.WriteInt32(12, writer);
						break;
					case 13:
						ProtoWriter.WriteInt32(13, writer);
						break;
					case 14:
						ProtoWriter.WriteInt32(14, writer);
						break;
					case 15:
						ProtoWriter.WriteInt32(15, writer);
						break;
					case 16:
						ProtoWriter.WriteInt32(16, writer);
						break;
					case 17:
						ProtoWriter.WriteInt32(17, writer);
						break;
					default:
						ProtoWriter.ThrowEnumException(writer, race);
						break;
				}
			}
			lego.SEX_TYPE sex_type = obj.sex_type;
			// Like race, a sex_type equal to SEX_TYPE.MAN is omitted. Only 1 and 2 are accepted as
			// written values; any other integer throws after the field-8 header.
			if (sex_type != lego.SEX_TYPE.MAN)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
				switch ((int)sex_type)
				{
					case 1:
						ProtoWriter.WriteInt32(1, writer);
						break;
					case 2:
						ProtoWriter.WriteInt32(2, writer);
						break;
					default:
						ProtoWriter.ThrowEnumException(writer, sex_type);
						break;
				}
			}
			// Unlike the race and sex switches, this one also accepts 0, so 0 is written as field
			// 9 whenever job_type differs from JOB_TYPE.JOB_NONE. Accepted values are 0 through 3;
			// anything else throws.
			lego.JOB_TYPE job_type = obj.job_type;
			if (job_type != lego.JOB_TYPE.JOB_NONE)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
				switch ((int)job_type)
				{
					case 0:
						ProtoWriter.WriteInt32(0, writer);
						break;
					case 1:
						ProtoWriter.WriteInt32(1, writer);
						break;
					case 2:
						ProtoWriter.WriteInt32(2, writer);
						break;
					case 3:
						ProtoWriter.WriteInt32(3, writer);
						break;
					default:
						ProtoWriter.ThrowEnumException(writer, job_type);
						break;
				}
			}
			// A job_subtype equal to JOB_SUBTYPE.WARRIOR is skipped. Otherwise only 1 through 6
			// are written, each as its own integer under field 10.
			lego.JOB_SUBTYPE job_subtype = obj.job_subtype;
			if (job_subtype != lego.JOB_SUBTYPE.WARRIOR)
			{
				ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
				switch ((int)job_subtype)
				{
					case 1:
						ProtoWriter.WriteInt32(1, writer);
						break;
					case 2:
						ProtoWriter.WriteInt32(2, writer);
						break;
					case 3:
						ProtoWriter.WriteInt32(3, writer);
						break;
					case 4:
						ProtoWriter.WriteInt32(4, writer);
						break;
					case 5:
						ProtoWriter.WriteInt32(5, writer);
						break;
					case 6:
						ProtoWriter.WriteInt32(6, writer);
						break;
					default:
						ProtoWriter.ThrowEnumException(writer, job_subtype);
						break;
				}
			}
			// From here through field 23 the method keeps the same zero-skip varint pattern,
			// except for string field 20 and enum field 22, so field numbers rise by one per
			// member with no gaps.
			int combine_prob = obj.combine_prob;
			if (combine_prob != 0)
			{
				ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
				ProtoWriter.WriteInt32(combine_prob, writer);
			}
			int another_ver = obj.another_ver;
			if (another_ver != 0)
			{
				ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
				ProtoWriter.WriteInt32(another_ver, writer);
			}
			int growth_pattern = obj.growth_pattern;
			if (growth_pattern != 0)
			{
				ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
				ProtoWriter.WriteInt32(growth_pattern, writer);
			}
			int exp_pattern = obj.exp_pattern;
			if (exp_pattern != 0)
			{
				ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
				ProtoWriter.WriteInt32(exp_pattern, writer);
			}
			int reinforce_pattern = obj.reinforce_pattern;
			if (reinforce_pattern != 0)
			{
				ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
				ProtoWriter.WriteInt32(reinforce_pattern, writer);
			}
			int char_fsm_id = obj.char_fsm_id;
			if (char_fsm_id != 0)
			{
				ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
				ProtoWriter.WriteInt32(char_fsm_id, writer);
			}
			int npc_fsm_id = obj.npc_fsm_id;
			if (npc_fsm_id != 0)
			{
				ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
				ProtoWriter.WriteInt32(npc_fsm_id, writer);
			}
			int char_ai_id = obj.char_ai_id;
			if (char_ai_id != 0)
			{
				ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
				ProtoWriter.WriteInt32(char_ai_id, writer);
			}
			int npc_ai_id = obj.npc_ai_id;
			if (npc_ai_id != 0)
			{
				ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
				ProtoWriter.WriteInt32(npc_ai_id, writer);
			}
			string prefabname = obj.prefabname;
			if (prefabname != null && !(prefabname == ""))
			{
				ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
				ProtoWriter.WriteString(prefabname, writer);
			}
			int base_weapon_id = obj.base_weapon_id;
			if (base_weapon_id != 0)
			{
				ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
				ProtoWriter.WriteInt32(base_weapon_id, writer);
			}
			// A weapon_attach equal to WEAPON_ATTACH.RIGHT is omitted; otherwise only 1 or 2 may
			// be written under field 22, and any other integer throws.
			lego.WEAPON_ATTACH weapon_attach = obj.weapon_attach;
			if (weapon_attach != lego.WEAPON_ATTACH.RIGHT)
			{
				ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
				switch ((int)weapon_attach)
				{
					case 1:
						ProtoWriter.WriteInt32(1, writer);
						break;
					case 2:
						ProtoWriter.WriteInt32(2, writer);
						break;
					default:
						ProtoWriter.ThrowEnumException(writer, weapon_attach);
						break;
				}
			}
			int attack_id = obj.attack_id;
			if (attack_id != 0)
			{
				ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
				ProtoWriter.WriteInt32(attack_id, writer);
			}
			// Float fields use the Fixed32 wire type (5), so each value is four bytes regardless
			// of size. The header for field 24 is (24 << 3) | 5 = 197, written as the two varint
			// bytes 0xC5 0x01.
			float attack_speed = obj.attack_speed;
			// The test is a plain float comparison, so both 0f and -0f count as zero and are
			// skipped, while NaN compares unequal to zero and is written.
			if (attack_speed != 0f)
			{
				ProtoWriter.WriteFieldHeader(24, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(attack_speed, writer);
			}
			float critical_rate = obj.critical_rate;
			if (critical_rate != 0f)
			{
				ProtoWriter.WriteFieldHeader(25, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(critical_rate, writer);
			}
			int sight_range = obj.sight_range;
			if (sight_range != 0)
			{
				ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
				ProtoWriter.WriteInt32(sight_range, writer);
			}
			int chase_range = obj.chase_range;
			if (chase_range != 0)
			{
				ProtoWriter.WriteFieldHeader(27, WireType.Variant, writer);
				ProtoWriter.WriteInt32(chase_range, writer);
			}
			int attack_distance = obj.attack_distance;
			if (attack_distance != 0)
			{
				ProtoWriter.WriteFieldHeader(28, WireType.Variant, writer);
				ProtoWriter.WriteInt32(attack_distance, writer);
			}
			int attack_range = obj.attack_range;
			if (attack_range != 0)
			{
				ProtoWriter.WriteFieldHeader(29, WireType.Variant, writer);
				ProtoWriter.WriteInt32(attack_range, writer);
			}
			int attack_height_start = obj.attack_height_start;
			if (attack_height_start != 0)
			{
				ProtoWriter.WriteFieldHeader(30, WireType.Variant, writer);
				ProtoWriter.WriteInt32(attack_height_start, writer);
			}
			int attack_height_end = obj.attack_height_end;
			if (attack_height_end != 0)
			{
				ProtoWriter.WriteFieldHeader(31, WireType.Variant, writer);
				ProtoWriter.WriteInt32(attack_height_end, writer);
			}
			int attack_width = obj.attack_width;
			if (attack_width != 0)
			{
				ProtoWriter.WriteFieldHeader(32, WireType.Variant, writer);
				ProtoWriter.WriteInt32(attack_width, writer);
			}
			float move_walkspeed = obj.move_walkspeed;
			if (move_walkspeed != 0f)
			{
				ProtoWriter.WriteFieldHeader(33, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(move_walkspeed, writer);
			}
			float move_runspeed = obj.move_runspeed;
			if (move_runspeed != 0f)
			{
				ProtoWriter.WriteFieldHeader(34, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(move_runspeed, writer);
			}
			float move_dashspeed = obj.move_dashspeed;
			if (move_dashspeed != 0f)
			{
				ProtoWriter.WriteFieldHeader(35, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(move_dashspeed, writer);
			}
			// The five skill_normal members take consecutive fields 36 through 40, followed by
			// skill_striker at 41 and skill_passive at 42, each omitted when zero.
			int skill_normal1 = obj.skill_normal1;
			if (skill_normal1 != 0)
			{
				ProtoWriter.WriteFieldHeader(36, WireType.Variant, writer);
				ProtoWriter.WriteInt32(skill_normal1, writer);
			}
			int skill_normal2 = obj.skill_normal2;
			if (skill_normal2 != 0)
			{
				ProtoWriter.WriteFieldHeader(37, WireType.Variant, writer);
				ProtoWriter.WriteInt32(skill_normal2, writer);
			}
			int skill_normal3 = obj.skill_normal3;
			if (skill_normal3 != 0)
			{
				ProtoWriter.WriteFieldHeader(38, WireType.Variant, writer);
				ProtoWriter.WriteInt32(skill_normal3, writer);
			}
			int skill_normal4 = obj.skill_normal4;
			if (skill_normal4 != 0)
			{
				ProtoWriter.WriteFieldHeader(39, WireType.Variant, writer);
				ProtoWriter.WriteInt32(skill_normal4, writer);
			}
			int skill_normal5 = obj.skill_normal5;
			if (skill_normal5 != 0)
			{
				ProtoWriter.WriteFieldHeader(40, WireType.Variant, writer);
				ProtoWriter.WriteInt32(skill_normal5, writer);
			}
			int skill_striker = obj.skill_striker;
			if (skill_striker != 0)
			{
				ProtoWriter.WriteFieldHeader(41, WireType.Variant, writer);
				ProtoWriter.WriteInt32(skill_striker, writer);
			}
			int skill_passive = obj.skill_passive;
			if (skill_passive != 0)
			{
				ProtoWriter.WriteFieldHeader(42, WireType.Variant, writer);
				ProtoWriter.WriteInt32(skill_passive, writer);
			}
			int hp_recovery = obj.hp_recovery;
			if (hp_recovery != 0)
			{
				ProtoWriter.WriteFieldHeader(43, WireType.Variant, writer);
				ProtoWriter.WriteInt32(hp_recovery, writer);
			}
			// The three scale members and the three lobby_scale members take fields 44 to 49 in x,
			// y, z order. Each is an independent Fixed32 field, so a zero component is dropped on
			// its own while the others are still written.
			float scale_x = obj.scale_x;
			if (scale_x != 0f)
			{
				ProtoWriter.WriteFieldHeader(44, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(scale_x, writer);
			}
			float scale_y = obj.scale_y;
			if (scale_y != 0f)
			{
				ProtoWriter.WriteFieldHeader(45, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(scale_y, writer);
			}
			float scale_z = obj.scale_z;
			if (scale_z != 0f)
			{
				ProtoWriter.WriteFieldHeader(46, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(scale_z, writer);
			}
			float lobby_scale_x = obj.lobby_scale_x;
			if (lobby_scale_x != 0f)
			{
				ProtoWriter.WriteFieldHeader(47, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(lobby_scale_x, writer);
			}
			float lobby_scale_y = obj.lobby_scale_y;
			if (lobby_scale_y != 0f)
			{
				ProtoWriter.WriteFieldHeader(48, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(lobby_scale_y, writer);
			}
			float lobby_scale_z = obj.lobby_scale_z;
			if (lobby_scale_z != 0f)
			{
				ProtoWriter.WriteFieldHeader(49, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(lobby_scale_z, writer);
			}
			// The shadow scale writes only an x and a z component, as fields 50 and 51. There is
			// no y component between them in this sequence.
			float shadow_scale_x = obj.shadow_scale_x;
			if (shadow_scale_x != 0f)
			{
				ProtoWriter.WriteFieldHeader(50, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(shadow_scale_x, writer);
			}
			float shadow_scale_z = obj.shadow_scale_z;
			if (shadow_scale_z != 0f)
			{
				ProtoWriter.WriteFieldHeader(51, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(shadow_scale_z, writer);
			}
			// The gacha and boss talk strings follow the same null-or-empty skip as the other
			// locale strings, taking fields 52 and 53.
			string character_gacha_talk_locale = obj.character_gacha_talk_locale;
			if (character_gacha_talk_locale != null && !(character_gacha_talk_locale == ""))
			{
				ProtoWriter.WriteFieldHeader(52, WireType.String, writer);
				ProtoWriter.WriteString(character_gacha_talk_locale, writer);
			}
			string character_boss_talk_locale = obj.character_boss_talk_locale;
			if (character_boss_talk_locale != null && !(character_boss_talk_locale == ""))
			{
				ProtoWriter.WriteFieldHeader(53, WireType.String, writer);
				ProtoWriter.WriteString(character_boss_talk_locale, writer);
			}
			int hp_recovery_time = obj.hp_recovery_time;
			if (hp_recovery_time != 0)
			{
				ProtoWriter.WriteFieldHeader(54, WireType.Variant, writer);
				ProtoWriter.WriteInt32(hp_recovery_time, writer);
			}
			int change_cooltime = obj.change_cooltime;
			if (change_cooltime != 0)
			{
				ProtoWriter.WriteFieldHeader(55, WireType.Variant, writer);
				ProtoWriter.WriteInt32(change_cooltime, writer);
			}
			int group_num = obj.group_num;
			if (group_num != 0)
			{
				ProtoWriter.WriteFieldHeader(56, WireType.Variant, writer);
				ProtoWriter.WriteInt32(group_num, writer);
			}
			// An album_collect equal to ALBUM_COLLECT.COLLECTABLE is omitted. Only 1 and 2 are
			// written under field 57; anything else throws.
			lego.ALBUM_COLLECT album_collect = obj.album_collect;
			if (album_collect != lego.ALBUM_COLLECT.COLLECTABLE)
			{
				ProtoWriter.WriteFieldHeader(57, WireType.Variant, writer);
				switch ((int)album_collect)
				{
					case 1:
						ProtoWriter.WriteInt32(1, writer);
						break;
					case 2:
						ProtoWriter.WriteInt32(2, writer);
						break;
					default:
						ProtoWriter.ThrowEnumException(writer, album_collect);
						break;
				}
			}
			int fixed_damage = obj.fixed_damage;
			if (fixed_damage != 0)
			{
				ProtoWriter.WriteFieldHeader(58, WireType.Variant, writer);
				ProtoWriter.WriteInt32(fixed_damage, writer);
			}
			// Field numbering jumps from 58 straight to 60 here, so this method never emits field
			// 59.
			float move_returnspeed = obj.move_returnspeed;
			if (move_returnspeed != 0f)
			{
				ProtoWriter.WriteFieldHeader(60, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(move_returnspeed, writer);
			}
			float dash_charging_time = obj.dash_charging_time;
			if (dash_charging_time != 0f)
			{
				ProtoWriter.WriteFieldHeader(61, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(dash_charging_time, writer);
			}
			float dash_able_time = obj.dash_able_time;
			if (dash_able_time != 0f)
			{
				ProtoWriter.WriteFieldHeader(62, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(dash_able_time, writer);
			}
			int return_recovery = obj.return_recovery;
			if (return_recovery != 0)
			{
				ProtoWriter.WriteFieldHeader(63, WireType.Variant, writer);
				ProtoWriter.WriteInt32(return_recovery, writer);
			}
			// can_use_return_buff is held as an int, not a bool, and is written as a varint only
			// when non-zero. Any non-zero integer is written as it stands rather than being
			// narrowed to 1.
			int can_use_return_buff = obj.can_use_return_buff;
			if (can_use_return_buff != 0)
			{
				ProtoWriter.WriteFieldHeader(64, WireType.Variant, writer);
				ProtoWriter.WriteInt32(can_use_return_buff, writer);
			}
			int battle_area = obj.battle_area;
			if (battle_area != 0)
			{
				ProtoWriter.WriteFieldHeader(65, WireType.Variant, writer);
				ProtoWriter.WriteInt32(battle_area, writer);
			}
			// The five animation-speed floats take fields 66 through 70 in the order attack, walk,
			// run, dash, return. Each is skipped when equal to 0f.
			float attack_animation_speed = obj.attack_animation_speed;
			if (attack_animation_speed != 0f)
			{
				ProtoWriter.WriteFieldHeader(66, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(attack_animation_speed, writer);
			}
			float walk_animation_speed = obj.walk_animation_speed;
			if (walk_animation_speed != 0f)
			{
				ProtoWriter.WriteFieldHeader(67, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(walk_animation_speed, writer);
			}
			float run_animation_speed = obj.run_animation_speed;
			if (run_animation_speed != 0f)
			{
				ProtoWriter.WriteFieldHeader(68, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(run_animation_speed, writer);
			}
			float dash_animation_speed = obj.dash_animation_speed;
			if (dash_animation_speed != 0f)
			{
				ProtoWriter.WriteFieldHeader(69, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(dash_animation_speed, writer);
			}
			float return_animation_speed = obj.return_animation_speed;
			if (return_animation_speed != 0f)
			{
				ProtoWriter.WriteFieldHeader(70, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(return_animation_speed, writer);
			}
			// The return-arrive buff group mixes types: the recovery amount is a varint int (71),
			// the delay and duration are Fixed32 floats (72, 73), and the enable flag is an int
			// varint (74).
			int return_arrive_buff_recovery = obj.return_arrive_buff_recovery;
			if (return_arrive_buff_recovery != 0)
			{
				ProtoWriter.WriteFieldHeader(71, WireType.Variant, writer);
				ProtoWriter.WriteInt32(return_arrive_buff_recovery, writer);
			}
			float return_arrive_buff_delay = obj.return_arrive_buff_delay;
			if (return_arrive_buff_delay != 0f)
			{
				ProtoWriter.WriteFieldHeader(72, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(return_arrive_buff_delay, writer);
			}
			float return_arrive_buff_duration = obj.return_arrive_buff_duration;
			if (return_arrive_buff_duration != 0f)
			{
				ProtoWriter.WriteFieldHeader(73, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(return_arrive_buff_duration, writer);
			}
			int can_use_return_arrive_buff = obj.can_use_return_arrive_buff;
			if (can_use_return_arrive_buff != 0)
			{
				ProtoWriter.WriteFieldHeader(74, WireType.Variant, writer);
				ProtoWriter.WriteInt32(can_use_return_arrive_buff, writer);
			}
			// Each local declared below is assigned from obj immediately before its own field is
			// written, so members are still read in field order.
			List<int> relative_rival = obj.relative_rival;
			List<int> relative_friend;
			List<int> relative_revenge;
			List<int> relative_family;
			int skill_say_percent;
			int anti_freezing_player;
			int anti_stun_player;
			int anti_attackslow_player;
			int anti_moveslow_player;
			int anti_taunt_player;
			int anti_burn_player;
			int anti_knockback_player;
			int anti_freezing_npc;
			int anti_stun_npc;
			int anti_attackslow_npc;
			int anti_taunt_npc;
			int anti_burn_npc;
			int anti_knockback_npc;
			int skill_team;
			int gain_silver;
			lego.EFFECT_enable effect_enable_1;
			string effect_dummy_1;
			string effect_name_1;
			List<float> effect_offset_1;
			lego.EFFECT_enable effect_enable_2;
			string effect_dummy_2;
			string effect_name_2;
			List<float> effect_offset_2;
			lego.EFFECT_enable effect_enable_3;
			string effect_dummy_3;
			string effect_name_3;
			List<float> effect_offset_3;
			lego.EFFECT_enable effect_enable_4;
			string effect_dummy_4;
			string effect_name_4;
			List<float> effect_offset_4;
			lego.EFFECT_enable effect_enable_5;
			string effect_dummy_5;
			string effect_name_5;
			List<float> effect_offset_5;
			lego.SPECIALITY speciality;
			string scroll_type;
			// The four relative_* lists take fields 75 to 78 and follow the same rule as
			// character_property: null or empty writes nothing, and every element gets its own
			// header, unpacked. A rival list of {5, 9} therefore emits two field-75 pairs in list
			// order.
			if (relative_rival != null)
			{
				foreach (int rival in relative_rival)
				{
					ProtoWriter.WriteFieldHeader(75, WireType.Variant, writer);
					ProtoWriter.WriteInt32(rival, writer);
				}
			}
			relative_friend = obj.relative_friend;
			if (relative_friend != null)
			{
				foreach (int friend in relative_friend)
				{
					ProtoWriter.WriteFieldHeader(76, WireType.Variant, writer);
					ProtoWriter.WriteInt32(friend, writer);
				}
			}
			relative_revenge = obj.relative_revenge;
			if (relative_revenge != null)
			{
				foreach (int revenge in relative_revenge)
				{
					ProtoWriter.WriteFieldHeader(77, WireType.Variant, writer);
					ProtoWriter.WriteInt32(revenge, writer);
				}
			}
			relative_family = obj.relative_family;
			if (relative_family != null)
			{
				foreach (int family in relative_family)
				{
					ProtoWriter.WriteFieldHeader(78, WireType.Variant, writer);
					ProtoWriter.WriteInt32(family, writer);
				}
			}
			// skill_say_percent is written as given without any range check, so values outside 0
			// to 100 pass through unchanged.
			skill_say_percent = obj.skill_say_percent;
			if (skill_say_percent != 0)
			{
				ProtoWriter.WriteFieldHeader(79, WireType.Variant, writer);
				ProtoWriter.WriteInt32(skill_say_percent, writer);
			}
			// The anti_* player resistances occupy fields 80 through 86, and the npc resistances
			// 87 through 92. The npc group has no moveslow member, so it is one field shorter than
			// the player group.
			anti_freezing_player = obj.anti_freezing_player;
			if (anti_freezing_player != 0)
			{
				ProtoWriter.WriteFieldHeader(80, WireType.Variant, writer);
				ProtoWriter.WriteInt32(anti_freezing_player, writer);
			}
			anti_stun_player = obj.anti_stun_player;
			if (anti_stun_player != 0)
			{
				ProtoWriter.WriteFieldHeader(81, WireType.Variant, writer);
				ProtoWriter.WriteInt32(anti_stun_player, writer);
			}
			anti_attackslow_player = obj.anti_attackslow_player;
			if (anti_attackslow_player != 0)
			{
				ProtoWriter.WriteFieldHeader(82, WireType.Variant, writer);
				ProtoWriter.WriteInt32(anti_attackslow_player, writer);
			}
			anti_moveslow_player = obj.anti_moveslow_player;
			if (anti_moveslow_player != 0)
			{
				ProtoWriter.WriteFieldHeader(83, WireType.Variant, writer);
				ProtoWriter.WriteInt32(anti_moveslow_player, writer);
			}
			anti_taunt_player = obj.anti_taunt_player;
			if (anti_taunt_player != 0)
			{
				ProtoWriter.WriteFieldHeader(84, WireType.Variant, writer);
				ProtoWriter.WriteInt32(anti_taunt_player, writer);
			}
			anti_burn_player = obj.anti_burn_player;
			if (anti_burn_player != 0)
			{
				ProtoWriter.WriteFieldHeader(85, WireType.Variant, writer);
				ProtoWriter.WriteInt32(anti_burn_player, writer);
			}
			anti_knockback_player = obj.anti_knockback_player;
			if (anti_knockback_player != 0)
			{
				ProtoWriter.WriteFieldHeader(86, WireType.Variant, writer);
				ProtoWriter.WriteInt32(anti_knockback_player, writer);
			}
			anti_freezing_npc = obj.anti_freezing_npc;
			if (anti_freezing_npc != 0)
			{
				ProtoWriter.WriteFieldHeader(87, WireType.Variant, writer);
				ProtoWriter.WriteInt32(anti_freezing_npc, writer);
			}
			anti_stun_npc = obj.anti_stun_npc;
			if (anti_stun_npc != 0)
			{
				ProtoWriter.WriteFieldHeader(88, WireType.Variant, writer);
				ProtoWriter.WriteInt32(anti_stun_npc, writer);
			}
			anti_attackslow_npc = obj.anti_attackslow_npc;
			if (anti_attackslow_npc != 0)
			{
				ProtoWriter.WriteFieldHeader(89, WireType.Variant, writer);
				ProtoWriter.WriteInt32(anti_attackslow_npc, writer);
			}
			anti_taunt_npc = obj.anti_taunt_npc;
			if (anti_taunt_npc != 0)
			{
				ProtoWriter.WriteFieldHeader(90, WireType.Variant, writer);
				ProtoWriter.WriteInt32(anti_taunt_npc, writer);
			}
			anti_burn_npc = obj.anti_burn_npc;
			if (anti_burn_npc != 0)
			{
				ProtoWriter.WriteFieldHeader(91, WireType.Variant, writer);
				ProtoWriter.WriteInt32(anti_burn_npc, writer);
			}
			anti_knockback_npc = obj.anti_knockback_npc;
			if (anti_knockback_npc != 0)
			{
				ProtoWriter.WriteFieldHeader(92, WireType.Variant, writer);
				ProtoWriter.WriteInt32(anti_knockback_npc, writer);
			}
			skill_team = obj.skill_team;
			if (skill_team != 0)
			{
				ProtoWriter.WriteFieldHeader(93, WireType.Variant, writer);
				ProtoWriter.WriteInt32(skill_team, writer);
			}
			// gain_silver at field 94 is the last plain integer before the five effect groups.
			gain_silver = obj.gain_silver;
			if (gain_silver != 0)
			{
				ProtoWriter.WriteFieldHeader(94, WireType.Variant, writer);
				ProtoWriter.WriteInt32(gain_silver, writer);
			}
			// The five effect slots share one layout of four consecutive fields: enable, dummy
			// string, name string, and a float offset list. Slot n starts at field 91 + 4n, so
			// slot 1 is 95 to 98 and slot 3 begins at 103.
			effect_enable_1 = obj.effect_enable_1;
			// An effect_enable equal to EFFECT_enable.EFFECT_ON is omitted; only 1 or 2 is
			// written, and any other integer throws.
			if (effect_enable_1 != lego.EFFECT_enable.EFFECT_ON)
			{
				ProtoWriter.WriteFieldHeader(95, WireType.Variant, writer);
				switch ((int)effect_enable_1)
				{
					case 1:
						ProtoWriter.WriteInt32(1, writer);
						break;
					case 2:
						ProtoWriter.WriteInt32(2, writer);
						break;
					default:
						ProtoWriter.ThrowEnumException(writer, effect_enable_1);
						break;
				}
			}
			effect_dummy_1 = obj.effect_dummy_1;
			if (effect_dummy_1 != null && !(effect_dummy_1 == ""))
			{
				ProtoWriter.WriteFieldHeader(96, WireType.String, writer);
				ProtoWriter.WriteString(effect_dummy_1, writer);
			}
			effect_name_1 = obj.effect_name_1;
			if (effect_name_1 != null && !(effect_name_1 == ""))
			{
				ProtoWriter.WriteFieldHeader(97, WireType.String, writer);
				ProtoWriter.WriteString(effect_name_1, writer);
			}
			// Each offset is written as a separate field-98 Fixed32 entry. The header (98 << 3) |
			// 5 = 789 takes two bytes, so a list of three offsets adds 3 × (2 + 4) = 18 bytes.
			// Order within the list is kept, and a null or empty list writes nothing.
			effect_offset_1 = obj.effect_offset_1;
			if (effect_offset_1 != null)
			{
				foreach (float offset in effect_offset_1)
				{
					ProtoWriter.WriteFieldHeader(98, WireType.Fixed32, writer);
					ProtoWriter.WriteSingle(offset, writer);
				}
			}
			// Slot 2 repeats the slot-1 pattern at fields 99 to 102, with the same accepted enable
			// values and the same string and list skipping.
			effect_enable_2 = obj.effect_enable_2;
			if (effect_enable_2 != lego.EFFECT_enable.EFFECT_ON)
			{
				ProtoWriter.WriteFieldHeader(99, WireType.Variant, writer);
				switch ((int)effect_enable_2)
				{
					case 1:
						ProtoWriter.WriteInt32(1, writer);
						break;
					case 2:
						ProtoWriter.WriteInt32(2, writer);
						break;
					default:
						ProtoWriter.ThrowEnumException(writer, effect_enable_2);
						break;
				}
			}
			effect_dummy_2 = obj.effect_dummy_2;
			if (effect_dummy_2 != null && !(effect_dummy_2 == ""))
			{
				ProtoWriter.WriteFieldHeader(100, WireType.String, writer);
				ProtoWriter.WriteString(effect_dummy_2, writer);
			}
			effect_name_2 = obj.effect_name_2;
			if (effect_name_2 != null && !(effect_name_2 == ""))
			{
				ProtoWriter.WriteFieldHeader(101, WireType.String, writer);
				ProtoWriter.WriteString(effect_name_2, writer);
			}
			effect_offset_2 = obj.effect_offset_2;
			if (effect_offset_2 != null)
			{
				foreach (float offset in effect_offset_2)
				{
					ProtoWriter.WriteFieldHeader(102, WireType.Fixed32, writer);
					ProtoWriter.WriteSingle(offset, writer);
				}
			}
			// Slot 3 repeats the pattern at fields 103 to 106.
			effect_enable_3 = obj.effect_enable_3;
			if (effect_enable_3 != lego.EFFECT_enable.EFFECT_ON)
			{
				ProtoWriter.WriteFieldHeader(103, WireType.Variant, writer);
				switch ((int)effect_enable_3)
				{
					case 1:
						ProtoWriter.WriteInt32(1, writer);
						break;
					case 2:
						ProtoWriter.WriteInt32(2, writer);
						break;
					default:
						ProtoWriter.ThrowEnumException(writer, effect_enable_3);
						break;
				}
			}
			effect_dummy_3 = obj.effect_dummy_3;
			if (effect_dummy_3 != null && !(effect_dummy_3 == ""))
			{
				ProtoWriter.WriteFieldHeader(104, WireType.String, writer);
				ProtoWriter.WriteString(effect_dummy_3, writer);
			}
			effect_name_3 = obj.effect_name_3;
			if (effect_name_3 != null && !(effect_name_3 == ""))
			{
				ProtoWriter.WriteFieldHeader(105, WireType.String, writer);
				ProtoWriter.WriteString(effect_name_3, writer);
			}
			effect_offset_3 = obj.effect_offset_3;
			if (effect_offset_3 != null)
			{
				foreach (float offset in effect_offset_3)
				{
					ProtoWriter.WriteFieldHeader(106, WireType.Fixed32, writer);
					ProtoWriter.WriteSingle(offset, writer);
				}
			}
			// Slot 4 repeats the pattern at fields 107 to 110.
			effect_enable_4 = obj.effect_enable_4;
			if (effect_enable_4 != lego.EFFECT_enable.EFFECT_ON)
			{
				ProtoWriter.WriteFieldHeader(107, WireType.Variant, writer);
				switch ((int)effect_enable_4)
				{
					case 1:
						ProtoWriter.WriteInt32(1, writer);
						break;
					case 2:
						ProtoWriter.WriteInt32(2, writer);
						break;
					default:
						ProtoWriter.ThrowEnumException(writer, effect_enable_4);
						break;
				}
			}
			effect_dummy_4 = obj.effect_dummy_4;
			if (effect_dummy_4 != null && !(effect_dummy_4 == ""))
			{
				ProtoWriter.WriteFieldHeader(108, WireType.String, writer);
				ProtoWriter.WriteString(effect_dummy_4, writer);
			}
			effect_name_4 = obj.effect_name_4;
			if (effect_name_4 != null && !(effect_name_4 == ""))
			{
				ProtoWriter.WriteFieldHeader(109, WireType.String, writer);
				ProtoWriter.WriteString(effect_name_4, writer);
			}
			effect_offset_4 = obj.effect_offset_4;
			if (effect_offset_4 != null)
			{
				foreach (float offset in effect_offset_4)
				{
					ProtoWriter.WriteFieldHeader(110, WireType.Fixed32, writer);
					ProtoWriter.WriteSingle(offset, writer);
				}
			}
			// Slot 5 repeats the pattern at fields 111 to 114, the last of the effect groups.
			effect_enable_5 = obj.effect_enable_5;
			if (effect_enable_5 != lego.EFFECT_enable.EFFECT_ON)
			{
				ProtoWriter.WriteFieldHeader(111, WireType.Variant, writer);
				switch ((int)effect_enable_5)
				{
					case 1:
						ProtoWriter.WriteInt32(1, writer);
						break;
					case 2:
						ProtoWriter.WriteInt32(2, writer);
						break;
					default:
						ProtoWriter.ThrowEnumException(writer, effect_enable_5);
						break;
				}
			}
			effect_dummy_5 = obj.effect_dummy_5;
			if (effect_dummy_5 != null && !(effect_dummy_5 == ""))
			{
				ProtoWriter.WriteFieldHeader(112, WireType.String, writer);
				ProtoWriter.WriteString(effect_dummy_5, writer);
			}
			effect_name_5 = obj.effect_name_5;
			if (effect_name_5 != null && !(effect_name_5 == ""))
			{
				ProtoWriter.WriteFieldHeader(113, WireType.String, writer);
				ProtoWriter.WriteString(effect_name_5, writer);
			}
			effect_offset_5 = obj.effect_offset_5;
			if (effect_offset_5 != null)
			{
				foreach (float offset in effect_offset_5)
				{
					ProtoWriter.WriteFieldHeader(114, WireType.Fixed32, writer);
					ProtoWriter.WriteSingle(offset, writer);
				}
			}
			// A speciality equal to SPECIALITY.B is omitted. Otherwise only 1, 2 or 3 are written
			// under field 115, and any other integer throws after the header.
			speciality = obj.speciality;
			if (speciality != lego.SPECIALITY.B)
			{
				ProtoWriter.WriteFieldHeader(115, WireType.Variant, writer);
				switch ((int)speciality)
				{
					case 1:
						ProtoWriter.WriteInt32(1, writer);
						break;
					case 2:
						ProtoWriter.WriteInt32(2, writer);
						break;
					case 3:
						ProtoWriter.WriteInt32(3, writer);
						break;
					default:
						ProtoWriter.ThrowEnumException(writer, speciality);
						break;
				}
			}
			// scroll_type is the highest-numbered field. Its header is (116 << 3) | 2 = 930, which
			// encodes as the two varint bytes 0xA2 0x07 before the length-prefixed string.
			scroll_type = obj.scroll_type;
			if (scroll_type != null && !(scroll_type == ""))
			{
				ProtoWriter.WriteFieldHeader(116, WireType.String, writer);
				ProtoWriter.WriteString(scroll_type, writer);
			}
			// After all known fields, any extension data kept on obj is copied back into the
			// stream, so unknown fields read earlier survive a round trip. It must come last to
			// keep the known fields in ascending order ahead of it.
			ProtoWriter.AppendExtensionData(obj, writer);
		}
	}
