/*
 * Static protobuf-net serializers for several lego enums and the ItemAlbum message, exposed as
 * Read/Write overloads on the partial TypeModel. Each enum writer emits field header 1 as a varint
 * and then checks the value against a fixed list of allowed numbers, throwing through ProtoWriter
 * for any other number. Each enum reader reads one raw int32 and accepts only the same list, so a
 * value the other side sends outside that list fails instead of becoming an undeclared enum value.
 * The ItemAlbum pair handles fields 1 and 2 and carries any other field numbers through as
 * extension data.
 */
using lego;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{
		/// <summary>
		/// Accepts 1 to 9 and 11 to 24, so a raw 0 or 10 falls to the default branch and is
		/// reported through ThrowEnumException.
		/// </summary>
		private static lego.ITEM_TYPE Read(lego.ITEM_TYPE value, global::ProtoBuf.ProtoReader reader)
		{
			lego.ITEM_TYPE result = default(lego.ITEM_TYPE);
			int num = reader.ReadInt32();
			switch (num)
			{
				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
				case 6:
				case 7:
				case 8:
				case 9:
				case 11:
				case 12:
				case 13:
				case 14:
				case 15:
				case 16:
				case 17:
				case 18:
				case 19:
				case 20:
				case 21:
				case 22:
				case 23:
				case 24:
					result = (lego.ITEM_TYPE)num;
					break;
				default:
					reader.ThrowEnumException(typeof(lego.ITEM_TYPE), num);
					break;
			}
			return result;
		}
		/// <summary>
		/// Only an exact ItemAlbum is accepted, and a subclass instance is rejected before anything
		/// is written. Fields holding 0 are left out of the output, so a reader sees them as absent
		/// and keeps its default.
		/// </summary>
		private static void Write(lego.ItemAlbum value, global::ProtoBuf.ProtoWriter writer)
		{
			if (value.GetType() != typeof(lego.ItemAlbum))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(lego.ItemAlbum), value.GetType());
			}
			int item_id = value.item_id;
			if (item_id != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(item_id, writer);
			}
			lego.NewCheck new_check = value.new_check;
			// Only non-zero values get a header, and the value is checked after the header is
			// written, so a new_check of 5 throws once field 2's header is already in the stream.
			if ((int)new_check != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				switch ((int)new_check)
				{
					case 0:
					case 1:
					case 2:
						global::ProtoBuf.ProtoWriter.WriteInt32((int)new_check, writer);
						break;
					default:
						global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, new_check);
						break;
				}
			}
			// Field numbers other than 1 and 2, kept by Read via AppendExtensionData, are written
			// back after the known fields so they survive a read and write round trip.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
		}
		/// <summary>
		/// Fills the passed instance if there is one; otherwise it creates an ItemAlbum on the
		/// first field header it sees.
		/// </summary>
		private static lego.ItemAlbum Read(lego.ItemAlbum value, global::ProtoBuf.ProtoReader reader)
		{
			lego.NewCheck new_check = default(lego.NewCheck);
			int num;
			// ReadFieldHeader returns 0 at the end of the message, which ends the loop.
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (value == null)
				{
					lego.ItemAlbum created = new lego.ItemAlbum();
					// The new instance is registered with the reader before its fields are filled.
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					value = created;
				}
				switch (num)
				{
					case 1:
						value.item_id = reader.ReadInt32();
						break;
					case 2:
						// The wire value is range-checked to 0, 1 or 2 before it is cast, so an
						// unlisted number such as 3 goes to ThrowEnumException.
						int raw = reader.ReadInt32();
						switch (raw)
						{
							case 0:
							case 1:
							case 2:
								new_check = (lego.NewCheck)raw;
								break;
							default:
								reader.ThrowEnumException(typeof(lego.NewCheck), raw);
								break;
						}
						value.new_check = new_check;
						break;
					default:
						// Any field number other than 1 or 2 is kept on the object instead of
						// being dropped.
						reader.AppendExtensionData(value);
						break;
				}
			}
			// An empty message with a null input still yields a new ItemAlbum whose fields are all
			// left at their defaults.
			if (value == null)
			{
				lego.ItemAlbum created = new lego.ItemAlbum();
				global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				value = created;
			}
			return value;
		}
		/// <summary>
		/// Allowed values are 0, 1 and -1 to -15. Negative values go through WriteInt32 as a
		/// varint, which the protobuf format sign-extends to ten bytes, so -15 takes ten bytes
		/// while 1 takes one.
		/// </summary>
		private static void Write(lego.ItemResult value, global::ProtoBuf.ProtoWriter writer)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			switch ((int)value)
			{
				case 0:
				case 1:
				case -1:
				case -2:
				case -3:
				case -4:
				case -5:
				case -6:
				case -7:
				case -8:
				case -9:
				case -10:
				case -11:
				case -12:
				case -13:
				case -14:
				case -15:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
					break;
				default:
					global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
					break;
			}
		}
		/// <summary>
		/// Mirrors the ItemResult writer's list, so a raw -16 or 2 is rejected.
		/// </summary>
		private static lego.ItemResult Read(lego.ItemResult value, global::ProtoBuf.ProtoReader reader)
		{
			lego.ItemResult result = default(lego.ItemResult);
			int num = reader.ReadInt32();
			switch (num)
			{
				case 0:
				case 1:
				case -1:
				case -2:
				case -3:
				case -4:
				case -5:
				case -6:
				case -7:
				case -8:
				case -9:
				case -10:
				case -11:
				case -12:
				case -13:
				case -14:
				case -15:
					result = (lego.ItemResult)num;
					break;
				default:
					reader.ThrowEnumException(typeof(lego.ItemResult), num);
					break;
			}
			return result;
		}
		/// <summary>
		/// Only 1 to 6 are valid, so a zero value is rejected here too.
		/// </summary>
		private static void Write(lego.JOB_SUBTYPE value, global::ProtoBuf.ProtoWriter writer)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			switch ((int)value)
			{
				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
				case 6:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
					break;
				default:
					global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
					break;
			}
		}
		private static lego.JOB_SUBTYPE Read(lego.JOB_SUBTYPE value, global::ProtoBuf.ProtoReader reader)
		{
			lego.JOB_SUBTYPE result = default(lego.JOB_SUBTYPE);
			int num = reader.ReadInt32();
			switch (num)
			{
				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
				case 6:
					result = (lego.JOB_SUBTYPE)num;
					break;
				default:
					reader.ThrowEnumException(typeof(lego.JOB_SUBTYPE), num);
					break;
			}
			return result;
		}
		/// <summary>
		/// Allowed values are 0 to 3, so 0 is written as an ordinary varint.
		/// </summary>
		private static void Write(lego.JOB_TYPE value, global::ProtoBuf.ProtoWriter writer)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			switch ((int)value)
			{
				case 0:
				case 1:
				case 2:
				case 3:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
					break;
				default:
					global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
					break;
			}
		}
		private static lego.JOB_TYPE Read(lego.JOB_TYPE value, global::ProtoBuf.ProtoReader reader)
		{
			lego.JOB_TYPE result = default(lego.JOB_TYPE);
			int num = reader.ReadInt32();
			switch (num)
			{
				case 0:
				case 1:
				case 2:
				case 3:
					result = (lego.JOB_TYPE)num;
					break;
				default:
					reader.ThrowEnumException(typeof(lego.JOB_TYPE), num);
					break;
			}
			return result;
		}
		/// <summary>
		/// Zero is the only accepted value, and any other number throws after the header.
		/// </summary>
		private static void Write(lego.JoinChannelNoticeResult value, global::ProtoBuf.ProtoWriter writer)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			if ((int)value == 0)
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
			}
			else
			{
				global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
			}
		}
		/// <summary>
		/// Reads the bare value without a field header, so the caller must already be positioned on
		/// the value.
		/// </summary>
		private static lego.JoinChannelNoticeResult Read(lego.JoinChannelNoticeResult value, global::ProtoBuf.ProtoReader reader)
		{
			lego.JoinChannelNoticeResult result = default(lego.JoinChannelNoticeResult);
			int num = reader.ReadInt32();
			if (num == 0)
			{
				result = (lego.JoinChannelNoticeResult)num;
			}
			else
			{
				reader.ThrowEnumException(typeof(lego.JoinChannelNoticeResult), num);
			}
			return result;
		}
		/// <summary>
		/// Only 1 and 2 are valid, so the enum's zero default throws if it is written.
		/// </summary>
		private static void Write(lego.JoinState value, global::ProtoBuf.ProtoWriter writer)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			switch ((int)value)
			{
				case 1:
				case 2:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
					break;
				default:
					global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
					break;
			}
		}
		private static lego.JoinState Read(lego.JoinState value, global::ProtoBuf.ProtoReader reader)
		{
			lego.JoinState result = default(lego.JoinState);
			int num = reader.ReadInt32();
			switch (num)
			{
				case 1:
				case 2:
					result = (lego.JoinState)num;
					break;
				default:
					reader.ThrowEnumException(typeof(lego.JoinState), num);
					break;
			}
			return result;
		}
		/// <summary>
		/// Only 0 and 1 pass the check, and anything else throws after field header 1.
		/// </summary>
		private static void Write(lego.KAKAO_FLAG value, global::ProtoBuf.ProtoWriter writer)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			switch ((int)value)
			{
				case 0:
				case 1:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
					break;
				default:
					global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
					break;
			}
		}
		/// <summary>
		/// A raw 2 or higher, or any negative number, is rejected; only 0 and 1 become a
		/// KAKAO_FLAG.
		/// </summary>
		private static lego.KAKAO_FLAG Read(lego.KAKAO_FLAG value, global::ProtoBuf.ProtoReader reader)
		{
			lego.KAKAO_FLAG result = default(lego.KAKAO_FLAG);
			int num = reader.ReadInt32();
			switch (num)
			{
				case 0:
				case 1:
					result = (lego.KAKAO_FLAG)num;
					break;
				default:
					reader.ThrowEnumException(typeof(lego.KAKAO_FLAG), num);
					break;
			}
			return result;
		}
}
