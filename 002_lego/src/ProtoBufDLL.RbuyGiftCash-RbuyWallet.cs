/*
 * Converts three purchase-response messages (RbuyGiftCash, RbuyPotion and RbuyWallet) to and from
 * the protocol-buffers wire format, as one part of a partial TypeModel. Each Write emits only
 * non-default fields, in ascending field-number order, and then any stored extension data. Each
 * Read loops over field headers, creates the object lazily on first use, and otherwise merges into
 * the instance it was given. Nested Wallet, ShopItem and Quest values go through their own
 * Write/Read overloads inside length-prefixed sub-items, so every StartSubItem must be closed by
 * EndSubItem with its token. Enum values outside the listed members throw in both directions.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel {
    /// <summary>
    /// Serializes a gift-cash purchase response as up to four fields: result, order id, VIP grade
    /// and VIP experience. A field holding its default value is left out entirely, and a reader
    /// then sees no value for that field.
    /// </summary>
    private static void Write(lego.RbuyGiftCash obj, ProtoBuf.ProtoWriter writer) {
        // Only the exact RbuyGiftCash type is accepted, because this overload knows only these
        // four fields. Any derived instance throws before anything is written.
        if (obj.GetType() != typeof(lego.RbuyGiftCash)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(lego.RbuyGiftCash), obj.GetType());
        }
        lego.BuyGiftCashResult res;
        res = obj.res;
        // The OK result is the default and is omitted. For example, the default result writes zero
        // bytes, while any other valid result writes tag byte 0x08 (field 1, varint) followed by
        // its integer value.
        if (res != lego.BuyGiftCashResult.BUYGIFTCASH_PACKET_RESULT_OK) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // Validation happens after the header is written, so a failure throws partway through
            // the message.
            if (!Enum.IsDefined(typeof(lego.BuyGiftCashResult), res)) {
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, res);
            }
            ProtoBuf.ProtoWriter.WriteInt32((int) res, writer);
        }
        string orderId;
        orderId = obj.order_id;
        // A null order id and an empty order id both produce no field 2.
        if (orderId != null && orderId != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(orderId, writer);
        }
        lego.VIP_GRADE vipGrade;
        vipGrade = obj.vip_grade;
        // NOT_VIP is skipped as the default. Any other grade must be one of VIP1 to VIP10, or the
        // switch throws.
        if (vipGrade != lego.VIP_GRADE.NOT_VIP) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            switch(vipGrade) { case lego.VIP_GRADE.NOT_VIP: case lego.VIP_GRADE.VIP1: case lego.VIP_GRADE.VIP2: case lego.VIP_GRADE.VIP3: case lego.VIP_GRADE.VIP4: case lego.VIP_GRADE.VIP5: case lego.VIP_GRADE.VIP6: case lego.VIP_GRADE.VIP7: case lego.VIP_GRADE.VIP8: case lego.VIP_GRADE.VIP9: case lego.VIP_GRADE.VIP10: break; default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, vipGrade); break; }
            ProtoBuf.ProtoWriter.WriteInt32((int) vipGrade, writer);
        }
        int vipExp;
        vipExp = obj.vip_exp;
        // Zero is omitted. A negative experience value is still written as a varint, and under
        // standard protobuf int32 encoding it takes ten bytes.
        if (vipExp != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(vipExp, writer);
        }
        // Re-emits unknown fields that an earlier Read stored on this object, so they survive a
        // read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads fields until ReadFieldHeader returns zero at the end of the message or sub-item.
    /// Fields that are absent are never assigned, so a passed-in object keeps its earlier values
    /// for them.
    /// </summary>
    private static lego.RbuyGiftCash Read(lego.RbuyGiftCash obj, ProtoBuf.ProtoReader reader) {
        lego.BuyGiftCashResult res = default(lego.BuyGiftCashResult);
        lego.VIP_GRADE vipGrade = default(lego.VIP_GRADE);
        int field;
        int value;
        // Fields are handled in whatever order they arrive on the wire. If a field number repeats,
        // the later value overwrites the earlier one.
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
            case 1:
                // The object is created and registered with the reader only when the first field
                // arrives, so a caller-supplied instance is reused instead.
                if (obj == null) {
                    ProtoBuf.ProtoReader.NoteObject(obj = new lego.RbuyGiftCash(), reader);
                }
                value = reader.ReadInt32();
                // The raw integer is checked against the defined BuyGiftCashResult members, and an
                // undefined value throws instead of being stored.
                res = (lego.BuyGiftCashResult) value; if (!Enum.IsDefined(typeof(lego.BuyGiftCashResult), value)) { reader.ThrowEnumException(typeof(lego.BuyGiftCashResult), value); }
                res = (lego.BuyGiftCashResult) (res); obj.res = (lego.BuyGiftCashResult) res;
                continue;
            case 2:
                if (obj == null) {
                    ProtoBuf.ProtoReader.NoteObject(obj = new lego.RbuyGiftCash(), reader);
                }
                string orderId;
                orderId = reader.ReadString();
                // A string read for field 2 replaces any existing order id.
                if (orderId != null) {
                    obj.order_id = orderId;
                }
                continue;
            case 3:
                if (obj == null) {
                    ProtoBuf.ProtoReader.NoteObject(obj = new lego.RbuyGiftCash(), reader);
                }
                value = reader.ReadInt32();
                // Unlike the result field, the grade is checked with an explicit switch over
                // NOT_VIP through VIP10. Any other integer throws.
                vipGrade = (lego.VIP_GRADE) value; switch(vipGrade) { case lego.VIP_GRADE.NOT_VIP: case lego.VIP_GRADE.VIP1: case lego.VIP_GRADE.VIP2: case lego.VIP_GRADE.VIP3: case lego.VIP_GRADE.VIP4: case lego.VIP_GRADE.VIP5: case lego.VIP_GRADE.VIP6: case lego.VIP_GRADE.VIP7: case lego.VIP_GRADE.VIP8: case lego.VIP_GRADE.VIP9: case lego.VIP_GRADE.VIP10: break; default: reader.ThrowEnumException(typeof(lego.VIP_GRADE), value); break; }
                vipGrade = (lego.VIP_GRADE) (vipGrade); obj.vip_grade = (lego.VIP_GRADE) vipGrade;
                continue;
            case 4:
                if (obj == null) {
                    ProtoBuf.ProtoReader.NoteObject(obj = new lego.RbuyGiftCash(), reader);
                }
                value = reader.ReadInt32();
                // Any int32 is accepted for the experience, including zero and negative values.
                obj.vip_exp = ((int) (value));
                continue;
            }
            // Reached only for field numbers outside 1 to 4. The object is still created first so
            // the unknown field has somewhere to be stored.
            if (obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new lego.RbuyGiftCash(), reader);
            }
            // Keeps the unrecognized field as extension data so the matching Write can re-emit it.
            reader.AppendExtensionData(obj);
        }
        // An empty payload still yields a new, registered instance, so this method never returns
        // null.
        if (obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new lego.RbuyGiftCash(), reader);
        }
        return obj;
    }
    /// <summary>
    /// Serializes a potion purchase response. The result is field 1, the wallet field 2, the potion
    /// count field 3, two optional shop items fields 4 and 5, and one field-6 entry per quest.
    /// </summary>
    private static void Write(lego.RbuyPotion obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(lego.RbuyPotion)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(lego.RbuyPotion), obj.GetType());
        }
        lego.BuyPotionResult res;
        res = obj.res;
        // The OK result is omitted. Any other value must be a defined BuyPotionResult member, or
        // the write throws.
        if (res != lego.BuyPotionResult.BUYPOTION_PACKET_RESULT_OK) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            if (!Enum.IsDefined(typeof(lego.BuyPotionResult), res)) {
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, res);
            }
            ProtoBuf.ProtoWriter.WriteInt32((int) res, writer);
        }
        lego.Wallet wallet;
        wallet = obj.wallet;
        // A null wallet writes nothing. A non-null one is written as a length-delimited field
        // whose tag is (2 << 3) | 2 = 0x12.
        if (wallet != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            // The token from StartSubItem is needed by EndSubItem, which closes the nested message
            // written by the Wallet overload between them.
            ProtoBuf.SubItemToken walletToken = ProtoBuf.ProtoWriter.StartSubItem(wallet, writer);
            Write(wallet, writer);
            ProtoBuf.ProtoWriter.EndSubItem(walletToken, writer);
        }
        int potionCount;
        potionCount = obj.potion_count;
        // A count of zero is indistinguishable from an absent field on the wire.
        if (potionCount != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(potionCount, writer);
        }
        lego.ShopItem addItem1;
        addItem1 = obj.add_item_1;
        // Each shop item has its own field number (4 and 5), so a reader can tell the two slots
        // apart.
        if (addItem1 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoBuf.SubItemToken addItem1Token = ProtoBuf.ProtoWriter.StartSubItem(addItem1, writer);
            Write(addItem1, writer);
            ProtoBuf.ProtoWriter.EndSubItem(addItem1Token, writer);
        }
        lego.ShopItem addItem2;
        addItem2 = obj.add_item_2;
        if (addItem2 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoBuf.SubItemToken addItem2Token = ProtoBuf.ProtoWriter.StartSubItem(addItem2, writer);
            Write(addItem2, writer);
            ProtoBuf.ProtoWriter.EndSubItem(addItem2Token, writer);
        }
        List<lego.Quest> quests;
        quests = obj.quest;
        // A null list and an empty list both write nothing. Otherwise each element gets its own
        // field-6 header and sub-item, in list order.
        if (quests != null) {
            List<lego.Quest> list = quests;
            for (int index = 0; index < list.Count; index++) {
                lego.Quest quest = list[index];
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                ProtoBuf.SubItemToken questToken = ProtoBuf.ProtoWriter.StartSubItem(quest, writer);
                Write(quest, writer);
                ProtoBuf.ProtoWriter.EndSubItem(questToken, writer);
            }
        }
        // Unknown fields captured by an earlier Read are appended after all known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the potion response. Nested messages are merged into the object's existing values
    /// where one is already present.
    /// </summary>
    private static lego.RbuyPotion Read(lego.RbuyPotion obj, ProtoBuf.ProtoReader reader) {
        lego.BuyPotionResult res = default(lego.BuyPotionResult);
        int field;
        int value;
        ProtoBuf.SubItemToken token;
        // The loop ends when ReadFieldHeader returns zero, which marks the end of the current
        // message or sub-item.
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
            case 1:
                if (obj == null) {
                    ProtoBuf.ProtoReader.NoteObject(obj = new lego.RbuyPotion(), reader);
                }
                value = reader.ReadInt32();
                res = (lego.BuyPotionResult) value; if (!Enum.IsDefined(typeof(lego.BuyPotionResult), value)) { reader.ThrowEnumException(typeof(lego.BuyPotionResult), value); }
                res = (lego.BuyPotionResult) (res); obj.res = (lego.BuyPotionResult) res;
                continue;
            case 2:
                if (obj == null) {
                    ProtoBuf.ProtoReader.NoteObject(obj = new lego.RbuyPotion(), reader);
                }
                lego.Wallet wallet;
                // Enters the length-prefixed wallet payload. EndSubItem must follow to move the
                // reader back to the outer message.
                token = ProtoBuf.ProtoReader.StartSubItem(reader);
                // The current wallet is passed in, so a repeated field 2 merges into it rather
                // than replacing it.
                wallet = Read(obj.wallet, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                // The wallet is assigned only when the nested Read returned an object.
                if (wallet != null) {
                    obj.wallet = wallet;
                }
                continue;
            case 3:
                if (obj == null) {
                    ProtoBuf.ProtoReader.NoteObject(obj = new lego.RbuyPotion(), reader);
                }
                // Any int32 is accepted for the potion count.
                value = reader.ReadInt32();
                obj.potion_count = ((int) (value));
                continue;
            case 4:
                if (obj == null) {
                    ProtoBuf.ProtoReader.NoteObject(obj = new lego.RbuyPotion(), reader);
                }
                lego.ShopItem addItem1;
                // Shop item 1 follows the same sub-item pattern as the wallet, merging into any
                // existing add_item_1.
                token = ProtoBuf.ProtoReader.StartSubItem(reader);
                addItem1 = Read(obj.add_item_1, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if (addItem1 != null) {
                    obj.add_item_1 = addItem1;
                }
                continue;
            case 5:
                if (obj == null) {
                    ProtoBuf.ProtoReader.NoteObject(obj = new lego.RbuyPotion(), reader);
                }
                lego.ShopItem addItem2;
                token = ProtoBuf.ProtoReader.StartSubItem(reader);
                addItem2 = Read(obj.add_item_2, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if (addItem2 != null) {
                    obj.add_item_2 = addItem2;
                }
                continue;
            case 6:
                if (obj == null) {
                    ProtoBuf.ProtoReader.NoteObject(obj = new lego.RbuyPotion(), reader);
                }
                // Starts from the object's existing quest list when there is one, and otherwise
                // from a new empty list.
                List<lego.Quest> quests = obj.quest;
                if (quests == null) {
                    quests = new List<lego.Quest>();
                }
                {
                    // Stores the field number just read so the loop below keeps consuming entries
                    // only while the next header repeats it.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        lego.Quest quest;
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null makes each quest a fresh instance instead of merging into
                        // an earlier element.
                        quest = Read((lego.Quest)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // TryReadFieldHeader consumes the next header only if it matches
                        // fieldNumber. For example, three adjacent field-6 entries are read in one
                        // pass, while a field-6 entry after some other field re-enters this case
                        // later.
                        quests.Add(quest);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                }
                continue;
            }
            if (obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new lego.RbuyPotion(), reader);
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new lego.RbuyPotion(), reader);
        }
        return obj;
    }
    /// <summary>
    /// Serializes a wallet purchase response, with the result as field 1, the wallet as field 2,
    /// shop items as fields 3 and 4, and quests repeated under field 5. The field numbers differ
    /// from the potion response, so the two layouts are not interchangeable.
    /// </summary>
    private static void Write(lego.RbuyWallet obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(lego.RbuyWallet)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(lego.RbuyWallet), obj.GetType());
        }
        lego.BuyWalletResult res;
        res = obj.res;
        if (res != lego.BuyWalletResult.BUYWALLET_PACKET_RESULT_OK) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // Non-OK results are checked by an explicit switch over the sixteen listed
            // BuyWalletResult members, and any other value throws before the integer is written.
            switch(res) { case lego.BuyWalletResult.BUYWALLET_PACKET_RESULT_OK: case lego.BuyWalletResult.BUYWALLET_PACKET_ERROR: case lego.BuyWalletResult.BUYWALLET_DB_ACCESS_ERROR: case lego.BuyWalletResult.BUYWALLET_UNKNOWN_ERROR: case lego.BuyWalletResult.BUYWALLET_COST_NOT_ENOUGH_ERROR: case lego.BuyWalletResult.BUYWALLET_COST_NOT_MATCHED_ERROR: case lego.BuyWalletResult.BUYWALLET_COST_MAX_ERROR: case lego.BuyWalletResult.BUYWALLET_UNEXPECTED_SHOP_ID_ERROR: case lego.BuyWalletResult.BUYWALLET_UNEXPECTED_ITEM_TYPE_ERROR: case lego.BuyWalletResult.BUYWALLET_SHOPITEM_OUTSTOCK_ERROR: case lego.BuyWalletResult.BUYWALLET_INK_LIMIT_OVER_ERROR: case lego.BuyWalletResult.BUYWALLET_NORTATOR_HTTP_ERROR: case lego.BuyWalletResult.BUYWALLET_NORTATOR_URL_ERROR: case lego.BuyWalletResult.BUYWALLET_NORTATOR_API_ERROR: case lego.BuyWalletResult.BUYWALLET_NORTATOR_CRITICAL_ERROR: case lego.BuyWalletResult.BUYWALLET_CASH_BLOCK_ERROR: break; default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, res); break; }
            ProtoBuf.ProtoWriter.WriteInt32((int) res, writer);
        }
        lego.Wallet wallet;
        wallet = obj.wallet;
        // A null wallet is skipped. Otherwise the Wallet overload writes it inside a
        // length-prefixed sub-item.
        if (wallet != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoBuf.SubItemToken walletToken = ProtoBuf.ProtoWriter.StartSubItem(wallet, writer);
            Write(wallet, writer);
            ProtoBuf.ProtoWriter.EndSubItem(walletToken, writer);
        }
        lego.ShopItem addItem1;
        addItem1 = obj.add_item_1;
        if (addItem1 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoBuf.SubItemToken addItem1Token = ProtoBuf.ProtoWriter.StartSubItem(addItem1, writer);
            Write(addItem1, writer);
            ProtoBuf.ProtoWriter.EndSubItem(addItem1Token, writer);
        }
        lego.ShopItem addItem2;
        addItem2 = obj.add_item_2;
        if (addItem2 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoBuf.SubItemToken addItem2Token = ProtoBuf.ProtoWriter.StartSubItem(addItem2, writer);
            Write(addItem2, writer);
            ProtoBuf.ProtoWriter.EndSubItem(addItem2Token, writer);
        }
        List<lego.Quest> quests;
        quests = obj.quest;
        // Each quest is written as a separate field-5 entry. An empty list produces no bytes.
        if (quests != null) {
            List<lego.Quest> list = quests;
            for (int index = 0; index < list.Count; index++) {
                lego.Quest quest = list[index];
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                ProtoBuf.SubItemToken questToken = ProtoBuf.ProtoWriter.StartSubItem(quest, writer);
                Write(quest, writer);
                ProtoBuf.ProtoWriter.EndSubItem(questToken, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the wallet purchase response with the same lazy-creation and merge rules as the potion
    /// Read, but with the field numbers shifted down by one after the wallet.
    /// </summary>
    private static lego.RbuyWallet Read(lego.RbuyWallet obj, ProtoBuf.ProtoReader reader) {
        lego.BuyWalletResult res = default(lego.BuyWalletResult);
        int field;
        int value;
        ProtoBuf.SubItemToken token;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
            case 1:
                if (obj == null) {
                    ProtoBuf.ProtoReader.NoteObject(obj = new lego.RbuyWallet(), reader);
                }
                value = reader.ReadInt32();
                // An integer outside the sixteen listed results throws through the reader rather
                // than being stored as an undefined enum value.
                res = (lego.BuyWalletResult) value; switch(res) { case lego.BuyWalletResult.BUYWALLET_PACKET_RESULT_OK: case lego.BuyWalletResult.BUYWALLET_PACKET_ERROR: case lego.BuyWalletResult.BUYWALLET_DB_ACCESS_ERROR: case lego.BuyWalletResult.BUYWALLET_UNKNOWN_ERROR: case lego.BuyWalletResult.BUYWALLET_COST_NOT_ENOUGH_ERROR: case lego.BuyWalletResult.BUYWALLET_COST_NOT_MATCHED_ERROR: case lego.BuyWalletResult.BUYWALLET_COST_MAX_ERROR: case lego.BuyWalletResult.BUYWALLET_UNEXPECTED_SHOP_ID_ERROR: case lego.BuyWalletResult.BUYWALLET_UNEXPECTED_ITEM_TYPE_ERROR: case lego.BuyWalletResult.BUYWALLET_SHOPITEM_OUTSTOCK_ERROR: case lego.BuyWalletResult.BUYWALLET_INK_LIMIT_OVER_ERROR: case lego.BuyWalletResult.BUYWALLET_NORTATOR_HTTP_ERROR: case lego.BuyWalletResult.BUYWALLET_NORTATOR_URL_ERROR: case lego.BuyWalletResult.BUYWALLET_NORTATOR_API_ERROR: case lego.BuyWalletResult.BUYWALLET_NORTATOR_CRITICAL_ERROR: case lego.BuyWalletResult.BUYWALLET_CASH_BLOCK_ERROR: break; default: reader.ThrowEnumException(typeof(lego.BuyWalletResult), value); break; }
                res = (lego.BuyWalletResult) (res); obj.res = (lego.BuyWalletResult) res;
                continue;
            case 2:
                if (obj == null) {
                    ProtoBuf.ProtoReader.NoteObject(obj = new lego.RbuyWallet(), reader);
                }
                lego.Wallet wallet;
                token = ProtoBuf.ProtoReader.StartSubItem(reader);
                // Merges into the existing wallet when there is one, so a repeated field 2 adds to
                // it rather than replacing it.
                wallet = Read(obj.wallet, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if (wallet != null) {
                    obj.wallet = wallet;
                }
                continue;
            case 3:
                if (obj == null) {
                    ProtoBuf.ProtoReader.NoteObject(obj = new lego.RbuyWallet(), reader);
                }
                lego.ShopItem addItem1;
                token = ProtoBuf.ProtoReader.StartSubItem(reader);
                addItem1 = Read(obj.add_item_1, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if (addItem1 != null) {
                    obj.add_item_1 = addItem1;
                }
                continue;
            case 4:
                if (obj == null) {
                    ProtoBuf.ProtoReader.NoteObject(obj = new lego.RbuyWallet(), reader);
                }
                lego.ShopItem addItem2;
                token = ProtoBuf.ProtoReader.StartSubItem(reader);
                addItem2 = Read(obj.add_item_2, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if (addItem2 != null) {
                    obj.add_item_2 = addItem2;
                }
                continue;
            case 5:
                if (obj == null) {
                    ProtoBuf.ProtoReader.NoteObject(obj = new lego.RbuyWallet(), reader);
                }
                // Field 5 carries quests here, whereas the potion response uses field 6.
                List<lego.Quest> quests = obj.quest;
                if (quests == null) {
                    quests = new List<lego.Quest>();
                }
                {
                    // Adjacent field-5 entries are consumed by one pass of the loop below, and
                    // each one is read as a new Quest.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        lego.Quest quest;
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        quest = Read((lego.Quest)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        quests.Add(quest);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                }
                continue;
            }
            // Reached only for field numbers outside 1 to 5. These are stored as extension data on
            // a freshly created object when none exists yet.
            if (obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new lego.RbuyWallet(), reader);
            }
            reader.AppendExtensionData(obj);
        }
        // Guarantees a non-null result even when the payload contains no fields.
        if (obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new lego.RbuyWallet(), reader);
        }
        return obj;
    }

}
