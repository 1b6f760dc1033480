/*
 * Converts a set of game messages and enums to and from the protocol buffer wire format using
 * protobuf-net's ProtoWriter and ProtoReader, as one part of a TypeModel subclass. Each message
 * type has a Write that emits its non-default fields in field-number order and then any retained
 * unknown fields. Its matching Read loops over field headers, creates the object when first needed
 * and dispatches on the field number. Enum values are checked in both directions against a fixed
 * set of allowed integers, so an unlisted value raises an enum exception instead of reaching the
 * wire or the object. Nested RaidUser and Quest items go through their own Write and Read
 * overloads inside length-prefixed sub-items.
 */
using System;
using ProtoBuf.Meta;
using ProtoBuf;
using lego;
public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Rejects any runtime subtype of NDie, because the field layout below is fixed to that exact
    /// type. useruid is skipped when it is 0, and so is res, so a message holding only defaults
    /// encodes to nothing but its extension data. Only res values 0, -1, -2 and -3 are accepted;
    /// any other, such as 2, throws through ThrowEnumException. A negative value such as -1 goes
    /// through WriteInt32 as a sign-extended varint, which takes ten bytes on the wire.
    /// </summary>
    private static void Write(lego.NDie a, ProtoBuf.ProtoWriter b){if ((object)((object)a).GetType() != (object)typeof(lego.NDie)) {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.NDie), ((object)a).GetType());}ulong c; c = a.useruid; if (c != 0ul) {ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b); ProtoBuf.ProtoWriter.WriteUInt64(c, b);} else {}lego.RaidInGameResult d; d = a.res; if (d != (lego.RaidInGameResult)0) {ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b); lego.RaidInGameResult e; e = d; if (e == (lego.RaidInGameResult)0) ProtoBuf.ProtoWriter.WriteInt32((int)0, b); else if ((int)e == -1)ProtoBuf.ProtoWriter.WriteInt32(-1, b); else if ((int)e == -2)ProtoBuf.ProtoWriter.WriteInt32(-2, b); else if ((int)e == -3)ProtoBuf.ProtoWriter.WriteInt32(-3, b); else ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)e);} else {}ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);}
