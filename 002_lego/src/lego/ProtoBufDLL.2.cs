using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lego {
	public sealed partial class ProtoBufDLL : TypeModel {
		/// <summary>
		/// Writes the fields in the order 1, 2, 3, then any extension data. Defaults (0, SHOP_BUY,
		/// null or empty text) produce no bytes at all. Example: id 5, kind SHOP_OPEN, no text
		/// gives 08 05 10 01, where 08 is (1 &lt;&lt; 3) | Varint and 10 is (2 &lt;&lt; 3) |
		/// Varint.
		/// </summary>
		private static void Write(GIFT_TYPE_NAME value, ProtoWriter writer) {

			// Only the exact type is accepted, because this writer knows only the three fields
			// below. A subclass's extra fields would be silently lost, so subclasses are rejected.
			// A null value throws NullReferenceException at GetType().
			if(value.GetType() != typeof(GIFT_TYPE_NAME)) ThrowUnexpectedSubtype(typeof(GIFT_TYPE_NAME), value.GetType());

			// Field numbers 1, 2 and 3 are what readers match on. Renumbering any of them breaks
			// messages exchanged with existing peers.
			int fieldNumber = 1;
			int giftTypeId = value.gift_type_id;
			// A zero id is omitted, so zero and "not set" look the same to a reader. A negative id
			// is still written and takes ten bytes as a varint.
			if(giftTypeId!=0) {
				// The header must be written immediately before its value; Varint is the wire type
				// for int32.
				ProtoWriter.WriteFieldHeader(fieldNumber, WireType.Varint, writer);
				ProtoWriter.WriteInt32(giftTypeId, writer);
			}
			GIFT_TYPE giftType = value.gift_type;
			// SHOP_BUY is the kind that maps to code 0, so it is treated as the default and left
			// out, just like a zero id. A reader that finds field 2 absent is expected to take
			// code 0. If a different kind ever maps to 0, this test has to change with it.
			if(giftType!=GIFT_TYPE.SHOP_BUY) {
				ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
				// Codes are spelled out per member rather than cast from the enum, so the wire
				// value depends only on this table. Each code must stay unique and keep its
				// meaning for existing readers. Codes from 128 up take two varint bytes: 841 is
				// written as C9 06.
				switch (giftType) {
					case GIFT_TYPE.SHOP_BUY: ProtoWriter.WriteInt32((int)0, writer); break;
					case GIFT_TYPE.SHOP_OPEN: ProtoWriter.WriteInt32((int)1, writer); break;
					case GIFT_TYPE.SHOP_CLOSE: ProtoWriter.WriteInt32((int)2, writer); break;
					case GIFT_TYPE.SHOP_EQUIP: ProtoWriter.WriteInt32((int)3, writer); break;
					case GIFT_TYPE.SHOP_LOAD: ProtoWriter.WriteInt32((int)4, writer); break;
					case GIFT_TYPE.SHOP_UNEQUIP: ProtoWriter.WriteInt32((int)5, writer); break;
					case GIFT_TYPE.FOOD_BUY: ProtoWriter.WriteInt32((int)6, writer); break;
					case GIFT_TYPE.FOOD_OPEN: ProtoWriter.WriteInt32((int)7, writer); break;
					case GIFT_TYPE.FOOD_CLOSE: ProtoWriter.WriteInt32((int)8, writer); break;
					case GIFT_TYPE.FOOD_GIVE: ProtoWriter.WriteInt32((int)9, writer); break;
					case GIFT_TYPE.FOOD_REQUEST: ProtoWriter.WriteInt32((int)10, writer); break;
					case GIFT_TYPE.FOOD_SAVE: ProtoWriter.WriteInt32((int)11, writer); break;
					case GIFT_TYPE.FOOD_VIEW: ProtoWriter.WriteInt32((int)12, writer); break;
					case GIFT_TYPE.COMPANION_CLOSE: ProtoWriter.WriteInt32((int)101, writer); break;
					case GIFT_TYPE.COMPANION_INTERACT: ProtoWriter.WriteInt32((int)102, writer); break;
					case GIFT_TYPE.COMPANION_OPEN: ProtoWriter.WriteInt32((int)103, writer); break;
					case GIFT_TYPE.COMPANION_PLAY: ProtoWriter.WriteInt32((int)104, writer); break;
					case GIFT_TYPE.COMPANION_SCAN: ProtoWriter.WriteInt32((int)105, writer); break;
					case GIFT_TYPE.COMPANION_SLEEP: ProtoWriter.WriteInt32((int)106, writer); break;
					case GIFT_TYPE.COMPANION_TRAIN: ProtoWriter.WriteInt32((int)107, writer); break;
					case GIFT_TYPE.LEARN_VIEW: ProtoWriter.WriteInt32((int)108, writer); break;
					case GIFT_TYPE.LOCATION_PURCHASE: ProtoWriter.WriteInt32((int)109, writer); break;
					case GIFT_TYPE.LOCATION_PURCHASE_CLOSE: ProtoWriter.WriteInt32((int)110, writer); break;
					case GIFT_TYPE.LOCATION_PURCHASE_OPEN: ProtoWriter.WriteInt32((int)111, writer); break;
					case GIFT_TYPE.LOCATION_PURCHASE_VIEW: ProtoWriter.WriteInt32((int)112, writer); break;
					case GIFT_TYPE.LOGIN_REQUEST: ProtoWriter.WriteInt32((int)113, writer); break;
					case GIFT_TYPE.LOGOUT_REQUEST: ProtoWriter.WriteInt32((int)114, writer); break;
					case GIFT_TYPE.PRODUCT_PLAY: ProtoWriter.WriteInt32((int)115, writer); break;
					case GIFT_TYPE.PRODUCT_PLAY_CLOSE: ProtoWriter.WriteInt32((int)116, writer); break;
					case GIFT_TYPE.PRODUCT_PLAY_OPEN: ProtoWriter.WriteInt32((int)117, writer); break;
					case GIFT_TYPE.PRODUCT_PLAY_VIEW: ProtoWriter.WriteInt32((int)118, writer); break;
					case GIFT_TYPE.PUZZLE_CLOSE: ProtoWriter.WriteInt32((int)119, writer); break;
					case GIFT_TYPE.PUZZLE_OPEN: ProtoWriter.WriteInt32((int)120, writer); break;
					case GIFT_TYPE.ZONE_CLOSE: ProtoWriter.WriteInt32((int)121, writer); break;
					case GIFT_TYPE.ZONE_INTERACT: ProtoWriter.WriteInt32((int)122, writer); break;
					case GIFT_TYPE.ZONE_OPEN: ProtoWriter.WriteInt32((int)123, writer); break;
					case GIFT_TYPE.ZOOM_CLOSE: ProtoWriter.WriteInt32((int)124, writer); break;
					case GIFT_TYPE.GIFT_CLOSED: ProtoWriter.WriteInt32((int)200, writer); break;
					case GIFT_TYPE.GIFT_END: ProtoWriter.WriteInt32((int)201, writer); break;
					case GIFT_TYPE.GIFT_LOCATION: ProtoWriter.WriteInt32((int)202, writer); break;
					case GIFT_TYPE.GIFT_OPEN_REQUEST: ProtoWriter.WriteInt32((int)203, writer); break;
					case GIFT_TYPE.GIFT_PLAYER: ProtoWriter.WriteInt32((int)204, writer); break;
					case GIFT_TYPE.GIFT_START: ProtoWriter.WriteInt32((int)205, writer); break;
					case GIFT_TYPE.GIFT_WEBGAME: ProtoWriter.WriteInt32((int)206, writer); break;
					case GIFT_TYPE.GAME_CLOSE: ProtoWriter.WriteInt32((int)300, writer); break;
					case GIFT_TYPE.GAME_COMPLETE: ProtoWriter.WriteInt32((int)301, writer); break;
					case GIFT_TYPE.GAME_HINT: ProtoWriter.WriteInt32((int)302, writer); break;
					case GIFT_TYPE.GAME_HINT_ACCEPTED: ProtoWriter.WriteInt32((int)303, writer); break;
					case GIFT_TYPE.GAME_HINT_DENIED: ProtoWriter.WriteInt32((int)304, writer); break;
					case GIFT_TYPE.GAME_HINT_OPEN: ProtoWriter.WriteInt32((int)305, writer); break;
					case GIFT_TYPE.GAME_INTERACT: ProtoWriter.WriteInt32((int)306, writer); break;
					case GIFT_TYPE.GAME_OPEN: ProtoWriter.WriteInt32((int)307, writer); break;
					case GIFT_TYPE.GAME_REPLAY: ProtoWriter.WriteInt32((int)308, writer); break;
					case GIFT_TYPE.GAME_QUIT: ProtoWriter.WriteInt32((int)309, writer); break;
					case GIFT_TYPE.MATCH_BEST: ProtoWriter.WriteInt32((int)310, writer); break;
					case GIFT_TYPE.MATCH_CLOSE: ProtoWriter.WriteInt32((int)311, writer); break;
					case GIFT_TYPE.MATCH_FAIL: ProtoWriter.WriteInt32((int)312, writer); break;
					case GIFT_TYPE.MATCH_LEVEL: ProtoWriter.WriteInt32((int)313, writer); break;
					case GIFT_TYPE.MATCH_OPEN: ProtoWriter.WriteInt32((int)314, writer); break;
					case GIFT_TYPE.MATCH_PICK: ProtoWriter.WriteInt32((int)315, writer); break;
					case GIFT_TYPE.MATCH_SCORE: ProtoWriter.WriteInt32((int)316, writer); break;
					case GIFT_TYPE.SERVER_BAD_CHARACTER: ProtoWriter.WriteInt32((int)400, writer); break;
					case GIFT_TYPE.SERVER_BAD_DST: ProtoWriter.WriteInt32((int)401, writer); break;
					case GIFT_TYPE.SERVER_BAD_REQUEST: ProtoWriter.WriteInt32((int)402, writer); break;
					case GIFT_TYPE.SERVER_BAD_SRC: ProtoWriter.WriteInt32((int)403, writer); break;
					case GIFT_TYPE.SERVER_CREATE: ProtoWriter.WriteInt32((int)404, writer); break;
					case GIFT_TYPE.SERVER_CREATE_CHARACTER: ProtoWriter.WriteInt32((int)405, writer); break;
					case GIFT_TYPE.SERVER_END: ProtoWriter.WriteInt32((int)406, writer); break;
					case GIFT_TYPE.SERVER_ERROR: ProtoWriter.WriteInt32((int)407, writer); break;
					case GIFT_TYPE.SERVER_JOIN: ProtoWriter.WriteInt32((int)408, writer); break;
					case GIFT_TYPE.SERVER_LEAVE: ProtoWriter.WriteInt32((int)409, writer); break;
					case GIFT_TYPE.SERVER_LIST: ProtoWriter.WriteInt32((int)410, writer); break;
					case GIFT_TYPE.SERVER_MESSAGE: ProtoWriter.WriteInt32((int)411, writer); break;
					case GIFT_TYPE.SERVER_NOT_SYNC: ProtoWriter.WriteInt32((int)412, writer); break;
					case GIFT_TYPE.SERVER_SYNC: ProtoWriter.WriteInt32((int)413, writer); break;
					case GIFT_TYPE.SERVER_TIME_SYNC: ProtoWriter.WriteInt32((int)414, writer); break;
					case GIFT_TYPE.SERVER_TIMEOUT: ProtoWriter.WriteInt32((int)415, writer); break;
					case GIFT_TYPE.SERVER_UNKNOWN: ProtoWriter.WriteInt32((int)416, writer); break;
					case GIFT_TYPE.WIDGET_BUY: ProtoWriter.WriteInt32((int)500, writer); break;
					case GIFT_TYPE.WIDGET_CLOSE: ProtoWriter.WriteInt32((int)501, writer); break;
					case GIFT_TYPE.WIDGET_CONTRIBUTE: ProtoWriter.WriteInt32((int)502, writer); break;
					case GIFT_TYPE.WIDGET_COUNTDOWN: ProtoWriter.WriteInt32((int)503, writer); break;
					case GIFT_TYPE.WIDGET_HOUSE: ProtoWriter.WriteInt32((int)504, writer); break;
					case GIFT_TYPE.WIDGET_OPEN: ProtoWriter.WriteInt32((int)505, writer); break;
					case GIFT_TYPE.WIDGET_SAVE: ProtoWriter.WriteInt32((int)506, writer); break;
					case GIFT_TYPE.WIDGET_VIEW: ProtoWriter.WriteInt32((int)507, writer); break;
					case GIFT_TYPE.WIDGET_BADGE: ProtoWriter.WriteInt32((int)508, writer); break;
					case GIFT_TYPE.WIDGET_BADGE_AWARDED: ProtoWriter.WriteInt32((int)509, writer); break;
					case GIFT_TYPE.WIDGET_BADGE_CLOSE: ProtoWriter.WriteInt32((int)510, writer); break;
					case GIFT_TYPE.WIDGET_BADGE_OPEN: ProtoWriter.WriteInt32((int)511, writer); break;
					case GIFT_TYPE.WIDGET_BADGE_VIEW: ProtoWriter.WriteInt32((int)512, writer); break;
					case GIFT_TYPE.WIDGET_PASS: ProtoWriter.WriteInt32((int)513, writer); break;
					case GIFT_TYPE.WIDGET_SCORE: ProtoWriter.WriteInt32((int)514, writer); break;
					case GIFT_TYPE.WIDGET_SUBGAME: ProtoWriter.WriteInt32((int)515, writer); break;
					case GIFT_TYPE.WIDGET_TRADE: ProtoWriter.WriteInt32((int)516, writer); break;
					case GIFT_TYPE.TIME_CLOSE: ProtoWriter.WriteInt32((int)600, writer); break;
					case GIFT_TYPE.TIME_OPEN: ProtoWriter.WriteInt32((int)601, writer); break;
					case GIFT_TYPE.TIME_PAUSE: ProtoWriter.WriteInt32((int)602, writer); break;
					case GIFT_TYPE.TIME_PLAY: ProtoWriter.WriteInt32((int)603, writer); break;
					case GIFT_TYPE.TIME_REWIND: ProtoWriter.WriteInt32((int)604, writer); break;
					case GIFT_TYPE.TIME_UNLOCK: ProtoWriter.WriteInt32((int)605, writer); break;
					case GIFT_TYPE.TIME_VIEW: ProtoWriter.WriteInt32((int)606, writer); break;
					case GIFT_TYPE.ACTION: ProtoWriter.WriteInt32((int)607, writer); break;
					case GIFT_TYPE.PIN_CLOSE: ProtoWriter.WriteInt32((int)608, writer); break;
					case GIFT_TYPE.PIN_OPEN: ProtoWriter.WriteInt32((int)609, writer); break;
					case GIFT_TYPE.PIN_UPDATE_CLOSE: ProtoWriter.WriteInt32((int)610, writer); break;
					case GIFT_TYPE.PIN_UPDATE_OPEN: ProtoWriter.WriteInt32((int)611, writer); break;
					case GIFT_TYPE.SCENE: ProtoWriter.WriteInt32((int)612, writer); break;
					case GIFT_TYPE.SCREENSHOT: ProtoWriter.WriteInt32((int)613, writer); break;
					case GIFT_TYPE.ANIMATION_CLOSE: ProtoWriter.WriteInt32((int)614, writer); break;
					case GIFT_TYPE.ANIMATION_OPEN: ProtoWriter.WriteInt32((int)615, writer); break;
					case GIFT_TYPE.SERVER_PAUSE: ProtoWriter.WriteInt32((int)616, writer); break;
					case GIFT_TYPE.BUILD_ADD_OPEN: ProtoWriter.WriteInt32((int)700, writer); break;
					case GIFT_TYPE.BUILD_ADD_CLOSE: ProtoWriter.WriteInt32((int)701, writer); break;
					case GIFT_TYPE.BUILD_LOCATION_PURCHASED_OPEN: ProtoWriter.WriteInt32((int)702, writer); break;
					case GIFT_TYPE.BUILD_LOCATION_PURCHASED_CLOSE: ProtoWriter.WriteInt32((int)703, writer); break;
					case GIFT_TYPE.BUILD_LOCATION_SKIPPED_OPEN: ProtoWriter.WriteInt32((int)704, writer); break;
					case GIFT_TYPE.BUILD_LOCATION_SKIPPED_CLOSE: ProtoWriter.WriteInt32((int)705, writer); break;
					case GIFT_TYPE.BUILD_REQUEST_OPEN: ProtoWriter.WriteInt32((int)706, writer); break;
					case GIFT_TYPE.BUILD_REQUEST_CLOSE: ProtoWriter.WriteInt32((int)707, writer); break;
					case GIFT_TYPE.BUILD_COUNT: ProtoWriter.WriteInt32((int)708, writer); break;
					case GIFT_TYPE.BUILD_COUNT_OPEN: ProtoWriter.WriteInt32((int)709, writer); break;
					case GIFT_TYPE.BUILD_COUNT_CLOSE: ProtoWriter.WriteInt32((int)710, writer); break;
					case GIFT_TYPE.BUILD_LEARN_OPEN: ProtoWriter.WriteInt32((int)711, writer); break;
					case GIFT_TYPE.BUILD_LEARN_CLOSE: ProtoWriter.WriteInt32((int)712, writer); break;
					case GIFT_TYPE.BUILD_STATION_OPEN: ProtoWriter.WriteInt32((int)713, writer); break;
					case GIFT_TYPE.BUILD_STATION_CLOSE: ProtoWriter.WriteInt32((int)714, writer); break;
					case GIFT_TYPE.BUILD_ADD_QUANTITY: ProtoWriter.WriteInt32((int)715, writer); break;
					case GIFT_TYPE.BUILD_CREATE_OPEN: ProtoWriter.WriteInt32((int)716, writer); break;
					case GIFT_TYPE.CAMERA_OPEN: ProtoWriter.WriteInt32((int)800, writer); break;
					case GIFT_TYPE.CAMERA_CLOSE: ProtoWriter.WriteInt32((int)801, writer); break;
					case GIFT_TYPE.STORYBOARD_BACK_OPEN: ProtoWriter.WriteInt32((int)802, writer); break;
					case GIFT_TYPE.STORYBOARD_BACK_CLOSE: ProtoWriter.WriteInt32((int)803, writer); break;
					case GIFT_TYPE.MATCH_IGNORE: ProtoWriter.WriteInt32((int)804, writer); break;
					case GIFT_TYPE.APP_ERROR: ProtoWriter.WriteInt32((int)805, writer); break;
					case GIFT_TYPE.STORYBOARD_END_OPEN: ProtoWriter.WriteInt32((int)806, writer); break;
					case GIFT_TYPE.STORYBOARD_END_CLOSE: ProtoWriter.WriteInt32((int)807, writer); break;
					case GIFT_TYPE.STORYBOARD_QUESTION_OPEN: ProtoWriter.WriteInt32((int)808, writer); break;
					case GIFT_TYPE.STORYBOARD_QUESTION_CLOSE: ProtoWriter.WriteInt32((int)809, writer); break;
					case GIFT_TYPE.STORYBOARD_VIDEO_OPEN: ProtoWriter.WriteInt32((int)810, writer); break;
					case GIFT_TYPE.STORYBOARD_VIDEO_CLOSE: ProtoWriter.WriteInt32((int)811, writer); break;
					case GIFT_TYPE.STORYBOARD_VIDEO_REMIND_OPEN: ProtoWriter.WriteInt32((int)812, writer); break;
					case GIFT_TYPE.STORYBOARD_VIDEO_REMIND_CLOSE: ProtoWriter.WriteInt32((int)813, writer); break;
					case GIFT_TYPE.RESULT_BAD: ProtoWriter.WriteInt32((int)814, writer); break;
					case GIFT_TYPE.RESULT_DONE: ProtoWriter.WriteInt32((int)815, writer); break;
					case GIFT_TYPE.RESULT_GOOD: ProtoWriter.WriteInt32((int)816, writer); break;
					case GIFT_TYPE.PROFILE_EDIT_OPEN: ProtoWriter.WriteInt32((int)817, writer); break;
					case GIFT_TYPE.PROFILE_EDIT_CLOSE: ProtoWriter.WriteInt32((int)818, writer); break;
					case GIFT_TYPE.PROFILE_EDIT_CANCEL: ProtoWriter.WriteInt32((int)819, writer); break;
					case GIFT_TYPE.PROFILE_EDIT_SAVE: ProtoWriter.WriteInt32((int)820, writer); break;
					case GIFT_TYPE.PRODUCT_PLAY_MORE: ProtoWriter.WriteInt32((int)821, writer); break;
					case GIFT_TYPE.STORYBOARD_MATCH_OPEN: ProtoWriter.WriteInt32((int)822, writer); break;
					case GIFT_TYPE.STORYBOARD_MATCH_CLOSE: ProtoWriter.WriteInt32((int)823, writer); break;
					case GIFT_TYPE.STORYBOARD_ACHIEVEMENT_OPEN: ProtoWriter.WriteInt32((int)824, writer); break;
					case GIFT_TYPE.STORYBOARD_ACHIEVEMENT_CLOSE: ProtoWriter.WriteInt32((int)825, writer); break;
					case GIFT_TYPE.STORYBOARD_SHOP_OPEN: ProtoWriter.WriteInt32((int)826, writer); break;
					case GIFT_TYPE.STORYBOARD_SHOP_CLOSE: ProtoWriter.WriteInt32((int)827, writer); break;
					case GIFT_TYPE.STORYBOARD_LOCATION_PURCHASE_OPEN: ProtoWriter.WriteInt32((int)828, writer); break;
					case GIFT_TYPE.STORYBOARD_LOCATION_PURCHASE_CLOSE: ProtoWriter.WriteInt32((int)829, writer); break;
					case GIFT_TYPE.STORYBOARD_ACTIVITY_OPEN: ProtoWriter.WriteInt32((int)830, writer); break;
					case GIFT_TYPE.STORYBOARD_ACTIVITY_CLOSE: ProtoWriter.WriteInt32((int)831, writer); break;
					case GIFT_TYPE.STORYBOARD_CHALLENGE_OPEN: ProtoWriter.WriteInt32((int)832, writer); break;
					case GIFT_TYPE.STORYBOARD_CHALLENGE_CLOSE: ProtoWriter.WriteInt32((int)833, writer); break;
					case GIFT_TYPE.STORYBOARD_VERIFY_GUARDIAN_OPEN: ProtoWriter.WriteInt32((int)834, writer); break;
					case GIFT_TYPE.STORYBOARD_VERIFY_GUARDIAN_FORGOT: ProtoWriter.WriteInt32((int)835, writer); break;
					case GIFT_TYPE.STORYBOARD_WRONG_GUESS: ProtoWriter.WriteInt32((int)836, writer); break;
					case GIFT_TYPE.STORYBOARD_UNLOCK_INSTRUCTION_OPEN: ProtoWriter.WriteInt32((int)837, writer); break;
					case GIFT_TYPE.STORYBOARD_UNLOCK_INSTRUCTION_CLOSE: ProtoWriter.WriteInt32((int)838, writer); break;
					case GIFT_TYPE.STORYBOARD_PUZZLE_OPEN: ProtoWriter.WriteInt32((int)839, writer); break;
					case GIFT_TYPE.STORYBOARD_PUZZLE_CLOSE: ProtoWriter.WriteInt32((int)840, writer); break;
					case GIFT_TYPE.STORYBOARD_PLAY_INTERACTION: ProtoWriter.WriteInt32((int)841, writer); break;
					// Any value without a case above, such as an integer cast to GIFT_TYPE, throws
					// here instead of being written. A member added to the enum therefore needs
					// its own case, or serializing it fails. The field header is already written
					// when this throws, so the output is incomplete and should not be used.
					default: ProtoWriter.ThrowEnumException(writer, giftType); break;
				}
			}
			string giftTypeLocale = value.gift_type_locale;
			// Null and empty strings are both skipped, so a reader cannot tell them apart and will
			// see the field's default.
			if(giftTypeLocale!=null && giftTypeLocale!="") {
				// String is the length-delimited wire type: the header byte is 1A, followed by the
				// UTF-8 byte length and then the bytes.
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				ProtoWriter.WriteString(giftTypeLocale, writer);
			}
			// Writes back the fields this class does not declare that were kept from an earlier
			// read. This lets them survive a read-then-write round trip. They go after the known
			// fields, which protobuf readers accept in any order.
			ProtoWriter.AppendExtensionData(value, writer);
		}
	}
}
