/*
 * Serializes Rcharacter_gacha, Rcharacter_recombine and Rcharacterawaken to and from the protobuf
 * wire format, and serializes Rcharactercombine, using protobuf-net's ProtoWriter and ProtoReader.
 * Each Write emits a non-default result code as field 1. It then writes nested messages and
 * repeated entries in ascending field order, length-prefixing each nested one by wrapping a
 * StartSubItem/EndSubItem pair around the ProtoBufDLL overload for its type. It ends with whatever
 * unknown fields the object carries. Each Read loops over field headers until the reader reports
 * the end, creating the target lazily and merging nested messages into the instance already held.
 * Unrecognized field numbers go into extension data, so a later Write emits them again.
 */
using lego;
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;
  using global::ProtoBuf.Meta;

  public sealed partial class ProtoBufDLL: TypeModel {
    /// <summary>
    /// Writes an Rcharacter_gacha as fields 1 to 6 followed by its extension data. a must be
    /// non-null, since calling GetType on null throws, and its runtime type must be exactly
    /// Rcharacter_gacha.
    /// </summary>
    private static void Write(lego.Rcharacter_gacha a, ProtoWriter b) {
      // The exact-type comparison rejects subclasses, whose extra members this overload would not
      // write. ThrowUnexpectedSubtype raises instead of producing a partial message.
      if((object)((object)a).GetType() != (object)typeof(lego.Rcharacter_gacha)) TypeModel.ThrowUnexpectedSubtype(typeof(lego.Rcharacter_gacha), ((object)a).GetType());
      lego.GachaResult c0 = a.res;
      // A zero result is the enum default and is omitted entirely. A reader that never sees field
      // 1 leaves res at its default, so the round trip still gives zero.
      if(c0 != default(lego.GachaResult)) {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        // Only the listed values 0 through -17 are accepted; any other integer cast into
        // GachaResult reaches ThrowEnumException and aborts the write. Negative int32 values are
        // sign-extended on the wire, so -3 takes ten varint bytes rather than one.
        switch(c0) {
          case ((lego.GachaResult)0): ProtoWriter.WriteInt32(0, b); break;
          case ((lego.GachaResult)(-1)): ProtoWriter.WriteInt32(-1, b); break;
          case ((lego.GachaResult)(-2)): ProtoWriter.WriteInt32(-2, b); break;
          case ((lego.GachaResult)(-3)): ProtoWriter.WriteInt32(-3, b); break;
          case ((lego.GachaResult)(-4)): ProtoWriter.WriteInt32(-4, b); break;
          case ((lego.GachaResult)(-5)): ProtoWriter.WriteInt32(-5, b); break;
          case ((lego.GachaResult)(-6)): ProtoWriter.WriteInt32(-6, b); break;
          case ((lego.GachaResult)(-7)): ProtoWriter.WriteInt32(-7, b); break;
          case ((lego.GachaResult)(-8)): ProtoWriter.WriteInt32(-8, b); break;
          case ((lego.GachaResult)(-9)): ProtoWriter.WriteInt32(-9, b); break;
          case ((lego.GachaResult)(-10)): ProtoWriter.WriteInt32(-10, b); break;
          case ((lego.GachaResult)(-11)): ProtoWriter.WriteInt32(-11, b); break;
          case ((lego.GachaResult)(-12)): ProtoWriter.WriteInt32(-12, b); break;
          case ((lego.GachaResult)(-13)): ProtoWriter.WriteInt32(-13, b); break;
          case ((lego.GachaResult)(-14)): ProtoWriter.WriteInt32(-14, b); break;
          case ((lego.GachaResult)(-15)): ProtoWriter.WriteInt32(-15, b); break;
          case ((lego.GachaResult)(-16)): ProtoWriter.WriteInt32(-16, b); break;
          case ((lego.GachaResult)(-17)): ProtoWriter.WriteInt32(-17, b); break;
          default: ProtoWriter.ThrowEnumException(b, c0); break;
        }
      }
      // Both a null list and an empty list write nothing, and a reader sees no field 2 either way,
      // so the difference between null and empty is not carried over.
      if(((List<lego.Character>)(a.character)) != null) {
        List<lego.Character> c1 = a.character;
        foreach(lego.Character c2 in c1) {
          // Each element gets its own field-2 header with the length-delimited wire type, so
          // repeated messages go out unpacked, one entry per character.
          ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
          // StartSubItem opens the length prefix and returns the token that EndSubItem needs to
          // close it. The pair must wrap exactly the nested Write, or the prefix would cover the
          // wrong bytes.
          SubItemToken t3 = ProtoWriter.StartSubItem(c2, b);
          // Recursing into the Character overload writes the element's own fields inside the
          // prefix just opened.
          ProtoBufDLL.Write(((lego.Character)(c2)), b);
          ProtoWriter.EndSubItem(t3, b);
        }
      }
      // result_cost is a single optional Wallet under field 3, written only when present.
      if(((lego.Wallet)(a.result_cost)) != null) {
        lego.Wallet c4 = a.result_cost;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
        SubItemToken t5 = ProtoWriter.StartSubItem(c4, b);
        ProtoBufDLL.Write(((lego.Wallet)(c4)), b);
        ProtoWriter.EndSubItem(t5, b);
      }
      // Quests follow the same per-element pattern as characters, under field number 4.
      if(((List<lego.Quest>)(a.quest)) != null) {
        List<lego.Quest> c6 = a.quest;
        foreach(lego.Quest c8 in c6) {
          ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
          SubItemToken t9 = ProtoWriter.StartSubItem(c8, b);
          ProtoBufDLL.Write(((lego.Quest)(c8)), b);
          ProtoWriter.EndSubItem(t9, b);
        }
      }
      // add_item_1 and add_item_2 are two separate ShopItem fields, 5 and 6, each written only
      // when non-null.
      if(((lego.ShopItem)(a.add_item_1)) != null) {
        lego.ShopItem c10 = a.add_item_1;
        ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, b);
        SubItemToken t11 = ProtoWriter.StartSubItem(c10, b);
        ProtoBufDLL.Write(((lego.ShopItem)(c10)), b);
        ProtoWriter.EndSubItem(t11, b);
      }
      if(((lego.ShopItem)(a.add_item_2)) != null) {
        lego.ShopItem c12 = a.add_item_2;
        ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, b);
        SubItemToken t13 = ProtoWriter.StartSubItem(c12, b);
        ProtoBufDLL.Write(((lego.ShopItem)(c12)), b);
        ProtoWriter.EndSubItem(t13, b);
      }
      // Unknown fields collected by Read's default branch are appended after the known ones, so
      // fields this code does not model survive a read-then-write round trip.
      ProtoWriter.AppendExtensionData(((IExtensible)(a)), b);
    }

    /// <summary>
    /// Reads an Rcharacter_gacha from the current message or sub-message. a is either an existing
    /// instance to merge into or null, and the returned object is the one that was filled in.
    /// </summary>
    private static lego.Rcharacter_gacha Read(lego.Rcharacter_gacha a, ProtoReader b) {
      // Holds the decoded result code between reading the varint and storing it on the object.
      lego.GachaResult c0 = default(lego.GachaResult);
      int r0;
      // ReadFieldHeader returns the next field number, or zero at the end of the enclosing message
      // or stream, which ends the loop.
      while((r0 = ((ProtoReader)(b)).ReadFieldHeader()) > 0) {
        switch(r0) {
          case 1:
            // The target is created lazily on the first field of any number. NoteObject registers
            // the new instance with the reader before any of its children are read.
            if(((lego.Rcharacter_gacha)(a)) == null) {
              lego.Rcharacter_gacha v = new lego.Rcharacter_gacha();
              ProtoReader.NoteObject(v,b);
              a=v;
            }
            // The varint is read as int32 and mapped back through the same value list the writer
            // accepts. For example, -17 is stored, while 5 or -18 reaches ThrowEnumException.
            int e0 = ((ProtoReader)(b)).ReadInt32();
            switch(e0) {
              case 0: c0 = ((lego.GachaResult)0); break;
              case -1: c0 = ((lego.GachaResult)(-1)); break;
              case -2: c0 = ((lego.GachaResult)(-2)); break;
              case -3: c0 = ((lego.GachaResult)(-3)); break;
              case -4: c0 = ((lego.GachaResult)(-4)); break;
              case -5: c0 = ((lego.GachaResult)(-5)); break;
              case -6: c0 = ((lego.GachaResult)(-6)); break;
              case -7: c0 = ((lego.GachaResult)(-7)); break;
              case -8: c0 = ((lego.GachaResult)(-8)); break;
              case -9: c0 = ((lego.GachaResult)(-9)); break;
              case -10: c0 = ((lego.GachaResult)(-10)); break;
              case -11: c0 = ((lego.GachaResult)(-11)); break;
              case -12: c0 = ((lego.GachaResult)(-12)); break;
              case -13: c0 = ((lego.GachaResult)(-13)); break;
              case -14: c0 = ((lego.GachaResult)(-14)); break;
              case -15: c0 = ((lego.GachaResult)(-15)); break;
              case -16: c0 = ((lego.GachaResult)(-16)); break;
              case -17: c0 = ((lego.GachaResult)(-17)); break;
              default: ((ProtoReader)(b)).ThrowEnumException(typeof(lego.GachaResult), e0); break;
            }
            ((lego.Rcharacter_gacha)(a)).res = ((lego.GachaResult)(c0));
            continue;
          case 2:
            if(((lego.Rcharacter_gacha)(a)) == null) {
              lego.Rcharacter_gacha v = new lego.Rcharacter_gacha();
              ProtoReader.NoteObject(v,b);
              a=v;
            }
            {
              // Decoded characters are appended to whatever list the field already holds, so
              // reading into an existing object extends its list rather than replacing it.
              List<lego.Character> l4 = ((lego.Rcharacter_gacha)(a)).character;
              if(l4 == null) l4 = new List<lego.Character>();
              // Remembers the current field number, 2, so the loop below can keep consuming
              // consecutive entries of that same field.
              int f4 = ((ProtoReader)(b)).FieldNumber;
              // TryReadFieldHeader consumes the next header only when it matches f4. Three
              // adjacent field-2 entries are therefore read in one pass, and a header with any
              // other number is left for the outer ReadFieldHeader.
              do {
                // Each entry is length-prefixed. StartSubItem confines the nested Read to that
                // length, and EndSubItem checks that the length was consumed exactly before
                // restoring the outer limit.
                SubItemToken t4 = ProtoReader.StartSubItem(b);
                // Passing null makes the nested Read create a fresh Character for every entry
                // instead of merging all entries into one.
                lego.Character v4 = ProtoBufDLL.Read(((lego.Character)(null)), b);
                ProtoReader.EndSubItem(t4, b);
                l4.Add(v4);
              } while(((ProtoReader)(b)).TryReadFieldHeader(f4));
            }
            continue;
          case 3:
            if(((lego.Rcharacter_gacha)(a)) == null) {
              lego.Rcharacter_gacha v = new lego.Rcharacter_gacha();
              ProtoReader.NoteObject(v,b);
              a=v;
            }
            // The existing result_cost is handed to the Wallet reader, so a second field-3
            // occurrence merges into the first instead of replacing it, as protobuf does for a
            // repeated singular message.
            SubItemToken t0 = ProtoReader.StartSubItem(b);
            lego.Wallet v0 = ProtoBufDLL.Read(((lego.Rcharacter_gacha)(a)).result_cost, b);
            ProtoReader.EndSubItem(t0, b);
            {
              lego.Wallet c1=v0;
              // The value is stored only when non-null; a null from the nested read leaves the
              // previous value in place.
              if(((lego.Wallet)(c1)) != null) ((lego.Rcharacter_gacha)(a)).result_cost = c1;
            }
            continue;
          case 4:
            if(((lego.Rcharacter_gacha)(a)) == null) {
              lego.Rcharacter_gacha v = new lego.Rcharacter_gacha();
              ProtoReader.NoteObject(v,b);
              a=v;
            }
            {
              // Quests under field 4 are appended in the same way as characters under field 2.
              List<lego.Quest> l5 = ((lego.Rcharacter_gacha)(a)).quest;
              if(l5 == null) l5 = new List<lego.Quest>();
              int f5 = ((ProtoReader)(b)).FieldNumber;
              do {
                SubItemToken t5 = ProtoReader.StartSubItem(b);
                lego.Quest v5 = ProtoBufDLL.Read(((lego.Quest)(null)), b);
                ProtoReader.EndSubItem(t5, b);
                l5.Add(v5);
              } while(((ProtoReader)(b)).TryReadFieldHeader(f5));
            }
            continue;
          case 5:
            if(((lego.Rcharacter_gacha)(a)) == null) {
              lego.Rcharacter_gacha v = new lego.Rcharacter_gacha();
              ProtoReader.NoteObject(v,b);
              a=v;
            }
            // Field 5 merges into the existing add_item_1 in the same way result_cost is merged.
            SubItemToken t1 = ProtoReader.StartSubItem(b);
            lego.ShopItem v2 = ProtoBufDLL.Read(((lego.Rcharacter_gacha)(a)).add_item_1, b);
            ProtoReader.EndSubItem(t1, b);
            {
              lego.ShopItem c2=v2;
              if(((lego.ShopItem)(c2)) != null) ((lego.Rcharacter_gacha)(a)).add_item_1 = c2;
            }
            continue;
          case 6:
            if(((lego.Rcharacter_gacha)(a)) == null) {
              lego.Rcharacter_gacha v = new lego.Rcharacter_gacha();
              ProtoReader.NoteObject(v,b);
              a=v;
            }
            // Field 6 feeds add_item_2 through the same merge pattern.
            SubItemToken t2 = ProtoReader.StartSubItem(b);
            lego.ShopItem v3 = ProtoBufDLL.Read(((lego.Rcharacter_gacha)(a)).add_item_2, b);
            ProtoReader.EndSubItem(t2, b);
            {
              lego.ShopItem c3=v3;
              if(((lego.ShopItem)(c3)) != null) ((lego.Rcharacter_gacha)(a)).add_item_2 = c3;
            }
            continue;
          default:
            // Any other field number still forces the object into existence and copies the raw
            // field into its extension data, from which Write emits it again.
            if(((lego.Rcharacter_gacha)(a)) == null) {
              lego.Rcharacter_gacha v = new lego.Rcharacter_gacha();
              ProtoReader.NoteObject(v,b);
              a=v;
            }
            ((ProtoReader)(b)).AppendExtensionData(((IExtensible)(a)));
            continue;
        }
      }
      // An empty message has no headers, so the loop body never runs. This check still returns a
      // fresh, empty instance rather than null.
      if(((lego.Rcharacter_gacha)(a)) == null) {
        lego.Rcharacter_gacha v = new lego.Rcharacter_gacha();
        ProtoReader.NoteObject(v,b);
        a=v;
      }
      return a;
    }

    /// <summary>
    /// Writes an Rcharacter_recombine: the result code in field 1, one Character in field 2 and one
    /// Wallet in field 3, followed by extension data.
    /// </summary>
    private static void Write(lego.Rcharacter_recombine a, ProtoWriter b) {
      if((object)((object)a).GetType() != (object)typeof(lego.Rcharacter_recombine)) TypeModel.ThrowUnexpectedSubtype(typeof(lego.Rcharacter_recombine), ((object)a).GetType());
      lego.character_recombineResult c0 = a.res;
      // Zero is skipped. The accepted values run from 0 to -13, and anything else throws.
      if(c0 != default(lego.character_recombineResult)) {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        switch(c0) {
          case ((lego.character_recombineResult)0): ProtoWriter.WriteInt32(0, b); break;
          case ((lego.character_recombineResult)(-1)): ProtoWriter.WriteInt32(-1, b); break;
          case ((lego.character_recombineResult)(-2)): ProtoWriter.WriteInt32(-2, b); break;
          case ((lego.character_recombineResult)(-3)): ProtoWriter.WriteInt32(-3, b); break;
          case ((lego.character_recombineResult)(-4)): ProtoWriter.WriteInt32(-4, b); break;
          case ((lego.character_recombineResult)(-5)): ProtoWriter.WriteInt32(-5, b); break;
          case ((lego.character_recombineResult)(-6)): ProtoWriter.WriteInt32(-6, b); break;
          case ((lego.character_recombineResult)(-7)): ProtoWriter.WriteInt32(-7, b); break;
          case ((lego.character_recombineResult)(-8)): ProtoWriter.WriteInt32(-8, b); break;
          case ((lego.character_recombineResult)(-9)): ProtoWriter.WriteInt32(-9, b); break;
          case ((lego.character_recombineResult)(-10)): ProtoWriter.WriteInt32(-10, b); break;
          case ((lego.character_recombineResult)(-11)): ProtoWriter.WriteInt32(-11, b); break;
          case ((lego.character_recombineResult)(-12)): ProtoWriter.WriteInt32(-12, b); break;
          case ((lego.character_recombineResult)(-13)): ProtoWriter.WriteInt32(-13, b); break;
          default: ProtoWriter.ThrowEnumException(b, c0); break;
        }
      }
      // Here character is a single message rather than a list, so it produces at most one field-2
      // entry.
      if(((lego.Character)(a.character)) != null) {
        lego.Character c1 = a.character;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
        SubItemToken t2 = ProtoWriter.StartSubItem(c1, b);
        ProtoBufDLL.Write(((lego.Character)(c1)), b);
        ProtoWriter.EndSubItem(t2, b);
      }
      // wallet follows the same optional single-message pattern under field 3.
      if(((lego.Wallet)(a.wallet)) != null) {
        lego.Wallet c3 = a.wallet;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
        SubItemToken t4 = ProtoWriter.StartSubItem(c3, b);
        ProtoBufDLL.Write(((lego.Wallet)(c3)), b);
        ProtoWriter.EndSubItem(t4, b);
      }
      // Unknown fields kept from an earlier read are emitted after the known fields.
      ProtoWriter.AppendExtensionData(((IExtensible)(a)), b);
    }

    /// <summary>
    /// Mirrors the recombine Write: field 1 sets res, fields 2 and 3 merge into the existing
    /// character and wallet, and other numbers go to extension data.
    /// </summary>
    private static lego.Rcharacter_recombine Read(lego.Rcharacter_recombine a, ProtoReader b) {
      lego.character_recombineResult c0 = default(lego.character_recombineResult);
      int r0;
      while((r0 = ((ProtoReader)(b)).ReadFieldHeader()) > 0) {
        switch(r0) {
          case 1:
            if(((lego.Rcharacter_recombine)(a)) == null) {
              lego.Rcharacter_recombine v = new lego.Rcharacter_recombine();
              ProtoReader.NoteObject(v,b);
              a=v;
            }
            // The accepted range here ends at -13, so a -14 on the wire throws, even though the
            // gacha result reader accepts that value.
            int e0 = ((ProtoReader)(b)).ReadInt32();
            switch(e0) {
              case 0: c0 = ((lego.character_recombineResult)0); break;
              case -1: c0 = ((lego.character_recombineResult)(-1)); break;
              case -2: c0 = ((lego.character_recombineResult)(-2)); break;
              case -3: c0 = ((lego.character_recombineResult)(-3)); break;
              case -4: c0 = ((lego.character_recombineResult)(-4)); break;
              case -5: c0 = ((lego.character_recombineResult)(-5)); break;
              case -6: c0 = ((lego.character_recombineResult)(-6)); break;
              case -7: c0 = ((lego.character_recombineResult)(-7)); break;
              case -8: c0 = ((lego.character_recombineResult)(-8)); break;
              case -9: c0 = ((lego.character_recombineResult)(-9)); break;
              case -10: c0 = ((lego.character_recombineResult)(-10)); break;
              case -11: c0 = ((lego.character_recombineResult)(-11)); break;
              case -12: c0 = ((lego.character_recombineResult)(-12)); break;
              case -13: c0 = ((lego.character_recombineResult)(-13)); break;
              default: ((ProtoReader)(b)).ThrowEnumException(typeof(lego.character_recombineResult), e0); break;
            }
            ((lego.Rcharacter_recombine)(a)).res = ((lego.character_recombineResult)(c0));
            continue;
          case 2:
            if(((lego.Rcharacter_recombine)(a)) == null) {
              lego.Rcharacter_recombine v = new lego.Rcharacter_recombine();
              ProtoReader.NoteObject(v,b);
              a=v;
            }
            SubItemToken t0 = ProtoReader.StartSubItem(b);
            // The current character is passed in, so repeated field-2 occurrences combine into one
            // Character instead of the last one winning outright.
            lego.Character v0 = ProtoBufDLL.Read(((lego.Rcharacter_recombine)(a)).character, b);
            ProtoReader.EndSubItem(t0, b);
            {
              lego.Character c1=v0;
              if(((lego.Character)(c1)) != null) ((lego.Rcharacter_recombine)(a)).character = c1;
            }
            continue;
          case 3:
            if(((lego.Rcharacter_recombine)(a)) == null) {
              lego.Rcharacter_recombine v = new lego.Rcharacter_recombine();
              ProtoReader.NoteObject(v,b);
              a=v;
            }
            SubItemToken t1 = ProtoReader.StartSubItem(b);
            // wallet is merged in the same way under field 3.
            lego.Wallet v1 = ProtoBufDLL.Read(((lego.Rcharacter_recombine)(a)).wallet, b);
            ProtoReader.EndSubItem(t1, b);
            {
              lego.Wallet c2=v1;
              if(((lego.Wallet)(c2)) != null) ((lego.Rcharacter_recombine)(a)).wallet = c2;
            }
            continue;
          default:
            // Unrecognized field numbers are preserved as extension data on the instance.
            if(((lego.Rcharacter_recombine)(a)) == null) {
              lego.Rcharacter_recombine v = new lego.Rcharacter_recombine();
              ProtoReader.NoteObject(v,b);
              a=v;
            }
            ((ProtoReader)(b)).AppendExtensionData(((IExtensible)(a)));
            continue;
        }
      }
      // Guarantees a non-null result for a message that carried no fields.
      if(((lego.Rcharacter_recombine)(a)) == null) {
        lego.Rcharacter_recombine v = new lego.Rcharacter_recombine();
        ProtoReader.NoteObject(v,b);
        a=v;
      }
      return a;
    }

    /// <summary>
    /// Writes an Rcharacterawaken: the result code in field 1, a single Character in field 2,
    /// repeated Elements in field 3 and repeated Quests in field 4, then extension data.
    /// </summary>
    private static void Write(lego.Rcharacterawaken a, ProtoWriter b) {
      if((object)((object)a).GetType() != (object)typeof(lego.Rcharacterawaken)) TypeModel.ThrowUnexpectedSubtype(typeof(lego.Rcharacterawaken), ((object)a).GetType());
      lego.characterawakenResult c0 = a.res;
      if(c0 != default(lego.characterawakenResult)) {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        // The accepted set is 0 to -7 plus -10 and -11. Because -8 and -9 are not listed, a result
        // holding -8 reaches ThrowEnumException.
        switch(c0) {
          case ((lego.characterawakenResult)0): ProtoWriter.WriteInt32(0, b); break;
          case ((lego.characterawakenResult)(-1)): ProtoWriter.WriteInt32(-1, b); break;
          case ((lego.characterawakenResult)(-2)): ProtoWriter.WriteInt32(-2, b); break;
          case ((lego.characterawakenResult)(-3)): ProtoWriter.WriteInt32(-3, b); break;
          case ((lego.characterawakenResult)(-4)): ProtoWriter.WriteInt32(-4, b); break;
          case ((lego.characterawakenResult)(-5)): ProtoWriter.WriteInt32(-5, b); break;
          case ((lego.characterawakenResult)(-6)): ProtoWriter.WriteInt32(-6, b); break;
          case ((lego.characterawakenResult)(-7)): ProtoWriter.WriteInt32(-7, b); break;
          case ((lego.characterawakenResult)(-10)): ProtoWriter.WriteInt32(-10, b); break;
          case ((lego.characterawakenResult)(-11)): ProtoWriter.WriteInt32(-11, b); break;
          default: ProtoWriter.ThrowEnumException(b, c0); break;
        }
      }
      if(((lego.Character)(a.character)) != null) {
        lego.Character c1 = a.character;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
        SubItemToken t2 = ProtoWriter.StartSubItem(c1, b);
        ProtoBufDLL.Write(((lego.Character)(c1)), b);
        ProtoWriter.EndSubItem(t2, b);
      }
      // Each Element becomes its own length-prefixed field-3 entry, and a null or empty list
      // writes none.
      if(((List<lego.Element>)(a.element)) != null) {
        List<lego.Element> c3 = a.element;
        foreach(lego.Element c5 in c3) {
          ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
          SubItemToken t6 = ProtoWriter.StartSubItem(c5, b);
          ProtoBufDLL.Write(((lego.Element)(c5)), b);
          ProtoWriter.EndSubItem(t6, b);
        }
      }
      // Quests are field 4 in this message.
      if(((List<lego.Quest>)(a.quest)) != null) {
        List<lego.Quest> c7 = a.quest;
        foreach(lego.Quest c9 in c7) {
          ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
          SubItemToken t10 = ProtoWriter.StartSubItem(c9, b);
          ProtoBufDLL.Write(((lego.Quest)(c9)), b);
          ProtoWriter.EndSubItem(t10, b);
        }
      }
      ProtoWriter.AppendExtensionData(((IExtensible)(a)), b);
    }

    /// <summary>
    /// Reads an Rcharacterawaken, merging into a when it is non-null and otherwise creating the
    /// instance on the first field.
    /// </summary>
    private static lego.Rcharacterawaken Read(lego.Rcharacterawaken a, ProtoReader b) {
      lego.characterawakenResult c0 = default(lego.characterawakenResult);
      int r0;
      while((r0 = ((ProtoReader)(b)).ReadFieldHeader()) > 0) {
        switch(r0) {
          case 1:
            if(((lego.Rcharacterawaken)(a)) == null) {
              lego.Rcharacterawaken v = new lego.Rcharacterawaken();
              ProtoReader.NoteObject(v,b);
              a=v;
            }
            int e0 = ((ProtoReader)(b)).ReadInt32();
            // The same gap applies on read: -8 or -9 in field 1 throws, while -10 and -11 are
            // stored.
            switch(e0) {
              case 0: c0 = ((lego.characterawakenResult)0); break;
              case -1: c0 = ((lego.characterawakenResult)(-1)); break;
              case -2: c0 = ((lego.characterawakenResult)(-2)); break;
              case -3: c0 = ((lego.characterawakenResult)(-3)); break;
              case -4: c0 = ((lego.characterawakenResult)(-4)); break;
              case -5: c0 = ((lego.characterawakenResult)(-5)); break;
              case -6: c0 = ((lego.characterawakenResult)(-6)); break;
              case -7: c0 = ((lego.characterawakenResult)(-7)); break;
              case -10: c0 = ((lego.characterawakenResult)(-10)); break;
              case -11: c0 = ((lego.characterawakenResult)(-11)); break;
              default: ((ProtoReader)(b)).ThrowEnumException(typeof(lego.characterawakenResult), e0); break;
            }
            ((lego.Rcharacterawaken)(a)).res = ((lego.characterawakenResult)(c0));
            continue;
          case 2:
            if(((lego.Rcharacterawaken)(a)) == null) {
              lego.Rcharacterawaken v = new lego.Rcharacterawaken();
              ProtoReader.NoteObject(v,b);
              a=v;
            }
            SubItemToken t0 = ProtoReader.StartSubItem(b);
            lego.Character v0 = ProtoBufDLL.Read(((lego.Rcharacterawaken)(a)).character, b);
            ProtoReader.EndSubItem(t0, b);
            {
              lego.Character c1=v0;
              if(((lego.Character)(c1)) != null) ((lego.Rcharacterawaken)(a)).character = c1;
            }
            continue;
          case 3:
            if(((lego.Rcharacterawaken)(a)) == null) {
              lego.Rcharacterawaken v = new lego.Rcharacterawaken();
              ProtoReader.NoteObject(v,b);
              a=v;
            }
            {
              // Elements are appended to any list the field already holds, and consecutive field-3
              // entries are consumed in one pass.
              List<lego.Element> l3 = ((lego.Rcharacterawaken)(a)).element;
              if(l3 == null) l3 = new List<lego.Element>();
              int f3 = ((ProtoReader)(b)).FieldNumber;
              do {
                SubItemToken t3 = ProtoReader.StartSubItem(b);
                lego.Element v3 = ProtoBufDLL.Read(((lego.Element)(null)), b);
                ProtoReader.EndSubItem(t3, b);
                l3.Add(v3);
              } while(((ProtoReader)(b)).TryReadFieldHeader(f3));
            }
            continue;
          case 4:
            if(((lego.Rcharacterawaken)(a)) == null) {
              lego.Rcharacterawaken v = new lego.Rcharacterawaken();
              ProtoReader.NoteObject(v,b);
              a=v;
            }
            {
              // Quests under field 4 are gathered the same way, each decoded into a fresh Quest.
              List<lego.Quest> l4 = ((lego.Rcharacterawaken)(a)).quest;
              if(l4 == null) l4 = new List<lego.Quest>();
              int f4 = ((ProtoReader)(b)).FieldNumber;
              do {
                SubItemToken t4 = ProtoReader.StartSubItem(b);
                lego.Quest v4 = ProtoBufDLL.Read(((lego.Quest)(null)), b);
                ProtoReader.EndSubItem(t4, b);
                l4.Add(v4);
              } while(((ProtoReader)(b)).TryReadFieldHeader(f4));
            }
            continue;
          default:
            if(((lego.Rcharacterawaken)(a)) == null) {
              lego.Rcharacterawaken v = new lego.Rcharacterawaken();
              ProtoReader.NoteObject(v,b);
              a=v;
            }
            ((ProtoReader)(b)).AppendExtensionData(((IExtensible)(a)));
            continue;
        }
      }
      // Returns a new empty instance when the message had no fields at all.
      if(((lego.Rcharacterawaken)(a)) == null) {
        lego.Rcharacterawaken v = new lego.Rcharacterawaken();
        ProtoReader.NoteObject(v,b);
        a=v;
      }
      return a;
    }

    /// <summary>
    /// Writes an Rcharactercombine in this order: result in field 1, character in field 2, quests
    /// in field 3, recombine_max_count in field 4 and complete_tutorial in field 5, then extension
    /// data.
    /// </summary>
    private static void Write(lego.Rcharactercombine a, ProtoWriter b) {
      if((object)((object)a).GetType() != (object)typeof(lego.Rcharactercombine)) TypeModel.ThrowUnexpectedSubtype(typeof(lego.Rcharactercombine), ((object)a).GetType());
      lego.charactercombineResult c0 = a.res;
      if(c0 != default(lego.charactercombineResult)) {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        // Accepted result values run from 0 to -9, and anything else throws.
        switch(c0) {
          case ((lego.charactercombineResult)0): ProtoWriter.WriteInt32(0, b); break;
          case ((lego.charactercombineResult)(-1)): ProtoWriter.WriteInt32(-1, b); break;
          case ((lego.charactercombineResult)(-2)): ProtoWriter.WriteInt32(-2, b); break;
          case ((lego.charactercombineResult)(-3)): ProtoWriter.WriteInt32(-3, b); break;
          case ((lego.charactercombineResult)(-4)): ProtoWriter.WriteInt32(-4, b); break;
          case ((lego.charactercombineResult)(-5)): ProtoWriter.WriteInt32(-5, b); break;
          case ((lego.charactercombineResult)(-6)): ProtoWriter.WriteInt32(-6, b); break;
          case ((lego.charactercombineResult)(-7)): ProtoWriter.WriteInt32(-7, b); break;
          case ((lego.charactercombineResult)(-8)): ProtoWriter.WriteInt32(-8, b); break;
          case ((lego.charactercombineResult)(-9)): ProtoWriter.WriteInt32(-9, b); break;
          default: ProtoWriter.ThrowEnumException(b, c0); break;
        }
      }
      if(((lego.Character)(a.character)) != null) {
        lego.Character c1 = a.character;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
        SubItemToken t2 = ProtoWriter.StartSubItem(c1, b);
        ProtoBufDLL.Write(((lego.Character)(c1)), b);
        ProtoWriter.EndSubItem(t2, b);
      }
      // Quests use field 3 in this message rather than 4 as in the gacha and awaken messages,
      // because field numbers are assigned per message.
      if(((List<lego.Quest>)(a.quest)) != null) {
        List<lego.Quest> c3 = a.quest;
        foreach(lego.Quest c5 in c3) {
          ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
          SubItemToken t6 = ProtoWriter.StartSubItem(c5, b);
          ProtoBufDLL.Write(((lego.Quest)(c5)), b);
          ProtoWriter.EndSubItem(t6, b);
        }
      }
      {
        // recombine_max_count is written only when nonzero, so a count of 0 reads back the same as
        // an absent field.
        int c7=a.recombine_max_count;
        if(c7 != default(int)) {
          ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
          // Written as a varint: a count of 5 takes one byte after the header, while a negative
          // count takes ten.
          ProtoWriter.WriteInt32(c7, b);
        }
      }
      // Each int in complete_tutorial gets its own field-5 header and varint instead of one packed
      // block. For example, [3, 7] writes two field-5 entries in list order.
      if(((List<int>)(a.complete_tutorial)) != null) {
        List<int> c9 = a.complete_tutorial;
        foreach(int c11 in c9) {
          ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
          ProtoWriter.WriteInt32(c11, b);
        }
      }
      // Extension data is appended last, after all known fields.
      ProtoWriter.AppendExtensionData(((IExtensible)(a)), b);
    }
  }
