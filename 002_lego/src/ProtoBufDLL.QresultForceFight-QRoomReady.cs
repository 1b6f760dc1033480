/*
 * Converts several lego message types to and from the protobuf wire format by hand, one static
 * Write and one static Read overload per type, resolved by parameter type within this partial
 * class. Each Write checks the exact runtime type, then emits its fields in ascending field-number
 * order. It skips zero, false, null and default enum values, frames nested messages as
 * length-delimited sub-items, and ends by re-emitting any stored unknown fields. Each Read loops
 * over field headers until the current message or sub-item ends, creating the target lazily and
 * registering it with the reader. Unknown fields are kept as extension data so they survive a
 * read-then-write round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using lego;
public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads fields into the given instance, or into a new one created on the first field seen.
    /// Fields may come in any order and may repeat; a later scalar value overwrites an earlier one.
    /// Returns a non-null object even when the input holds no fields.
    /// </summary>
    private static global::lego.QresultForceFight Read(global::lego.QresultForceFight instance, global::ProtoBuf.ProtoReader source)
    {
        // Declared outside the loop because the enum switch below needs an assigned local. The
        // default value is never stored, since an unmapped wire value throws before the
        // assignment.
        global::lego.ForceFightWinLoseResult winlose = default(global::lego.ForceFightWinLoseResult);
        int field;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // ends the loop.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // Each case creates and registers the instance before touching it, so the
                    // object exists before any field value is stored. This line is repeated per
                    // case because any field may be the first one to arrive.
                    if (instance == null) { instance = new global::lego.QresultForceFight(); ProtoReader.NoteObject(instance, source); }
                    int value = source.ReadInt32();
                    // Maps wire integers to enum members explicitly: 1 becomes FORCE_FIGHT_WIN and
                    // 2 becomes FORCE_FIGHT_LOSE. Any other number, 0 included, goes to
                    // ThrowEnumException rather than being cast.
                    switch (value)
                    {
                        case 1: winlose = global::lego.ForceFightWinLoseResult.FORCE_FIGHT_WIN;
                            break;
                        case 2: winlose = global::lego.ForceFightWinLoseResult.FORCE_FIGHT_LOSE;
                            break;
                        default: source.ThrowEnumException(typeof(global::lego.ForceFightWinLoseResult), value); break;
                    }
                    instance.winlose = winlose;
                    break;
                case 2:
                    if (instance == null) { instance = new global::lego.QresultForceFight(); ProtoReader.NoteObject(instance, source); }
                    instance.force_fight_id = source.ReadInt32();
                    break;
                case 3:
                    if (instance == null) { instance = new global::lego.QresultForceFight(); ProtoReader.NoteObject(instance, source); }
                    // A null string leaves any existing enemy_nickname untouched, so only a real
                    // string read from the stream replaces it.
                    string enemy_nickname = source.ReadString();
                    if (enemy_nickname != null)
                    {
                        instance.enemy_nickname = enemy_nickname;
                    }
                    break;
                case 100:
                    if (instance == null) { instance = new global::lego.QresultForceFight(); ProtoReader.NoteObject(instance, source); }
                    // The existing battleinfo is passed in so the nested Read merges the incoming
                    // fields into it instead of replacing the object. A second field-100 entry
                    // therefore adds to the first.
                    global::lego.BattleInfo battleinfo = instance.battleinfo;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // The StartSubItem and EndSubItem calls around this nested Read limit it to
                    // the length-delimited bytes of field 100. The nested loop stops at the
                    // sub-item's end instead of consuming the outer message's fields.
                    global::lego.BattleInfo battleinfo2 = Read(battleinfo, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // The nested Read returns the merged object, or a new one when battleinfo was
                    // null, and stores it back so a freshly created BattleInfo is not lost.
                    if (battleinfo2 != null)
                    {
                        instance.battleinfo = battleinfo2;
                    }
                    break;
                case 102:
                    if (instance == null) { instance = new global::lego.QresultForceFight(); ProtoReader.NoteObject(instance, source); }
                    List<global::lego.Character> enemy_characters = instance.enemy_characters;
                    if (enemy_characters == null)
                    {
                        enemy_characters = new List<global::lego.Character>();
                    }
                    // Saves the field number so the loop below can keep consuming consecutive
                    // entries of the same repeated field. When the next header differs,
                    // TryReadFieldHeader returns false and leaves that header for the outer loop.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken itemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each element is read from null, so every Character is a new object
                        // rather than a merge into an existing list entry.
                        global::lego.Character character = Read((global::lego.Character)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(itemToken, source);
                        enemy_characters.Add(character);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    if (instance == null) { instance = new global::lego.QresultForceFight(); ProtoReader.NoteObject(instance, source); }
                    // Fields this reader does not know, such as a field 4 or 101, are stored on
                    // the instance as extension data instead of being dropped.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Covers an empty message, where no case ran, so the caller still receives a registered
        // object.
        if (instance == null) { instance = new global::lego.QresultForceFight(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes round_number, round_score, inf_fight_id, clear_game, clear_time and mob_kill_count as
    /// fields 1 to 6, then battleinfo as field 100. Each is omitted when it holds its default
    /// value.
    /// </summary>
    private static void Write(global::lego.QresultInfinityFight instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass instance throws through
        // ThrowUnexpectedSubtype instead of being written with its extra state silently dropped.
        if (instance.GetType() != typeof(global::lego.QresultInfinityFight))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QresultInfinityFight), instance.GetType());
        }
        int num = instance.round_number;
        // Zero is omitted to save space. A reader that sees no field 1 leaves round_number at
        // whatever the new object already holds.
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        int num2 = instance.round_score;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }
        int num3 = instance.inf_fight_id;
        if (num3 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(num3, dest);
        }
        // The boolean goes out as a varint field only when true. A false clear_game produces no
        // bytes at all.
        bool flag = instance.clear_game;
        if (flag)
        {
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(flag, dest);
        }
        int num4 = instance.clear_time;
        if (num4 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(num4, dest);
        }
        int num5 = instance.mob_kill_count;
        if (num5 != 0)
        {
            ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(num5, dest);
        }
        // Nested messages are written with header, StartSubItem, the type's own Write, then
        // EndSubItem. The token lets the writer fill in the length prefix once the nested bytes
        // are known.
        global::lego.BattleInfo battleinfo = instance.battleinfo;
        if (battleinfo != null)
        {
            ProtoWriter.WriteFieldHeader(100, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(battleinfo, dest);
            Write(battleinfo, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // Re-emits the unknown fields captured by Read, so a message read and written again keeps
        // fields this code does not model.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// The field cases mirror the Write above: 1 to 6 are plain varints and 100 is a nested
    /// BattleInfo merged into any existing one. Every other field number is kept as extension data.
    /// </summary>
    private static global::lego.QresultInfinityFight Read(global::lego.QresultInfinityFight instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null) { instance = new global::lego.QresultInfinityFight(); ProtoReader.NoteObject(instance, source); }
                    instance.round_number = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null) { instance = new global::lego.QresultInfinityFight(); ProtoReader.NoteObject(instance, source); }
                    instance.round_score = source.ReadInt32();
                    break;
                case 3:
                    if (instance == null) { instance = new global::lego.QresultInfinityFight(); ProtoReader.NoteObject(instance, source); }
                    instance.inf_fight_id = source.ReadInt32();
                    break;
                case 4:
                    if (instance == null) { instance = new global::lego.QresultInfinityFight(); ProtoReader.NoteObject(instance, source); }
                    instance.clear_game = source.ReadBoolean();
                    break;
                case 5:
                    if (instance == null) { instance = new global::lego.QresultInfinityFight(); ProtoReader.NoteObject(instance, source); }
                    instance.clear_time = source.ReadInt32();
                    break;
                case 6:
                    if (instance == null) { instance = new global::lego.QresultInfinityFight(); ProtoReader.NoteObject(instance, source); }
                    instance.mob_kill_count = source.ReadInt32();
                    break;
                case 100:
                    if (instance == null) { instance = new global::lego.QresultInfinityFight(); ProtoReader.NoteObject(instance, source); }
                    // As in the other readers, the current battleinfo is the merge target. A null
                    // result from the nested Read leaves the field unchanged.
                    global::lego.BattleInfo battleinfo = instance.battleinfo;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::lego.BattleInfo battleinfo2 = Read(battleinfo, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if (battleinfo2 != null)
                    {
                        instance.battleinfo = battleinfo2;
                    }
                    break;
                default:
                    if (instance == null) { instance = new global::lego.QresultInfinityFight(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Guarantees a non-null result for an empty input.
        if (instance == null) { instance = new global::lego.QresultInfinityFight(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes stage_id and luna as varints, then vip_pass as field 3 only when it is not NOT_FREE.
    /// </summary>
    private static void Write(global::lego.QretryEntStage instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::lego.QretryEntStage))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QretryEntStage), instance.GetType());
        }
        int num = instance.stage_id;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        int num2 = instance.luna;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }
        // NOT_FREE is treated as the enum's default and not written. Only FREE_PASS, sent as 1,
        // reaches the stream from this check.
        global::lego.VIP_PASS vip_pass = instance.vip_pass;
        if (vip_pass != global::lego.VIP_PASS.NOT_FREE)
        {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            // The switch turns enum members into fixed wire numbers, NOT_FREE to 0 and FREE_PASS
            // to 1, instead of casting. Any other enum value makes ThrowEnumException throw before
            // a value follows the header already written.
            switch (vip_pass)
            {
                case global::lego.VIP_PASS.NOT_FREE: ProtoWriter.WriteInt32(0, dest);
                    break;
                case global::lego.VIP_PASS.FREE_PASS: ProtoWriter.WriteInt32(1, dest);
                    break;
                default: ProtoWriter.ThrowEnumException(dest, vip_pass); break;
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads stage_id and luna as plain integers and maps field 3 back through the same table the
    /// writer uses. Wire 0 becomes NOT_FREE, 1 becomes FREE_PASS, and anything else throws.
    /// </summary>
    private static global::lego.QretryEntStage Read(global::lego.QretryEntStage instance, global::ProtoBuf.ProtoReader source)
    {
        // Exists only so the enum switch below has an assigned variable. Its default is replaced
        // or the switch throws before instance.vip_pass is set.
        global::lego.VIP_PASS vip_pass = default(global::lego.VIP_PASS);
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null) { instance = new global::lego.QretryEntStage(); ProtoReader.NoteObject(instance, source); }
                    instance.stage_id = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null) { instance = new global::lego.QretryEntStage(); ProtoReader.NoteObject(instance, source); }
                    instance.luna = source.ReadInt32();
                    break;
                case 3:
                    if (instance == null) { instance = new global::lego.QretryEntStage(); ProtoReader.NoteObject(instance, source); }
                    int value = source.ReadInt32();
                    switch (value)
                    {
                        case 0: vip_pass = global::lego.VIP_PASS.NOT_FREE;
                            break;
                        case 1: vip_pass = global::lego.VIP_PASS.FREE_PASS;
                            break;
                        default: source.ThrowEnumException(typeof(global::lego.VIP_PASS), value); break;
                    }
                    instance.vip_pass = vip_pass;
                    break;
                default:
                    if (instance == null) { instance = new global::lego.QretryEntStage(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new global::lego.QretryEntStage(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes round_number as field 1, the nested wallet as length-delimited field 2 and
    /// inf_fight_id as field 3. The Wallet overload of Write handles the nested content.
    /// </summary>
    private static void Write(global::lego.QretryInfinityFight instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::lego.QretryInfinityFight))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QretryInfinityFight), instance.GetType());
        }
        int num = instance.round_number;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        // A null wallet produces no field 2 at all, so an empty-but-present wallet and a missing
        // one differ on the wire.
        global::lego.Wallet wallet = instance.wallet;
        if (wallet != null)
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(wallet, dest);
            Write(wallet, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        int num2 = instance.inf_fight_id;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Field 2 is read as a nested Wallet bounded by its sub-item token and merged into any wallet
    /// already on the instance.
    /// </summary>
    private static global::lego.QretryInfinityFight Read(global::lego.QretryInfinityFight instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null) { instance = new global::lego.QretryInfinityFight(); ProtoReader.NoteObject(instance, source); }
                    instance.round_number = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null) { instance = new global::lego.QretryInfinityFight(); ProtoReader.NoteObject(instance, source); }
                    // Passing the current wallet lets repeated field-2 entries merge, for example
                    // two partial wallets combining into one object.
                    global::lego.Wallet wallet = instance.wallet;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::lego.Wallet wallet2 = Read(wallet, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if (wallet2 != null)
                    {
                        instance.wallet = wallet2;
                    }
                    break;
                case 3:
                    if (instance == null) { instance = new global::lego.QretryInfinityFight(); ProtoReader.NoteObject(instance, source); }
                    instance.inf_fight_id = source.ReadInt32();
                    break;
                default:
                    if (instance == null) { instance = new global::lego.QretryInfinityFight(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new global::lego.QretryInfinityFight(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes unit_id as a 32-bit varint in field 1 and useruid as an unsigned 64-bit varint in
    /// field 2. Both are skipped when zero.
    /// </summary>
    private static void Write(global::lego.QReturnToBase instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::lego.QReturnToBase))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QReturnToBase), instance.GetType());
        }
        int num = instance.unit_id;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        // useruid is unsigned 64-bit, so it uses WriteUInt64 and the reader uses ReadUInt64. A
        // zero value is omitted like the other numeric defaults.
        ulong num2 = instance.useruid;
        if (num2 != 0uL)
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt64(num2, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads field 1 as a 32-bit integer and field 2 as an unsigned 64-bit integer. Everything else
    /// goes to extension data.
    /// </summary>
    private static global::lego.QReturnToBase Read(global::lego.QReturnToBase instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null) { instance = new global::lego.QReturnToBase(); ProtoReader.NoteObject(instance, source); }
                    instance.unit_id = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null) { instance = new global::lego.QReturnToBase(); ProtoReader.NoteObject(instance, source); }
                    instance.useruid = source.ReadUInt64();
                    break;
                default:
                    if (instance == null) { instance = new global::lego.QReturnToBase(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new global::lego.QReturnToBase(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// The type declares no fields here, so its wire form is only the extension data it carries
    /// after the exact-type check.
    /// </summary>
    private static void Write(global::lego.QReviewReward instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::lego.QReviewReward))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QReviewReward), instance.GetType());
        }
        // With no extension data stored, this writes nothing and the message is zero bytes long.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// No field number is mapped. Every field header seen is stored as extension data, and an empty
    /// stream still yields a new instance.
    /// </summary>
    private static global::lego.QReviewReward Read(global::lego.QReviewReward instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // A switch is absent because every field takes the same path. The instance is still
            // created lazily on the first header.
            if (instance == null) { instance = new global::lego.QReviewReward(); ProtoReader.NoteObject(instance, source); }
            source.AppendExtensionData(instance);
        }
        if (instance == null) { instance = new global::lego.QReviewReward(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Like QReviewReward, this type writes only its stored extension data after the exact-type
    /// check.
    /// </summary>
    private static void Write(global::lego.Qrollingnotice instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::lego.Qrollingnotice))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.Qrollingnotice), instance.GetType());
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Every incoming field is kept as extension data. Zero fields yield a freshly created,
    /// registered instance.
    /// </summary>
    private static global::lego.Qrollingnotice Read(global::lego.Qrollingnotice instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (instance == null) { instance = new global::lego.Qrollingnotice(); ProtoReader.NoteObject(instance, source); }
            source.AppendExtensionData(instance);
        }
        if (instance == null) { instance = new global::lego.Qrollingnotice(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes state, the enchant_id list, three nested wallets, bless_type and luna_enter as fields
    /// 1 to 7, skipping default or null values. The wallets go in fields 3, 5 and 6 and use the
    /// Wallet overload of Write.
    /// </summary>
    private static void Write(global::lego.QRoomReady instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::lego.QRoomReady))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QRoomReady), instance.GetType());
        }
        // ROOM_CLEAR is the value treated as the default and is not written, although the table
        // below maps it to 1. The other states are written as 2 to 5.
        global::lego.UserState state = instance.state;
        if (state != global::lego.UserState.ROOM_CLEAR)
        {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (state)
            {
                case global::lego.UserState.ROOM_CLEAR: ProtoWriter.WriteInt32(1, dest);
                    break;
                case global::lego.UserState.ROOM_READY: ProtoWriter.WriteInt32(2, dest);
                    break;
                case global::lego.UserState.ROOM_START: ProtoWriter.WriteInt32(3, dest);
                    break;
                case global::lego.UserState.GAME_READY: ProtoWriter.WriteInt32(4, dest);
                    break;
                case global::lego.UserState.GAME_START: ProtoWriter.WriteInt32(5, dest);
                    break;
                default: ProtoWriter.ThrowEnumException(dest, state); break;
            }
        }
        // A null list writes nothing, and so does an empty list, since the loop has no items to
        // emit.
        List<int> enchant_id = instance.enchant_id;
        if (enchant_id != null)
        {
            List<int> list = enchant_id;
            // The list is written unpacked, with one header per element. For example, [7, 9]
            // becomes header 2, then 7, then header 2, then 9, and no length-delimited block is
            // used.
            foreach (int item in list)
            {
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt32(item, dest);
            }
        }
        global::lego.Wallet enchant_wallet = instance.enchant_wallet;
        if (enchant_wallet != null)
        {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(enchant_wallet, dest);
            Write(enchant_wallet, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // NONE_BLESS, wire 0, is omitted. Only NORMAL_BLESS is written, as 1, and any other value
        // throws after the header.
        global::lego.Bless_type bless_type = instance.bless_type;
        if (bless_type != global::lego.Bless_type.NONE_BLESS)
        {
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            switch (bless_type)
            {
                case global::lego.Bless_type.NONE_BLESS: ProtoWriter.WriteInt32(0, dest);
                    break;
                case global::lego.Bless_type.NORMAL_BLESS: ProtoWriter.WriteInt32(1, dest);
                    break;
                default: ProtoWriter.ThrowEnumException(dest, bless_type); break;
            }
        }
        global::lego.Wallet bless_wallet = instance.bless_wallet;
        if (bless_wallet != null)
        {
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token2 = ProtoWriter.StartSubItem(bless_wallet, dest);
            Write(bless_wallet, dest);
            ProtoWriter.EndSubItem(token2, dest);
        }
        global::lego.Wallet enter_wallet = instance.enter_wallet;
        if (enter_wallet != null)
        {
            ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token3 = ProtoWriter.StartSubItem(enter_wallet, dest);
            Write(enter_wallet, dest);
            ProtoWriter.EndSubItem(token3, dest);
        }
        // luna_enter is the only plain integer in this message and is skipped when zero.
        int num = instance.luna_enter;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        // Unknown fields captured on an earlier Read follow the known fields, so they land after
        // field 7.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the seven known fields of QRoomReady. Enum fields go through explicit wire-number
    /// tables, field 2 appends to an integer list in packed or unpacked form, and fields 3, 5 and 6
    /// merge into existing wallets.
    /// </summary>
    private static global::lego.QRoomReady Read(global::lego.QRoomReady instance, global::ProtoBuf.ProtoReader source)
    {
        // Both enum locals are declared outside the loop only to satisfy definite assignment for
        // the switches. Neither default is ever stored.
        global::lego.UserState state = default(global::lego.UserState);
        global::lego.Bless_type bless_type = default(global::lego.Bless_type);
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null) { instance = new global::lego.QRoomReady(); ProtoReader.NoteObject(instance, source); }
                    // The table matches Write: 1 to 5 map to ROOM_CLEAR through GAME_START. A 0 or
                    // any number above 5 throws rather than producing an unnamed enum value.
                    int stateValue = source.ReadInt32();
                    switch (stateValue)
                    {
                        case 1: state = global::lego.UserState.ROOM_CLEAR;
                            break;
                        case 2: state = global::lego.UserState.ROOM_READY;
                            break;
                        case 3: state = global::lego.UserState.ROOM_START;
                            break;
                        case 4: state = global::lego.UserState.GAME_READY;
                            break;
                        case 5: state = global::lego.UserState.GAME_START;
                            break;
                        default: source.ThrowEnumException(typeof(global::lego.UserState), stateValue); break;
                    }
                    instance.state = state;
                    break;
                case 2:
                    if (instance == null) { instance = new global::lego.QRoomReady(); ProtoReader.NoteObject(instance, source); }
                    List<int> list = instance.enchant_id;
                    if (list == null)
                    {
                        list = new List<int>();
                    }
                    // Field 2 may arrive packed, as one length-delimited block of varints, or
                    // unpacked, as separate headers. A packed block bounded by its token is read
                    // until HasSubValue reports no more varints inside it.
                    if (source.WireType == global::ProtoBuf.WireType.String)
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        {
                            list.Add(source.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    else
                    {
                        // Unpacked case: reads this value, then keeps reading while the next
                        // header is again field 2. For example, headers 2, 2, 7 give two list
                        // items, and field 7 is left for the outer loop.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            list.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                case 3:
                    if (instance == null) { instance = new global::lego.QRoomReady(); ProtoReader.NoteObject(instance, source); }
                    // Each of the three wallet fields, 3, 5 and 6, merges into its own existing
                    // Wallet. A null result from the nested Read leaves the stored wallet as it
                    // was.
                    global::lego.Wallet enchant_wallet = instance.enchant_wallet;
                    global::ProtoBuf.SubItemToken enchantToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::lego.Wallet enchant_wallet2 = Read(enchant_wallet, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(enchantToken, source);
                    if (enchant_wallet2 != null)
                    {
                        instance.enchant_wallet = enchant_wallet2;
                    }
                    break;
                case 4:
                    if (instance == null) { instance = new global::lego.QRoomReady(); ProtoReader.NoteObject(instance, source); }
                    // Wire 0 becomes NONE_BLESS and 1 becomes NORMAL_BLESS. Anything else throws
                    // through ThrowEnumException.
                    int blessValue = source.ReadInt32();
                    switch (blessValue)
                    {
                        case 0: bless_type = global::lego.Bless_type.NONE_BLESS;
                            break;
                        case 1: bless_type = global::lego.Bless_type.NORMAL_BLESS;
                            break;
                        default: source.ThrowEnumException(typeof(global::lego.Bless_type), blessValue); break;
                    }
                    instance.bless_type = bless_type;
                    break;
                case 5:
                    if (instance == null) { instance = new global::lego.QRoomReady(); ProtoReader.NoteObject(instance, source); }
                    global::lego.Wallet bless_wallet = instance.bless_wallet;
                    global::ProtoBuf.SubItemToken blessToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::lego.Wallet bless_wallet2 = Read(bless_wallet, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(blessToken, source);
                    if (bless_wallet2 != null)
                    {
                        instance.bless_wallet = bless_wallet2;
                    }
                    break;
                case 6:
                    if (instance == null) { instance = new global::lego.QRoomReady(); ProtoReader.NoteObject(instance, source); }
                    global::lego.Wallet enter_wallet = instance.enter_wallet;
                    global::ProtoBuf.SubItemToken enterToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::lego.Wallet enter_wallet2 = Read(enter_wallet, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(enterToken, source);
                    if (enter_wallet2 != null)
                    {
                        instance.enter_wallet = enter_wallet2;
                    }
                    break;
                // A later field 7 replaces an earlier one, since the value is overwritten rather
                // than added.
                case 7:
                    if (instance == null) { instance = new global::lego.QRoomReady(); ProtoReader.NoteObject(instance, source); }
                    instance.luna_enter = source.ReadInt32();
                    break;
                // Field numbers outside 1 to 7 are preserved as extension data, which Write
                // appends after field 7.
                default:
                    if (instance == null) { instance = new global::lego.QRoomReady(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty QRoomReady message still returns a new, registered instance instead of null.
        if (instance == null) { instance = new global::lego.QRoomReady(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
}
