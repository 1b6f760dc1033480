/*
 * Serializes three record types to and from the protocol buffer wire format, with one static Write
 * and Read pair per type on the partial TypeModel. Write rejects subclasses, writes each nonzero
 * int member as a varint under a fixed field number, then appends any extension data kept from an
 * earlier read. Read loops over field headers until none remain. It creates the object on the
 * first header, assigns members by field number and keeps unknown fields as extension data. Each
 * Write's field numbers must match the cases in its Read.
 */
using lego;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
	private static void Write(CHARACTER_EXP instance, ProtoWriter writer)
	{
		// The comparison is exact, so an instance of a derived type is rejected through
		// ThrowUnexpectedSubtype instead of being written with only these four fields.
		if (instance.GetType() != typeof(CHARACTER_EXP))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CHARACTER_EXP), instance.GetType());
		}
		int exp_id = instance.exp_id;
		// A zero value is not written at all. For example, exp_id 0 emits nothing, while exp_id 7
		// emits header 1 followed by varint 7. A reader that gets no field 1 leaves exp_id
		// unchanged.
		if (exp_id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(exp_id, writer);
		}
		int level = instance.level;
		if (level != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(level, writer);
		}
		int levelup_exp = instance.levelup_exp;
		if (levelup_exp != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(levelup_exp, writer);
		}
		int levelup_exp_diff = instance.levelup_exp_diff;
		if (levelup_exp_diff != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(levelup_exp_diff, writer);
		}
		// This writes back unknown fields that Read stored through AppendExtensionData, so they
		// survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData(instance, writer);
	}
	private static CHARACTER_EXP Read(CHARACTER_EXP instance, ProtoReader reader)
	{
		int fieldHeader;
		// ReadFieldHeader yields a value of 0 or less at the end of the message, which ends the
		// loop. Otherwise it yields the field number.
		while ((fieldHeader = reader.ReadFieldHeader()) > 0)
		{
			// The caller may pass null. In that case the object is created only once a field
			// actually arrives, and it is registered with the reader through NoteObject.
			if (instance == null)
			{
				CHARACTER_EXP created = new CHARACTER_EXP();
				ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			switch (fieldHeader)
			{
			case 1:
				// If a field number appears twice, the later value overwrites the earlier one.
				instance.exp_id = reader.ReadInt32();
				break;
			case 2:
				instance.level = reader.ReadInt32();
				break;
			case 3:
				instance.levelup_exp = reader.ReadInt32();
				break;
			case 4:
				instance.levelup_exp_diff = reader.ReadInt32();
				break;
			// A field number outside 1–4 is stored as extension data rather than discarded, and
			// the matching Write emits it again.
			default:
				reader.AppendExtensionData(instance);
				break;
			}
		}
		// An empty message yields no headers, so instance can still be null here. Creating a
		// default object means the method never returns null.
		if (instance == null)
		{
			CHARACTER_EXP created = new CHARACTER_EXP();
			ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// Works like the CHARACTER_EXP writer, but with six fields numbered 1–6. Each number must
	/// match the case at its Read counterpart.
	/// </summary>
	private static void Write(CHARACTER_GROW instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(CHARACTER_GROW))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CHARACTER_GROW), instance.GetType());
		}
		int grow_id = instance.grow_id;
		if (grow_id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(grow_id, writer);
		}
		int level = instance.level;
		if (level != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(level, writer);
		}
		// hp, ap, dp and critpower each follow the same rule: zero is omitted and any other value,
		// including a negative one, is written as a varint.
		int hp = instance.hp;
		if (hp != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(hp, writer);
		}
		int ap = instance.ap;
		if (ap != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(ap, writer);
		}
		int dp = instance.dp;
		if (dp != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(dp, writer);
		}
		int critpower = instance.critpower;
		if (critpower != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(critpower, writer);
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}
	private static CHARACTER_GROW Read(CHARACTER_GROW instance, ProtoReader reader)
	{
		int fieldHeader;
		while ((fieldHeader = reader.ReadFieldHeader()) > 0)
		{
			// Lazy creation works as in the CHARACTER_EXP reader, so an existing instance passed
			// in is updated in place instead of being replaced.
			if (instance == null)
			{
				CHARACTER_GROW created = new CHARACTER_GROW();
				ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			switch (fieldHeader)
			{
			case 1:
				instance.grow_id = reader.ReadInt32();
				break;
			case 2:
				instance.level = reader.ReadInt32();
				break;
			case 3:
				instance.hp = reader.ReadInt32();
				break;
			case 4:
				instance.ap = reader.ReadInt32();
				break;
			case 5:
				instance.dp = reader.ReadInt32();
				break;
			case 6:
				instance.critpower = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			CHARACTER_GROW created = new CHARACTER_GROW();
			ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// The field numbers and members match the CHARACTER_GROW writer exactly. Bytes written for one
	/// type therefore decode field by field as the other.
	/// </summary>
	private static void Write(CHARACTER_GROW_MAX_LEVEL instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(CHARACTER_GROW_MAX_LEVEL))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CHARACTER_GROW_MAX_LEVEL), instance.GetType());
		}
		int grow_id = instance.grow_id;
		if (grow_id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(grow_id, writer);
		}
		int level = instance.level;
		if (level != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(level, writer);
		}
		int hp = instance.hp;
		if (hp != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(hp, writer);
		}
		int ap = instance.ap;
		if (ap != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(ap, writer);
		}
		int dp = instance.dp;
		if (dp != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(dp, writer);
		}
		int critpower = instance.critpower;
		if (critpower != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(critpower, writer);
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}
	private static CHARACTER_GROW_MAX_LEVEL Read(CHARACTER_GROW_MAX_LEVEL instance, ProtoReader reader)
	{
		int fieldHeader;
		// The loop structure matches the other readers: it reads until the end header, and unknown
		// numbers go to extension data.
		while ((fieldHeader = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				CHARACTER_GROW_MAX_LEVEL created = new CHARACTER_GROW_MAX_LEVEL();
				ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			switch (fieldHeader)
			{
			case 1:
				instance.grow_id = reader.ReadInt32();
				break;
			case 2:
				instance.level = reader.ReadInt32();
				break;
			case 3:
				instance.hp = reader.ReadInt32();
				break;
			case 4:
				instance.ap = reader.ReadInt32();
				break;
			case 5:
				instance.dp = reader.ReadInt32();
				break;
			case 6:
				instance.critpower = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(instance);
				break;
			}
		}
		// This is the same empty-message fallback: the method returns a newly created, registered
		// default instance rather than null.
		if (instance == null)
		{
			CHARACTER_GROW_MAX_LEVEL created = new CHARACTER_GROW_MAX_LEVEL();
			ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}
}
