public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Serializes an RbuyCash by writing fields 1 to 10 in ascending number order and then any
	/// retained unknown fields. Each field is skipped when it holds its default: enum or int 0, a
	/// null reference, or an empty string. Nested messages go out as length-prefixed sub-items
	/// through the matching Write overload.
	/// </summary>
	private static void Write(lego.RbuyCash message, ProtoBuf.ProtoWriter writer) {
		// The check compares exact types, so an instance of a derived class throws here instead of
		// being written with only RbuyCash's fields.
		if(message.GetType() != typeof (lego.RbuyCash)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (lego.RbuyCash), message.GetType());
		lego.BuyCashResult res = message.res;
		int resValue = (int) res;
		// A res of 0 is never put on the wire, so on read an absent field 1 leaves whatever res
		// the target already holds.
		if(resValue != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			// Only the listed BuyCashResult values are written. For example, -9 or -999 is not in
			// the list and goes to ThrowEnumException. This list has to stay identical to the one
			// Read checks for field 1, or a written value would be rejected on read.
			if(resValue == 0 || resValue == -1 || resValue == -2 || resValue == -3 || resValue == -4 || resValue == -5 || resValue == -6 || resValue == -7 || resValue == -8 || resValue == -1000 || resValue == -2000 || resValue == -3000 || resValue == -4000 || resValue == -5000) ProtoBuf.ProtoWriter.WriteInt32(resValue, writer); else ProtoBuf.ProtoWriter.ThrowEnumException(writer, res);
		}
		lego.Wallet wallet = message.wallet;
		if(wallet != null) {
			// WireType.String means length-delimited. StartSubItem and EndSubItem bracket the
			// nested Write so the writer can record the sub-message length, and the returned token
			// must be handed back to the EndSubItem that closes it.
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(wallet, writer);
			Write(wallet, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		lego.ShopItem addItem1 = message.add_item_1;
		if(addItem1 != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(addItem1, writer);
			Write(addItem1, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		lego.ShopItem addItem2 = message.add_item_2;
		if(addItem2 != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(addItem2, writer);
			Write(addItem2, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		System.Collections.Generic.List<lego.Quest> quests = message.quest;
		if(quests != null) {
			// Each quest gets its own header with field 5, one element per header rather than
			// packed. A null or empty list writes nothing.
			foreach(lego.Quest quest in quests) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(quest, writer);
				Write(quest, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		System.Collections.Generic.List<lego.WeeklyShopItem> weeklyShopItems = message.weekly_shopitem;
		if(weeklyShopItems != null) {
			foreach(lego.WeeklyShopItem weeklyShopItem in weeklyShopItems) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(weeklyShopItem, writer);
				Write(weeklyShopItem, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		string orderId = message.order_id;
		// Null and "" are both omitted, so a reader sees no field 7 in either case and cannot tell
		// them apart.
		if(orderId != null && orderId != "") {
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(orderId, writer);
		}
		lego.VIP_GRADE vipGrade = message.vip_grade;
		int vipGradeValue = (int) vipGrade;
		if(vipGradeValue != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
			// VIP_GRADE is accepted only in the inclusive range 0 to 10. For example, 11 or -1
			// throws instead of being written; 0 never reaches this test because of the outer
			// check.
			if(vipGradeValue >= 0 && vipGradeValue <= 10) ProtoBuf.ProtoWriter.WriteInt32(vipGradeValue, writer); else ProtoBuf.ProtoWriter.ThrowEnumException(writer, vipGrade);
		}
		int vipExp = message.vip_exp;
		// Only 0 is skipped. A negative vip_exp is still written with WriteInt32 as a varint,
		// which in protobuf encoding takes ten bytes.
		if(vipExp != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(vipExp, writer);
		}
		System.Collections.Generic.List<lego.PackageReward> packageRewards = message.package_reward;
		if(packageRewards != null) {
			foreach(lego.PackageReward packageReward in packageRewards) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(packageReward, writer);
				Write(packageReward, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		// This writes back the fields that Read stored through AppendExtensionData for
		// unrecognized numbers, so unknown fields survive a read-then-write round trip.
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}
	/// <summary>
	/// Deserializes into the given RbuyCash when it is non-null, merging into its current values;
	/// otherwise it creates an instance on the first field. Scalars overwrite, nested messages
	/// merge into the existing child, and repeated fields read runs of elements. Unknown numbers go
	/// to extension data.
	/// </summary>
	private static lego.RbuyCash Read(lego.RbuyCash message, ProtoBuf.ProtoReader reader) {
		int field;
		// ReadFieldHeader returns 0 at the end of the stream or at the end of the current
		// sub-item, which ends the loop for this message.
		while((field = reader.ReadFieldHeader()) > 0) {
			if(field == 1) {
				if(message == null) {
					lego.RbuyCash created = new lego.RbuyCash();
					// Each branch creates the instance lazily and registers it with NoteObject
					// before reading into it, so the reader knows about the object while its
					// fields are being filled.
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int value = reader.ReadInt32();
				// This uses the same whitelist as the writer. Any other number throws through
				// reader.ThrowEnumException instead of being cast into an undefined enum value.
				if(value == 0 || value == -1 || value == -2 || value == -3 || value == -4 || value == -5 || value == -6 || value == -7 || value == -8 || value == -1000 || value == -2000 || value == -3000 || value == -4000 || value == -5000) message.res = (lego.BuyCashResult) value; else reader.ThrowEnumException(typeof (lego.BuyCashResult), value);
			} else if(field == 2) {
				if(message == null) {
					lego.RbuyCash created = new lego.RbuyCash();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				// The current wallet is passed to the nested Read so a repeated field 2 merges
				// into it rather than starting from scratch.
				lego.Wallet existingWallet = message.wallet;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				lego.Wallet wallet = Read(existingWallet, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				// The field is replaced only when the nested Read returns a non-null result, so
				// the existing reference is otherwise kept.
				if(wallet != null) message.wallet = wallet;
			} else if(field == 3) {
				if(message == null) {
					lego.RbuyCash created = new lego.RbuyCash();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				lego.ShopItem existingItem = message.add_item_1;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				lego.ShopItem item = Read(existingItem, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				// Field 3 follows the same merge-into-existing pattern as the wallet, here for
				// add_item_1.
				if(item != null) message.add_item_1 = item;
			} else if(field == 4) {
				if(message == null) {
					lego.RbuyCash created = new lego.RbuyCash();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				lego.ShopItem existingItem = message.add_item_2;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				lego.ShopItem item = Read(existingItem, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				if(item != null) message.add_item_2 = item;
			} else if(field == 5) {
				if(message == null) {
					lego.RbuyCash created = new lego.RbuyCash();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				System.Collections.Generic.List<lego.Quest> quests = message.quest;
				if(quests == null) quests = new System.Collections.Generic.List<lego.Quest>();
				// The current field number is kept so the do-while loop can take a run of
				// consecutive field-5 entries. TryReadFieldHeader consumes the next header only if
				// it matches; any other header is left for the outer loop.
				int fieldNumber = reader.FieldNumber;
				do {
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					// Each element is read starting from default, a null reference, so every Quest
					// in the run is its own new object.
					lego.Quest quest = Read(default(lego.Quest), reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					quests.Add(quest);
				}while (reader.TryReadFieldHeader(fieldNumber));
			} else if(field == 6) {
				if(message == null) {
					lego.RbuyCash created = new lego.RbuyCash();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				System.Collections.Generic.List<lego.WeeklyShopItem> weeklyShopItems = message.weekly_shopitem;
				if(weeklyShopItems == null) weeklyShopItems = new System.Collections.Generic.List<lego.WeeklyShopItem>();
				// This is the same run-reading pattern as field 5, applied to WeeklyShopItem
				// entries under field 6.
				int fieldNumber = reader.FieldNumber;
				do {
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					lego.WeeklyShopItem weeklyShopItem = Read(default(lego.WeeklyShopItem), reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					weeklyShopItems.Add(weeklyShopItem);
				}while (reader.TryReadFieldHeader(fieldNumber));
			} else if(field == 7) {
				if(message == null) {
					lego.RbuyCash created = new lego.RbuyCash();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				string orderId;
				// order_id is set only when ReadString yields a non-null string.
				if((orderId = reader.ReadString()) != null) message.order_id = orderId;
			} else if(field == 8) {
				if(message == null) {
					lego.RbuyCash created = new lego.RbuyCash();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int value = reader.ReadInt32();
				// This is the same 0 to 10 range as the writer. An out-of-range grade such as 12
				// throws before it is assigned.
				if(value >= 0 && value <= 10) message.vip_grade = (lego.VIP_GRADE) value; else reader.ThrowEnumException(typeof (lego.VIP_GRADE), value);
			} else if(field == 9) {
				if(message == null) {
					lego.RbuyCash created = new lego.RbuyCash();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int value = reader.ReadInt32();
				// If field 9 appears more than once, the last value read wins.
				message.vip_exp = value;
			} else if(field == 10) {
				if(message == null) {
					lego.RbuyCash created = new lego.RbuyCash();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				System.Collections.Generic.List<lego.PackageReward> packageRewards = message.package_reward;
				if(packageRewards == null) packageRewards = new System.Collections.Generic.List<lego.PackageReward>();
				// This is the same run-reading pattern again, here for PackageReward entries under
				// field 10.
				int fieldNumber = reader.FieldNumber;
				do {
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					lego.PackageReward packageReward = Read(default(lego.PackageReward), reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					packageRewards.Add(packageReward);
				}while (reader.TryReadFieldHeader(fieldNumber));
			} else {
				if(message == null) {
					lego.RbuyCash created = new lego.RbuyCash();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				// Unrecognized field numbers are stored on the message as extension data, which
				// Write later emits again through AppendExtensionData.
				reader.AppendExtensionData(message);
			}
		}
		// An input with no fields still produces a fresh RbuyCash instead of returning null to the
		// caller.
		if(message == null) {
			lego.RbuyCash created = new lego.RbuyCash();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}
	
	/// <summary>
	/// Serializes an RbuyExtension. It writes the result code, inventory type, wallet sub-message
	/// and two counters as fields 1 to 5, then any retained extension data, skipping each field
	/// that holds its default.
	/// </summary>
	private static void Write(lego.RbuyExtension message, ProtoBuf.ProtoWriter writer) {
		if(message.GetType() != typeof (lego.RbuyExtension)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (lego.RbuyExtension), message.GetType());
		lego.BuyExtensionResult res = message.res;
		int resValue = (int) res;
		if(resValue != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			// BuyExtensionResult is accepted in the inclusive range -9 to 0. For example, -10 or 1
			// throws; 0 is already skipped by the outer check.
			if(resValue <= 0 && resValue >= -9) ProtoBuf.ProtoWriter.WriteInt32(resValue, writer); else ProtoBuf.ProtoWriter.ThrowEnumException(writer, res);
		}
		lego.EXT_INVEN_TYPE invenType = message.inven_type;
		int invenTypeValue = (int) invenType;
		// The default for inven_type is 1, not 0, so 1 is omitted and only 2 is written. A value
		// of 0 passes this test, then fails the 1-or-2 check and throws.
		if(invenTypeValue != 1) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			if(invenTypeValue == 1 || invenTypeValue == 2) ProtoBuf.ProtoWriter.WriteInt32(invenTypeValue, writer); else ProtoBuf.ProtoWriter.ThrowEnumException(writer, invenType);
		}
		lego.Wallet wallet = message.wallet;
		if(wallet != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(wallet, writer);
			Write(wallet, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// max_extension and extension_count are plain ints, omitted only when they are 0.
		int maxExtension = message.max_extension;
		if(maxExtension != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(maxExtension, writer);
		}
		int extensionCount = message.extension_count;
		if(extensionCount != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(extensionCount, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}
	/// <summary>
	/// Deserializes an RbuyExtension using the same lazy-create and merge pattern as the RbuyCash
	/// reader. Scalars overwrite, the wallet merges into any existing one, and unknown numbers go
	/// to extension data.
	/// </summary>
	private static lego.RbuyExtension Read(lego.RbuyExtension message, ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			if(field == 1) {
				if(message == null) {
					lego.RbuyExtension created = new lego.RbuyExtension();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int value = reader.ReadInt32();
				// This is the same -9 to 0 window as the writer.
				if(value <= 0 && value >= -9) message.res = (lego.BuyExtensionResult) value; else reader.ThrowEnumException(typeof (lego.BuyExtensionResult), value);
			} else if(field == 2) {
				if(message == null) {
					lego.RbuyExtension created = new lego.RbuyExtension();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int value = reader.ReadInt32();
				// Only 1 and 2 are accepted. When field 2 is absent, as it is after writing
				// inven_type 1, inven_type keeps whatever the target already had.
				if(value == 1 || value == 2) message.inven_type = (lego.EXT_INVEN_TYPE) value; else reader.ThrowEnumException(typeof (lego.EXT_INVEN_TYPE), value);
			} else if(field == 3) {
				if(message == null) {
					lego.RbuyExtension created = new lego.RbuyExtension();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				lego.Wallet existingWallet = message.wallet;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				// The existing wallet is merged into, and it is replaced only on a non-null
				// result.
				lego.Wallet wallet = Read(existingWallet, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				if(wallet != null) message.wallet = wallet;
			} else if(field == 4) {
				if(message == null) {
					lego.RbuyExtension created = new lego.RbuyExtension();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int value = reader.ReadInt32();
				message.max_extension = value;
			} else if(field == 5) {
				if(message == null) {
					lego.RbuyExtension created = new lego.RbuyExtension();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int value = reader.ReadInt32();
				// Repeated occurrences of fields 4 and 5 overwrite each other, so the last value
				// read is kept.
				message.extension_count = value;
			} else {
				if(message == null) {
					lego.RbuyExtension created = new lego.RbuyExtension();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				reader.AppendExtensionData(message);
			}
		}
		// An empty payload still yields a new RbuyExtension.
		if(message == null) {
			lego.RbuyExtension created = new lego.RbuyExtension();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}
	
	/// <summary>
	/// Serializes an RbuyFamePointShop: the result code as field 1, then the shop and wallet as
	/// length-prefixed sub-messages in fields 2 and 3, followed by extension data.
	/// </summary>
	private static void Write(lego.RbuyFamePointShop message, ProtoBuf.ProtoWriter writer) {
		if(message.GetType() != typeof (lego.RbuyFamePointShop)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (lego.RbuyFamePointShop), message.GetType());
		lego.FamePointResult res = message.res;
		int resValue = (int) res;
		if(resValue != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			// FamePointResult is accepted from -7 to 0. For example, -8 throws; 0 is skipped
			// above.
			if(resValue <= 0 && resValue >= -7) ProtoBuf.ProtoWriter.WriteInt32(resValue, writer); else ProtoBuf.ProtoWriter.ThrowEnumException(writer, res);
		}
		lego.FamePointShop famePointShop = message.famepoint_shop;
		if(famePointShop != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(famePointShop, writer);
			Write(famePointShop, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		lego.Wallet wallet = message.wallet;
		if(wallet != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(wallet, writer);
			Write(wallet, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}
	/// <summary>
	/// Deserializes an RbuyFamePointShop with the same lazy-create, merge and extension-data
	/// handling as the other readers in this class, returning a new instance when the input carries
	/// no fields.
	/// </summary>
	private static lego.RbuyFamePointShop Read(lego.RbuyFamePointShop message, ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			if(field == 1) {
				if(message == null) {
					lego.RbuyFamePointShop created = new lego.RbuyFamePointShop();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int value = reader.ReadInt32();
				// This range must match the writer's -7 to 0 window for values to round-trip.
				if(value <= 0 && value >= -7) message.res = (lego.FamePointResult) value; else reader.ThrowEnumException(typeof (lego.FamePointResult), value);
			} else if(field == 2) {
				if(message == null) {
					lego.RbuyFamePointShop created = new lego.RbuyFamePointShop();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				// The existing shop is handed to the nested Read so that a repeated field 2 merges
				// into it.
				lego.FamePointShop existingShop = message.famepoint_shop;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				lego.FamePointShop famePointShop = Read(existingShop, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				if(famePointShop != null) message.famepoint_shop = famePointShop;
			} else if(field == 3) {
				if(message == null) {
					lego.RbuyFamePointShop created = new lego.RbuyFamePointShop();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				lego.Wallet existingWallet = message.wallet;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				lego.Wallet wallet = Read(existingWallet, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				if(wallet != null) message.wallet = wallet;
			} else {
				if(message == null) {
					lego.RbuyFamePointShop created = new lego.RbuyFamePointShop();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				// Unknown numbers, including any future fields, are kept as extension data rather
				// than discarded.
				reader.AppendExtensionData(message);
			}
		}
		// This ensures the caller never receives null, even when the sub-item or stream is empty.
		if(message == null) {
			lego.RbuyFamePointShop created = new lego.RbuyFamePointShop();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}
}