/// <summary>
/// Reads NDie fields until ReadFieldHeader returns 0 or less, which marks the end of the message or
/// of the enclosing sub-item. The incoming a may be an existing instance to merge into. If it is
/// null, an object is created on first need and registered with the reader through NoteObject
/// before any member is set.
/// </summary>
private static lego.NDie Read(lego.NDie a, ProtoBuf.ProtoReader b) {
int d; while ((d = b.ReadFieldHeader()) > 0) {
switch (d) {
case 1: {
 if ((object)a == null) {a = new lego.NDie(); ProtoBuf.ProtoReader.NoteObject(a, b);}
ulong p; p = b.ReadUInt64(); a.useruid = p; continue;
}
case 2: {
 if ((object)a == null) {a = new lego.NDie(); ProtoBuf.ProtoReader.NoteObject(a, b);}
// Maps the wire integer back through the same allowed set that Write uses, so a value such as 5
// throws instead of being stored. A res field that is absent from the input leaves the member
// untouched.
int r; r = b.ReadInt32(); lego.RaidInGameResult s = default(lego.RaidInGameResult);if (r == 0)s = (lego.RaidInGameResult)0;else if (r == -1) s = (lego.RaidInGameResult)(-1);else if (r == -2) s = (lego.RaidInGameResult)(-2);else if (r == -3) s = (lego.RaidInGameResult)(-3);else b.ThrowEnumException(typeof(lego.RaidInGameResult), r); a.res = s; continue;
}
}
 // Reached only for field numbers the switch does not handle, because every known case ends in
 // continue. The unknown field is kept in the object's extension data, so a later Write can emit
 // it again.
 if ((object)a == null) {a = new lego.NDie(); ProtoBuf.ProtoReader.NoteObject(a, b);}
b.AppendExtensionData(a);}
 // Makes an empty input still yield a new NDie rather than null.
 if ((object)a == null) {a = new lego.NDie(); ProtoBuf.ProtoReader.NoteObject(a, b);}
return a;}
/// <summary>
/// NEndMes follows the NDie pattern with four fields. unit_id and useruid are omitted when 0,
/// mesname when null or an empty string, and res when 0. As in NDie, res is limited to 0, -1, -2
/// and -3.
/// </summary>
private static void Write(lego.NEndMes a, ProtoBuf.ProtoWriter b){if ((object)((object)a).GetType() != (object)typeof(lego.NEndMes)) {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.NEndMes), ((object)a).GetType());}int c; c = a.unit_id; if (c != 0) {ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b); ProtoBuf.ProtoWriter.WriteInt32(c, b);} else {}ulong d; d = a.useruid; if (d != 0ul) {ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b); ProtoBuf.ProtoWriter.WriteUInt64(d, b);} else {}string e; e = a.mesname; if (e != null && e != "") {ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b); ProtoBuf.ProtoWriter.WriteString(e, b);} else {}lego.RaidInGameResult f; f = a.res; if (f != (lego.RaidInGameResult)0) {ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b); lego.RaidInGameResult g; g = f; if (g == (lego.RaidInGameResult)0) ProtoBuf.ProtoWriter.WriteInt32((int)0, b); else if ((int)g == -1)ProtoBuf.ProtoWriter.WriteInt32(-1, b); else if ((int)g == -2)ProtoBuf.ProtoWriter.WriteInt32(-2, b); else if ((int)g == -3)ProtoBuf.ProtoWriter.WriteInt32(-3, b); else ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)g);} else {}ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);}
private static lego.NEndMes Read(lego.NEndMes a, ProtoBuf.ProtoReader b) {
int d; while ((d = b.ReadFieldHeader()) > 0) {
switch (d) {
case 1: {
 if ((object)a == null) {a = new lego.NEndMes(); ProtoBuf.ProtoReader.NoteObject(a, b);}
int p; p = b.ReadInt32(); a.unit_id = p; continue;
}
case 2: {
 if ((object)a == null) {a = new lego.NEndMes(); ProtoBuf.ProtoReader.NoteObject(a, b);}
ulong r; r = b.ReadUInt64(); a.useruid = r; continue;
}
case 3: {
 if ((object)a == null) {a = new lego.NEndMes(); ProtoBuf.ProtoReader.NoteObject(a, b);}
// A null string from the reader does not overwrite mesname, so any existing value survives.
string s; s = b.ReadString(); if (s != null) a.mesname = s; continue;
}
case 4: {
 if ((object)a == null) {a = new lego.NEndMes(); ProtoBuf.ProtoReader.NoteObject(a, b);}
// Uses the same four-value check as NDie, so any other integer throws before res is assigned.
int t; t = b.ReadInt32(); lego.RaidInGameResult u = default(lego.RaidInGameResult);if (t == 0)u = (lego.RaidInGameResult)0;else if (t == -1) u = (lego.RaidInGameResult)(-1);else if (t == -2) u = (lego.RaidInGameResult)(-2);else if (t == -3) u = (lego.RaidInGameResult)(-3);else b.ThrowEnumException(typeof(lego.RaidInGameResult), t); a.res = u; continue;
}
}
 if ((object)a == null) {a = new lego.NEndMes(); ProtoBuf.ProtoReader.NoteObject(a, b);}
b.AppendExtensionData(a);}
 if ((object)a == null) {a = new lego.NEndMes(); ProtoBuf.ProtoReader.NoteObject(a, b);}
return a;}
/// <summary>
/// Writes a value of this type as field 1 with no skip for zero, so 0 is still emitted. Accepted
/// values are 0 to 3 and -1 to -14; anything outside that range, such as 4 or -15, throws.
/// </summary>
private static void Write(lego.zenvalorloginError a, ProtoBuf.ProtoWriter b){ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b); if (a == (lego.zenvalorloginError)0) ProtoBuf.ProtoWriter.WriteInt32((int)0, b); else if (a == (lego.zenvalorloginError)1) ProtoBuf.ProtoWriter.WriteInt32(1, b); else if (a == (lego.zenvalorloginError)2) ProtoBuf.ProtoWriter.WriteInt32(2, b); else if (a == (lego.zenvalorloginError)3) ProtoBuf.ProtoWriter.WriteInt32(3, b); else if ((int)a == -1)ProtoBuf.ProtoWriter.WriteInt32(-1, b); else if ((int)a == -2)ProtoBuf.ProtoWriter.WriteInt32(-2, b); else if ((int)a == -3)ProtoBuf.ProtoWriter.WriteInt32(-3, b); else if ((int)a == -4)ProtoBuf.ProtoWriter.WriteInt32(-4, b); else if ((int)a == -5)ProtoBuf.ProtoWriter.WriteInt32(-5, b); else if ((int)a == -6)ProtoBuf.ProtoWriter.WriteInt32(-6, b); else if ((int)a == -7)ProtoBuf.ProtoWriter.WriteInt32(-7, b); else if ((int)a == -8)ProtoBuf.ProtoWriter.WriteInt32(-8, b); else if ((int)a == -9)ProtoBuf.ProtoWriter.WriteInt32(-9, b); else if ((int)a == -10)ProtoBuf.ProtoWriter.WriteInt32(-10, b); else if ((int)a == -11)ProtoBuf.ProtoWriter.WriteInt32(-11, b); else if ((int)a == -12)ProtoBuf.ProtoWriter.WriteInt32(-12, b); else if ((int)a == -13)ProtoBuf.ProtoWriter.WriteInt32(-13, b); else if ((int)a == -14)ProtoBuf.ProtoWriter.WriteInt32(-14, b); else ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)a);}
/// <summary>
/// Reads the raw int32 directly, with no field-header loop, and maps it through the same accepted
/// set. For example, -7 becomes the enum value -7, while 4 throws.
/// </summary>
private static lego.zenvalorloginError Read(lego.zenvalorloginError a, ProtoBuf.ProtoReader b) {
int q; q = b.ReadInt32();lego.zenvalorloginError c = default(lego.zenvalorloginError);if (q == 0)c = (lego.zenvalorloginError)0;else if (q == 1) c = (lego.zenvalorloginError)1;else if (q == 2) c = (lego.zenvalorloginError)2;else if (q == 3) c = (lego.zenvalorloginError)3;else if (q == -1) c = (lego.zenvalorloginError)(-1);else if (q == -2) c = (lego.zenvalorloginError)(-2);else if (q == -3) c = (lego.zenvalorloginError)(-3);else if (q == -4) c = (lego.zenvalorloginError)(-4);else if (q == -5) c = (lego.zenvalorloginError)(-5);else if (q == -6) c = (lego.zenvalorloginError)(-6);else if (q == -7) c = (lego.zenvalorloginError)(-7);else if (q == -8) c = (lego.zenvalorloginError)(-8);else if (q == -9) c = (lego.zenvalorloginError)(-9);else if (q == -10) c = (lego.zenvalorloginError)(-10);else if (q == -11) c = (lego.zenvalorloginError)(-11);else if (q == -12) c = (lego.zenvalorloginError)(-12);else if (q == -13) c = (lego.zenvalorloginError)(-13);else if (q == -14) c = (lego.zenvalorloginError)(-14);else b.ThrowEnumException(typeof(lego.zenvalorloginError), q); return c;
}
/// <summary>
/// Only 0, 1 and 2 are valid, each written as a varint under field 1.
/// </summary>
private static void Write(lego.NewCheck a, ProtoBuf.ProtoWriter b){ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b); if (a == ((global::lego.NewCheck?)((global::lego.NewCheck)0))) ProtoBuf.ProtoWriter.WriteInt32((int)0, b); else if (a == ((global::lego.NewCheck?)((global::lego.NewCheck)1))) ProtoBuf.ProtoWriter.WriteInt32(1, b); else if (a == ((global::lego.NewCheck?)((global::lego.NewCheck)2))) ProtoBuf.ProtoWriter.WriteInt32(2, b); else ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)a);}
private static lego.NewCheck Read(lego.NewCheck a, ProtoBuf.ProtoReader b) {
// Accepts the same three values on the way in; any other integer throws.
int e; e = b.ReadInt32();lego.NewCheck c = default(lego.NewCheck);if (e == ((int)((global::lego.NewCheck?)((global::lego.NewCheck)0))))c = (lego.NewCheck)0;else if (e == ((int)((global::lego.NewCheck?)((global::lego.NewCheck)1)))) c = (lego.NewCheck)1;else if (e == ((int)((global::lego.NewCheck?)((global::lego.NewCheck)2)))) c = (lego.NewCheck)2;else b.ThrowEnumException(typeof(lego.NewCheck), e); return c;
}
/// <summary>
/// Accepts 0 and -1 down to -8, and writes field 1 even when the value is 0.
/// </summary>
private static void Write(lego.NextInfinityFightResult a, ProtoBuf.ProtoWriter b){ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b); if (a == (lego.NextInfinityFightResult)0) ProtoBuf.ProtoWriter.WriteInt32((int)0, b); else if ((int)a == -1)ProtoBuf.ProtoWriter.WriteInt32(-1, b); else if ((int)a == -2)ProtoBuf.ProtoWriter.WriteInt32(-2, b); else if ((int)a == -3)ProtoBuf.ProtoWriter.WriteInt32(-3, b); else if ((int)a == -4)ProtoBuf.ProtoWriter.WriteInt32(-4, b); else if ((int)a == -5)ProtoBuf.ProtoWriter.WriteInt32(-5, b); else if ((int)a == -6)ProtoBuf.ProtoWriter.WriteInt32(-6, b); else if ((int)a == -7)ProtoBuf.ProtoWriter.WriteInt32(-7, b); else if ((int)a == -8)ProtoBuf.ProtoWriter.WriteInt32(-8, b); else ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)a);}
private static lego.NextInfinityFightResult Read(lego.NextInfinityFightResult a, ProtoBuf.ProtoReader b) {
// Mirrors the set used by Write, so -9 or any positive value throws.
int c; c = b.ReadInt32();lego.NextInfinityFightResult d = default(lego.NextInfinityFightResult);if (c == 0)d = (lego.NextInfinityFightResult)0;else if (c == -1) d = (lego.NextInfinityFightResult)(-1);else if (c == -2) d = (lego.NextInfinityFightResult)(-2);else if (c == -3) d = (lego.NextInfinityFightResult)(-3);else if (c == -4) d = (lego.NextInfinityFightResult)(-4);else if (c == -5) d = (lego.NextInfinityFightResult)(-5);else if (c == -6) d = (lego.NextInfinityFightResult)(-6);else if (c == -7) d = (lego.NextInfinityFightResult)(-7);else if (c == -8) d = (lego.NextInfinityFightResult)(-8);else b.ThrowEnumException(typeof(lego.NextInfinityFightResult), c); return d;
}
/// <summary>
/// Unlike NDie and NGameFail, res here also accepts 1 and 2, written as their own integer values.
/// So res = 2 encodes as field 1 with value 2, while res = 3 throws. Each user and quest entry gets
/// its own field header with String wire type and is wrapped in a length-prefixed sub-item around
/// the element's own Write overload, so these lists are never packed. A null list and an empty list
/// both write nothing.
/// </summary>
private static void Write(lego.NGameClear a, ProtoBuf.ProtoWriter b){if ((object)((object)a).GetType() != (object)typeof(lego.NGameClear)) {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.NGameClear), ((object)a).GetType());}lego.RaidInGameResult c; c = a.res; if (c != (lego.RaidInGameResult)0) {ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b); lego.RaidInGameResult j; j = c; if (j == (lego.RaidInGameResult)0) ProtoBuf.ProtoWriter.WriteInt32((int)0, b); else if ((int)j == -1)ProtoBuf.ProtoWriter.WriteInt32(-1, b); else if ((int)j == -2)ProtoBuf.ProtoWriter.WriteInt32(-2, b); else if ((int)j == -3)ProtoBuf.ProtoWriter.WriteInt32(-3, b); else if ((int)j == 1 || (int)j == 2)ProtoBuf.ProtoWriter.WriteInt32((int)j, b); else ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)j);} else {}System.Collections.Generic.List<lego.RaidUser> d; d = a.user; if (d != null) {global::System.Collections.Generic.List<lego.RaidUser> k; k = d; foreach (lego.RaidUser e in k) {ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b); ProtoBuf.SubItemToken m; m = ProtoBuf.ProtoWriter.StartSubItem(e, b); Write(e, b); ProtoBuf.ProtoWriter.EndSubItem(m, b);}} else {}System.Collections.Generic.List<lego.Quest> f; f = a.quest; if (f != null) {global::System.Collections.Generic.List<lego.Quest> n; n = f; foreach (lego.Quest g in n) {ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b); ProtoBuf.SubItemToken m; m = ProtoBuf.ProtoWriter.StartSubItem(g, b); Write(g, b); ProtoBuf.ProtoWriter.EndSubItem(m, b);}} else {}ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);}
private static lego.NGameClear Read(lego.NGameClear a, ProtoBuf.ProtoReader b) {
int h; while ((h = b.ReadFieldHeader()) > 0) {
switch (h) {
case 1: {
 if ((object)a == null) {a = new lego.NGameClear(); ProtoBuf.ProtoReader.NoteObject(a, b);}
// Accepts the same enlarged set as the matching Write: 0, -1, -2, -3, 1 and 2.
int q; q = b.ReadInt32(); lego.RaidInGameResult r = default(lego.RaidInGameResult);if (q == 0)r = (lego.RaidInGameResult)0;else if (q == -1) r = (lego.RaidInGameResult)(-1);else if (q == -2) r = (lego.RaidInGameResult)(-2);else if (q == -3) r = (lego.RaidInGameResult)(-3);else if (q == 1 || q == 2) r = (lego.RaidInGameResult)q;else b.ThrowEnumException(typeof(lego.RaidInGameResult), q); a.res = r; continue;
}
case 2: {
 if ((object)a == null) {a = new lego.NGameClear(); ProtoBuf.ProtoReader.NoteObject(a, b);}
global::System.Collections.Generic.List<lego.RaidUser> s; s = a.user; if (s == null) {s = new global::System.Collections.Generic.List<lego.RaidUser>();}
// Consumes a run of consecutive field-2 entries in one pass. TryReadFieldHeader(q) advances only
// when the next header has the same field number; any other header is left for the outer loop. The
// RaidUser Read overload receives null rather than an existing item. EndSubItem must follow that
// Read to close the length-prefixed block before the next header is tried.
int q; q = b.FieldNumber; do {global::System.Collections.Generic.List<lego.RaidUser> t; t = s; ProtoBuf.SubItemToken u; u = ProtoBuf.ProtoReader.StartSubItem(b); lego.RaidUser v; v = Read((lego.RaidUser)null, b); ProtoBuf.ProtoReader.EndSubItem(u, b); t.Add(v);} while (b.TryReadFieldHeader(q));
 continue;
}
case 3: {
 if ((object)a == null) {a = new lego.NGameClear(); ProtoBuf.ProtoReader.NoteObject(a, b);}
global::System.Collections.Generic.List<lego.Quest> w; w = a.quest; if (w == null) {w = new global::System.Collections.Generic.List<lego.Quest>();}
// Reads a run of consecutive Quest entries under field 3, the same way field 2 reads RaidUser
// entries.
int q; q = b.FieldNumber; do {global::System.Collections.Generic.List<lego.Quest> x; x = w; ProtoBuf.SubItemToken u; u = ProtoBuf.ProtoReader.StartSubItem(b); lego.Quest v; v = Read((lego.Quest)null, b); ProtoBuf.ProtoReader.EndSubItem(u, b); x.Add(v);} while (b.TryReadFieldHeader(q));
 continue;
}
}
 if ((object)a == null) {a = new lego.NGameClear(); ProtoBuf.ProtoReader.NoteObject(a, b);}
b.AppendExtensionData(a);}
 if ((object)a == null) {a = new lego.NGameClear(); ProtoBuf.ProtoReader.NoteObject(a, b);}
return a;}
/// <summary>
/// Limits res to 0, -1, -2 and -3. Each ulong in user is written unpacked, with one field-2 header
/// per value, so a list of three ids produces three header-and-varint pairs.
/// </summary>
private static void Write(lego.NGameFail a, ProtoBuf.ProtoWriter b){if ((object)((object)a).GetType() != (object)typeof(lego.NGameFail)) {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.NGameFail), ((object)a).GetType());}lego.RaidInGameResult c; c = a.res; if (c != (lego.RaidInGameResult)0) {ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b); lego.RaidInGameResult d; d = c; if (d == (lego.RaidInGameResult)0) ProtoBuf.ProtoWriter.WriteInt32((int)0, b); else if ((int)d == -1)ProtoBuf.ProtoWriter.WriteInt32(-1, b); else if ((int)d == -2)ProtoBuf.ProtoWriter.WriteInt32(-2, b); else if ((int)d == -3)ProtoBuf.ProtoWriter.WriteInt32(-3, b); else ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)d);} else {}System.Collections.Generic.List<ulong> e; e = a.user; if (e != null) {global::System.Collections.Generic.List<ulong> g; g = e; foreach (ulong h in g) {ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b); ProtoBuf.ProtoWriter.WriteUInt64(h, b);}} else {}ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);}
private static lego.NGameFail Read(lego.NGameFail a, ProtoBuf.ProtoReader b) {
int j; while ((j = b.ReadFieldHeader()) > 0) {
switch (j) {
case 1: {
 if ((object)a == null) {a = new lego.NGameFail(); ProtoBuf.ProtoReader.NoteObject(a, b);}
int q; q = b.ReadInt32(); lego.RaidInGameResult r = default(lego.RaidInGameResult);if (q == 0)r = (lego.RaidInGameResult)0;else if (q == -1) r = (lego.RaidInGameResult)(-1);else if (q == -2) r = (lego.RaidInGameResult)(-2);else if (q == -3) r = (lego.RaidInGameResult)(-3);else b.ThrowEnumException(typeof(lego.RaidInGameResult), q); a.res = r; continue;
}
case 2: {
 if ((object)a == null) {a = new lego.NGameFail(); ProtoBuf.ProtoReader.NoteObject(a, b);}
global::System.Collections.Generic.List<ulong> s; s = a.user; if (s == null) {s = new global::System.Collections.Generic.List<ulong>();}
 // Accepts repeated varints in either unpacked or packed form. If the wire type is not String,
 // consecutive field-2 varints are read one at a time. If it is String, the field is a packed
 // block, for example ids 5 and 7 inside one length-delimited field 2, and HasSubValue keeps
 // reading varints until the sub-item's length is used up.
 if (b.WireType != global::ProtoBuf.WireType.String)
{int q; q = b.FieldNumber; do {s.Add(b.ReadUInt64());} while (b.TryReadFieldHeader(q));} else {ProtoBuf.SubItemToken t; t = ProtoBuf.ProtoReader.StartSubItem(b); while (ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b)) {s.Add(b.ReadUInt64());}
ProtoBuf.ProtoReader.EndSubItem(t, b);}
 continue;
}
}
 if ((object)a == null) {a = new lego.NGameFail(); ProtoBuf.ProtoReader.NoteObject(a, b);}
b.AppendExtensionData(a);}
 if ((object)a == null) {a = new lego.NGameFail(); ProtoBuf.ProtoReader.NoteObject(a, b);}
