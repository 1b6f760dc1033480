/*
 * Converts several response messages to and from the protocol buffers wire format inside the
 * ProtoBufDLL type model, with six Read overloads and five Write overloads. Each Write rejects
 * subclasses, emits the result enum as a varint unless it is zero, and writes each nested or
 * repeated message as a length-delimited sub-item through the Write overload for that type. Each
 * Write then appends any stored extension data. Each Read loops over field headers and creates its
 * object lazily on the first field. It hands unknown field numbers to extension data and recurses
 * into the matching Read overload between StartSubItem and EndSubItem, so the reader stays within
 * each length-prefixed sub-message.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// a is either null or an existing RFightTicketBuy to merge into, and d holds the last decoded
    /// result. ReadFieldHeader returns 0 once the current message or sub-item is exhausted, which
    /// ends the loop.
    /// </summary>
    private static lego.RFightTicketBuy Read(lego.RFightTicketBuy a,  ProtoBuf.ProtoReader b) { lego.FightTicketBuyResult d = default ; int c; while((c =b.ReadFieldHeader()) > 0) { switch(c) {
// The object is created only when a field arrives, and NoteObject registers it with the reader
// before its fields are filled.
case 1: if(a == null) {
lego.RFightTicketBuy _e = new lego.RFightTicketBuy(); ProtoReader.NoteObject(_e, b); a = _e;
}
 // Only listed values are accepted. For example, wire value -4 is not among 0, -1, -2, -3, -5, -6
 // and -7, so ThrowEnumException is raised instead of an undefined enum being stored.
 int _d = b.ReadInt32(); if(_d == 0){
 d = ((lego.FightTicketBuyResult)0); } else if(_d == -1){
 d = ((lego.FightTicketBuyResult)(-1)); } else if(_d == -2){
 d = ((lego.FightTicketBuyResult)(-2)); } else if(_d == -3){
 d = ((lego.FightTicketBuyResult)(-3)); } else if(_d == -5){
 d = ((lego.FightTicketBuyResult)(-5)); } else if(_d == -6){
 d = ((lego.FightTicketBuyResult)(-6)); } else if(_d == -7){
 d = ((lego.FightTicketBuyResult)(-7)); } else b.ThrowEnumException(typeof(lego.FightTicketBuyResult), _d); lego.FightTicketBuyResult enum2 = d;    a.res = enum2; continue;
case 2:
{
// Every case repeats the lazy creation, because any field, in any order, may be the first one
// seen.
if(a == null) {
lego.RFightTicketBuy _h = new lego.RFightTicketBuy(); ProtoReader.NoteObject(_h, b); a = _h;
}
 // The current wallet is passed in, so a second field 2 merges into it instead of replacing it.
 // The result is assigned only when non-null, and EndSubItem has to follow the nested Read so the
 // outer loop resumes at the right position.
 SubItemToken _f = ProtoReader.StartSubItem(b); lego.Wallet _g = Read(a.wallet,b); ProtoReader.EndSubItem(_f, b); lego.Wallet _e = _g; if(_e != null) {
 a.wallet = _e; }  continue; }
// Unknown field numbers are kept on the object as extension data instead of failing the read.
default: if(a == null) {
lego.RFightTicketBuy _j = new lego.RFightTicketBuy(); ProtoReader.NoteObject(_j, b); a = _j;
}
 // A message with no fields at all still yields a new object, never null.
 b.AppendExtensionData(a); continue; } }  if(a == null) {
lego.RFightTicketBuy _l = new lego.RFightTicketBuy(); ProtoReader.NoteObject(_l, b); a = _l;
}
 return a; }
    /// <summary>
    /// ThrowUnexpectedSubtype fires for any subclass, because this field layout is written only for
    /// the exact type. res is skipped when zero, so a reader leaves it at its default. Otherwise
    /// the field 1 tag byte is (1&lt;&lt;3)|0 = 0x08, followed by the value. Under protobuf varint
    /// rules a negative int32 such as -3 takes ten bytes. Each force_condition element gets its own
    /// field 2 tag, (2&lt;&lt;3)|2 = 0x12, plus a length prefix. A null or empty list writes
    /// nothing.
    /// </summary>
    private static   void          Write(lego.RForceCondition                 a, ProtoBuf.ProtoWriter                 b) {  if(a.GetType() != typeof(lego.RForceCondition)) TypeModel.ThrowUnexpectedSubtype(typeof(lego.RForceCondition), a.GetType()); lego.ResultForceCondition enum1 = a.res ;if(enum1 != ((lego.ResultForceCondition)0)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); lego.ResultForceCondition enum2 = enum1; if(enum2 == ((lego.ResultForceCondition)0)) { ProtoWriter.WriteInt32(0, b); } else if(enum2 == ((lego.ResultForceCondition)(-1))) { ProtoWriter.WriteInt32(-1, b); } else if(enum2 == ((lego.ResultForceCondition)(-2))) { ProtoWriter.WriteInt32(-2, b); } else if(enum2 == ((lego.ResultForceCondition)(-3))) { ProtoWriter.WriteInt32(-3, b); } else ProtoWriter.ThrowEnumException(b, enum2); } List<lego.ForceCondition>     list2 = a.force_condition;  if(list2 != null) {  List<lego.ForceCondition> list3 = list2; foreach(lego.ForceCondition current4 in list3) { ProtoWriter.WriteFieldHeader(2, WireType.String, b); SubItemToken stoken10 = ProtoWriter.StartSubItem(current4, b); Write(current4,b); ProtoWriter.EndSubItem(stoken10, b); } } if(a is ProtoBuf.IExtensible) ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b); }
    /// <summary>
    /// The same lazy-create loop as above, with d tracking the decoded ResultForceCondition.
    /// </summary>
    private static lego.RForceCondition Read(lego.RForceCondition a,  ProtoBuf.ProtoReader b) { lego.ResultForceCondition d = default ; int c; while((c =b.ReadFieldHeader()) > 0) { switch(c) {
case 1: if(a == null) {
lego.RForceCondition _e = new lego.RForceCondition(); ProtoReader.NoteObject(_e, b); a = _e;
}
 // res accepts exactly 0, -1, -2 and -3. Any other number throws.
 int _d = b.ReadInt32(); if(_d == 0){
 d = ((lego.ResultForceCondition)0); } else if(_d == -1){
 d = ((lego.ResultForceCondition)(-1)); } else if(_d == -2){
 d = ((lego.ResultForceCondition)(-2)); } else if(_d == -3){
 d = ((lego.ResultForceCondition)(-3)); } else b.ThrowEnumException(typeof(lego.ResultForceCondition), _d); lego.ResultForceCondition enum2 = d;    a.res = enum2; continue;
// Field 2 is repeated. Each occurrence is one length-delimited ForceCondition.
case 2:
{
if(a == null) {
lego.RForceCondition _f = new lego.RForceCondition(); ProtoReader.NoteObject(_f, b); a = _f;
}
    // The list is taken from the object, or a fresh one is made when the object has none.
    List<lego.ForceCondition> list3 = a.force_condition; if(list3 == null) {
list3 = new List<lego.ForceCondition>();
} int num5 = b.FieldNumber; do {
// Each element is read into a new object, because null is passed, not merged. TryReadFieldHeader
// consumes the next header only when it is again num5, so consecutive elements are read in one
// pass. A different field falls back to the outer switch, and later field 2 entries re-enter this
// case.
List<lego.ForceCondition> list4 = list3; SubItemToken stoken4 = ProtoReader.StartSubItem(b); lego.ForceCondition current3 = Read((lego.ForceCondition)null,b); ProtoReader.EndSubItem(stoken4, b); list4.Add(current3); } while(b.TryReadFieldHeader(num5));   continue; }
// Anything except fields 1 and 2 is stored as extension data.
default: if(a == null) {
lego.RForceCondition _h = new lego.RForceCondition(); ProtoReader.NoteObject(_h, b); a = _h;
}
 // An empty input still returns a new RForceCondition.
 b.AppendExtensionData(a); continue; } }  if(a == null) {
lego.RForceCondition _j = new lego.RForceCondition(); ProtoReader.NoteObject(_j, b); a = _j;
}
 return a; }
    /// <summary>
    /// Fields are written in the order 1, 2, 3, 4, 6, 7, and no field 5 is written. my_rank and
    /// force_fight_my_info are single nested messages written only when non-null, while friend_rank
    /// and general_rank emit one sub-item per element. reward follows the zero-skip rule: reward 1
    /// emits tag 0x38, which is (7&lt;&lt;3)|0, then varint 1, and reward 0 emits nothing.
    /// </summary>
    private static   void          Write(lego.RForceRanking                   a, ProtoBuf.ProtoWriter                 b) {  if(a.GetType() != typeof(lego.RForceRanking)) TypeModel.ThrowUnexpectedSubtype(typeof(lego.RForceRanking), a.GetType()); lego.ForceRankingResult enum1 = a.res ;if(enum1 != ((lego.ForceRankingResult)0)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); lego.ForceRankingResult enum2 = enum1; if(enum2 == ((lego.ForceRankingResult)0)) { ProtoWriter.WriteInt32(0, b); } else if(enum2 == ((lego.ForceRankingResult)(-2))) { ProtoWriter.WriteInt32(-2, b); } else if(enum2 == ((lego.ForceRankingResult)(-3))) { ProtoWriter.WriteInt32(-3, b); } else ProtoWriter.ThrowEnumException(b, enum2); } lego.ForceRanker current4 = a.my_rank; if(current4 != null) {  ProtoWriter.WriteFieldHeader(2, WireType.String, b); SubItemToken stoken  =  ProtoWriter.StartSubItem(current4, b);  Write(current4,b);  ProtoWriter.EndSubItem(stoken, b); }  List<lego.ForceRanker>        list5 = a.friend_rank;  if(list5 != null) {  List<lego.ForceRanker> list6 = list5; foreach(lego.ForceRanker current7 in list6) { ProtoWriter.WriteFieldHeader(3, WireType.String, b); SubItemToken stoken13 = ProtoWriter.StartSubItem(current7, b); Write(current7,b); ProtoWriter.EndSubItem(stoken13, b); } } List<lego.ForceRanker>        list8 = a.general_rank;  if(list8 != null) {  List<lego.ForceRanker> list9 = list8; foreach(lego.ForceRanker current10 in list9) { ProtoWriter.WriteFieldHeader(4, WireType.String, b); SubItemToken stoken16 = ProtoWriter.StartSubItem(current10, b); Write(current10,b); ProtoWriter.EndSubItem(stoken16, b); } } lego.ForceFightInfo current11 = a.force_fight_my_info; if(current11 != null) {  ProtoWriter.WriteFieldHeader(6, WireType.String, b); SubItemToken stoken19  =  ProtoWriter.StartSubItem(current11, b);  Write(current11,b);  ProtoWriter.EndSubItem(stoken19, b); } lego.DoseNotReward enum17 = a.reward ;if(enum17 != ((lego.DoseNotReward)0)) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, b); lego.DoseNotReward enum18 = enum17; if(enum18 == ((lego.DoseNotReward)0)) { ProtoWriter.WriteInt32(0, b); } else if(enum18 == ((lego.DoseNotReward)1)) { ProtoWriter.WriteInt32(1, b); } else ProtoWriter.ThrowEnumException(b, enum18); } if(a is ProtoBuf.IExtensible) ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b); }
    /// <summary>
    /// Two decode slots are kept, d for res and i for reward. Field 5 has no case, so if it is
    /// present the default branch stores it as extension data.
    /// </summary>
    private static lego.RForceRanking Read(lego.RForceRanking a,  ProtoBuf.ProtoReader b) { lego.ForceRankingResult d = default ; lego.DoseNotReward i = default ; int c; while((c =b.ReadFieldHeader()) > 0) { switch(c) {
case 1: if(a == null) {
lego.RForceRanking _e = new lego.RForceRanking(); ProtoReader.NoteObject(_e, b); a = _e;
}
 // res accepts only 0, -2 and -3, so -1 or any positive value throws.
 int _d = b.ReadInt32(); if(_d == 0){
 d = ((lego.ForceRankingResult)0); } else if(_d == -2){
 d = ((lego.ForceRankingResult)(-2)); } else if(_d == -3){
 d = ((lego.ForceRankingResult)(-3)); } else b.ThrowEnumException(typeof(lego.ForceRankingResult), _d); lego.ForceRankingResult enum2 = d;    a.res = enum2; continue;
case 2:
{
if(a == null) {
lego.RForceRanking _f = new lego.RForceRanking(); ProtoReader.NoteObject(_f, b); a = _f;
}
 // The existing my_rank is passed in so repeated occurrences merge, and it is replaced only by a
 // non-null result.
 SubItemToken stoken4 = ProtoReader.StartSubItem(b); lego.ForceRanker _g = Read(a.my_rank,b); ProtoReader.EndSubItem(stoken4, b); lego.ForceRanker current3 = _g; if(current3 != null) {
 a.my_rank = current3; }  continue; }
// friend_rank is read with the same consecutive-element loop used for every repeated field in this
// class.
case 3:
{
if(a == null) {
lego.RForceRanking _h = new lego.RForceRanking(); ProtoReader.NoteObject(_h, b); a = _h;
}
    // A missing list is created here, and num5 records field 3 for the do-while condition below.
    List<lego.ForceRanker> list3 = a.friend_rank; if(list3 == null) {
list3 = new List<lego.ForceRanker>();
} int num5 = b.FieldNumber; do {
// Each ForceRanker is read fresh and then added to list4.
List<lego.ForceRanker> list4 = list3; SubItemToken stoken23 = ProtoReader.StartSubItem(b); lego.ForceRanker current26 = Read((lego.ForceRanker)null,b); ProtoReader.EndSubItem(stoken23, b); list4.Add(current26); } while(b.TryReadFieldHeader(num5));   continue; }
// general_rank uses field 4 and the same pattern as friend_rank.
case 4:
{
if(a == null) {
lego.RForceRanking _j = new lego.RForceRanking(); ProtoReader.NoteObject(_j, b); a = _j;
}
    List<lego.ForceRanker> list7 = a.general_rank; if(list7 == null) {
list7 = new List<lego.ForceRanker>();
} int num9 = b.FieldNumber; do {
// The loop stops at the first header that is not field 4.
List<lego.ForceRanker> list8 = list7; SubItemToken stoken29 = ProtoReader.StartSubItem(b); lego.ForceRanker current32 = Read((lego.ForceRanker)null,b); ProtoReader.EndSubItem(stoken29, b); list8.Add(current32); } while(b.TryReadFieldHeader(num9));   continue; }
// Field 6 is a single nested ForceFightInfo.
case 6:
{
if(a == null) {
lego.RForceRanking _m = new lego.RForceRanking(); ProtoReader.NoteObject(_m, b); a = _m;
}
 // Merges into any existing force_fight_my_info, and assigns only when non-null.
 SubItemToken stoken35 = ProtoReader.StartSubItem(b); lego.ForceFightInfo _n = Read(a.force_fight_my_info,b); ProtoReader.EndSubItem(stoken35, b); lego.ForceFightInfo current34 = _n; if(current34 != null) {
 a.force_fight_my_info = current34; }  continue; }
// Field 7 carries reward as a varint.
case 7:
{
if(a == null) {
lego.RForceRanking _p = new lego.RForceRanking(); ProtoReader.NoteObject(_p, b); a = _p;
}
 // reward accepts exactly 0 and 1. A value such as 2 throws.
 int _o = b.ReadInt32(); if(_o == 0){
 i = ((lego.DoseNotReward)0); } else if(_o == 1){
 i = ((lego.DoseNotReward)1); } else b.ThrowEnumException(typeof(lego.DoseNotReward), _o); lego.DoseNotReward enum36 = i;    a.reward = enum36; continue; }
// Unlisted fields, including 5, are stored as extension data.
default: if(a == null) {
lego.RForceRanking _q = new lego.RForceRanking(); ProtoReader.NoteObject(_q, b); a = _q;
}
 // Returns a new RForceRanking when no fields were read.
 b.AppendExtensionData(a); continue; } }  if(a == null) {
lego.RForceRanking _s = new lego.RForceRanking(); ProtoReader.NoteObject(_s, b); a = _s;
}
 return a; }
    /// <summary>
    /// res allows 1, 0, -1, -2 and -3, and 1 is its only positive value. For res -2 the writer
    /// emits tag 0x08 followed by a ten-byte varint, while res 0 emits nothing. Every force_rank
    /// element is written under field 2 as its own sub-item.
    /// </summary>
    private static   void          Write(lego.RForceRankingForce              a, ProtoBuf.ProtoWriter                 b) {  if(a.GetType() != typeof(lego.RForceRankingForce)) TypeModel.ThrowUnexpectedSubtype(typeof(lego.RForceRankingForce), a.GetType()); lego.ForceRankingForceResult enum1 = a.res ;if(enum1 != ((lego.ForceRankingForceResult)0)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); lego.ForceRankingForceResult enum2 = enum1; if(enum2 == ((lego.ForceRankingForceResult)0)) { ProtoWriter.WriteInt32(0, b); } else if(enum2 == ((lego.ForceRankingForceResult)1)) { ProtoWriter.WriteInt32(1, b); } else if(enum2 == ((lego.ForceRankingForceResult)(-1))) { ProtoWriter.WriteInt32(-1, b); } else if(enum2 == ((lego.ForceRankingForceResult)(-2))) { ProtoWriter.WriteInt32(-2, b); } else if(enum2 == ((lego.ForceRankingForceResult)(-3))) { ProtoWriter.WriteInt32(-3, b); } else ProtoWriter.ThrowEnumException(b, enum2); } List<lego.ForceRanker>        list2 = a.force_rank;  if(list2 != null) {  List<lego.ForceRanker> list3 = list2; foreach(lego.ForceRanker current4 in list3) { ProtoWriter.WriteFieldHeader(2, WireType.String, b); SubItemToken stoken10 = ProtoWriter.StartSubItem(current4, b); Write(current4,b); ProtoWriter.EndSubItem(stoken10, b); } } if(a is ProtoBuf.IExtensible) ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b); }
    /// <summary>
    /// Reads RForceRankingForce with field 1 as res and field 2 as repeated ForceRanker.
    /// </summary>
    private static lego.RForceRankingForce Read(lego.RForceRankingForce a, ProtoBuf.ProtoReader b) { lego.ForceRankingForceResult d = default ; int c; while((c =b.ReadFieldHeader()) > 0) { switch(c) {
case 1: if(a == null) {
lego.RForceRankingForce _e = new lego.RForceRankingForce(); ProtoReader.NoteObject(_e, b); a = _e;
}
 // The same five values as the writer are accepted, and anything else throws.
 int _d = b.ReadInt32(); if(_d == 0){
 d = ((lego.ForceRankingForceResult)0); } else if(_d == 1){
 d = ((lego.ForceRankingForceResult)1); } else if(_d == -1){
 d = ((lego.ForceRankingForceResult)(-1)); } else if(_d == -2){
 d = ((lego.ForceRankingForceResult)(-2)); } else if(_d == -3){
 d = ((lego.ForceRankingForceResult)(-3)); } else b.ThrowEnumException(typeof(lego.ForceRankingForceResult), _d); lego.ForceRankingForceResult enum2 = d;    a.res = enum2; continue;
// Consecutive field 2 headers are read as one run of ForceRanker elements.
case 2:
{
if(a == null) {
lego.RForceRankingForce _f = new lego.RForceRankingForce(); ProtoReader.NoteObject(_f, b); a = _f;
}
    // A missing list is created before the loop, and num5 is field 2.
    List<lego.ForceRanker> list3 = a.force_rank; if(list3 == null) {
list3 = new List<lego.ForceRanker>();
} int num5 = b.FieldNumber; do {
// Each element is read into a new ForceRanker, bounded by its own sub-item token.
List<lego.ForceRanker> list4 = list3; SubItemToken stoken4 = ProtoReader.StartSubItem(b); lego.ForceRanker current3 = Read((lego.ForceRanker)null,b); ProtoReader.EndSubItem(stoken4, b); list4.Add(current3); } while(b.TryReadFieldHeader(num5));   continue; }
// Extra fields are kept as extension data.
default: if(a == null) {
lego.RForceRankingForce _h = new lego.RForceRankingForce(); ProtoReader.NoteObject(_h, b); a = _h;
}
 // An input with no fields still yields a new object.
 b.AppendExtensionData(a); continue; } }  if(a == null) {
lego.RForceRankingForce _j = new lego.RForceRankingForce(); ProtoReader.NoteObject(_j, b); a = _j;
}
 return a; }
    /// <summary>
    /// Uses the same wire layout as RForceRankingForce, but with ForceRankingGeneralResult and the
    /// general_rank list under field 2. Subclasses are rejected, zero res is skipped, and each
    /// ranker is a separate length-delimited sub-item.
    /// </summary>
    private static   void          Write(lego.RForceRankingGeneral            a, ProtoBuf.ProtoWriter                 b) {  if(a.GetType() != typeof(lego.RForceRankingGeneral)) TypeModel.ThrowUnexpectedSubtype(typeof(lego.RForceRankingGeneral), a.GetType()); lego.ForceRankingGeneralResult enum1 = a.res ;if(enum1 != ((lego.ForceRankingGeneralResult)0)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); lego.ForceRankingGeneralResult enum2 = enum1; if(enum2 == ((lego.ForceRankingGeneralResult)0)) { ProtoWriter.WriteInt32(0, b); } else if(enum2 == ((lego.ForceRankingGeneralResult)1)) { ProtoWriter.WriteInt32(1, b); } else if(enum2 == ((lego.ForceRankingGeneralResult)(-1))) { ProtoWriter.WriteInt32(-1, b); } else if(enum2 == ((lego.ForceRankingGeneralResult)(-2))) { ProtoWriter.WriteInt32(-2, b); } else if(enum2 == ((lego.ForceRankingGeneralResult)(-3))) { ProtoWriter.WriteInt32(-3, b); } else ProtoWriter.ThrowEnumException(b, enum2); } List<lego.ForceRanker>        list2 = a.general_rank;  if(list2 != null) {  List<lego.ForceRanker> list3 = list2; foreach(lego.ForceRanker current4 in list3) { ProtoWriter.WriteFieldHeader(2, WireType.String, b); SubItemToken stoken10 = ProtoWriter.StartSubItem(current4, b); Write(current4,b); ProtoWriter.EndSubItem(stoken10, b); } } if(a is ProtoBuf.IExtensible) ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b); }
    /// <summary>
    /// Reads RForceRankingGeneral with the lazy-create loop, with d holding the decoded result.
    /// </summary>
    private static lego.RForceRankingGeneral Read(lego.RForceRankingGeneral a,  ProtoBuf.ProtoReader b) { lego.ForceRankingGeneralResult d = default ; int c; while((c =b.ReadFieldHeader()) > 0) { switch(c) {
case 1: if(a == null) {
lego.RForceRankingGeneral _e = new lego.RForceRankingGeneral(); ProtoReader.NoteObject(_e, b); a = _e;
}
 // Accepts 1, 0, -1, -2 and -3 only.
 int _d = b.ReadInt32(); if(_d == 0){
 d = ((lego.ForceRankingGeneralResult)0); } else if(_d == 1){
 d = ((lego.ForceRankingGeneralResult)1); } else if(_d == -1){
 d = ((lego.ForceRankingGeneralResult)(-1)); } else if(_d == -2){
 d = ((lego.ForceRankingGeneralResult)(-2)); } else if(_d == -3){
 d = ((lego.ForceRankingGeneralResult)(-3)); } else b.ThrowEnumException(typeof(lego.ForceRankingGeneralResult), _d); lego.ForceRankingGeneralResult enum2 = d;    a.res = enum2; continue;
// Field 2 holds the repeated general_rank entries.
case 2:
{
if(a == null) {
lego.RForceRankingGeneral _f = new lego.RForceRankingGeneral(); ProtoReader.NoteObject(_f, b); a = _f;
}
    // Starts from the object's list, or a new one, and remembers field 2 in num5.
    List<lego.ForceRanker> list3 = a.general_rank; if(list3 == null) {
list3 = new List<lego.ForceRanker>();
} int num5 = b.FieldNumber; do {
// Keeps reading while the next header is again field 2.
List<lego.ForceRanker> list4 = list3; SubItemToken stoken4 = ProtoReader.StartSubItem(b); lego.ForceRanker current3 = Read((lego.ForceRanker)null,b); ProtoReader.EndSubItem(stoken4, b); list4.Add(current3); } while(b.TryReadFieldHeader(num5));   continue; }
default: if(a == null) {
lego.RForceRankingGeneral _h = new lego.RForceRankingGeneral(); ProtoReader.NoteObject(_h, b); a = _h;
}
 // Unknown fields go to extension data, and an empty input returns a new instance.
 b.AppendExtensionData(a); continue; } }  if(a == null) {
lego.RForceRankingGeneral _j = new lego.RForceRankingGeneral(); ProtoReader.NoteObject(_j, b); a = _j;
}
 return a; }
    /// <summary>
    /// res covers 0 down to -12. For example, -12 is written, while -13 reaches ThrowEnumException,
    /// and 0 is skipped. Each quest element is written as a field 2 sub-item using the Quest Write
    /// overload.
    /// </summary>
    private static   void          Write(lego.RfriendAccept                   a, ProtoBuf.ProtoWriter                 b) {  if(a.GetType() != typeof(lego.RfriendAccept)) TypeModel.ThrowUnexpectedSubtype(typeof(lego.RfriendAccept), a.GetType()); lego.friendResult enum1 = a.res ;if(enum1 != ((lego.friendResult)0)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); lego.friendResult enum2 = enum1; if(enum2 == ((lego.friendResult)0)) { ProtoWriter.WriteInt32(0, b); } else if(enum2 == ((lego.friendResult)(-1))) { ProtoWriter.WriteInt32(-1, b); } else if(enum2 == ((lego.friendResult)(-2))) { ProtoWriter.WriteInt32(-2, b); } else if(enum2 == ((lego.friendResult)(-3))) { ProtoWriter.WriteInt32(-3, b); } else if(enum2 == ((lego.friendResult)(-4))) { ProtoWriter.WriteInt32(-4, b); } else if(enum2 == ((lego.friendResult)(-5))) { ProtoWriter.WriteInt32(-5, b); } else if(enum2 == ((lego.friendResult)(-6))) { ProtoWriter.WriteInt32(-6, b); } else if(enum2 == ((lego.friendResult)(-7))) { ProtoWriter.WriteInt32(-7, b); } else if(enum2 == ((lego.friendResult)(-8))) { ProtoWriter.WriteInt32(-8, b); } else if(enum2 == ((lego.friendResult)(-9))) { ProtoWriter.WriteInt32(-9, b); } else if(enum2 == ((lego.friendResult)(-10))) { ProtoWriter.WriteInt32(-10, b); } else if(enum2 == ((lego.friendResult)(-11))) { ProtoWriter.WriteInt32(-11, b); } else if(enum2 == ((lego.friendResult)(-12))) { ProtoWriter.WriteInt32(-12, b); } else ProtoWriter.ThrowEnumException(b, enum2); } List<lego.Quest>              list2 = a.quest;  if(list2 != null) {  List<lego.Quest> list3 = list2; foreach(lego.Quest current4 in list3) { ProtoWriter.WriteFieldHeader(2, WireType.String, b); SubItemToken stoken10 = ProtoWriter.StartSubItem(current4, b); Write(current4,b); ProtoWriter.EndSubItem(stoken10, b); } } if(a is ProtoBuf.IExtensible) ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b); }
    /// <summary>
    /// Reads RfriendAccept, with field 1 as the friendResult code and field 2 as repeated Quest.
    /// </summary>
    private static lego.RfriendAccept Read(lego.RfriendAccept a,  ProtoBuf.ProtoReader b) { lego.friendResult d = default ; int c; while((c =b.ReadFieldHeader()) > 0) { switch(c) {
case 1: if(a == null) {
lego.RfriendAccept _e = new lego.RfriendAccept(); ProtoReader.NoteObject(_e, b); a = _e;
}
 // Accepts every integer from 0 down to -12. Any value outside that range, positive included,
 // throws.
 int _d = b.ReadInt32(); if(_d == 0){
 d = ((lego.friendResult)0); } else if(_d == -1){
 d = ((lego.friendResult)(-1)); } else if(_d == -2){
 d = ((lego.friendResult)(-2)); } else if(_d == -3){
 d = ((lego.friendResult)(-3)); } else if(_d == -4){
 d = ((lego.friendResult)(-4)); } else if(_d == -5){
 d = ((lego.friendResult)(-5)); } else if(_d == -6){
 d = ((lego.friendResult)(-6)); } else if(_d == -7){
 d = ((lego.friendResult)(-7)); } else if(_d == -8){
 d = ((lego.friendResult)(-8)); } else if(_d == -9){
 d = ((lego.friendResult)(-9)); } else if(_d == -10){
 d = ((lego.friendResult)(-10)); } else if(_d == -11){
 d = ((lego.friendResult)(-11)); } else if(_d == -12){
 d = ((lego.friendResult)(-12)); } else b.ThrowEnumException(typeof(lego.friendResult), _d); lego.friendResult enum2 = d;    a.res = enum2; continue;
// Field 2 carries one Quest per occurrence.
case 2:
{
if(a == null) {
lego.RfriendAccept _f = new lego.RfriendAccept(); ProtoReader.NoteObject(_f, b); a = _f;
}
    // A missing quest list is created here, and num5 holds field 2 for the loop condition.
    List<lego.Quest> list3 = a.quest; if(list3 == null) {
list3 = new List<lego.Quest>();
} int num5 = b.FieldNumber; do {
// Each Quest is read fresh between start and end sub-item tokens, and the run ends at the first
// different header.
List<lego.Quest> list4 = list3; SubItemToken stoken4 = ProtoReader.StartSubItem(b); lego.Quest current3 = Read((lego.Quest)null,b); ProtoReader.EndSubItem(stoken4, b); list4.Add(current3); } while(b.TryReadFieldHeader(num5));   continue; }
// Fields other than 1 and 2 are stored as extension data.
default: if(a == null) {
lego.RfriendAccept _h = new lego.RfriendAccept(); ProtoReader.NoteObject(_h, b); a = _h;
}
 // An empty message still produces a new RfriendAccept.
 b.AppendExtensionData(a); continue; } }  if(a == null) {
lego.RfriendAccept _j = new lego.RfriendAccept(); ProtoReader.NoteObject(_j, b); a = _j;
}
 // Returns the object, whether it was passed in or created during the read.
 return a; }
}
