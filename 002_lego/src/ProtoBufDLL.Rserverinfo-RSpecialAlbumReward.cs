/*
 * Serializes and deserializes several lego response messages with protobuf-net's ProtoReader and
 * ProtoWriter, using one static Read or Write overload per message type inside the ProtoBufDLL
 * type model. Each Read loops over field headers until the reader returns 0 and creates its target
 * object lazily, on the first field or after the loop for an empty message. It checks enum values
 * against fixed sets and hands unknown fields to AppendExtensionData. Each Write rejects
 * subclasses and skips a zero result or a null list. It gives every repeated element its own
 * header and wraps nested messages in sub-items, which are filled by calling the overload for the
 * element type.
 */
using lego;
  using System;
  using ProtoBuf;
  using ProtoBuf.Meta;
  using System.Collections.Generic;

  public sealed partial class ProtoBufDLL : TypeModel {
    /// <summary>
    /// Fills a, or a new Rserverinfo when a is null, from the current message. Fields 1 to 7 map to
    /// res, ospid, host, port, kanu_version, lego_version and initzk, and any other field number
    /// goes to extension data. A field that appears twice overwrites the earlier value, because
    /// every case assigns and nothing accumulates.
    /// </summary>
    private static lego.Rserverinfo Read(lego.Rserverinfo a, ProtoReader b) {
      // ReadFieldHeader returns the field number of the next field, or 0 at the end of the message
      // or sub-item, so a 0 ends the loop. The wire type it read stays on the reader for the typed
      // read that follows.
      for (int c; (c = b.ReadFieldHeader()) > 0;) {
        switch (c) {
          // A char masked with 7 keeps its low three bits, so '\x0001' & 7 is 1 and the cases
          // through '\x0007' & 7 are field numbers 1 to 7 unchanged. A field numbered 8 or higher
          // never matches these cases and falls to default.
          case ('\x0001' & 7): {
            // The object is created only once a field actually arrives. This repeated block
            // appears in every case so that a caller passing null gets an instance no matter which
            // field comes first.
            if (((object)(a)) == null) {
              global::lego.Rserverinfo d = new global::lego.Rserverinfo();
              // NoteObject registers the new instance with the reader before any fields are set on
              // it, so the reader's reference tracking knows about the object while it is still
              // being filled.
              ProtoReader.NoteObject((object)(d), b);
              a = (global::lego.Rserverinfo)(d);
            }
            // The value is read as a signed 32-bit varint and accepted only if it is 0 or -101.
            // Any other number, such as 5, reaches ThrowEnumException and throws, so res is never
            // given an undefined enum value.
            int e = b.ReadInt32();
            lego.serverinfoError f = default(lego.serverinfoError);
            switch (e) {
              case 0:
              case -101:
                f = (lego.serverinfoError)e;
                break;
              default:
                b.ThrowEnumException(typeof(global::lego.serverinfoError), e);
                break;
            }
            (((lego.Rserverinfo)(a))).res = f;
            continue;
          }
          case ('\x0002' & 7): {
            if (((object)(a)) == null) {
              global::lego.Rserverinfo g = new global::lego.Rserverinfo();
              ProtoReader.NoteObject((object)(g), b);
              a = (global::lego.Rserverinfo)(g);
            }
            // ospid and port (field 4) take whatever Int32 arrives, including 0 and negatives,
            // with no range check.
            int h = b.ReadInt32();
            (((lego.Rserverinfo)(a))).ospid = h;
            continue;
          }
          case ('\x0003' & 7): {
            if (((object)(a)) == null) {
              global::lego.Rserverinfo i = new global::lego.Rserverinfo();
              ProtoReader.NoteObject((object)(i), b);
              a = (global::lego.Rserverinfo)(i);
            }
            string j = b.ReadString();
            // A null string leaves the existing host untouched, so a pre-filled a keeps its old
            // value in that case. The same guard is repeated for kanu_version, lego_version and
            // initzk.
            if ((object)(j) != null) {
              (((lego.Rserverinfo)(a))).host = j;
            }
            continue;
          }
          case ('\x0004' & 7): {
            if (((object)(a)) == null) {
              global::lego.Rserverinfo k = new global::lego.Rserverinfo();
              ProtoReader.NoteObject((object)(k), b);
              a = (global::lego.Rserverinfo)(k);
            }
            int l = b.ReadInt32();
            (((lego.Rserverinfo)(a))).port = l;
            continue;
          }
          case ('\x0005' & 7): {
            if (((object)(a)) == null) {
              global::lego.Rserverinfo m = new global::lego.Rserverinfo();
              ProtoReader.NoteObject((object)(m), b);
              a = (global::lego.Rserverinfo)(m);
            }
            string n = b.ReadString();
            if ((object)(n) != null) {
              (((lego.Rserverinfo)(a))).kanu_version = n;
            }
            continue;
          }
          case ('\x0006' & 7): {
            if (((object)(a)) == null) {
              global::lego.Rserverinfo o = new global::lego.Rserverinfo();
              ProtoReader.NoteObject((object)(o), b);
              a = (global::lego.Rserverinfo)(o);
            }
            string p = b.ReadString();
            if ((object)(p) != null) {
              (((lego.Rserverinfo)(a))).lego_version = p;
            }
            continue;
          }
          case ('\x0007' & 7): {
            if (((object)(a)) == null) {
              global::lego.Rserverinfo q = new global::lego.Rserverinfo();
              ProtoReader.NoteObject((object)(q), b);
              a = (global::lego.Rserverinfo)(q);
            }
            string r = b.ReadString();
            if ((object)(r) != null) {
              (((lego.Rserverinfo)(a))).initzk = r;
            }
            continue;
          }
          // Unrecognised field numbers are not skipped. AppendExtensionData stores them on the
          // object, which still has to be created first, so they can be written out again later.
          default: {
            if (((object)(a)) == null) {
              global::lego.Rserverinfo s = new global::lego.Rserverinfo();
              ProtoReader.NoteObject((object)(s), b);
              a = (global::lego.Rserverinfo)(s);
            }
            b.AppendExtensionData((lego.Rserverinfo)(a));
            continue;
          }
        }
      }
      // Reached when the message had no fields at all, for example a zero-length payload, so the
      // caller still receives a registered, default-valued Rserverinfo instead of null.
      if (((object)(a)) == null) {
        global::lego.Rserverinfo t = new global::lego.Rserverinfo();
        ProtoReader.NoteObject((object)(t), b);
        a = (global::lego.Rserverinfo)(t);
      }
      return ((lego.Rserverinfo)(a));
    }

    /// <summary>
    /// Writes an Rsetparty as field 1 res (enum varint), field 2 quest (repeated nested Quest) and
    /// field 3 complete_tutorial (repeated int, not packed), followed by any extension data the
    /// object holds.
    /// </summary>
    private static void Write(lego.Rsetparty a, ProtoWriter b) {
      // Only the exact type is accepted. A subclass instance throws, because this writer knows
      // only Rsetparty's own fields and would silently drop the subclass's fields.
      if ((((object)(((lego.Rsetparty)(a)))).GetType()) != typeof(global::lego.Rsetparty)) {
        TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.Rsetparty), a.GetType());
      }
      // An enum value of 0 is not written at all, so a reader that sees no field 1 is left with
      // the default. Non-zero values get header 0x08, which is (1 << 3) | 0 for varint.
      if (((lego.Rsetparty)(a)).res != 0) {
        ProtoWriter.WriteFieldHeader(('\x0001'), ProtoBuf.WireType.Variant, b);
        lego.SetpartyResult c = ((lego.Rsetparty)(a)).res;
        // This check mirrors the one in Read, so only 0 through -7 are written. A negative value
        // such as -3 is sign-extended and takes ten varint bytes on the wire.
        switch ((int)c) {
          case 0:
          case -1:
          case -2:
          case -3:
          case -4:
          case -5:
          case -6:
          case -7:
            ProtoWriter.WriteInt32((int)c, b);
            break;
          default:
            ProtoWriter.ThrowEnumException(b, c);
            break;
        }
      }
      // A null list writes nothing, and so does an empty list, because the foreach does not run.
      // Both therefore look the same to a reader.
      if (!object.ReferenceEquals(((lego.Rsetparty)(a)).quest, null)) {
        global::System.Collections.Generic.List<lego.Quest> d = (((lego.Rsetparty)(a)).quest);
        foreach (lego.Quest e in d) {
          // Each Quest gets its own length-delimited field-2 header ((2 << 3) | 2 = 0x12), so n
          // quests produce n separate fields and no single packed block.
          ProtoWriter.WriteFieldHeader(('\x0002'), ProtoBuf.WireType.String, b);
          SubItemToken f;
          // StartSubItem and EndSubItem bracket the nested message so the writer can emit its
          // length prefix. The token has to be passed back to EndSubItem in the same order it was
          // opened.
          f = ProtoWriter.StartSubItem(e, b);
          {
            // Overload resolution picks the Write(lego.Quest, ProtoWriter) method, which writes
            // the Quest's own fields inside the sub-item.
            Write(e, b);
          }
          ProtoWriter.EndSubItem(f, b);
        }
      }
      if (!object.ReferenceEquals(((lego.Rsetparty)(a)).complete_tutorial, null)) {
        global::System.Collections.Generic.List<int> h = (((lego.Rsetparty)(a)).complete_tutorial);
        foreach (int i in h) {
          // complete_tutorial is written unpacked, as a varint header 0x18 ((3 << 3) | 0) before
          // every int. The matching Read also accepts the packed form.
          ProtoWriter.WriteFieldHeader(('\x0003'), ProtoBuf.WireType.Variant, b);
          ProtoWriter.WriteInt32(i, b);
        }
      }
      // This comes after all known fields, so any extension data held by the object follows fields
      // 1 to 3 in the output.
      ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads an Rsetparty field by field. The res enum is limited to 0 through -7, and quest
    /// entries and complete_tutorial ints are collected into lists, with anything else kept as
    /// extension data.
    /// </summary>
    private static lego.Rsetparty Read(lego.Rsetparty a, ProtoReader b) {
      for (int c; (c = b.ReadFieldHeader()) > 0;) {
        switch (c) {
          case ('\x0001' & 7): {
            if (((object)(a)) == null) {
              global::lego.Rsetparty d = new global::lego.Rsetparty();
              ProtoReader.NoteObject((object)(d), b);
              a = (global::lego.Rsetparty)(d);
            }
            int e = b.ReadInt32();
            lego.SetpartyResult f = default(lego.SetpartyResult);
            switch (e) {
              case 0:
              case -1:
              case -2:
              case -3:
              case -4:
              case -5:
              case -6:
              case -7:
                f = (lego.SetpartyResult)e;
                break;
              default:
                b.ThrowEnumException(typeof(global::lego.SetpartyResult), e);
                break;
            }
            (((lego.Rsetparty)(a))).res = f;
            continue;
          }
          case ('\x0002' & 7): {
            if (((object)(a)) == null) {
              global::lego.Rsetparty g = new global::lego.Rsetparty();
              ProtoReader.NoteObject((object)(g), b);
              a = (global::lego.Rsetparty)(g);
            }
            // Starts from the list already in quest, or a new list if that is null. The entries
            // read below are appended through the local reference h.
            List<global::lego.Quest> h = (((lego.Rsetparty)(a)).quest);
            if (object.ReferenceEquals(h, null)) {
              h = new global::System.Collections.Generic.List<Quest>();
            }
            // The field number is saved so the do-while can keep consuming consecutive field-2
            // entries through TryReadFieldHeader. That call only advances when the next header has
            // the same number, so three quests in a row take one pass through this case.
            int i = b.FieldNumber;
            do {
              global::System.Collections.Generic.List<lego.Quest> j = h;
              SubItemToken k;
              // Each Quest is read inside its own sub-item, so the nested Read stops at the length
              // boundary. Passing default(lego.Quest) makes that Read create a fresh instance for
              // every element.
              k = ProtoReader.StartSubItem(b);
              lego.Quest l = Read(default(lego.Quest), b);
              ProtoReader.EndSubItem(k, b);
              j.Add((global::lego.Quest)(l));
            } while (b.TryReadFieldHeader(i));
            continue;
          }
          case ('\x0003' & 7): {
            if (((object)(a)) == null) {
              global::lego.Rsetparty m = new global::lego.Rsetparty();
              ProtoReader.NoteObject((object)(m), b);
              a = (global::lego.Rsetparty)(m);
            }
            List<int> n = (((lego.Rsetparty)(a)).complete_tutorial);
            if (object.ReferenceEquals(n, null)) {
              n = new global::System.Collections.Generic.List<int>();
            }
            // Repeated ints can arrive unpacked, with one varint per header, or packed, as one
            // length-delimited block of varints. A String wire type means the packed form, and
            // both forms append to the same list.
            if (b.WireType != ProtoBuf.WireType.String) {
              int o = b.FieldNumber;
              do {
                int p = b.ReadInt32();
                n.Add(p);
              } while (b.TryReadFieldHeader(o));
            } else {
              SubItemToken q;
              q = ProtoReader.StartSubItem(b);
              // HasSubValue returns true while varints remain inside the packed block. A block of
              // bytes 01 02 03 therefore adds 1, 2 and 3, and an empty block adds nothing.
              while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b)) {
                int o = b.ReadInt32();
                n.Add(o);
              }
              ProtoReader.EndSubItem(q, b);
            }
            continue;
          }
          default: {
            if (((object)(a)) == null) {
              global::lego.Rsetparty r = new global::lego.Rsetparty();
              ProtoReader.NoteObject((object)(r), b);
              a = (global::lego.Rsetparty)(r);
            }
            b.AppendExtensionData((lego.Rsetparty)(a));
            continue;
          }
        }
      }
      if (((object)(a)) == null) {
        global::lego.Rsetparty s = new global::lego.Rsetparty();
        ProtoReader.NoteObject((object)(s), b);
        a = (global::lego.Rsetparty)(s);
      }
      return ((lego.Rsetparty)(a));
    }

    /// <summary>
    /// Writes an RShopList as field 1 res, limited to 0, -1 and -2, and field 2 shop_id as unpacked
    /// repeated varints, followed by extension data.
    /// </summary>
    private static void Write(lego.RShopList a, ProtoWriter b) {
      if ((((object)(((lego.RShopList)(a)))).GetType()) != typeof(global::lego.RShopList)) {
        TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.RShopList), a.GetType());
      }
      // A res of 0 is left off the wire. Any other value must be -1 or -2, or ThrowEnumException
      // stops the write.
      if (((lego.RShopList)(a)).res != 0) {
        ProtoWriter.WriteFieldHeader(('\x0001'), ProtoBuf.WireType.Variant, b);
        lego.ShopListResult c = ((lego.RShopList)(a)).res;
        switch ((int)c) {
          case 0:
          case -1:
          case -2:
            ProtoWriter.WriteInt32((int)c, b);
            break;
          default:
            ProtoWriter.ThrowEnumException(b, c);
            break;
        }
      }
      if (!object.ReferenceEquals(((lego.RShopList)(a)).shop_id, null)) {
        global::System.Collections.Generic.List<int> d = (((lego.RShopList)(a)).shop_id);
        foreach (int e in d) {
          // Every shop_id gets its own field-2 varint header, so a list of 10 ids costs 10 header
          // bytes.
          ProtoWriter.WriteFieldHeader(('\x0002'), ProtoBuf.WireType.Variant, b);
          ProtoWriter.WriteInt32(e, b);
        }
      }
      ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads an RShopList. res accepts only 0, -1 and -2, shop_id accepts both packed and unpacked
    /// encodings, and other fields become extension data.
    /// </summary>
    private static lego.RShopList Read(lego.RShopList a, ProtoReader b) {
      for (int c; (c = b.ReadFieldHeader()) > 0;) {
        switch (c) {
          case ('\x0001' & 7): {
            if (((object)(a)) == null) {
              global::lego.RShopList d = new global::lego.RShopList();
              ProtoReader.NoteObject((object)(d), b);
              a = (global::lego.RShopList)(d);
            }
            int e = b.ReadInt32();
            lego.ShopListResult f = default(lego.ShopListResult);
            switch (e) {
              case 0:
              case -1:
              case -2:
                f = (lego.ShopListResult)e;
                break;
              default:
                b.ThrowEnumException(typeof(global::lego.ShopListResult), e);
                break;
            }
            (((lego.RShopList)(a))).res = f;
            continue;
          }
          case ('\x0002' & 7): {
            if (((object)(a)) == null) {
              global::lego.RShopList g = new global::lego.RShopList();
              ProtoReader.NoteObject((object)(g), b);
              a = (global::lego.RShopList)(g);
            }
            // Starts from the existing shop_id list, or a new one when it is null. Values are
            // added through h.
            List<int> h = (((lego.RShopList)(a)).shop_id);
            if (object.ReferenceEquals(h, null)) {
              h = new global::System.Collections.Generic.List<int>();
            }
            // If the wire type is not String, the ints are unpacked, and consecutive field-2
            // headers are consumed in one pass. Otherwise a single length-delimited packed block
            // is read as varints until it is used up.
            if (b.WireType != ProtoBuf.WireType.String) {
              int i = b.FieldNumber;
              do {
                int j = b.ReadInt32();
                h.Add(j);
              } while (b.TryReadFieldHeader(i));
            } else {
              SubItemToken k;
              k = ProtoReader.StartSubItem(b);
              while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b)) {
                int i = b.ReadInt32();
                h.Add(i);
              }
              ProtoReader.EndSubItem(k, b);
            }
            continue;
          }
          default: {
            if (((object)(a)) == null) {
              global::lego.RShopList l = new global::lego.RShopList();
              ProtoReader.NoteObject((object)(l), b);
              a = (global::lego.RShopList)(l);
            }
            b.AppendExtensionData((lego.RShopList)(a));
            continue;
          }
        }
      }
      if (((object)(a)) == null) {
        global::lego.RShopList m = new global::lego.RShopList();
        ProtoReader.NoteObject((object)(m), b);
        a = (global::lego.RShopList)(m);
      }
      return ((lego.RShopList)(a));
    }

    /// <summary>
    /// Writes an Rslang as field 1 res (0 or -1), field 2 version (int) and field 3 slang (repeated
    /// nested SlangWord), followed by extension data.
    /// </summary>
    private static void Write(lego.Rslang a, ProtoWriter b) {
      if ((((object)(((lego.Rslang)(a)))).GetType()) != typeof(global::lego.Rslang)) {
        TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.Rslang), a.GetType());
      }
      if (((lego.Rslang)(a)).res != 0) {
        ProtoWriter.WriteFieldHeader(('\x0001'), ProtoBuf.WireType.Variant, b);
        lego.SlangResult c = ((lego.Rslang)(a)).res;
        switch ((int)c) {
          case 0:
          case -1:
            ProtoWriter.WriteInt32((int)c, b);
            break;
          default:
            ProtoWriter.ThrowEnumException(b, c);
            break;
        }
      }
      // version is written only when non-zero, so a version of 0 is indistinguishable on the wire
      // from an absent field, and Read leaves it at the object's existing value.
      int d = ((lego.Rslang)(a)).version;
      if ((((int)(d))) != 0) {
        ProtoWriter.WriteFieldHeader(('\x0002'), ProtoBuf.WireType.Variant, b);
        ProtoWriter.WriteInt32(d, b);
      }
      if (!object.ReferenceEquals(((lego.Rslang)(a)).slang, null)) {
        global::System.Collections.Generic.List<lego.SlangWord> e = (((lego.Rslang)(a)).slang);
        // Each SlangWord is a separate length-delimited field-3 entry, framed by its own sub-item
        // token and written by the SlangWord overload of Write.
        foreach (lego.SlangWord f in e) {
          ProtoWriter.WriteFieldHeader(('\x0003'), ProtoBuf.WireType.String, b);
          SubItemToken g;
          g = ProtoWriter.StartSubItem(f, b);
          {
            Write(f, b);
          }
          ProtoWriter.EndSubItem(g, b);
        }
      }
      ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads an Rslang. res must be 0 or -1, version takes any Int32, and slang entries are read as
    /// nested SlangWord sub-items, with other fields kept as extension data.
    /// </summary>
    private static lego.Rslang Read(lego.Rslang a, ProtoReader b) {
      for (int c; (c = b.ReadFieldHeader()) > 0;) {
        switch (c) {
          case ('\x0001' & 7): {
            if (((object)(a)) == null) {
              global::lego.Rslang d = new global::lego.Rslang();
              ProtoReader.NoteObject((object)(d), b);
              a = (global::lego.Rslang)(d);
            }
            int e = b.ReadInt32();
            lego.SlangResult f = default(lego.SlangResult);
            switch (e) {
              case 0:
              case -1:
                f = (lego.SlangResult)e;
                break;
              default:
                b.ThrowEnumException(typeof(global::lego.SlangResult), e);
                break;
            }
            (((lego.Rslang)(a))).res = f;
            continue;
          }
          case ('\x0002' & 7): {
            if (((object)(a)) == null) {
              global::lego.Rslang g = new global::lego.Rslang();
              ProtoReader.NoteObject((object)(g), b);
              a = (global::lego.Rslang)(g);
            }
            // A repeated field 2 overwrites version, so the last occurrence in the stream wins.
            int h = b.ReadInt32();
            (((lego.Rslang)(a))).version = h;
            continue;
          }
          case ('\x0003' & 7): {
            if (((object)(a)) == null) {
              global::lego.Rslang i = new global::lego.Rslang();
              ProtoReader.NoteObject((object)(i), b);
              a = (global::lego.Rslang)(i);
            }
            List<global::lego.SlangWord> j = (((lego.Rslang)(a)).slang);
            if (object.ReferenceEquals(j, null)) {
              j = new global::System.Collections.Generic.List<SlangWord>();
            }
            // Consecutive field-3 entries are read in one pass, each inside its own sub-item,
            // until the next header has a different field number or the message ends.
            int k = b.FieldNumber;
            do {
              global::System.Collections.Generic.List<lego.SlangWord> l = j;
              SubItemToken m;
              m = ProtoReader.StartSubItem(b);
              lego.SlangWord n = Read(default(lego.SlangWord), b);
              ProtoReader.EndSubItem(m, b);
              l.Add((global::lego.SlangWord)(n));
            } while (b.TryReadFieldHeader(k));
            continue;
          }
          default: {
            if (((object)(a)) == null) {
              global::lego.Rslang o = new global::lego.Rslang();
              ProtoReader.NoteObject((object)(o), b);
              a = (global::lego.Rslang)(o);
            }
            b.AppendExtensionData((lego.Rslang)(a));
            continue;
          }
        }
      }
      if (((object)(a)) == null) {
        global::lego.Rslang p = new global::lego.Rslang();
        ProtoReader.NoteObject((object)(p), b);
        a = (global::lego.Rslang)(p);
      }
      return ((lego.Rslang)(a));
    }

    /// <summary>
    /// Writes an RSoloRaidFriendList as field 1 res (0 to -3) and field 2 soloraid_friend_list, a
    /// repeated nested message of the SoloRaidFriendList type, followed by extension data.
    /// </summary>
    private static void Write(lego.RSoloRaidFriendList a, ProtoWriter b) {
      if ((((object)(((lego.RSoloRaidFriendList)(a)))).GetType()) != typeof(global::lego.RSoloRaidFriendList)) {
        TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.RSoloRaidFriendList), a.GetType());
      }
      if (((lego.RSoloRaidFriendList)(a)).res != 0) {
        ProtoWriter.WriteFieldHeader(('\x0001'), ProtoBuf.WireType.Variant, b);
        lego.SoloRaidFriendListResult c = ((lego.RSoloRaidFriendList)(a)).res;
        switch ((int)c) {
          case 0:
          case -1:
          case -2:
          case -3:
            ProtoWriter.WriteInt32((int)c, b);
            break;
          default:
            ProtoWriter.ThrowEnumException(b, c);
            break;
        }
      }
      if (!object.ReferenceEquals(((lego.RSoloRaidFriendList)(a)).soloraid_friend_list, null)) {
        global::System.Collections.Generic.List<lego.SoloRaidFriendList> d = (((lego.RSoloRaidFriendList)(a)).soloraid_friend_list);
        // Each list element is written through the SoloRaidFriendList overload of Write inside its
        // own length-prefixed sub-item under header 0x12.
        foreach (lego.SoloRaidFriendList e in d) {
          ProtoWriter.WriteFieldHeader(('\x0002'), ProtoBuf.WireType.String, b);
          SubItemToken f;
          f = ProtoWriter.StartSubItem(e, b);
          {
            Write(e, b);
          }
          ProtoWriter.EndSubItem(f, b);
        }
      }
      ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads an RSoloRaidFriendList. res must be 0 through -3, and field 2 is collected as nested
    /// SoloRaidFriendList entries, with other fields kept as extension data.
    /// </summary>
    private static lego.RSoloRaidFriendList Read(lego.RSoloRaidFriendList a, ProtoReader b) {
      for (int c; (c = b.ReadFieldHeader()) > 0;) {
        switch (c) {
          case ('\x0001' & 7): {
            if (((object)(a)) == null) {
              global::lego.RSoloRaidFriendList d = new global::lego.RSoloRaidFriendList();
              ProtoReader.NoteObject((object)(d), b);
              a = (global::lego.RSoloRaidFriendList)(d);
            }
            int e = b.ReadInt32();
            lego.SoloRaidFriendListResult f = default(lego.SoloRaidFriendListResult);
            switch (e) {
              case 0:
              case -1:
              case -2:
              case -3:
                f = (lego.SoloRaidFriendListResult)e;
                break;
              default:
                b.ThrowEnumException(typeof(global::lego.SoloRaidFriendListResult), e);
                break;
            }
            (((lego.RSoloRaidFriendList)(a))).res = f;
            continue;
          }
          case ('\x0002' & 7): {
            if (((object)(a)) == null) {
              global::lego.RSoloRaidFriendList g = new global::lego.RSoloRaidFriendList();
              ProtoReader.NoteObject((object)(g), b);
              a = (global::lego.RSoloRaidFriendList)(g);
            }
            List<global::lego.SoloRaidFriendList> h = (((lego.RSoloRaidFriendList)(a)).soloraid_friend_list);
            if (object.ReferenceEquals(h, null)) {
              h = new global::System.Collections.Generic.List<SoloRaidFriendList>();
            }
            // Each pass through the do-while reads one nested entry. TryReadFieldHeader only
            // continues while the following field is also number 2.
            int i = b.FieldNumber;
            do {
              global::System.Collections.Generic.List<lego.SoloRaidFriendList> j = h;
              SubItemToken k;
              k = ProtoReader.StartSubItem(b);
              lego.SoloRaidFriendList l = Read(default(lego.SoloRaidFriendList), b);
              ProtoReader.EndSubItem(k, b);
              j.Add((global::lego.SoloRaidFriendList)(l));
            } while (b.TryReadFieldHeader(i));
            continue;
          }
          default: {
            if (((object)(a)) == null) {
              global::lego.RSoloRaidFriendList m = new global::lego.RSoloRaidFriendList();
              ProtoReader.NoteObject((object)(m), b);
              a = (global::lego.RSoloRaidFriendList)(m);
            }
            b.AppendExtensionData((lego.RSoloRaidFriendList)(a));
            continue;
          }
        }
      }
      if (((object)(a)) == null) {
        global::lego.RSoloRaidFriendList n = new global::lego.RSoloRaidFriendList();
        ProtoReader.NoteObject((object)(n), b);
        a = (global::lego.RSoloRaidFriendList)(n);
      }
      return ((lego.RSoloRaidFriendList)(a));
    }

    /// <summary>
    /// Writes an RSoloRaidResult as field 1 res, field 2 reward (repeated RaidReward) and field 3
    /// quest (repeated Quest), followed by extension data.
    /// </summary>
    private static void Write(lego.RSoloRaidResult a, ProtoWriter b) {
      if ((((object)(((lego.RSoloRaidResult)(a)))).GetType()) != typeof(global::lego.RSoloRaidResult)) {
        TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.RSoloRaidResult), a.GetType());
      }
      if (((lego.RSoloRaidResult)(a)).res != 0) {
        ProtoWriter.WriteFieldHeader(('\x0001'), ProtoBuf.WireType.Variant, b);
        lego.SoloRaidResult c = ((lego.RSoloRaidResult)(a)).res;
        // Unlike the other result enums here, this one also accepts the positive value 1 alongside
        // 0 and -1 through -5. A 1 takes a single byte, while the negatives are sign-extended to
        // ten.
        switch ((int)c) {
          case 0:
          case 1:
          case -1:
          case -2:
          case -3:
          case -4:
          case -5:
            ProtoWriter.WriteInt32((int)c, b);
            break;
          default:
            ProtoWriter.ThrowEnumException(b, c);
            break;
        }
      }
      if (!object.ReferenceEquals(((lego.RSoloRaidResult)(a)).reward, null)) {
        global::System.Collections.Generic.List<lego.RaidReward> d = (((lego.RSoloRaidResult)(a)).reward);
        foreach (lego.RaidReward e in d) {
          ProtoWriter.WriteFieldHeader(('\x0002'), ProtoBuf.WireType.String, b);
          SubItemToken f;
          f = ProtoWriter.StartSubItem(e, b);
          {
            Write(e, b);
          }
          ProtoWriter.EndSubItem(f, b);
        }
      }
      // reward entries are all written before any quest entries, so on the wire field 2 precedes
      // field 3 whatever order the lists were filled in.
      if (!object.ReferenceEquals(((lego.RSoloRaidResult)(a)).quest, null)) {
        global::System.Collections.Generic.List<lego.Quest> h = (((lego.RSoloRaidResult)(a)).quest);
        foreach (lego.Quest i in h) {
          ProtoWriter.WriteFieldHeader(('\x0003'), ProtoBuf.WireType.String, b);
          SubItemToken j;
          j = ProtoWriter.StartSubItem(i, b);
          {
            Write(i, b);
          }
          ProtoWriter.EndSubItem(j, b);
        }
      }
      ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads an RSoloRaidResult. res must be 0, 1 or -1 through -5, reward and quest are collected
    /// as nested messages, and unknown fields become extension data.
    /// </summary>
    private static lego.RSoloRaidResult Read(lego.RSoloRaidResult a, ProtoReader b) {
      for (int c; (c = b.ReadFieldHeader()) > 0;) {
        switch (c) {
          case ('\x0001' & 7): {
            if (((object)(a)) == null) {
              global::lego.RSoloRaidResult d = new global::lego.RSoloRaidResult();
              ProtoReader.NoteObject((object)(d), b);
              a = (global::lego.RSoloRaidResult)(d);
            }
            int e = b.ReadInt32();
            lego.SoloRaidResult f = default(lego.SoloRaidResult);
            switch (e) {
              case 0:
              case 1:
              case -1:
              case -2:
              case -3:
              case -4:
              case -5:
                f = (lego.SoloRaidResult)e;
                break;
              default:
                b.ThrowEnumException(typeof(global::lego.SoloRaidResult), e);
                break;
            }
            (((lego.RSoloRaidResult)(a))).res = f;
            continue;
          }
          case ('\x0002' & 7): {
            if (((object)(a)) == null) {
              global::lego.RSoloRaidResult g = new global::lego.RSoloRaidResult();
              ProtoReader.NoteObject((object)(g), b);
              a = (global::lego.RSoloRaidResult)(g);
            }
            List<global::lego.RaidReward> h = (((lego.RSoloRaidResult)(a)).reward);
            if (object.ReferenceEquals(h, null)) {
              h = new global::System.Collections.Generic.List<RaidReward>();
            }
            // Consumes consecutive field-2 entries, each a RaidReward read inside its own
            // sub-item. If a field-3 header comes in between, this loop ends and the quest case
            // takes over.
            int i = b.FieldNumber;
            do {
              global::System.Collections.Generic.List<lego.RaidReward> j = h;
              SubItemToken k;
              k = ProtoReader.StartSubItem(b);
              lego.RaidReward l = Read(default(lego.RaidReward), b);
              ProtoReader.EndSubItem(k, b);
              j.Add((global::lego.RaidReward)(l));
            } while (b.TryReadFieldHeader(i));
            continue;
          }
          case ('\x0003' & 7): {
            if (((object)(a)) == null) {
              global::lego.RSoloRaidResult m = new global::lego.RSoloRaidResult();
              ProtoReader.NoteObject((object)(m), b);
              a = (global::lego.RSoloRaidResult)(m);
            }
            List<global::lego.Quest> n = (((lego.RSoloRaidResult)(a)).quest);
            if (object.ReferenceEquals(n, null)) {
              n = new global::System.Collections.Generic.List<Quest>();
            }
            // Same pattern for field 3. Quest entries that are split across the stream are handled
            // by entering this case again for each group, starting from the quest list each time.
            int o = b.FieldNumber;
            do {
              global::System.Collections.Generic.List<lego.Quest> p = n;
              SubItemToken q;
              q = ProtoReader.StartSubItem(b);
              lego.Quest r = Read(default(lego.Quest), b);
              ProtoReader.EndSubItem(q, b);
              p.Add((global::lego.Quest)(r));
            } while (b.TryReadFieldHeader(o));
            continue;
          }
          default: {
            if (((object)(a)) == null) {
              global::lego.RSoloRaidResult s = new global::lego.RSoloRaidResult();
              ProtoReader.NoteObject((object)(s), b);
              a = (global::lego.RSoloRaidResult)(s);
            }
            b.AppendExtensionData((lego.RSoloRaidResult)(a));
            continue;
          }
        }
      }
      if (((object)(a)) == null) {
        global::lego.RSoloRaidResult t = new global::lego.RSoloRaidResult();
        ProtoReader.NoteObject((object)(t), b);
        a = (global::lego.RSoloRaidResult)(t);
      }
      return ((lego.RSoloRaidResult)(a));
    }

    /// <summary>
    /// Writes an RSpecialAlbumReward as field 1 res (0 to -6) and field 2 special_album, a single
    /// nested SpecialAlbum, followed by extension data.
    /// </summary>
    private static void Write(lego.RSpecialAlbumReward a, ProtoWriter b) {
      if ((((object)(((lego.RSpecialAlbumReward)(a)))).GetType()) != typeof(global::lego.RSpecialAlbumReward)) {
        TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.RSpecialAlbumReward), a.GetType());
      }
      // A res of 0 is omitted. Other values outside -1 through -6 throw before anything more is
      // written.
      if (((lego.RSpecialAlbumReward)(a)).res != 0) {
        ProtoWriter.WriteFieldHeader(('\x0001'), ProtoBuf.WireType.Variant, b);
        lego.SpecialAlbumRewardResult c = ((lego.RSpecialAlbumReward)(a)).res;
        switch ((int)c) {
          case 0:
          case -1:
          case -2:
          case -3:
          case -4:
          case -5:
          case -6:
            ProtoWriter.WriteInt32((int)c, b);
            break;
          default:
            ProtoWriter.ThrowEnumException(b, c);
            break;
        }
      }
      // special_album is a single message and no list. It is written once when non-null, and a
      // null value leaves field 2 absent.
      if (!object.ReferenceEquals(((lego.RSpecialAlbumReward)(a)).special_album, null)) {
        ProtoWriter.WriteFieldHeader(('\x0002'), ProtoBuf.WireType.String, b);
        SubItemToken d;
        // The sub-item is opened on the special_album instance itself. The same reference is then
        // passed to the SpecialAlbum overload of Write, and the token closes the length prefix.
        d = ProtoWriter.StartSubItem(((lego.RSpecialAlbumReward)(a)).special_album, b);
        {
          global::lego.SpecialAlbum e = ((lego.RSpecialAlbumReward)(a)).special_album;
          Write(e, b);
        }
        ProtoWriter.EndSubItem(d, b);
      }
      // This runs after field 2, so any stored extension data follows the known fields in the
      // output.
      ProtoWriter.AppendExtensionData(a, b);
    }
  }
