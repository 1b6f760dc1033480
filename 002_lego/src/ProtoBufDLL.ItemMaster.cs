/*
 * Write and Read form a matched pair for ITEM_MASTER: Write emits item_id, prefabname, item_name
 * and item_value under tags 1 to 4, then any retained unknown fields. Read loops over field
 * headers until the reader reports 0, assigns each known tag and routes every other tag to
 * extension data. Read is given either an existing instance to fill or null. When it gets null, it
 * creates the instance just before the first assignment and registers it with NoteObject.
 */
using lego;

/// <summary>
/// The Read and Write methods for ITEM_MASTER (knownTypes key 635), the rows of GameData.item_master (field 74).
/// They follow the lego class: fields in tag order, a field equal to its default is left out, and unknown fields
/// are kept as extension data.
/// </summary>
public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    private static void Write(lego.ITEM_MASTER value, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type passes; an instance of a derived class throws, because this writer
        // knows only the four ITEM_MASTER fields.
        if (value.GetType() != typeof(lego.ITEM_MASTER)) ThrowUnexpectedSubtype(typeof(lego.ITEM_MASTER), value.GetType());
        if (value.item_id != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value.item_id, dest);
        }
        if (!string.IsNullOrEmpty(value.prefabname))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(value.prefabname, dest);
        }
        if (!string.IsNullOrEmpty(value.item_name))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(value.item_name, dest);
        }
        if (value.item_value != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value.item_value, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    private static lego.ITEM_MASTER Read(lego.ITEM_MASTER value, ProtoBuf.ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of this message, which ends the loop. Tags may
        // arrive in any order, and a repeated tag overwrites the earlier value.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
            case 1:
            {
                if (value == null) { value = new lego.ITEM_MASTER(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                value.item_id = source.ReadInt32();
                continue;
            }
            case 2:
            {
                if (value == null) { value = new lego.ITEM_MASTER(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                value.prefabname = source.ReadString();
                continue;
            }
            case 3:
            {
                if (value == null) { value = new lego.ITEM_MASTER(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                value.item_name = source.ReadString();
                continue;
            }
            case 4:
            {
                if (value == null) { value = new lego.ITEM_MASTER(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                value.item_value = source.ReadInt32();
                continue;
            }
            }
            // Reached only for tags other than 1 to 4, such as tag 9. Its payload goes into the
            // object's extension data so that Write can emit it again.
            if (value == null) { value = new lego.ITEM_MASTER(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            source.AppendExtensionData(value);
        }
        // An empty message never enters a case, so this still returns a new instance rather than
        // null.
        if (value == null) { value = new lego.ITEM_MASTER(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
}
