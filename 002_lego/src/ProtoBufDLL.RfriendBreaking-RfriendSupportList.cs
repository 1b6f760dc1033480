public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Serializes one RfriendBreaking message: an optional result enum as field 1, then any unknown
	/// fields kept from an earlier read. The writer must already be positioned inside the enclosing
	/// message or sub-item, because this method writes only field data and no length prefix of its
	/// own.
	/// </summary>
	private static void Write(global::lego.RfriendBreaking obj, ProtoBuf.ProtoWriter writer)
	{
		// Only the exact type is accepted. An instance of a subclass, whose extra members this
		// writer would not know, is rejected with an exception instead of being written partially.
		if (obj.GetType() != typeof(global::lego.RfriendBreaking))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.RfriendBreaking), obj.GetType());
		}
		global::lego.friendResult res = obj.res;
		// A result of zero is left off the wire entirely. A reader that finds no field 1 never
		// assigns res, so the new object keeps whatever value its constructor gave it.
		if (res != 0)
		{
			// Field 1 uses the varint wire type. The value written next must follow at once so
			// that the header and its payload stay paired.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			global::lego.friendResult value = res;
			// Each accepted member maps to its own number, so the permitted range is -12 through
			// 0. A negative value is written as a plain int32 varint, which under protobuf
			// encoding takes ten bytes; for example, -5 costs ten bytes, while a positive value
			// under 128 would take one.
			if (value == (global::lego.friendResult)0)
			{
				ProtoBuf.ProtoWriter.WriteInt32(0, writer);
			}
			else if (value == (global::lego.friendResult)(-1))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
			}
			else if (value == (global::lego.friendResult)(-2))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2, writer);
			}
			else if (value == (global::lego.friendResult)(-3))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3, writer);
			}
			else if (value == (global::lego.friendResult)(-4))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-4, writer);
			}
			else if (value == (global::lego.friendResult)(-5))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-5, writer);
			}
			else if (value == (global::lego.friendResult)(-6))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-6, writer);
			}
			else if (value == (global::lego.friendResult)(-7))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-7, writer);
			}
			else if (value == (global::lego.friendResult)(-8))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-8, writer);
			}
			else if (value == (global::lego.friendResult)(-9))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-9, writer);
			}
			else if (value == (global::lego.friendResult)(-10))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-10, writer);
			}
			else if (value == (global::lego.friendResult)(-11))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-11, writer);
			}
			else
			{
				// Any enum value outside -12..0, such as -13 or any positive number, reaches this
				// branch and makes the writer throw rather than emit a number that the readers
				// below would reject.
				if (value != (global::lego.friendResult)(-12))
				{
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
				}
				ProtoBuf.ProtoWriter.WriteInt32(-12, writer);
			}
		}
		// Writes back the unknown fields that Read stored on this object. A message that is read
		// and written again therefore keeps fields this model does not recognise.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Deserializes an RfriendBreaking. obj may be null, in which case an instance is created the
	/// first time one is needed. The loop runs until ReadFieldHeader returns zero, which marks the
	/// end of the current message or sub-item.
	/// </summary>
	private static global::lego.RfriendBreaking Read(global::lego.RfriendBreaking obj, ProtoBuf.ProtoReader source)
	{
		// res is a local that holds the last decoded value. It is copied into obj.res after each
		// field-1 read, so when a message has several field-1 entries the last one wins.
		global::lego.friendResult res = default(global::lego.friendResult);
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			// A field number other than 1 is not skipped but kept as extension data, which the
			// matching Write replays.
			if (field != 1)
			{
				// The instance must exist before extension data can be attached to it.
				if (obj == null)
				{
					global::lego.RfriendBreaking created = new global::lego.RfriendBreaking();
					// Registers the new instance with the reader straight after construction,
					// before its fields are filled, as protobuf-net needs for reference tracking.
					ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				source.AppendExtensionData(obj);
				continue;
			}
			if (obj == null)
			{
				global::lego.RfriendBreaking created = new global::lego.RfriendBreaking();
				ProtoBuf.ProtoReader.NoteObject(created, source);
				obj = created;
			}
			// Decoding accepts only -12 through 0, the same set the writer emits. For example, a
			// raw value of 3 falls through every branch to the final one and throws.
			int raw = source.ReadInt32();
			if (raw == 0)
			{
				res = (global::lego.friendResult)0;
			}
			else if (raw == -1)
			{
				res = (global::lego.friendResult)(-1);
			}
			else if (raw == -2)
			{
				res = (global::lego.friendResult)(-2);
			}
			else if (raw == -3)
			{
				res = (global::lego.friendResult)(-3);
			}
			else if (raw == -4)
			{
				res = (global::lego.friendResult)(-4);
			}
			else if (raw == -5)
			{
				res = (global::lego.friendResult)(-5);
			}
			else if (raw == -6)
			{
				res = (global::lego.friendResult)(-6);
			}
			else if (raw == -7)
			{
				res = (global::lego.friendResult)(-7);
			}
			else if (raw == -8)
			{
				res = (global::lego.friendResult)(-8);
			}
			else if (raw == -9)
			{
				res = (global::lego.friendResult)(-9);
			}
			else if (raw == -10)
			{
				res = (global::lego.friendResult)(-10);
			}
			else if (raw == -11)
			{
				res = (global::lego.friendResult)(-11);
			}
			else if (raw == -12)
			{
				res = (global::lego.friendResult)(-12);
			}
			else
			{
				source.ThrowEnumException(typeof(global::lego.friendResult), raw);
			}
			// Field 1 has been consumed at this point, and the loop continues with the next
			// header.
			obj.res = res;
		}
		// A message with no fields, or a zero-length sub-item, never enters the loop body. In that
		// case an empty instance is created here, so the result is never null.
		if (obj == null)
		{
			global::lego.RfriendBreaking created = new global::lego.RfriendBreaking();
			ProtoBuf.ProtoReader.NoteObject(created, source);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Uses the same layout as the RfriendBreaking writer: field 1 holds the friendResult value,
	/// followed by the replayed unknown fields.
	/// </summary>
	private static void Write(global::lego.RfriendDecline obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::lego.RfriendDecline))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.RfriendDecline), obj.GetType());
		}
		global::lego.friendResult res = obj.res;
		// Zero is omitted here, as in the other writers in this class, so an absent field 1 on the
		// wire means the result was zero or was never set.
		if (res != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			global::lego.friendResult value = res;
			if (value == (global::lego.friendResult)0)
			{
				ProtoBuf.ProtoWriter.WriteInt32(0, writer);
			}
			else if (value == (global::lego.friendResult)(-1))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
			}
			else if (value == (global::lego.friendResult)(-2))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2, writer);
			}
			else if (value == (global::lego.friendResult)(-3))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3, writer);
			}
			else if (value == (global::lego.friendResult)(-4))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-4, writer);
			}
			else if (value == (global::lego.friendResult)(-5))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-5, writer);
			}
			else if (value == (global::lego.friendResult)(-6))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-6, writer);
			}
			else if (value == (global::lego.friendResult)(-7))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-7, writer);
			}
			else if (value == (global::lego.friendResult)(-8))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-8, writer);
			}
			else if (value == (global::lego.friendResult)(-9))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-9, writer);
			}
			else if (value == (global::lego.friendResult)(-10))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-10, writer);
			}
			else if (value == (global::lego.friendResult)(-11))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-11, writer);
			}
			else
			{
				// The accepted range matches the other friendResult writers, -12 through 0.
				// Anything else throws before a value is written.
				if (value != (global::lego.friendResult)(-12))
				{
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
				}
				ProtoBuf.ProtoWriter.WriteInt32(-12, writer);
			}
		}
		// Replays the unknown fields captured by the RfriendDecline reader.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads an RfriendDecline with the same loop shape as the RfriendBreaking reader: the instance
	/// is created lazily, unknown fields are kept, and the enum range is checked.
	/// </summary>
	private static global::lego.RfriendDecline Read(global::lego.RfriendDecline obj, ProtoBuf.ProtoReader source)
	{
		global::lego.friendResult res = default(global::lego.friendResult);
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			// Only field 1 is known here; every other field number is stored on obj as extension
			// data.
			if (field != 1)
			{
				if (obj == null)
				{
					global::lego.RfriendDecline created = new global::lego.RfriendDecline();
					ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				source.AppendExtensionData(obj);
				continue;
			}
			if (obj == null)
			{
				global::lego.RfriendDecline created = new global::lego.RfriendDecline();
				ProtoBuf.ProtoReader.NoteObject(created, source);
				obj = created;
			}
			// The raw varint must lie between -12 and 0, or the reader throws.
			int raw = source.ReadInt32();
			if (raw == 0)
			{
				res = (global::lego.friendResult)0;
			}
			else if (raw == -1)
			{
				res = (global::lego.friendResult)(-1);
			}
			else if (raw == -2)
			{
				res = (global::lego.friendResult)(-2);
			}
			else if (raw == -3)
			{
				res = (global::lego.friendResult)(-3);
			}
			else if (raw == -4)
			{
				res = (global::lego.friendResult)(-4);
			}
			else if (raw == -5)
			{
				res = (global::lego.friendResult)(-5);
			}
			else if (raw == -6)
			{
				res = (global::lego.friendResult)(-6);
			}
			else if (raw == -7)
			{
				res = (global::lego.friendResult)(-7);
			}
			else if (raw == -8)
			{
				res = (global::lego.friendResult)(-8);
			}
			else if (raw == -9)
			{
				res = (global::lego.friendResult)(-9);
			}
			else if (raw == -10)
			{
				res = (global::lego.friendResult)(-10);
			}
			else if (raw == -11)
			{
				res = (global::lego.friendResult)(-11);
			}
			else if (raw == -12)
			{
				res = (global::lego.friendResult)(-12);
			}
			else
			{
				source.ThrowEnumException(typeof(global::lego.friendResult), raw);
			}
			obj.res = res;
		}
		// Ensures that an empty RfriendDecline message still yields an instance.
		if (obj == null)
		{
			global::lego.RfriendDecline created = new global::lego.RfriendDecline();
			ProtoBuf.ProtoReader.NoteObject(created, source);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes an RfriendInvite: the result enum as field 1, then each quest as a length-delimited
	/// field 2 entry, then the unknown fields.
	/// </summary>
	private static void Write(global::lego.RfriendInvite obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::lego.RfriendInvite))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.RfriendInvite), obj.GetType());
		}
		global::lego.friendResult res = obj.res;
		// A zero result is skipped, so a message with a zero result and no quests can be empty
		// apart from extension data.
		if (res != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			global::lego.friendResult value = res;
			if (value == (global::lego.friendResult)0)
			{
				ProtoBuf.ProtoWriter.WriteInt32(0, writer);
			}
			else if (value == (global::lego.friendResult)(-1))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
			}
			else if (value == (global::lego.friendResult)(-2))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2, writer);
			}
			else if (value == (global::lego.friendResult)(-3))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3, writer);
			}
			else if (value == (global::lego.friendResult)(-4))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-4, writer);
			}
			else if (value == (global::lego.friendResult)(-5))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-5, writer);
			}
			else if (value == (global::lego.friendResult)(-6))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-6, writer);
			}
			else if (value == (global::lego.friendResult)(-7))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-7, writer);
			}
			else if (value == (global::lego.friendResult)(-8))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-8, writer);
			}
			else if (value == (global::lego.friendResult)(-9))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-9, writer);
			}
			else if (value == (global::lego.friendResult)(-10))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-10, writer);
			}
			else if (value == (global::lego.friendResult)(-11))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-11, writer);
			}
			else
			{
				if (value != (global::lego.friendResult)(-12))
				{
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
				}
				ProtoBuf.ProtoWriter.WriteInt32(-12, writer);
			}
		}
		// A null quest list writes nothing for field 2, and so does an empty list, so the two look
		// the same on the wire.
		System.Collections.Generic.List<global::lego.Quest> quest = obj.quest;
		if (quest != null)
		{
			System.Collections.Generic.List<global::lego.Quest>.Enumerator enumerator = quest.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					global::lego.Quest current = enumerator.Current;
					// Each element gets its own header. The list is written as repeated entries in
					// list order, not as one packed block.
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					// StartSubItem reserves the length prefix for the nested message and
					// EndSubItem fills it in. The nested Write call must sit between them, and
					// each token must be ended exactly once.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
					// Calls the Quest overload of Write from this partial class. The element is
					// passed along as is.
					Write(current, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				// Mirrors the disposal a foreach loop performs on the list enumerator.
				System.IDisposable disposable = enumerator as System.IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads an RfriendInvite. Field 1 and the quest entries in field 2 each have their own branch,
	/// and every other field is stored as extension data.
	/// </summary>
	private static global::lego.RfriendInvite Read(global::lego.RfriendInvite obj, ProtoBuf.ProtoReader source)
	{
		global::lego.friendResult res = default(global::lego.friendResult);
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				// Any field number other than 1 and 2 is unknown to this message.
				if (field != 2)
				{
					if (obj == null)
					{
						global::lego.RfriendInvite created = new global::lego.RfriendInvite();
						ProtoBuf.ProtoReader.NoteObject(created, source);
						obj = created;
					}
					source.AppendExtensionData(obj);
					continue;
				}
				if (obj == null)
				{
					global::lego.RfriendInvite created = new global::lego.RfriendInvite();
					ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				// Items are added to the list taken from obj.quest, or to a new list when
				// obj.quest is null.
				System.Collections.Generic.List<global::lego.Quest> list = obj.quest;
				if (list == null)
				{
					list = new System.Collections.Generic.List<global::lego.Quest>();
				}
				// Remembers the current field number so that the inner loop can keep consuming
				// adjacent entries with the same number.
				int fieldNumber = source.FieldNumber;
				// Reads one nested Quest on each pass. TryReadFieldHeader advances only when the
				// next header is field 2 again; for example, three quest entries back to back are
				// read in three passes without returning to the outer loop.
				do
				{
					System.Collections.Generic.List<global::lego.Quest> target = list;
					// StartSubItem bounds reading to the nested message's length, and EndSubItem
					// moves back out. The nested Read stops at that bound because ReadFieldHeader
					// then returns zero.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					// Passing null makes the Quest reader build a fresh instance for each entry.
					global::lego.Quest item = Read((global::lego.Quest)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					target.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				// The outer loop resumes with whatever header followed the run. A later field 2
				// that is not adjacent enters this branch again.
				continue;
			}
			if (obj == null)
			{
				global::lego.RfriendInvite created = new global::lego.RfriendInvite();
				ProtoBuf.ProtoReader.NoteObject(created, source);
				obj = created;
			}
			// Decoding of the result uses the same -12..0 check as the other friendResult readers.
			int raw = source.ReadInt32();
			if (raw == 0)
			{
				res = (global::lego.friendResult)0;
			}
			else if (raw == -1)
			{
				res = (global::lego.friendResult)(-1);
			}
			else if (raw == -2)
			{
				res = (global::lego.friendResult)(-2);
			}
			else if (raw == -3)
			{
				res = (global::lego.friendResult)(-3);
			}
			else if (raw == -4)
			{
				res = (global::lego.friendResult)(-4);
			}
			else if (raw == -5)
			{
				res = (global::lego.friendResult)(-5);
			}
			else if (raw == -6)
			{
				res = (global::lego.friendResult)(-6);
			}
			else if (raw == -7)
			{
				res = (global::lego.friendResult)(-7);
			}
			else if (raw == -8)
			{
				res = (global::lego.friendResult)(-8);
			}
			else if (raw == -9)
			{
				res = (global::lego.friendResult)(-9);
			}
			else if (raw == -10)
			{
				res = (global::lego.friendResult)(-10);
			}
			else if (raw == -11)
			{
				res = (global::lego.friendResult)(-11);
			}
			else if (raw == -12)
			{
				res = (global::lego.friendResult)(-12);
			}
			else
			{
				source.ThrowEnumException(typeof(global::lego.friendResult), raw);
			}
			obj.res = res;
		}
		// An empty RfriendInvite message still returns a new instance rather than null.
		if (obj == null)
		{
			global::lego.RfriendInvite created = new global::lego.RfriendInvite();
			ProtoBuf.ProtoReader.NoteObject(created, source);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes an RfriendInviteList: the friendResult value as field 1, then each Friend in
	/// user_friends as a nested field 2 message, then the unknown fields.
	/// </summary>
	private static void Write(global::lego.RfriendInviteList obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::lego.RfriendInviteList))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.RfriendInviteList), obj.GetType());
		}
		global::lego.friendResult res = obj.res;
		if (res != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			global::lego.friendResult value = res;
			if (value == (global::lego.friendResult)0)
			{
				ProtoBuf.ProtoWriter.WriteInt32(0, writer);
			}
			else if (value == (global::lego.friendResult)(-1))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
			}
			else if (value == (global::lego.friendResult)(-2))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2, writer);
			}
			else if (value == (global::lego.friendResult)(-3))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3, writer);
			}
			else if (value == (global::lego.friendResult)(-4))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-4, writer);
			}
			else if (value == (global::lego.friendResult)(-5))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-5, writer);
			}
			else if (value == (global::lego.friendResult)(-6))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-6, writer);
			}
			else if (value == (global::lego.friendResult)(-7))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-7, writer);
			}
			else if (value == (global::lego.friendResult)(-8))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-8, writer);
			}
			else if (value == (global::lego.friendResult)(-9))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-9, writer);
			}
			else if (value == (global::lego.friendResult)(-10))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-10, writer);
			}
			else if (value == (global::lego.friendResult)(-11))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-11, writer);
			}
			else
			{
				if (value != (global::lego.friendResult)(-12))
				{
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
				}
				ProtoBuf.ProtoWriter.WriteInt32(-12, writer);
			}
		}
		// A null or empty user_friends list writes nothing for field 2.
		System.Collections.Generic.List<global::lego.Friend> user_friends = obj.user_friends;
		if (user_friends != null)
		{
			System.Collections.Generic.List<global::lego.Friend>.Enumerator enumerator = user_friends.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					global::lego.Friend current = enumerator.Current;
					// One header per Friend, written in list order, each with its own
					// length-delimited body.
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
					// Calls the Friend overload of Write between the sub-item start and end so
					// that the length prefix covers exactly this element.
					Write(current, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				System.IDisposable disposable = enumerator as System.IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads an RfriendInviteList. Field 1 holds the result, field 2 holds repeated Friend entries,
	/// and anything else becomes extension data.
	/// </summary>
	private static global::lego.RfriendInviteList Read(global::lego.RfriendInviteList obj, ProtoBuf.ProtoReader source)
	{
		global::lego.friendResult res = default(global::lego.friendResult);
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (obj == null)
					{
						global::lego.RfriendInviteList created = new global::lego.RfriendInviteList();
						ProtoBuf.ProtoReader.NoteObject(created, source);
						obj = created;
					}
					source.AppendExtensionData(obj);
					continue;
				}
				if (obj == null)
				{
					global::lego.RfriendInviteList created = new global::lego.RfriendInviteList();
					ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				// Friends are appended to the list from obj.user_friends, or to a new list when
				// that field is null.
				System.Collections.Generic.List<global::lego.Friend> list = obj.user_friends;
				if (list == null)
				{
					list = new System.Collections.Generic.List<global::lego.Friend>();
				}
				// Adjacent field 2 entries are drained by the inner loop. Entries that are not
				// adjacent are picked up again by the outer loop.
				int fieldNumber = source.FieldNumber;
				do
				{
					System.Collections.Generic.List<global::lego.Friend> target = list;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					// Each Friend is read inside its own sub-item bounds, starting from null so
					// that a new object is built.
					global::lego.Friend item = Read((global::lego.Friend)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					target.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				continue;
			}
			if (obj == null)
			{
				global::lego.RfriendInviteList created = new global::lego.RfriendInviteList();
				ProtoBuf.ProtoReader.NoteObject(created, source);
				obj = created;
			}
			// The accepted range is -12 through 0, and any other value throws.
			int raw = source.ReadInt32();
			if (raw == 0)
			{
				res = (global::lego.friendResult)0;
			}
			else if (raw == -1)
			{
				res = (global::lego.friendResult)(-1);
			}
			else if (raw == -2)
			{
				res = (global::lego.friendResult)(-2);
			}
			else if (raw == -3)
			{
				res = (global::lego.friendResult)(-3);
			}
			else if (raw == -4)
			{
				res = (global::lego.friendResult)(-4);
			}
			else if (raw == -5)
			{
				res = (global::lego.friendResult)(-5);
			}
			else if (raw == -6)
			{
				res = (global::lego.friendResult)(-6);
			}
			else if (raw == -7)
			{
				res = (global::lego.friendResult)(-7);
			}
			else if (raw == -8)
			{
				res = (global::lego.friendResult)(-8);
			}
			else if (raw == -9)
			{
				res = (global::lego.friendResult)(-9);
			}
			else if (raw == -10)
			{
				res = (global::lego.friendResult)(-10);
			}
			else if (raw == -11)
			{
				res = (global::lego.friendResult)(-11);
			}
			else if (raw == -12)
			{
				res = (global::lego.friendResult)(-12);
			}
			else
			{
				source.ThrowEnumException(typeof(global::lego.friendResult), raw);
			}
			obj.res = res;
		}
		// Returns an empty instance when the input had no fields.
		if (obj == null)
		{
			global::lego.RfriendInviteList created = new global::lego.RfriendInviteList();
			ProtoBuf.ProtoReader.NoteObject(created, source);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// RfriendList is written with the same field layout as RfriendInviteList, so on the wire the
	/// two look alike and only the type the caller expects decides which one is read.
	/// </summary>
	private static void Write(global::lego.RfriendList obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::lego.RfriendList))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.RfriendList), obj.GetType());
		}
		global::lego.friendResult res = obj.res;
		// A zero result is not written, which matches the readers leaving res untouched when field
		// 1 is absent.
		if (res != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			global::lego.friendResult value = res;
			if (value == (global::lego.friendResult)0)
			{
				ProtoBuf.ProtoWriter.WriteInt32(0, writer);
			}
			else if (value == (global::lego.friendResult)(-1))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
			}
			else if (value == (global::lego.friendResult)(-2))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2, writer);
			}
			else if (value == (global::lego.friendResult)(-3))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3, writer);
			}
			else if (value == (global::lego.friendResult)(-4))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-4, writer);
			}
			else if (value == (global::lego.friendResult)(-5))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-5, writer);
			}
			else if (value == (global::lego.friendResult)(-6))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-6, writer);
			}
			else if (value == (global::lego.friendResult)(-7))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-7, writer);
			}
			else if (value == (global::lego.friendResult)(-8))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-8, writer);
			}
			else if (value == (global::lego.friendResult)(-9))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-9, writer);
			}
			else if (value == (global::lego.friendResult)(-10))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-10, writer);
			}
			else if (value == (global::lego.friendResult)(-11))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-11, writer);
			}
			else
			{
				if (value != (global::lego.friendResult)(-12))
				{
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
				}
				ProtoBuf.ProtoWriter.WriteInt32(-12, writer);
			}
		}
		// Each Friend is written as a nested field 2 entry, as in RfriendInviteList. A null list
		// writes no entries.
		System.Collections.Generic.List<global::lego.Friend> user_friends = obj.user_friends;
		if (user_friends != null)
		{
			System.Collections.Generic.List<global::lego.Friend>.Enumerator enumerator = user_friends.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					global::lego.Friend current = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
					// Calls the Friend overload between StartSubItem and EndSubItem so that the
					// reserved length covers the element.
					Write(current, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				System.IDisposable disposable = enumerator as System.IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads an RfriendList with the same branches as the RfriendInviteList reader.
	/// </summary>
	private static global::lego.RfriendList Read(global::lego.RfriendList obj, ProtoBuf.ProtoReader source)
	{
		global::lego.friendResult res = default(global::lego.friendResult);
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (obj == null)
					{
						global::lego.RfriendList created = new global::lego.RfriendList();
						ProtoBuf.ProtoReader.NoteObject(created, source);
						obj = created;
					}
					source.AppendExtensionData(obj);
					continue;
				}
				if (obj == null)
				{
					global::lego.RfriendList created = new global::lego.RfriendList();
					ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				// Entries are collected into the list from obj.user_friends, or into a new list
				// when that field is null.
				System.Collections.Generic.List<global::lego.Friend> list = obj.user_friends;
				if (list == null)
				{
					list = new System.Collections.Generic.List<global::lego.Friend>();
				}
				// Consecutive field 2 headers are consumed here until a different field or the end
				// of the message follows.
				int fieldNumber = source.FieldNumber;
				do
				{
					System.Collections.Generic.List<global::lego.Friend> target = list;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					global::lego.Friend item = Read((global::lego.Friend)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					target.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				continue;
			}
			if (obj == null)
			{
				global::lego.RfriendList created = new global::lego.RfriendList();
				ProtoBuf.ProtoReader.NoteObject(created, source);
				obj = created;
			}
			// Only -12 through 0 are accepted for the result, as in the other friendResult
			// readers.
			int raw = source.ReadInt32();
			if (raw == 0)
			{
				res = (global::lego.friendResult)0;
			}
			else if (raw == -1)
			{
				res = (global::lego.friendResult)(-1);
			}
			else if (raw == -2)
			{
				res = (global::lego.friendResult)(-2);
			}
			else if (raw == -3)
			{
				res = (global::lego.friendResult)(-3);
			}
			else if (raw == -4)
			{
				res = (global::lego.friendResult)(-4);
			}
			else if (raw == -5)
			{
				res = (global::lego.friendResult)(-5);
			}
			else if (raw == -6)
			{
				res = (global::lego.friendResult)(-6);
			}
			else if (raw == -7)
			{
				res = (global::lego.friendResult)(-7);
			}
			else if (raw == -8)
			{
				res = (global::lego.friendResult)(-8);
			}
			else if (raw == -9)
			{
				res = (global::lego.friendResult)(-9);
			}
			else if (raw == -10)
			{
				res = (global::lego.friendResult)(-10);
			}
			else if (raw == -11)
			{
				res = (global::lego.friendResult)(-11);
			}
			else if (raw == -12)
			{
				res = (global::lego.friendResult)(-12);
			}
			else
			{
				source.ThrowEnumException(typeof(global::lego.friendResult), raw);
			}
			obj.res = res;
		}
		// An empty message still produces an RfriendList instance.
		if (obj == null)
		{
			global::lego.RfriendList created = new global::lego.RfriendList();
			ProtoBuf.ProtoReader.NoteObject(created, source);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes an RfriendSupportList, which uses a different result enum and a list of FriendSupport
	/// entries in field 2, followed by the unknown fields.
	/// </summary>
	private static void Write(global::lego.RfriendSupportList obj, ProtoBuf.ProtoWriter writer)
	{
		// As in the other writers, a subclass instance is rejected rather than serialized.
		if (obj.GetType() != typeof(global::lego.RfriendSupportList))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.RfriendSupportList), obj.GetType());
		}
		// FriendSupportListResult has a smaller accepted range of -3 through 0, and zero is again
		// omitted from the output.
		global::lego.FriendSupportListResult res = obj.res;
		if (res != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			global::lego.FriendSupportListResult value = res;
			if (value == (global::lego.FriendSupportListResult)0)
			{
				ProtoBuf.ProtoWriter.WriteInt32(0, writer);
			}
			else if (value == (global::lego.FriendSupportListResult)(-1))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
			}
			else if (value == (global::lego.FriendSupportListResult)(-2))
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2, writer);
			}
			else
			{
				// A value such as -4 throws here even though -4 is valid for friendResult, because
				// the two enums are checked separately.
				if (value != (global::lego.FriendSupportListResult)(-3))
				{
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
				}
				ProtoBuf.ProtoWriter.WriteInt32(-3, writer);
			}
		}
		// A null or empty support_friends list writes no field 2 entries.
		System.Collections.Generic.List<global::lego.FriendSupport> support_friends = obj.support_friends;
		if (support_friends != null)
		{
			System.Collections.Generic.List<global::lego.FriendSupport>.Enumerator enumerator = support_friends.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					global::lego.FriendSupport current = enumerator.Current;
					// Each FriendSupport gets its own field 2 header and length-delimited body, in
					// list order.
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
					// Calls the FriendSupport overload of Write between the sub-item start and
					// end.
					Write(current, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				// Disposes the enumerator the way a foreach loop would, even if writing an element
				// throws.
				System.IDisposable disposable = enumerator as System.IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}
		// Unknown fields captured when this object was read are written last, after all the known
		// fields.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
}
