using ProtoBuf;
using ProtoBuf.Meta;
using lego;

public sealed partial class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// Writes a QUEST_SUBTYPE as field 1 of the enclosing message, as a varint holding the number
	/// chosen in the switch below. The numbers written are fixed by the switch, not taken from the
	/// enum's underlying values, so changing or reordering the enum members does not change the
	/// output; changing a number here does, and stops data already written from reading back as the
	/// same subtype.
	/// </summary>
	private static void Write(QUEST_SUBTYPE value, ProtoBuf.ProtoWriter dest)
	{
		// The field header is written before the switch, so for an unknown value the header is
		// already in the output when the exception is raised. The writer's output should not be
		// used after that exception.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// The numbers are not continuous: 6, 41, 209, 249, 257 to 259 and 267 to 269 are never
		// written, and gaps appear between the groups that start at 1, at 100 and at 200. A new
		// subtype needs a number no other case uses; two members sharing one number would read
		// back as the same subtype.
		switch (value)
		{
			// Subtypes 1 to 50 form the first numbered group.
			case QUEST_SUBTYPE.FIND_OBJECT:
				ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			case QUEST_SUBTYPE.BUILD_OBJECT:
				ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
			case QUEST_SUBTYPE.DELIVER_OBJECT:
				ProtoBuf.ProtoWriter.WriteInt32(3, dest);
				break;
			case QUEST_SUBTYPE.BUILD_MODEL:
				ProtoBuf.ProtoWriter.WriteInt32(4, dest);
				break;
			case QUEST_SUBTYPE.FIND_SNOW:
				ProtoBuf.ProtoWriter.WriteInt32(5, dest);
				break;
			case QUEST_SUBTYPE.BUILD_INSTRUCTION:
				// No case writes 6, so 6 never appears in this field from this writer.
				ProtoBuf.ProtoWriter.WriteInt32(7, dest);
				break;
			case QUEST_SUBTYPE.TALK_TO_NPC:
				ProtoBuf.ProtoWriter.WriteInt32(8, dest);
				break;
			case QUEST_SUBTYPE.FIND_NEAREST_PART:
				ProtoBuf.ProtoWriter.WriteInt32(9, dest);
				break;
			case QUEST_SUBTYPE.PLACE_OBJECT_IN_VIEW:
				ProtoBuf.ProtoWriter.WriteInt32(10, dest);
				break;
			case QUEST_SUBTYPE.FOLLOW:
				ProtoBuf.ProtoWriter.WriteInt32(11, dest);
				break;
			case QUEST_SUBTYPE.USE_ON:
				ProtoBuf.ProtoWriter.WriteInt32(12, dest);
				break;
			case QUEST_SUBTYPE.STIMULATE:
				ProtoBuf.ProtoWriter.WriteInt32(13, dest);
				break;
			case QUEST_SUBTYPE.BLEND:
				ProtoBuf.ProtoWriter.WriteInt32(14, dest);
				break;
			case QUEST_SUBTYPE.GETREINFORCEMENTS:
				ProtoBuf.ProtoWriter.WriteInt32(15, dest);
				break;
			case QUEST_SUBTYPE.FIND_COMPATIBLE_PART:
				ProtoBuf.ProtoWriter.WriteInt32(16, dest);
				break;
			case QUEST_SUBTYPE.FIND_KING_POWER:
				ProtoBuf.ProtoWriter.WriteInt32(17, dest);
				break;
			case QUEST_SUBTYPE.CARRY_ITEM:
				ProtoBuf.ProtoWriter.WriteInt32(18, dest);
				break;
			case QUEST_SUBTYPE.FIX_MACHINE:
				ProtoBuf.ProtoWriter.WriteInt32(19, dest);
				break;
			case QUEST_SUBTYPE.DELIVER_TO_NPC:
				ProtoBuf.ProtoWriter.WriteInt32(20, dest);
				break;
			case QUEST_SUBTYPE.FUEL_MACHINE:
				ProtoBuf.ProtoWriter.WriteInt32(21, dest);
				break;
			case QUEST_SUBTYPE.PICKUP_OBJECT:
				ProtoBuf.ProtoWriter.WriteInt32(22, dest);
				break;
			case QUEST_SUBTYPE.FEED:
				ProtoBuf.ProtoWriter.WriteInt32(23, dest);
				break;
			case QUEST_SUBTYPE.FIND_ENERGY:
				ProtoBuf.ProtoWriter.WriteInt32(24, dest);
				break;
			case QUEST_SUBTYPE.FIND_SQUIRT_GUN_PART:
				ProtoBuf.ProtoWriter.WriteInt32(25, dest);
				break;
			case QUEST_SUBTYPE.FIND_PIN_ENERGY:
				ProtoBuf.ProtoWriter.WriteInt32(26, dest);
				break;
			case QUEST_SUBTYPE.DEFEND_TOWER:
				ProtoBuf.ProtoWriter.WriteInt32(27, dest);
				break;
			case QUEST_SUBTYPE.RESCUE_VILLAGER:
				ProtoBuf.ProtoWriter.WriteInt32(28, dest);
				break;
			case QUEST_SUBTYPE.BURROW_MINING:
				ProtoBuf.ProtoWriter.WriteInt32(29, dest);
				break;
			case QUEST_SUBTYPE.PICKUP_SPEAKER:
				ProtoBuf.ProtoWriter.WriteInt32(30, dest);
				break;
			case QUEST_SUBTYPE.COLLECT_PART:
				ProtoBuf.ProtoWriter.WriteInt32(31, dest);
				break;
			case QUEST_SUBTYPE.FOLLOW_COLLECT_PART:
				ProtoBuf.ProtoWriter.WriteInt32(32, dest);
				break;
			case QUEST_SUBTYPE.FIND_PART_IN_VIEW:
				ProtoBuf.ProtoWriter.WriteInt32(33, dest);
				break;
			case QUEST_SUBTYPE.FORWARD_SPEED_TEST:
				ProtoBuf.ProtoWriter.WriteInt32(34, dest);
				break;
			case QUEST_SUBTYPE.FLY_LEVEL_TEST:
				ProtoBuf.ProtoWriter.WriteInt32(35, dest);
				break;
			case QUEST_SUBTYPE.FLY_UP_TEST:
				ProtoBuf.ProtoWriter.WriteInt32(36, dest);
				break;
			case QUEST_SUBTYPE.FORWARD_THRUST_TEST:
				ProtoBuf.ProtoWriter.WriteInt32(37, dest);
				break;
			case QUEST_SUBTYPE.TAKE_PHOTO_QUESTION:
				ProtoBuf.ProtoWriter.WriteInt32(38, dest);
				break;
			case QUEST_SUBTYPE.TAKE_PHOTO:
				ProtoBuf.ProtoWriter.WriteInt32(39, dest);
				break;
			case QUEST_SUBTYPE.COLLECT_PART_MONITOR:
				// No case writes 41; the next case moves on to 42.
				ProtoBuf.ProtoWriter.WriteInt32(40, dest);
				break;
			case QUEST_SUBTYPE.DELIVER_OBJECT_MONITOR:
				ProtoBuf.ProtoWriter.WriteInt32(42, dest);
				break;
			case QUEST_SUBTYPE.BUILD_OBJECT_MONITOR:
				ProtoBuf.ProtoWriter.WriteInt32(43, dest);
				break;
			case QUEST_SUBTYPE.BUILD_MODEL_MONITOR:
				ProtoBuf.ProtoWriter.WriteInt32(44, dest);
				break;
			case QUEST_SUBTYPE.DESTROY_OBJECT:
				ProtoBuf.ProtoWriter.WriteInt32(45, dest);
				break;
			case QUEST_SUBTYPE.DESTROY_OTHER_OBJECT_GROUP:
				ProtoBuf.ProtoWriter.WriteInt32(46, dest);
				break;
			case QUEST_SUBTYPE.AVOID_OTHER_OBJECT_GROUP:
				ProtoBuf.ProtoWriter.WriteInt32(47, dest);
				break;
			case QUEST_SUBTYPE.SQUIRT_GUN_GO_UP_TEST:
				ProtoBuf.ProtoWriter.WriteInt32(48, dest);
				break;
			case QUEST_SUBTYPE.SQUIRT_FIRE_TEST:
				ProtoBuf.ProtoWriter.WriteInt32(49, dest);
				break;
			case QUEST_SUBTYPE.DESTROY_TEST:
				ProtoBuf.ProtoWriter.WriteInt32(50, dest);
				break;
			// The Task members use the range 100 to 107. The member names are used exactly as the
			// enum spells them.
			case QUEST_SUBTYPE.TastCarryOutObjective:
				ProtoBuf.ProtoWriter.WriteInt32(100, dest);
				break;
			case QUEST_SUBTYPE.TastKeepAMemberAlive:
				ProtoBuf.ProtoWriter.WriteInt32(101, dest);
				break;
			case QUEST_SUBTYPE.TaskControlSpecificVehicle:
				ProtoBuf.ProtoWriter.WriteInt32(102, dest);
				break;
			case QUEST_SUBTYPE.TaskCountPluggedGadgets:
				ProtoBuf.ProtoWriter.WriteInt32(103, dest);
				break;
			case QUEST_SUBTYPE.TaskReleaseDepolyMines:
				ProtoBuf.ProtoWriter.WriteInt32(104, dest);
				break;
			case QUEST_SUBTYPE.TaskReleaseGadget:
				ProtoBuf.ProtoWriter.WriteInt32(105, dest);
				break;
			case QUEST_SUBTYPE.TaskExtractUpgradeMaterials:
				ProtoBuf.ProtoWriter.WriteInt32(106, dest);
				break;
			case QUEST_SUBTYPE.TaskDefeatEnemyHighLevelMember:
				ProtoBuf.ProtoWriter.WriteInt32(107, dest);
				break;
			// The BATTLE members start at 200. Any value from 128 up takes two bytes as a varint,
			// so 200 is stored as two bytes after the field header, where 1 to 127 fit in one.
			case QUEST_SUBTYPE.BATTLE_FIND_SPACE_DUST:
				ProtoBuf.ProtoWriter.WriteInt32(200, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_DESTROY_OBJECTS_COUNT:
				ProtoBuf.ProtoWriter.WriteInt32(201, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_FOLLOW_RECAPTURE_OBJECTS:
				ProtoBuf.ProtoWriter.WriteInt32(202, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_UNCORRODE_WORMHOLES:
				ProtoBuf.ProtoWriter.WriteInt32(203, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_SPRINKLE_PONDS:
				ProtoBuf.ProtoWriter.WriteInt32(204, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_FORBIDDEN_SHIP:
				ProtoBuf.ProtoWriter.WriteInt32(205, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_CLEAN_POT:
				ProtoBuf.ProtoWriter.WriteInt32(206, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_OFFICERCOIN:
				ProtoBuf.ProtoWriter.WriteInt32(207, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_TRUCK_COUNT:
				ProtoBuf.ProtoWriter.WriteInt32(208, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_DEFEND_AIRCRAFTS:
				// No case writes 209.
				ProtoBuf.ProtoWriter.WriteInt32(210, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_DESTROY_HUNT_PRAIRIE_DOGS:
				ProtoBuf.ProtoWriter.WriteInt32(211, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_CAPSULE_COUNT:
				ProtoBuf.ProtoWriter.WriteInt32(212, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_CAPTURE_FERRYMAN:
				ProtoBuf.ProtoWriter.WriteInt32(213, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_ACCOMPLISH_FLIGHT:
				ProtoBuf.ProtoWriter.WriteInt32(214, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_DESTROY_DUMP_FACTORY:
				ProtoBuf.ProtoWriter.WriteInt32(215, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_CATCH_COLLECT_THIRD_COUNT:
				ProtoBuf.ProtoWriter.WriteInt32(216, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_CATCH_COLLECT_FOURTH_COUNT:
				ProtoBuf.ProtoWriter.WriteInt32(217, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_KILL_ENERGE_WORM:
				ProtoBuf.ProtoWriter.WriteInt32(218, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_COLLECT_MATERIAL:
				ProtoBuf.ProtoWriter.WriteInt32(219, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_CAPTURE_BLIMP:
				ProtoBuf.ProtoWriter.WriteInt32(220, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_COUNT_DOWN_TIME:
				ProtoBuf.ProtoWriter.WriteInt32(221, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_STAND_TIME:
				ProtoBuf.ProtoWriter.WriteInt32(222, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_STRIP_TIME:
				ProtoBuf.ProtoWriter.WriteInt32(223, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_DESTROY_FORT:
				ProtoBuf.ProtoWriter.WriteInt32(224, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_ACCOMPLISH_COURSE:
				ProtoBuf.ProtoWriter.WriteInt32(225, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_DESTROY_MUTIL_TOUCH:
				ProtoBuf.ProtoWriter.WriteInt32(226, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_ACCOMPLISH_COURSE_COUNT:
				ProtoBuf.ProtoWriter.WriteInt32(227, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_DEFEAT_NANO_COUNT:
				ProtoBuf.ProtoWriter.WriteInt32(228, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_DESTROY_FICTITIOUS_BASE:
				ProtoBuf.ProtoWriter.WriteInt32(229, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_DESTROY_EMERGENCE_BUFF_OBJECT:
				ProtoBuf.ProtoWriter.WriteInt32(230, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_ENTOURAGE_PLUS:
				ProtoBuf.ProtoWriter.WriteInt32(231, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_DEFEND_SPEED_IN_TIME:
				ProtoBuf.ProtoWriter.WriteInt32(232, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_ATTACK_TING:
				ProtoBuf.ProtoWriter.WriteInt32(233, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_ATTACK_OWL:
				ProtoBuf.ProtoWriter.WriteInt32(234, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_SPHERE_COUNT:
				ProtoBuf.ProtoWriter.WriteInt32(235, dest);
				break;
			// SURVIVAL_RATE and FOLLOW_DESTROY_OBJECT have no BATTLE prefix but still sit in the
			// 200 range, between 235 and 238.
			case QUEST_SUBTYPE.SURVIVAL_RATE:
				ProtoBuf.ProtoWriter.WriteInt32(236, dest);
				break;
			case QUEST_SUBTYPE.FOLLOW_DESTROY_OBJECT:
				ProtoBuf.ProtoWriter.WriteInt32(237, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_EXTRACT_OUTCOME:
				ProtoBuf.ProtoWriter.WriteInt32(238, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_ADVANCE_FORTRESS:
				ProtoBuf.ProtoWriter.WriteInt32(239, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_COLLECT_STRIPOBJECT:
				ProtoBuf.ProtoWriter.WriteInt32(240, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_MAKESOMEWISH:
				ProtoBuf.ProtoWriter.WriteInt32(241, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_SAVENANO:
				ProtoBuf.ProtoWriter.WriteInt32(242, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_SAVENANOJULY:
				ProtoBuf.ProtoWriter.WriteInt32(243, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_DESTROYBAD:
				ProtoBuf.ProtoWriter.WriteInt32(244, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_COLLECTION_COUNT:
				ProtoBuf.ProtoWriter.WriteInt32(245, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_SHOW_OFF_TALENTS:
				ProtoBuf.ProtoWriter.WriteInt32(246, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_DISSOLVE:
				ProtoBuf.ProtoWriter.WriteInt32(247, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_LOOTBOX_OFFER:
				ProtoBuf.ProtoWriter.WriteInt32(248, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_EFFICIENT_CAPSULE:
				// No case writes 249.
				ProtoBuf.ProtoWriter.WriteInt32(250, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_COMPARE_DRIVE:
				ProtoBuf.ProtoWriter.WriteInt32(251, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_ATTACK_AIRSHIP:
				ProtoBuf.ProtoWriter.WriteInt32(252, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_DESTROY_SPACESHIP:
				ProtoBuf.ProtoWriter.WriteInt32(253, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_THROWPROP:
				ProtoBuf.ProtoWriter.WriteInt32(254, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_FREQUENT_ATTACK:
				ProtoBuf.ProtoWriter.WriteInt32(255, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_DESTROY_VEHICLE:
				// 256 is the first value here past one byte of range. As a varint it still takes
				// two bytes, because the limit for two bytes is 16383.
				ProtoBuf.ProtoWriter.WriteInt32(256, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_ATTACK_NANOREARCHER:
				// No case writes 257, 258 or 259.
				ProtoBuf.ProtoWriter.WriteInt32(260, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_DESTROY_BOTTOMLESS:
				ProtoBuf.ProtoWriter.WriteInt32(261, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_ATTACK_JOY:
				ProtoBuf.ProtoWriter.WriteInt32(262, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_AIRSHIP_COUNT:
				ProtoBuf.ProtoWriter.WriteInt32(263, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_SHOOT_TO_NANO:
				ProtoBuf.ProtoWriter.WriteInt32(264, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_POLITE_ENTER:
				ProtoBuf.ProtoWriter.WriteInt32(265, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_CHASE_FIGHTER:
				ProtoBuf.ProtoWriter.WriteInt32(266, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_PROPS_NUMBER:
				// No case writes 267, 268 or 269.
				ProtoBuf.ProtoWriter.WriteInt32(270, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_OBJECT_DETECTION:
				ProtoBuf.ProtoWriter.WriteInt32(271, dest);
				break;
			case QUEST_SUBTYPE.BATTLE_WALLNUT_COUNT:
				ProtoBuf.ProtoWriter.WriteInt32(272, dest);
				break;
			// Any value not matched above, such as an integer cast to QUEST_SUBTYPE that names no
			// member, or a member with no case here, makes ThrowEnumException raise an exception.
			// Nothing is written for the value, so an unknown subtype never goes out as some other
			// number. A member added to the enum fails here until it is given a case.
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
				break;
		}

	}
}