return a;}
/// <summary>
/// Accepts only 0 and -3 for GameStartResult, so a value such as -1 throws. tick is omitted when it
/// is 0, and each RaidUser in user is written as its own length-prefixed field 3.
/// </summary>
private static void Write(lego.NGameStart a, ProtoBuf.ProtoWriter b){if ((object)((object)a).GetType() != (object)typeof(lego.NGameStart)) {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.NGameStart), ((object)a).GetType());}lego.GameStartResult c; c = a.res; if (c != (lego.GameStartResult)0) {ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b); lego.GameStartResult j; j = c; if (j == (lego.GameStartResult)0) ProtoBuf.ProtoWriter.WriteInt32((int)0, b); else if ((int)j == -3)ProtoBuf.ProtoWriter.WriteInt32(-3, b); else ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)j);} else {}int e; e = a.tick; if (e != 0) {ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b); ProtoBuf.ProtoWriter.WriteInt32(e, b);} else {}System.Collections.Generic.List<lego.RaidUser> f; f = a.user; if (f != null) {global::System.Collections.Generic.List<lego.RaidUser> k; k = f; foreach (lego.RaidUser g in k) {ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b); ProtoBuf.SubItemToken h; h = ProtoBuf.ProtoWriter.StartSubItem(g, b); Write(g, b); ProtoBuf.ProtoWriter.EndSubItem(h, b);}} else {}ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);}
private static lego.NGameStart Read(lego.NGameStart a, ProtoBuf.ProtoReader b) {
int h; while ((h = b.ReadFieldHeader()) > 0) {
switch (h) {
case 1: {
 if ((object)a == null) {a = new lego.NGameStart(); ProtoBuf.ProtoReader.NoteObject(a, b);}
// Applies the same two-value check on the read side; anything but 0 or -3 throws.
int q; q = b.ReadInt32(); lego.GameStartResult r = default(lego.GameStartResult);if (q == 0)r = (lego.GameStartResult)0;else if (q == -3) r = (lego.GameStartResult)(-3);else b.ThrowEnumException(typeof(lego.GameStartResult), q); a.res = r; continue;
}
case 2: {
 if ((object)a == null) {a = new lego.NGameStart(); ProtoBuf.ProtoReader.NoteObject(a, b);}
// Reads tick as a plain int32 with no range check.
int q; q = b.ReadInt32(); a.tick = q; continue;
}
case 3: {
 if ((object)a == null) {a = new lego.NGameStart(); ProtoBuf.ProtoReader.NoteObject(a, b);}
global::System.Collections.Generic.List<lego.RaidUser> s; s = a.user; if (s == null) {s = new global::System.Collections.Generic.List<lego.RaidUser>();}
// Reads consecutive RaidUser sub-items the same way NGameClear does, here under field 3.
int q; q = b.FieldNumber; do {global::System.Collections.Generic.List<lego.RaidUser> t; t = s; ProtoBuf.SubItemToken u; u = ProtoBuf.ProtoReader.StartSubItem(b); lego.RaidUser v; v = Read((lego.RaidUser)null, b); ProtoBuf.ProtoReader.EndSubItem(u, b); t.Add(v);} while (b.TryReadFieldHeader(q));
 continue;
}
}
 if ((object)a == null) {a = new lego.NGameStart(); ProtoBuf.ProtoReader.NoteObject(a, b);}
b.AppendExtensionData(a);}
 if ((object)a == null) {a = new lego.NGameStart(); ProtoBuf.ProtoReader.NoteObject(a, b);}
// Returns a new NGameStart even for an empty message, so the result is never null.
return a;}
}
