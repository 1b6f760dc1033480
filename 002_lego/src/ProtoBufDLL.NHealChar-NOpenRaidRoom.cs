public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
		private static void Write(lego.NHealChar instance, ProtoBuf.ProtoWriter dest)
		{
			// Exact type comparison: an instance of a class derived from NHealChar is rejected
			// instead of being written with only the base layout that this writer knows.
			if ((object)instance.GetType() != typeof(lego.NHealChar))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.NHealChar), instance.GetType());
			}
			lego.RaidInGameResult val = instance.res;
			// A res whose underlying value is zero is left off the wire. On read, the missing
			// field 1 leaves instance.res as it already was.
			if (val != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				// Each enum member is mapped to its wire number through this table rather than by
				// a cast. For example, RAID_INGAME_PACKET_ERROR goes out as -2. Any value not
				// listed reaches the default case and throws.
				switch (val)
				{
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
					break;
				case lego.RaidInGameResult.RAID_INGAME_RESULT_OK:
					ProtoBuf.ProtoWriter.WriteInt32(0, dest);
					break;
				case lego.RaidInGameResult.RAID_INGAME_NO_ROOM_ERROR:
					// A negative int32 written as a varint is sign-extended to 64 bits, so -1
					// takes ten bytes on the wire, not one.
					ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
					break;
				case lego.RaidInGameResult.RAID_INGAME_PACKET_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-2, dest);
					break;
				case lego.RaidInGameResult.RAID_INGAME_UNKNOWN_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-3, dest);
					break;
				}
			}
			int plus_hp = instance.plus_hp;
			// Fields 2, 3 and 5 follow the same rule as res: a zero value is omitted, and the
			// reader then keeps the instance's existing value for that field.
			if (plus_hp != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(plus_hp, dest);
			}
			int unit_id = instance.unit_id;
			if (unit_id != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(unit_id, dest);
			}
			ulong useruid = instance.useruid;
			// useruid is unsigned 64-bit and goes through WriteUInt64, so values above
			// long.MaxValue round-trip without sign trouble.
			if (useruid != 0L)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt64(useruid, dest);
			}
			int character_hp = instance.character_hp;
			if (character_hp != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(character_hp, dest);
			}
			// Writes back any unknown fields that Read stored on the instance. A message read and
			// then rewritten therefore keeps field numbers this model doesn't map.
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Merges into instance when one is passed in, and creates a new object otherwise. It reads
		/// field headers until the reader reports the end of the current message, and fields may
		/// arrive in any order.
		/// </summary>
		private static lego.NHealChar Read(lego.NHealChar instance, ProtoBuf.ProtoReader source)
		{
			// Holds the decoded res across loop passes. If field 1 appears more than once, the
			// last value wins.
			lego.RaidInGameResult val = new lego.RaidInGameResult();
			int fieldNumber;
			// ReadFieldHeader returns zero or less at the end of the message or sub-item, and that
			// ends the loop.
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					if (fieldNumber != 2)
					{
						if (fieldNumber != 3)
						{
							if (fieldNumber != 4)
							{
								if (fieldNumber != 5)
								{
									// The object is created only once a field actually arrives.
									// NoteObject registers it with the reader before any of its
									// fields are set.
									if (instance == null)
									{
										lego.NHealChar obj6 = new lego.NHealChar();
										ProtoBuf.ProtoReader.NoteObject(obj6, source);
										instance = obj6;
									}
									// Field numbers outside 1 to 5 are kept on the instance as
									// extension data. Write appends them again later.
									source.AppendExtensionData(instance);
								}
								else
								{
									if (instance == null)
									{
										lego.NHealChar obj5 = new lego.NHealChar();
										ProtoBuf.ProtoReader.NoteObject(obj5, source);
										instance = obj5;
									}
									int num5 = source.ReadInt32();
									instance.character_hp = num5;
								}
							}
							else
							{
								if (instance == null)
								{
									lego.NHealChar obj4 = new lego.NHealChar();
									ProtoBuf.ProtoReader.NoteObject(obj4, source);
									instance = obj4;
								}
								ulong num4 = source.ReadUInt64();
								instance.useruid = num4;
							}
						}
						else
						{
							if (instance == null)
							{
								lego.NHealChar obj3 = new lego.NHealChar();
								ProtoBuf.ProtoReader.NoteObject(obj3, source);
								instance = obj3;
							}
							int num3 = source.ReadInt32();
							instance.unit_id = num3;
						}
					}
					else
					{
						if (instance == null)
						{
							lego.NHealChar obj2 = new lego.NHealChar();
							ProtoBuf.ProtoReader.NoteObject(obj2, source);
							instance = obj2;
						}
						int num2 = source.ReadInt32();
						instance.plus_hp = num2;
					}
					// Every field other than 1, including unknown ones, jumps to the next header
					// here. Only field 1 falls through to the enum decoding below.
					continue;
				}
				if (instance == null)
				{
					lego.NHealChar obj = new lego.NHealChar();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
					instance = obj;
				}
				int num = source.ReadInt32();
				// Reverses Write's table: wire values 0, -1, -2 and -3 map back to the four
				// members. Any other number, such as -4, throws through ThrowEnumException instead
				// of storing an unnamed enum value.
				switch (num)
				{
				default:
					source.ThrowEnumException(typeof(lego.RaidInGameResult), num);
					break;
				case 0:
					val = lego.RaidInGameResult.RAID_INGAME_RESULT_OK;
					break;
				case -1:
					val = lego.RaidInGameResult.RAID_INGAME_NO_ROOM_ERROR;
					break;
				case -2:
					val = lego.RaidInGameResult.RAID_INGAME_PACKET_ERROR;
					break;
				case -3:
					val = lego.RaidInGameResult.RAID_INGAME_UNKNOWN_ERROR;
					break;
				}
				instance.res = val;
			}
			// A message with no fields still produces a new, registered instance. When the input
			// was null, the method therefore returns a fresh object rather than null.
			if (instance == null)
			{
				lego.NHealChar obj7 = new lego.NHealChar();
				ProtoBuf.ProtoReader.NoteObject(obj7, source);
				instance = obj7;
			}
			return instance;
		}
		/// <summary>
		/// Writes a bare nicknameSearchResult value rather than a message. The field 1 header is
		/// always emitted, with no zero check, and the mapped number follows it.
		/// </summary>
		private static void Write(lego.nicknameSearchResult instance, ProtoBuf.ProtoWriter dest)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			// Wire numbers are mixed here: 0, 1 and 2 cover the OK, no-nickname and user-not-found
			// outcomes, while -1 to -3 cover the error members. For example,
			// NICKNAME_SEARCH_NOT_FOUND_USER is written as 2.
			switch (instance)
			{
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance);
				break;
			case lego.nicknameSearchResult.NICKNAME_SEARCH_PACKET_RESULT_OK:
				ProtoBuf.ProtoWriter.WriteInt32(0, dest);
				break;
			case lego.nicknameSearchResult.NICKNAME_SEARCH_NOT_INPUT_NICKNAME:
				ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			case lego.nicknameSearchResult.NICKNAME_SEARCH_NOT_FOUND_USER:
				ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
			case lego.nicknameSearchResult.NICKNAME_SEARCH_DB_ACCESS_ERROR:
				ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
				break;
			case lego.nicknameSearchResult.NICKNAME_SEARCH_UNKNOWN_ERROR:
				ProtoBuf.ProtoWriter.WriteInt32(-2, dest);
				break;
			case lego.nicknameSearchResult.NICKNAME_SEARCH_NOT_ONLY_TIMEOUT_ERROR:
				ProtoBuf.ProtoWriter.WriteInt32(-3, dest);
				break;
			}
		}
		/// <summary>
		/// Reads only the number itself and consumes no field header, so the caller must already be
		/// positioned on the varint. The result depends solely on that number, not on the instance
		/// argument.
		/// </summary>
		private static lego.nicknameSearchResult Read(lego.nicknameSearchResult instance, ProtoBuf.ProtoReader source)
		{
			// Starts from the enum's default value. Every switch branch either assigns a member or
			// throws, so that default never reaches the return.
			lego.nicknameSearchResult val = new lego.nicknameSearchResult();
			int num = source.ReadInt32();
			switch (num)
			{
			default:
				source.ThrowEnumException(typeof(lego.nicknameSearchResult), num);
				break;
			case 0:
				val = lego.nicknameSearchResult.NICKNAME_SEARCH_PACKET_RESULT_OK;
				break;
			case 1:
				val = lego.nicknameSearchResult.NICKNAME_SEARCH_NOT_INPUT_NICKNAME;
				break;
			case 2:
				val = lego.nicknameSearchResult.NICKNAME_SEARCH_NOT_FOUND_USER;
				break;
			case -1:
				val = lego.nicknameSearchResult.NICKNAME_SEARCH_DB_ACCESS_ERROR;
				break;
			case -2:
				val = lego.nicknameSearchResult.NICKNAME_SEARCH_UNKNOWN_ERROR;
				break;
			case -3:
				val = lego.nicknameSearchResult.NICKNAME_SEARCH_NOT_ONLY_TIMEOUT_ERROR;
				break;
			}
			return val;
		}
		/// <summary>
		/// NJoinChannelNotice is laid out as follows: field 1 is the result enum, field 2 is
		/// channel_uid as a length-delimited string, and field 3 is user_info as a nested message.
		/// Each is omitted when zero, null or empty.
		/// </summary>
		private static void Write(lego.NJoinChannelNotice instance, ProtoBuf.ProtoWriter dest)
		{
			if ((object)instance.GetType() != typeof(lego.NJoinChannelNotice))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.NJoinChannelNotice), instance.GetType());
			}
			lego.JoinChannelNoticeResult val = instance.res;
			if (val != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				// This result enum has a single mapped member, written as 0. Any other non-zero
				// value throws here.
				switch (val)
				{
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
					break;
				case lego.JoinChannelNoticeResult.JOIN_CHANNEL_NOTICE_RESULT_OK:
					ProtoBuf.ProtoWriter.WriteInt32(0, dest);
					break;
				}
			}
			string channel_uid = instance.channel_uid;
			// Both null and empty strings are omitted, so a reader cannot tell the two apart.
			// Either case leaves the target's channel_uid as it was.
			if (channel_uid != null && channel_uid != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(channel_uid, dest);
			}
			lego.USER_INFO user_info = instance.user_info;
			if (user_info != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				// StartSubItem and EndSubItem bracket the nested write, so field 3's length prefix
				// covers exactly the bytes the USER_INFO writer produces. The token returned by
				// StartSubItem must be handed back to EndSubItem.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(user_info, dest);
				Write(user_info, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Mirrors Write for NJoinChannelNotice. It creates the instance lazily on the first field
		/// and merges into one that is passed in.
		/// </summary>
		private static lego.NJoinChannelNotice Read(lego.NJoinChannelNotice instance, ProtoBuf.ProtoReader source)
		{
			lego.JoinChannelNoticeResult val = new lego.JoinChannelNoticeResult();
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					if (fieldNumber != 2)
					{
						if (fieldNumber != 3)
						{
							if (instance == null)
							{
								lego.NJoinChannelNotice obj4 = new lego.NJoinChannelNotice();
								ProtoBuf.ProtoReader.NoteObject(obj4, source);
								instance = obj4;
							}
							source.AppendExtensionData(instance);
						}
						else
						{
							if (instance == null)
							{
								lego.NJoinChannelNotice obj3 = new lego.NJoinChannelNotice();
								ProtoBuf.ProtoReader.NoteObject(obj3, source);
								instance = obj3;
							}
							// Passes the current user_info into the nested Read. A second field 3
							// therefore merges into the same object instead of replacing it.
							lego.USER_INFO user_info = instance.user_info;
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							lego.USER_INFO uSER_INFO = Read(user_info, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							lego.USER_INFO uSER_INFO2 = uSER_INFO;
							// Only a non-null result from the nested read replaces user_info.
							if (uSER_INFO2 != null)
							{
								instance.user_info = uSER_INFO2;
							}
						}
					}
					else
					{
						if (instance == null)
						{
							lego.NJoinChannelNotice obj2 = new lego.NJoinChannelNotice();
							ProtoBuf.ProtoReader.NoteObject(obj2, source);
							instance = obj2;
						}
						string channel_uid = source.ReadString();
						// Only a non-null string replaces channel_uid. An empty string read from
						// the wire is stored as is.
						if (channel_uid != null)
						{
							instance.channel_uid = channel_uid;
						}
					}
					continue;
				}
				if (instance == null)
				{
					lego.NJoinChannelNotice obj = new lego.NJoinChannelNotice();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
					instance = obj;
				}
				int num = source.ReadInt32();
				// Only wire value 0 is accepted for res. Any other number, such as -1, throws.
				switch (num)
				{
				default:
					source.ThrowEnumException(typeof(lego.JoinChannelNoticeResult), num);
					break;
				case 0:
					val = lego.JoinChannelNoticeResult.JOIN_CHANNEL_NOTICE_RESULT_OK;
					break;
				}
				instance.res = val;
			}
			// An empty message still yields a new, registered instance.
			if (instance == null)
			{
				lego.NJoinChannelNotice obj5 = new lego.NJoinChannelNotice();
				ProtoBuf.ProtoReader.NoteObject(obj5, source);
				instance = obj5;
			}
			return instance;
		}
		/// <summary>
		/// NKickUser carries res in field 1 and a nested RaidUser in field 2. The enum is skipped
		/// when its underlying value is zero, and user is skipped when null.
		/// </summary>
		private static void Write(lego.NKickUser instance, ProtoBuf.ProtoWriter dest)
		{
			if ((object)instance.GetType() != typeof(lego.NKickUser))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.NKickUser), instance.GetType());
			}
			lego.KickUserResult val = instance.res;
			if (val != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				// Mapping: OK is 0, packet error is -1, and unknown error is -2. Unlisted values
				// throw.
				switch (val)
				{
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
					break;
				case lego.KickUserResult.KICK_USER_PACKET_RESULT_OK:
					ProtoBuf.ProtoWriter.WriteInt32(0, dest);
					break;
				case lego.KickUserResult.KICK_USER_PACKET_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
					break;
				case lego.KickUserResult.KICK_USER_UNKNOWN_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-2, dest);
					break;
				}
			}
			lego.RaidUser user = instance.user;
			if (user != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				// The RaidUser is written as a length-prefixed sub-message, with the same
				// StartSubItem/EndSubItem pairing as the other nested fields.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(user, dest);
				Write(user, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads NKickUser by merging into the passed instance, or into a lazily created one.
		/// Unknown fields are kept as extension data.
		/// </summary>
		private static lego.NKickUser Read(lego.NKickUser instance, ProtoBuf.ProtoReader source)
		{
			lego.KickUserResult val = new lego.KickUserResult();
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					if (fieldNumber != 2)
					{
						if (instance == null)
						{
							lego.NKickUser obj4 = new lego.NKickUser();
							ProtoBuf.ProtoReader.NoteObject(obj4, source);
							instance = obj4;
						}
						source.AppendExtensionData(instance);
					}
					else
					{
						if (instance == null)
						{
							lego.NKickUser obj3 = new lego.NKickUser();
							ProtoBuf.ProtoReader.NoteObject(obj3, source);
							instance = obj3;
						}
						// Hands the existing user object to the nested reader so repeated field 2
						// data merges into it. Only a non-null result is assigned.
						lego.RaidUser user = instance.user;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						lego.RaidUser raidUser = Read(user, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						lego.RaidUser raidUser2 = raidUser;
						if (raidUser2 != null)
						{
							instance.user = raidUser2;
						}
					}
					continue;
				}
				if (instance == null)
				{
					lego.NKickUser obj = new lego.NKickUser();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
					instance = obj;
				}
				int num = source.ReadInt32();
				// Wire 0, -1 and -2 map back to the three members. Anything else throws.
				switch (num)
				{
				default:
					source.ThrowEnumException(typeof(lego.KickUserResult), num);
					break;
				case 0:
					val = lego.KickUserResult.KICK_USER_PACKET_RESULT_OK;
					break;
				case -1:
					val = lego.KickUserResult.KICK_USER_PACKET_ERROR;
					break;
				case -2:
					val = lego.KickUserResult.KICK_USER_UNKNOWN_ERROR;
					break;
				}
				instance.res = val;
			}
			// If no fields were read, a new instance is still registered and returned.
			if (instance == null)
			{
				lego.NKickUser obj5 = new lego.NKickUser();
				ProtoBuf.ProtoReader.NoteObject(obj5, source);
				instance = obj5;
			}
			return instance;
		}
		/// <summary>
		/// NMobAI is laid out as follows: field 1 is res, field 2 is mobuid, fields 3 and 4 are the
		/// unsigned 64-bit useruid and tick, and field 5 is type. Each field is written only when
		/// non-zero.
		/// </summary>
		private static void Write(lego.NMobAI instance, ProtoBuf.ProtoWriter dest)
		{
			if ((object)instance.GetType() != typeof(lego.NMobAI))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.NMobAI), instance.GetType());
			}
			lego.RaidInGameResult val = instance.res;
			if (val != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				// Uses the same RaidInGameResult table as NHealChar. For example,
				// RAID_INGAME_NO_ROOM_ERROR is written as -1.
				switch (val)
				{
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
					break;
				case lego.RaidInGameResult.RAID_INGAME_RESULT_OK:
					ProtoBuf.ProtoWriter.WriteInt32(0, dest);
					break;
				case lego.RaidInGameResult.RAID_INGAME_NO_ROOM_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
					break;
				case lego.RaidInGameResult.RAID_INGAME_PACKET_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-2, dest);
					break;
				case lego.RaidInGameResult.RAID_INGAME_UNKNOWN_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-3, dest);
					break;
				}
			}
			int mobuid = instance.mobuid;
			if (mobuid != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(mobuid, dest);
			}
			ulong useruid = instance.useruid;
			if (useruid != 0L)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt64(useruid, dest);
			}
			ulong tick = instance.tick;
			// tick is written with WriteUInt64 like useruid, so its full unsigned range is kept.
			if (tick != 0L)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt64(tick, dest);
			}
			int type = instance.type;
			if (type != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(type, dest);
			}
			// Re-emits unknown fields captured on read.
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Decodes NMobAI. Each header is dispatched on its own, so field order on the wire doesn't
		/// matter, and fields that are absent keep the instance's existing values.
		/// </summary>
		private static lego.NMobAI Read(lego.NMobAI instance, ProtoBuf.ProtoReader source)
		{
			lego.RaidInGameResult val = new lego.RaidInGameResult();
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					if (fieldNumber != 2)
					{
						if (fieldNumber != 3)
						{
							if (fieldNumber != 4)
							{
								if (fieldNumber != 5)
								{
									if (instance == null)
									{
										lego.NMobAI obj6 = new lego.NMobAI();
										ProtoBuf.ProtoReader.NoteObject(obj6, source);
										instance = obj6;
									}
									source.AppendExtensionData(instance);
								}
								else
								{
									if (instance == null)
									{
										lego.NMobAI obj5 = new lego.NMobAI();
										ProtoBuf.ProtoReader.NoteObject(obj5, source);
										instance = obj5;
									}
									int num5 = source.ReadInt32();
									instance.type = num5;
								}
							}
							else
							{
								if (instance == null)
								{
									lego.NMobAI obj4 = new lego.NMobAI();
									ProtoBuf.ProtoReader.NoteObject(obj4, source);
									instance = obj4;
								}
								// Field 4 is read as unsigned 64-bit, matching the WriteUInt64
								// used for tick.
								ulong num4 = source.ReadUInt64();
								instance.tick = num4;
							}
						}
						else
						{
							if (instance == null)
							{
								lego.NMobAI obj3 = new lego.NMobAI();
								ProtoBuf.ProtoReader.NoteObject(obj3, source);
								instance = obj3;
							}
							ulong num3 = source.ReadUInt64();
							instance.useruid = num3;
						}
					}
					else
					{
						if (instance == null)
						{
							lego.NMobAI obj2 = new lego.NMobAI();
							ProtoBuf.ProtoReader.NoteObject(obj2, source);
							instance = obj2;
						}
						int num2 = source.ReadInt32();
						instance.mobuid = num2;
					}
					continue;
				}
				if (instance == null)
				{
					lego.NMobAI obj = new lego.NMobAI();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
					instance = obj;
				}
				int num = source.ReadInt32();
				// Wire 0 to -3 map to the four RaidInGameResult members. Any other value throws.
				switch (num)
				{
				default:
					source.ThrowEnumException(typeof(lego.RaidInGameResult), num);
					break;
				case 0:
					val = lego.RaidInGameResult.RAID_INGAME_RESULT_OK;
					break;
				case -1:
					val = lego.RaidInGameResult.RAID_INGAME_NO_ROOM_ERROR;
					break;
				case -2:
					val = lego.RaidInGameResult.RAID_INGAME_PACKET_ERROR;
					break;
				case -3:
					val = lego.RaidInGameResult.RAID_INGAME_UNKNOWN_ERROR;
					break;
				}
				instance.res = val;
			}
			// An empty NMobAI message still produces a registered, non-null result.
			if (instance == null)
			{
				lego.NMobAI obj7 = new lego.NMobAI();
				ProtoBuf.ProtoReader.NoteObject(obj7, source);
				instance = obj7;
			}
			return instance;
		}
		/// <summary>
		/// NMove is laid out as follows: field 1 is res, field 2 is useruid, field 3 is the target
		/// Position as a nested message, and field 4 is unit_id. Zero or null values are omitted.
		/// </summary>
		private static void Write(lego.NMove instance, ProtoBuf.ProtoWriter dest)
		{
			if ((object)instance.GetType() != typeof(lego.NMove))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.NMove), instance.GetType());
			}
			lego.RaidInGameResult val = instance.res;
			if (val != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				switch (val)
				{
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
					break;
				case lego.RaidInGameResult.RAID_INGAME_RESULT_OK:
					ProtoBuf.ProtoWriter.WriteInt32(0, dest);
					break;
				case lego.RaidInGameResult.RAID_INGAME_NO_ROOM_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
					break;
				case lego.RaidInGameResult.RAID_INGAME_PACKET_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-2, dest);
					break;
				case lego.RaidInGameResult.RAID_INGAME_UNKNOWN_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-3, dest);
					break;
				}
			}
			ulong useruid = instance.useruid;
			if (useruid != 0L)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt64(useruid, dest);
			}
			lego.Position target = instance.target;
			if (target != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				// Target is written length-prefixed between StartSubItem and EndSubItem. The
				// Position writer must produce only the nested fields.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(target, dest);
				Write(target, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			int unit_id = instance.unit_id;
			if (unit_id != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(unit_id, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads NMove by merging into the given or lazily created instance. Unknown fields are
		/// appended as extension data.
		/// </summary>
		private static lego.NMove Read(lego.NMove instance, ProtoBuf.ProtoReader source)
		{
			lego.RaidInGameResult val = new lego.RaidInGameResult();
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					if (fieldNumber != 2)
					{
						if (fieldNumber != 3)
						{
							if (fieldNumber != 4)
							{
								if (instance == null)
								{
									lego.NMove obj5 = new lego.NMove();
									ProtoBuf.ProtoReader.NoteObject(obj5, source);
									instance = obj5;
								}
								source.AppendExtensionData(instance);
							}
							else
							{
								if (instance == null)
								{
									lego.NMove obj4 = new lego.NMove();
									ProtoBuf.ProtoReader.NoteObject(obj4, source);
									instance = obj4;
								}
								int num4 = source.ReadInt32();
								instance.unit_id = num4;
							}
						}
						else
						{
							if (instance == null)
							{
								lego.NMove obj3 = new lego.NMove();
								ProtoBuf.ProtoReader.NoteObject(obj3, source);
								instance = obj3;
							}
							// The current target is passed to the nested reader so its fields
							// merge in. Only a non-null result replaces instance.target.
							lego.Position target = instance.target;
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							lego.Position position = Read(target, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							lego.Position position2 = position;
							if (position2 != null)
							{
								instance.target = position2;
							}
						}
					}
					else
					{
						if (instance == null)
						{
							lego.NMove obj2 = new lego.NMove();
							ProtoBuf.ProtoReader.NoteObject(obj2, source);
							instance = obj2;
						}
						ulong num2 = source.ReadUInt64();
						instance.useruid = num2;
					}
					continue;
				}
				if (instance == null)
				{
					lego.NMove obj = new lego.NMove();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
					instance = obj;
				}
				int num = source.ReadInt32();
				// Same reverse mapping as the other RaidInGameResult readers: 0, -1, -2 and -3 are
				// accepted, and anything else throws.
				switch (num)
				{
				default:
					source.ThrowEnumException(typeof(lego.RaidInGameResult), num);
					break;
				case 0:
					val = lego.RaidInGameResult.RAID_INGAME_RESULT_OK;
					break;
				case -1:
					val = lego.RaidInGameResult.RAID_INGAME_NO_ROOM_ERROR;
					break;
				case -2:
					val = lego.RaidInGameResult.RAID_INGAME_PACKET_ERROR;
					break;
				case -3:
					val = lego.RaidInGameResult.RAID_INGAME_UNKNOWN_ERROR;
					break;
				}
				instance.res = val;
			}
			// With no fields present, a new registered NMove is returned instead of null.
			if (instance == null)
			{
				lego.NMove obj6 = new lego.NMove();
				ProtoBuf.ProtoReader.NoteObject(obj6, source);
				instance = obj6;
			}
			return instance;
		}
		/// <summary>
		/// NOpenRaidRoom carries two enums: res in field 1 and the room state in field 2.
		/// </summary>
		private static void Write(lego.NOpenRaidRoom instance, ProtoBuf.ProtoWriter dest)
		{
			if ((object)instance.GetType() != typeof(lego.NOpenRaidRoom))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.NOpenRaidRoom), instance.GetType());
			}
			lego.OpenRaidRoomResult val = instance.res;
			if (val != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				// Mapping: OK is 0, then packet, no-room, already-opened and unknown errors run
				// from -1 to -4. For example, RAID_OPEN_ROOM_ALREADY_OPENED_ERROR is written as
				// -3.
				switch (val)
				{
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
					break;
				case lego.OpenRaidRoomResult.RAID_OPEN_ROOM_RESULT_OK:
					ProtoBuf.ProtoWriter.WriteInt32(0, dest);
					break;
				case lego.OpenRaidRoomResult.RAID_OPEN_ROOM_PACKET_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
					break;
				case lego.OpenRaidRoomResult.RAID_OPEN_ROOM_NO_ROOM_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-2, dest);
					break;
				case lego.OpenRaidRoomResult.RAID_OPEN_ROOM_ALREADY_OPENED_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-3, dest);
					break;
				case lego.OpenRaidRoomResult.RAID_OPEN_ROOM_UNKNOWN_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-4, dest);
					break;
				}
			}
			lego.RoomState state = instance.state;
			// state is skipped when it equals ROOM_CLOSE, not when its underlying value is zero.
			// Only ROOM_OPEN or an unmapped value gets past this check.
			if (state != lego.RoomState.ROOM_CLOSE)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				// For ROOM_OPEN, the output is a varint header for field 2 followed by the value
				// 2. A value matching neither member throws.
				switch (state)
				{
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(dest, state);
					break;
				case lego.RoomState.ROOM_CLOSE:
					ProtoBuf.ProtoWriter.WriteInt32(1, dest);
					break;
				case lego.RoomState.ROOM_OPEN:
					ProtoBuf.ProtoWriter.WriteInt32(2, dest);
					break;
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads NOpenRaidRoom, keeping a separate local for each of the two enums. Fields can
		/// arrive in any order.
		/// </summary>
		private static lego.NOpenRaidRoom Read(lego.NOpenRaidRoom instance, ProtoBuf.ProtoReader source)
		{
			lego.OpenRaidRoomResult val = new lego.OpenRaidRoomResult();
			// Holds the decoded state. If field 2 repeats, the last value is stored.
			lego.RoomState val2 = new lego.RoomState();
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					if (fieldNumber != 2)
					{
						if (instance == null)
						{
							lego.NOpenRaidRoom obj4 = new lego.NOpenRaidRoom();
							ProtoBuf.ProtoReader.NoteObject(obj4, source);
							instance = obj4;
						}
						source.AppendExtensionData(instance);
					}
					else
					{
						if (instance == null)
						{
							lego.NOpenRaidRoom obj3 = new lego.NOpenRaidRoom();
							ProtoBuf.ProtoReader.NoteObject(obj3, source);
							instance = obj3;
						}
						int num3 = source.ReadInt32();
						// Wire 1 maps to ROOM_CLOSE and wire 2 to ROOM_OPEN. Any other number,
						// including 0 or 3, throws instead of being stored.
						switch (num3)
						{
						default:
							source.ThrowEnumException(typeof(lego.RoomState), num3);
							break;
						case 1:
							val2 = lego.RoomState.ROOM_CLOSE;
							break;
						case 2:
							val2 = lego.RoomState.ROOM_OPEN;
							break;
						}
						instance.state = val2;
					}
					continue;
				}
				if (instance == null)
				{
					lego.NOpenRaidRoom obj = new lego.NOpenRaidRoom();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
					instance = obj;
				}
				int num = source.ReadInt32();
				// Wire 0 to -4 map back to the five OpenRaidRoomResult members. For example, -5
				// throws.
				switch (num)
				{
				default:
					source.ThrowEnumException(typeof(lego.OpenRaidRoomResult), num);
					break;
				case 0:
					val = lego.OpenRaidRoomResult.RAID_OPEN_ROOM_RESULT_OK;
					break;
				case -1:
					val = lego.OpenRaidRoomResult.RAID_OPEN_ROOM_PACKET_ERROR;
					break;
				case -2:
					val = lego.OpenRaidRoomResult.RAID_OPEN_ROOM_NO_ROOM_ERROR;
					break;
				case -3:
					val = lego.OpenRaidRoomResult.RAID_OPEN_ROOM_ALREADY_OPENED_ERROR;
					break;
				case -4:
					val = lego.OpenRaidRoomResult.RAID_OPEN_ROOM_UNKNOWN_ERROR;
					break;
				}
				instance.res = val;
			}
			// A message with no fields still yields a new, registered NOpenRaidRoom.
			if (instance == null)
			{
				lego.NOpenRaidRoom obj5 = new lego.NOpenRaidRoom();
				ProtoBuf.ProtoReader.NoteObject(obj5, source);
				instance = obj5;
			}
			return instance;
		}
}
