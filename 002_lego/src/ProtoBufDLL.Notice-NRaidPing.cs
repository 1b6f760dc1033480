/*
 * Serializes and deserializes a group of message types and enums with protobuf-net, as
 * hand-written overloads inside a TypeModel subclass. Each message Write checks for an exact
 * runtime type, then writes its fields in field-number order, skipping values equal to their
 * defaults (0, null, empty string, or the enum member with wire value 0), and finally appends
 * retained extension data. Each message Read loops over field headers, creates the instance lazily
 * on the first field it meets, and stores unknown field numbers as extension data so they can be
 * written back. Nested messages are framed with paired StartSubItem/EndSubItem calls that hand off
 * to the matching Write or Read overload in this class. Enum overloads map each member to a fixed
 * wire integer and throw on any value outside that table.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using lego;

public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Writes fields 1 to 6 in ascending order and skips any field that holds its default. For
  /// example, a Notice with noticeuid 0, msg "hi" and notice_type NONE writes only field 2.
  /// </summary>
  private static void Write(global::lego.Notice obj, global::ProtoBuf.ProtoWriter writer)
  {
    // Only the exact Notice type is accepted. A subclass would carry members this fixed field list
    // cannot write, so it is rejected instead of being written partially.
    if ((object) ((object) obj).GetType() != (object) typeof (global::lego.Notice))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::lego.Notice), ((object) obj).GetType());
    // A zero noticeuid is left off the wire. Read then keeps whatever value the target instance
    // already holds, which for a freshly created Notice is its constructed default.
    int field1 = obj.noticeuid;
    if (field1 != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      // WriteInt32 uses a varint. A negative value is sign-extended, so it takes ten bytes on the
      // wire.
      ProtoWriter.WriteInt32(field1, writer);
    }
    string field2 = obj.msg;
    // Null and "" are both skipped. A reader therefore cannot tell them apart, and msg keeps its
    // prior value after a round trip.
    if (field2 != null && !(field2 == ""))
    {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      ProtoWriter.WriteString(field2, writer);
    }
    string field3 = obj.url;
    if (field3 != null && !(field3 == ""))
    {
      ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
      ProtoWriter.WriteString(field3, writer);
    }
    int field4 = obj.ctime;
    if (field4 != 0)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteInt32(field4, writer);
    }
    int field5 = obj.etime;
    if (field5 != 0)
    {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      ProtoWriter.WriteInt32(field5, writer);
    }
    // The wire-0 member (NONE) is treated as the default and not written, matching how the int
    // fields treat 0.
    lego.NOTICETYPE noticeType = obj.notice_type;
    if (noticeType != lego.NOTICETYPE.NOTICETYPE_NONE_NOTICE)
    {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
      // Maps each member to its wire number: ROLLING becomes 1 and INGAME becomes 2. An integer
      // cast to NOTICETYPE outside these members reaches ThrowEnumException, which throws.
      switch (noticeType)
      {
        case lego.NOTICETYPE.NOTICETYPE_NONE_NOTICE:
          ProtoWriter.WriteInt32(0, writer);
          break;
        case lego.NOTICETYPE.NOTICETYPE_ROLLING_NOTICE:
          ProtoWriter.WriteInt32(1, writer);
          break;
        case lego.NOTICETYPE.NOTICETYPE_INGAME_NOTICE:
          ProtoWriter.WriteInt32(2, writer);
          break;
        default:
          ProtoWriter.ThrowEnumException(writer, (object) noticeType);
          break;
      }
    }
    // Writes back any unknown fields that Read stored on the object, so fields this code does not
    // model survive a read/write round trip.
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }

  /// <summary>
  /// Merges into an existing instance when one is passed, otherwise builds a new one. Only fields
  /// present on the wire overwrite members, and a field that appears twice keeps its last value.
  /// </summary>
  private static global::lego.Notice Read(global::lego.Notice instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
    // loop.
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          // Lazy creation means a non-null caller instance is never replaced. NoteObject registers
          // a newly created object with the reader for reference tracking before any of its
          // members are filled.
          if (instance == null)
          {
            instance = new lego.Notice();
            ProtoReader.NoteObject((object) instance, reader);
          }
          instance.noticeuid = reader.ReadInt32();
          continue;
        case 2:
          if (instance == null)
          {
            instance = new lego.Notice();
            ProtoReader.NoteObject((object) instance, reader);
          }
          string str1 = reader.ReadString();
          // Only a non-null string replaces msg, so a string the reader returns as null leaves the
          // current value in place.
          if (str1 != null)
          {
            instance.msg = str1;
            continue;
          }
          continue;
        case 3:
          if (instance == null)
          {
            instance = new lego.Notice();
            ProtoReader.NoteObject((object) instance, reader);
          }
          string str2 = reader.ReadString();
          if (str2 != null)
          {
            instance.url = str2;
            continue;
          }
          continue;
        case 4:
          if (instance == null)
          {
            instance = new lego.Notice();
            ProtoReader.NoteObject((object) instance, reader);
          }
          instance.ctime = reader.ReadInt32();
          continue;
        case 5:
          if (instance == null)
          {
            instance = new lego.Notice();
            ProtoReader.NoteObject((object) instance, reader);
          }
          instance.etime = reader.ReadInt32();
          continue;
        case 6:
          if (instance == null)
          {
            instance = new lego.Notice();
            ProtoReader.NoteObject((object) instance, reader);
          }
          // Reads the raw int and maps it back to a member. For example, 2 becomes INGAME, and 3
          // goes to ThrowEnumException.
          int num1 = reader.ReadInt32();
          // Starts at the enum default. This value is stored only if the throw helper were to
          // return, and it always throws.
          lego.NOTICETYPE noticetype = default (lego.NOTICETYPE);
          switch (num1)
          {
            case 0:
              noticetype = lego.NOTICETYPE.NOTICETYPE_NONE_NOTICE;
              break;
            case 1:
              noticetype = lego.NOTICETYPE.NOTICETYPE_ROLLING_NOTICE;
              break;
            case 2:
              noticetype = lego.NOTICETYPE.NOTICETYPE_INGAME_NOTICE;
              break;
            default:
              reader.ThrowEnumException(typeof (lego.NOTICETYPE), num1);
              break;
          }
          instance.notice_type = noticetype;
          continue;
        // Any field number other than 1 to 6 is kept as extension data instead of being dropped,
        // so Write can emit it again later.
        default:
          if (instance == null)
          {
            instance = new lego.Notice();
            ProtoReader.NoteObject((object) instance, reader);
          }
          reader.AppendExtensionData((IExtensible) instance);
          continue;
      }
    }
    // A message with no fields at all still yields a new Notice, so a zero-length payload never
    // returns null.
    if (instance == null)
    {
      instance = new lego.Notice();
      ProtoReader.NoteObject((object) instance, reader);
    }
    return instance;
  }

  /// <summary>
  /// Writes the enum as field 1 of its own message. Unlike enum members inside a message, this
  /// value is always written, even when it is a default. ON is sent as 1 and OFF as 2.
  /// </summary>
  private static void Write(global::lego.NOTICE_STATUS obj, global::ProtoBuf.ProtoWriter writer)
  {
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    switch (obj)
    {
      case lego.NOTICE_STATUS.NOTICE_STATUS_ON:
        ProtoWriter.WriteInt32(1, writer);
        break;
      case lego.NOTICE_STATUS.NOTICE_STATUS_OFF:
        ProtoWriter.WriteInt32(2, writer);
        break;
      default:
        ProtoWriter.ThrowEnumException(writer, (object) obj);
        break;
    }
  }

  /// <summary>
  /// Expects the reader to be positioned at the value, since it reads the int directly without a
  /// header loop. For example, 2 returns OFF, while 0 or 3 reach ThrowEnumException.
  /// </summary>
  private static global::lego.NOTICE_STATUS Read(global::lego.NOTICE_STATUS value, global::ProtoBuf.ProtoReader reader)
  {
    int num = reader.ReadInt32();
    switch (num)
    {
      case 1:
        return lego.NOTICE_STATUS.NOTICE_STATUS_ON;
      case 2:
        return lego.NOTICE_STATUS.NOTICE_STATUS_OFF;
      default:
        reader.ThrowEnumException(typeof (global::lego.NOTICE_STATUS), num);
        break;
    }
    // This return is reached only if ThrowEnumException does not throw. In protobuf-net that
    // helper always throws.
    return value;
  }

  /// <summary>
  /// Uses the same wire table as field 6 inside Notice (NONE=0, ROLLING=1, INGAME=2) but writes a
  /// header for field 1 unconditionally.
  /// </summary>
  private static void Write(global::lego.NOTICETYPE obj, global::ProtoBuf.ProtoWriter writer)
  {
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    switch (obj)
    {
      case lego.NOTICETYPE.NOTICETYPE_NONE_NOTICE:
        ProtoWriter.WriteInt32(0, writer);
        break;
      case lego.NOTICETYPE.NOTICETYPE_ROLLING_NOTICE:
        ProtoWriter.WriteInt32(1, writer);
        break;
      case lego.NOTICETYPE.NOTICETYPE_INGAME_NOTICE:
        ProtoWriter.WriteInt32(2, writer);
        break;
      default:
        ProtoWriter.ThrowEnumException(writer, (object) obj);
        break;
    }
  }

  /// <summary>
  /// Inverse of the NOTICETYPE writer above. Integers 0, 1 and 2 map back to members, and anything
  /// else throws.
  /// </summary>
  private static global::lego.NOTICETYPE Read(global::lego.NOTICETYPE value, global::ProtoBuf.ProtoReader reader)
  {
    int num = reader.ReadInt32();
    switch (num)
    {
      case 0:
        return lego.NOTICETYPE.NOTICETYPE_NONE_NOTICE;
      case 1:
        return lego.NOTICETYPE.NOTICETYPE_ROLLING_NOTICE;
      case 2:
        return lego.NOTICETYPE.NOTICETYPE_INGAME_NOTICE;
      default:
        reader.ThrowEnumException(typeof (global::lego.NOTICETYPE), num);
        break;
    }
    return value;
  }

  /// <summary>
  /// Result codes are zero or negative: OK=0, UNKOWN_ERROR=-1 and NOT_MATCHED_PLATFORM=-2. The
  /// negative codes each encode as ten-byte varints.
  /// </summary>
  private static void Write(global::lego.NPCTokenResult obj, global::ProtoBuf.ProtoWriter writer)
  {
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    switch (obj)
    {
      case lego.NPCTokenResult.NPCTOKEN_RESULT_OK:
        ProtoWriter.WriteInt32(0, writer);
        break;
      case lego.NPCTokenResult.NPCTOKEN_UNKOWN_ERROR:
        ProtoWriter.WriteInt32(-1, writer);
        break;
      case lego.NPCTokenResult.NPCTOKEN_NOT_MATCHED_PLATFORM:
        ProtoWriter.WriteInt32(-2, writer);
        break;
      default:
        ProtoWriter.ThrowEnumException(writer, (object) obj);
        break;
    }
  }

  /// <summary>
  /// Mirrors the NPCTokenResult writer's table. For example, -2 becomes NOT_MATCHED_PLATFORM, and
  /// -3 throws.
  /// </summary>
  private static global::lego.NPCTokenResult Read(global::lego.NPCTokenResult value, global::ProtoBuf.ProtoReader reader)
  {
    int num = reader.ReadInt32();
    switch (num)
    {
      case 0:
        return lego.NPCTokenResult.NPCTOKEN_RESULT_OK;
      case -1:
        return lego.NPCTokenResult.NPCTOKEN_UNKOWN_ERROR;
      case -2:
        return lego.NPCTokenResult.NPCTOKEN_NOT_MATCHED_PLATFORM;
      default:
        reader.ThrowEnumException(typeof (global::lego.NPCTokenResult), num);
        break;
    }
    return value;
  }

  /// <summary>
  /// Writes res as field 1, channel_uid as field 2 and user_info as a nested message in field 3,
  /// then appends extension data.
  /// </summary>
  private static void Write(global::lego.NQuitChannelNotice obj, global::ProtoBuf.ProtoWriter writer)
  {
    if ((object) ((object) obj).GetType() != (object) typeof (global::lego.NQuitChannelNotice))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::lego.NQuitChannelNotice), ((object) obj).GetType());
    lego.QuitChannelNoticeResult noticeResult = obj.res;
    // RESULT_OK is the only member in the table and it is skipped as the default. So a res value
    // either produces no field 1 or reaches ThrowEnumException.
    if (noticeResult != lego.QuitChannelNoticeResult.QUIT_CHANNEL_NOTICE_RESULT_OK)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      switch (noticeResult)
      {
        case lego.QuitChannelNoticeResult.QUIT_CHANNEL_NOTICE_RESULT_OK:
          ProtoWriter.WriteInt32(0, writer);
          break;
        default:
          ProtoWriter.ThrowEnumException(writer, (object) noticeResult);
          break;
      }
    }
    string channelUid = obj.channel_uid;
    if (channelUid != null && !(channelUid == ""))
    {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      ProtoWriter.WriteString(channelUid, writer);
    }
    // A null user_info writes nothing. When present, it is written length-prefixed under field 3.
    USER_INFO userInfo = obj.user_info;
    if (userInfo != null)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
      // StartSubItem begins a length-delimited block and EndSubItem closes it with the final
      // length. The calls must stay paired around the nested Write, or the outer message's framing
      // breaks.
      SubItemToken token = ProtoWriter.StartSubItem((object) userInfo, writer);
      Write(userInfo, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }

  /// <summary>
  /// Reads the three known fields and merges them into instance. Unknown fields go to extension
  /// data.
  /// </summary>
  private static global::lego.NQuitChannelNotice Read(global::lego.NQuitChannelNotice instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if (instance == null)
          {
            instance = new lego.NQuitChannelNotice();
            ProtoReader.NoteObject((object) instance, reader);
          }
          // The only accepted wire value is 0 (OK). Any other integer makes ThrowEnumException
          // throw.
          int num1 = reader.ReadInt32();
          lego.QuitChannelNoticeResult noticeResult = default (lego.QuitChannelNoticeResult);
          switch (num1)
          {
            case 0:
              noticeResult = lego.QuitChannelNoticeResult.QUIT_CHANNEL_NOTICE_RESULT_OK;
              break;
            default:
              reader.ThrowEnumException(typeof (lego.QuitChannelNoticeResult), num1);
              break;
          }
          instance.res = noticeResult;
          continue;
        case 2:
          if (instance == null)
          {
            instance = new lego.NQuitChannelNotice();
            ProtoReader.NoteObject((object) instance, reader);
          }
          string str = reader.ReadString();
          if (str != null)
          {
            instance.channel_uid = str;
            continue;
          }
          continue;
        case 3:
          if (instance == null)
          {
            instance = new lego.NQuitChannelNotice();
            ProtoReader.NoteObject((object) instance, reader);
          }
          // The existing user_info is passed to the nested Read so its fields are merged. If field
          // 3 appears twice, the second occurrence updates the object built from the first.
          USER_INFO userInfo = instance.user_info;
          // The token bounds the nested read to this sub-message's length. The nested Read's
          // header loop sees 0 at that boundary, and EndSubItem then returns control to this outer
          // loop.
          SubItemToken token = ProtoReader.StartSubItem(reader);
          USER_INFO uinfo = Read(userInfo, reader);
          ProtoReader.EndSubItem(token, reader);
          USER_INFO valueFrom = uinfo;
          // Only a non-null result replaces user_info, so the current value is not overwritten
          // with null.
          if (valueFrom != null)
          {
            instance.user_info = valueFrom;
            continue;
          }
          continue;
        default:
          if (instance == null)
          {
            instance = new lego.NQuitChannelNotice();
            ProtoReader.NoteObject((object) instance, reader);
          }
          reader.AppendExtensionData((IExtensible) instance);
          continue;
      }
    }
    if (instance == null)
    {
      instance = new lego.NQuitChannelNotice();
      ProtoReader.NoteObject((object) instance, reader);
    }
    return instance;
  }

  /// <summary>
  /// Writes res as field 1 and, when present, user as a nested RaidUser in field 2. Both branches
  /// end by appending extension data, so unknown fields are written whether or not user is null.
  /// </summary>
  private static void Write(global::lego.NRaidChat obj, global::ProtoBuf.ProtoWriter writer)
  {
    if ((object) ((object) obj).GetType() != (object) typeof (global::lego.NRaidChat))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::lego.NRaidChat), ((object) obj).GetType());
    // A zero res is omitted. Any non-zero int, including a negative one, is written as a plain
    // varint.
    int field1 = obj.res;
    if (field1 != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(field1, writer);
    }
    RaidUser raidUser = obj.user;
    if (raidUser == null)
    {
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }
    else
    {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      // The nested RaidUser is written through the RaidUser overload of Write inside a
      // length-prefixed block.
      SubItemToken token = ProtoWriter.StartSubItem((object) raidUser, writer);
      Write(raidUser, writer);
      ProtoWriter.EndSubItem(token, writer);
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }
  }

  /// <summary>
  /// Reads res and a nested RaidUser and merges them into instance. Repeated field-2 blocks merge
  /// into the same user object.
  /// </summary>
  private static global::lego.NRaidChat Read(global::lego.NRaidChat instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if (instance == null)
          {
            instance = new lego.NRaidChat();
            ProtoReader.NoteObject((object) instance, reader);
          }
          instance.res = reader.ReadInt32();
          continue;
        case 2:
          if (instance == null)
          {
            instance = new lego.NRaidChat();
            ProtoReader.NoteObject((object) instance, reader);
          }
          // The current user is passed in so a partial update merges into it instead of replacing
          // it.
          RaidUser raidUser = instance.user;
          SubItemToken token = ProtoReader.StartSubItem(reader);
          RaidUser other = Read(raidUser, reader);
          ProtoReader.EndSubItem(token, reader);
          RaidUser valueFrom = other;
          if (valueFrom != null)
          {
            instance.user = valueFrom;
            continue;
          }
          continue;
        default:
          if (instance == null)
          {
            instance = new lego.NRaidChat();
            ProtoReader.NoteObject((object) instance, reader);
          }
          reader.AppendExtensionData((IExtensible) instance);
          continue;
      }
    }
    if (instance == null)
    {
      instance = new lego.NRaidChat();
      ProtoReader.NoteObject((object) instance, reader);
    }
    return instance;
  }

  /// <summary>
  /// Writes res as field 1, room as nested field 2, each RaidUser in the list as its own field-3
  /// entry, and host_useruid as field 4.
  /// </summary>
  private static void Write(global::lego.NRaidIn obj, global::ProtoBuf.ProtoWriter writer)
  {
    if ((object) ((object) obj).GetType() != (object) typeof (global::lego.NRaidIn))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::lego.NRaidIn), ((object) obj).GetType());
    lego.RaidInResult raidInResult = obj.res;
    // RESULT_OK (0) is the default and is omitted. The other results use codes -1 to -5, and each
    // is written as a ten-byte negative varint.
    if (raidInResult != lego.RaidInResult.RAID_IN_PACKET_RESULT_OK)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      switch (raidInResult)
      {
        case lego.RaidInResult.RAID_IN_PACKET_RESULT_OK:
          ProtoWriter.WriteInt32(0, writer);
          break;
        case lego.RaidInResult.RAID_IN_PACKET_ERROR:
          ProtoWriter.WriteInt32(-1, writer);
          break;
        case lego.RaidInResult.RAID_IN_HOST_ROOM_IS_FULL:
          ProtoWriter.WriteInt32(-2, writer);
          break;
        case lego.RaidInResult.RAID_IN_HOST_ROOM_IS_STARTED:
          ProtoWriter.WriteInt32(-3, writer);
          break;
        case lego.RaidInResult.RAID_IN_NO_HOST_USER_ERROR:
          ProtoWriter.WriteInt32(-4, writer);
          break;
        case lego.RaidInResult.RAID_IN_UNKNOWN_ERROR:
          ProtoWriter.WriteInt32(-5, writer);
          break;
        default:
          ProtoWriter.ThrowEnumException(writer, (object) raidInResult);
          break;
      }
    }
    RaidRoom raidRoom = obj.room;
    // A null room is left off the wire. A present room is nested and length-prefixed like the
    // other sub-messages.
    if (raidRoom != null)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) raidRoom, writer);
      Write(raidRoom, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    // A null list writes nothing, and so does an empty list. Elements are written in list order,
    // each with its own field-3 header and length prefix rather than as one packed block.
    List<RaidUser> field1 = obj.user;
    if (field1 != null)
    {
      using (List<RaidUser>.Enumerator enumerator = field1.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          RaidUser current = enumerator.Current;
          ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
          Write(current, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
    }
    // Zero means absent and is skipped. Other values are written unsigned, so a large uid costs at
    // most ten bytes and is never sign-extended.
    ulong hostUseruid = obj.host_useruid;
    if (hostUseruid != 0UL)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteUInt64(hostUseruid, writer);
    }
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }

  /// <summary>
  /// Reads res, room, the repeated field-3 users and host_useruid. Unknown fields go to extension
  /// data.
  /// </summary>
  private static global::lego.NRaidIn Read(global::lego.NRaidIn instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if (instance == null)
          {
            instance = new lego.NRaidIn();
            ProtoReader.NoteObject((object) instance, reader);
          }
          // Maps 0 and -1 to -5 back to RaidInResult members. For example, -3 becomes
          // HOST_ROOM_IS_STARTED, and -6 throws.
          int num1 = reader.ReadInt32();
          lego.RaidInResult raidInResult = default (lego.RaidInResult);
          switch (num1)
          {
            case 0:
              raidInResult = lego.RaidInResult.RAID_IN_PACKET_RESULT_OK;
              break;
            case -1:
              raidInResult = lego.RaidInResult.RAID_IN_PACKET_ERROR;
              break;
            case -2:
              raidInResult = lego.RaidInResult.RAID_IN_HOST_ROOM_IS_FULL;
              break;
            case -3:
              raidInResult = lego.RaidInResult.RAID_IN_HOST_ROOM_IS_STARTED;
              break;
            case -4:
              raidInResult = lego.RaidInResult.RAID_IN_NO_HOST_USER_ERROR;
              break;
            case -5:
              raidInResult = lego.RaidInResult.RAID_IN_UNKNOWN_ERROR;
              break;
            default:
              reader.ThrowEnumException(typeof (lego.RaidInResult), num1);
              break;
          }
          instance.res = raidInResult;
          continue;
        case 2:
          if (instance == null)
          {
            instance = new lego.NRaidIn();
            ProtoReader.NoteObject((object) instance, reader);
          }
          // Passes the current room so nested fields merge into it. Only a non-null result is
          // stored back.
          RaidRoom raidRoom = instance.room;
          SubItemToken token1 = ProtoReader.StartSubItem(reader);
          RaidRoom raidRoom1 = Read(raidRoom, reader);
          ProtoReader.EndSubItem(token1, reader);
          RaidRoom valueFrom1 = raidRoom1;
          if (valueFrom1 != null)
          {
            instance.room = valueFrom1;
            continue;
          }
          continue;
        case 3:
          if (instance == null)
          {
            instance = new lego.NRaidIn();
            ProtoReader.NoteObject((object) instance, reader);
          }
          // Starts from the instance's current list when it has one, so decoded users are appended
          // after existing entries. Otherwise it uses a new empty list.
          List<RaidUser> user = instance.user;
          if (user == null)
            user = new List<RaidUser>();
          // Remembers the field number so TryReadFieldHeader consumes the next header only when it
          // repeats field 3. Three consecutive user entries therefore produce three Add calls in
          // this inner loop before control returns to the outer switch.
          int fieldNumber = reader.FieldNumber;
          do
          {
            List<RaidUser> list = user;
            SubItemToken token2 = ProtoReader.StartSubItem(reader);
            // Passing null makes each element a fresh RaidUser instead of merging consecutive
            // entries into one object.
            RaidUser raidUser = Read((RaidUser) null, reader);
            ProtoReader.EndSubItem(token2, reader);
            list.Add(raidUser);
          }
          while (reader.TryReadFieldHeader(fieldNumber));
          continue;
        case 4:
          if (instance == null)
          {
            instance = new lego.NRaidIn();
            ProtoReader.NoteObject((object) instance, reader);
          }
          // Read as unsigned to match WriteUInt64 on the writer side. Reading it as a signed int
          // would misread uids above the signed range.
          instance.host_useruid = reader.ReadUInt64();
          continue;
        default:
          if (instance == null)
          {
            instance = new lego.NRaidIn();
            ProtoReader.NoteObject((object) instance, reader);
          }
          reader.AppendExtensionData((IExtensible) instance);
          continue;
      }
    }
    if (instance == null)
    {
      instance = new lego.NRaidIn();
      ProtoReader.NoteObject((object) instance, reader);
    }
    return instance;
  }

  /// <summary>
  /// Writes res as field 1, user as nested field 2 and wallet as nested field 3, then extension
  /// data.
  /// </summary>
  private static void Write(global::lego.NRaidOut obj, global::ProtoBuf.ProtoWriter writer)
  {
    if ((object) ((object) obj).GetType() != (object) typeof (global::lego.NRaidOut))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::lego.NRaidOut), ((object) obj).GetType());
    lego.RaidOutResult raidOutResult = obj.res;
    // OK (0) is omitted. The error results use codes -1 to -8 in the order listed, so
    // NOT_ENOUGHT_INK is -1 and NORTATOR_API_CRITICAL_ERROR is -8.
    if (raidOutResult != lego.RaidOutResult.RAID_OUT_PACKET_RESULT_OK)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      switch (raidOutResult)
      {
        case lego.RaidOutResult.RAID_OUT_PACKET_RESULT_OK:
          ProtoWriter.WriteInt32(0, writer);
          break;
        case lego.RaidOutResult.RAID_OUT_NOT_ENOUGHT_INK:
          ProtoWriter.WriteInt32(-1, writer);
          break;
        case lego.RaidOutResult.RAID_OUT_TOO_HIGH_LATENCY:
          ProtoWriter.WriteInt32(-2, writer);
          break;
        case lego.RaidOutResult.RAID_OUT_DUPLICATED_CONNECTION:
          ProtoWriter.WriteInt32(-3, writer);
          break;
        case lego.RaidOutResult.RAID_OUT_UNKNOWN_ERROR:
          ProtoWriter.WriteInt32(-4, writer);
          break;
        case lego.RaidOutResult.RAID_OUT_COST_NOT_MATCH:
          ProtoWriter.WriteInt32(-5, writer);
          break;
        case lego.RaidOutResult.RAID_OUT_CASH_BLOCK_ERROR:
          ProtoWriter.WriteInt32(-6, writer);
          break;
        case lego.RaidOutResult.RAID_OUT_NORTATOR_API_ERROR:
          ProtoWriter.WriteInt32(-7, writer);
          break;
        case lego.RaidOutResult.RAID_OUT_NORTATOR_API_CRITICAL_ERROR:
          ProtoWriter.WriteInt32(-8, writer);
          break;
        default:
          ProtoWriter.ThrowEnumException(writer, (object) raidOutResult);
          break;
      }
    }
    RaidUser raidUser = obj.user;
    if (raidUser != null)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) raidUser, writer);
      Write(raidUser, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    // A present wallet is written through the Wallet overload of Write in its own length-prefixed
    // block under field 3.
    Wallet field1 = obj.wallet;
    if (field1 != null)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) field1, writer);
      Write(field1, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }

  /// <summary>
  /// Reads res, user and wallet, merging each nested message into the object the instance already
  /// holds.
  /// </summary>
  private static global::lego.NRaidOut Read(global::lego.NRaidOut instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if (instance == null)
          {
            instance = new lego.NRaidOut();
            ProtoReader.NoteObject((object) instance, reader);
          }
          // Inverse of the writer's table. For example, -5 becomes COST_NOT_MATCH, and -9 or any
          // positive value reaches ThrowEnumException.
          int num1 = reader.ReadInt32();
          lego.RaidOutResult raidOutResult = default (lego.RaidOutResult);
          switch (num1)
          {
            case 0:
              raidOutResult = lego.RaidOutResult.RAID_OUT_PACKET_RESULT_OK;
              break;
            case -1:
              raidOutResult = lego.RaidOutResult.RAID_OUT_NOT_ENOUGHT_INK;
              break;
            case -2:
              raidOutResult = lego.RaidOutResult.RAID_OUT_TOO_HIGH_LATENCY;
              break;
            case -3:
              raidOutResult = lego.RaidOutResult.RAID_OUT_DUPLICATED_CONNECTION;
              break;
            case -4:
              raidOutResult = lego.RaidOutResult.RAID_OUT_UNKNOWN_ERROR;
              break;
            case -5:
              raidOutResult = lego.RaidOutResult.RAID_OUT_COST_NOT_MATCH;
              break;
            case -6:
              raidOutResult = lego.RaidOutResult.RAID_OUT_CASH_BLOCK_ERROR;
              break;
            case -7:
              raidOutResult = lego.RaidOutResult.RAID_OUT_NORTATOR_API_ERROR;
              break;
            case -8:
              raidOutResult = lego.RaidOutResult.RAID_OUT_NORTATOR_API_CRITICAL_ERROR;
              break;
            default:
              reader.ThrowEnumException(typeof (lego.RaidOutResult), num1);
              break;
          }
          instance.res = raidOutResult;
          continue;
        case 2:
          if (instance == null)
          {
            instance = new lego.NRaidOut();
            ProtoReader.NoteObject((object) instance, reader);
          }
          // Merges a field-2 RaidUser into the current user. A non-null result replaces the
          // member.
          RaidUser raidUser = instance.user;
          SubItemToken token1 = ProtoReader.StartSubItem(reader);
          RaidUser other1 = Read(raidUser, reader);
          ProtoReader.EndSubItem(token1, reader);
          RaidUser valueFrom1 = other1;
          if (valueFrom1 != null)
          {
            instance.user = valueFrom1;
            continue;
          }
          continue;
        case 3:
          if (instance == null)
          {
            instance = new lego.NRaidOut();
            ProtoReader.NoteObject((object) instance, reader);
          }
          // Merges a field-3 Wallet into the current wallet and keeps the old reference if the
          // nested Read returns null.
          Wallet wallet = instance.wallet;
          SubItemToken token2 = ProtoReader.StartSubItem(reader);
          Wallet other2 = Read(wallet, reader);
          ProtoReader.EndSubItem(token2, reader);
          Wallet valueFrom2 = other2;
          if (valueFrom2 != null)
          {
            instance.wallet = valueFrom2;
            continue;
          }
          continue;
        default:
          if (instance == null)
          {
            instance = new lego.NRaidOut();
            ProtoReader.NoteObject((object) instance, reader);
          }
          reader.AppendExtensionData((IExtensible) instance);
          continue;
      }
    }
    // An NRaidOut payload with no fields still yields a new, registered instance instead of null.
    if (instance == null)
    {
      instance = new lego.NRaidOut();
      ProtoReader.NoteObject((object) instance, reader);
    }
    return instance;
  }

  /// <summary>
  /// Writes res as field 1, useruid as field 2 and latency as field 3, skipping each when it holds
  /// its default, then appends extension data.
  /// </summary>
  private static void Write(global::lego.NRaidPing obj, global::ProtoBuf.ProtoWriter writer)
  {
    if ((object) ((object) obj).GetType() != (object) typeof (global::lego.NRaidPing))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::lego.NRaidPing), ((object) obj).GetType());
    lego.PingResult pingResult = obj.res;
    // RESULT_OK (0) is omitted. PACKET_ERROR, NO_ROOM_ERROR and UNKNOWN_ERROR are sent as -1, -2
    // and -3, and any other value throws.
    if (pingResult != lego.PingResult.RAID_PING_RESULT_OK)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      switch (pingResult)
      {
        case lego.PingResult.RAID_PING_RESULT_OK:
          ProtoWriter.WriteInt32(0, writer);
          break;
        case lego.PingResult.RAID_PING_PACKET_ERROR:
          ProtoWriter.WriteInt32(-1, writer);
          break;
        case lego.PingResult.RAID_PING_NO_ROOM_ERROR:
          ProtoWriter.WriteInt32(-2, writer);
          break;
        case lego.PingResult.RAID_PING_UNKNOWN_ERROR:
          ProtoWriter.WriteInt32(-3, writer);
          break;
        default:
          ProtoWriter.ThrowEnumException(writer, (object) pingResult);
          break;
      }
    }
    // A uid of 0 is treated as absent. Non-zero uids are written as an unsigned varint under field
    // 2.
    ulong useruid = obj.useruid;
    if (useruid != 0UL)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteUInt64(useruid, writer);
    }
    int latency = obj.latency;
    // A latency of exactly 0 is not written, so a reader sees it as absent. A negative latency
    // would be sent as a ten-byte varint.
    if (latency != 0)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(latency, writer);
    }
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }
}
