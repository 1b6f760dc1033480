/*
 * Converts several result enums and the Character message to and from the protobuf wire format
 * through a partial protobuf-net TypeModel. Each enum Write emits field 1 as a varint holding the
 * enum's numeric value. Each enum Read turns an incoming integer back into that enum. Both sides
 * accept only a fixed set of values per enum and call protobuf-net's enum exception helpers for
 * anything else. Character is written as up to 23 numbered fields, skipping zero values, followed
 * by any unknown fields kept from an earlier Read. Read builds a new instance, or merges into a
 * given one, field by field until the reader reports no more headers.
 */
using lego;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Accepts only 0 through -9. The switch makes any other integer reach ThrowEnumException
	/// instead of becoming an undeclared enum value through a plain cast. For example, 7 or -10
	/// throws, while -4 returns (BuyExtensionResult)(-4).
	/// </summary>
	private static lego.BuyExtensionResult Read(lego.BuyExtensionResult x, ProtoBuf.ProtoReader source)
	{
		// The default branch assigns nothing, so this initial 0 keeps result definitely assigned
		// for the compiler.
		BuyExtensionResult result = default(BuyExtensionResult);
		// Only the value is read here, not a field header, so the header for this field must
		// already have been consumed before this method runs.
		int num = source.ReadInt32();
		switch (num)
		{
		case 0:
			result = (BuyExtensionResult)0;
			break;
		case -1:
			result = (BuyExtensionResult)(-1);
			break;
		case -2:
			result = (BuyExtensionResult)(-2);
			break;
		case -3:
			result = (BuyExtensionResult)(-3);
			break;
		case -4:
			result = (BuyExtensionResult)(-4);
			break;
		case -5:
			result = (BuyExtensionResult)(-5);
			break;
		case -6:
			result = (BuyExtensionResult)(-6);
			break;
		case -7:
			result = (BuyExtensionResult)(-7);
			break;
		case -8:
			result = (BuyExtensionResult)(-8);
			break;
		case -9:
			result = (BuyExtensionResult)(-9);
			break;
		default:
			source.ThrowEnumException(typeof(BuyExtensionResult), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// Writes field 1 with varint wire type, then the value, but only if it is one of twelve
	/// accepted values: 0 to -7 and the four thousands -1000 to -4000. A value such as -8 or -1500
	/// fails every check and falls through to ThrowEnumException.
	/// </summary>
	private static void Write(BuyGiftCashResult x, ProtoBuf.ProtoWriter dest)
	{
		// The header is written before the value is checked, so for an unknown value the throw
		// happens after dest has already received the field 1 header.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		if ((int)x == 0)
		{
			// Protobuf int32 varints sign-extend negatives to 64 bits. So 0 costs one byte here,
			// while every negative code below, including -1 and -4000, costs ten.
			ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			return;
		}
		if ((int)x == -1)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
			return;
		}
		if ((int)x == -2)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-2, dest);
			return;
		}
		if ((int)x == -3)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-3, dest);
			return;
		}
		if ((int)x == -4)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-4, dest);
			return;
		}
		if ((int)x == -5)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-5, dest);
			return;
		}
		if ((int)x == -6)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-6, dest);
			return;
		}
		if ((int)x == -7)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-7, dest);
			return;
		}
		// The accepted values jump from -7 to -1000, so everything in between is rejected. Read
		// below accepts the same set, so any value written here reads back as the same member.
		if ((int)x == -1000)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-1000, dest);
			return;
		}
		if ((int)x == -2000)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-2000, dest);
			return;
		}
		if ((int)x == -3000)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-3000, dest);
			return;
		}
		if ((int)x == -4000)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-4000, dest);
			return;
		}
		// Reached only when no branch matched. The enum value is passed so that the exception can
		// report it.
		ProtoBuf.ProtoWriter.ThrowEnumException(dest, x);
	}

	/// <summary>
	/// Mirrors the Write above case for case. -1000, -2000, -3000 and -4000 are accepted, while -8
	/// or -999 throws.
	/// </summary>
	private static BuyGiftCashResult Read(BuyGiftCashResult x, ProtoBuf.ProtoReader source)
	{
		BuyGiftCashResult result = default(BuyGiftCashResult);
		int num = source.ReadInt32();
		switch (num)
		{
		case 0:
			result = (BuyGiftCashResult)0;
			break;
		case -1:
			result = (BuyGiftCashResult)(-1);
			break;
		case -2:
			result = (BuyGiftCashResult)(-2);
			break;
		case -3:
			result = (BuyGiftCashResult)(-3);
			break;
		case -4:
			result = (BuyGiftCashResult)(-4);
			break;
		case -5:
			result = (BuyGiftCashResult)(-5);
			break;
		case -6:
			result = (BuyGiftCashResult)(-6);
			break;
		case -7:
			result = (BuyGiftCashResult)(-7);
			break;
		case -1000:
			result = (BuyGiftCashResult)(-1000);
			break;
		case -2000:
			result = (BuyGiftCashResult)(-2000);
			break;
		case -3000:
			result = (BuyGiftCashResult)(-3000);
			break;
		case -4000:
			result = (BuyGiftCashResult)(-4000);
			break;
		default:
			source.ThrowEnumException(typeof(BuyGiftCashResult), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// Same pattern, with the ten accepted values 0 through -9. The order of the checks does not
	/// matter, because each value matches at most one of them.
	/// </summary>
	private static void Write(BuyPotionResult x, ProtoBuf.ProtoWriter dest)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		if ((int)x == 0)
		{
			ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			return;
		}
		if ((int)x == -1)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
			return;
		}
		if ((int)x == -2)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-2, dest);
			return;
		}
		if ((int)x == -3)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-3, dest);
			return;
		}
		if ((int)x == -4)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-4, dest);
			return;
		}
		if ((int)x == -5)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-5, dest);
			return;
		}
		if ((int)x == -6)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-6, dest);
			return;
		}
		if ((int)x == -7)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-7, dest);
			return;
		}
		if ((int)x == -8)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-8, dest);
			return;
		}
		if ((int)x == -9)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-9, dest);
			return;
		}
		ProtoBuf.ProtoWriter.ThrowEnumException(dest, x);
	}

	/// <summary>
	/// Accepts the same ten values as the Write above, so each value that Write emits reads back as
	/// the same enum member.
	/// </summary>
	private static BuyPotionResult Read(BuyPotionResult x, ProtoBuf.ProtoReader source)
	{
		BuyPotionResult result = default(BuyPotionResult);
		int num = source.ReadInt32();
		switch (num)
		{
		case 0:
			result = (BuyPotionResult)0;
			break;
		case -1:
			result = (BuyPotionResult)(-1);
			break;
		case -2:
			result = (BuyPotionResult)(-2);
			break;
		case -3:
			result = (BuyPotionResult)(-3);
			break;
		case -4:
			result = (BuyPotionResult)(-4);
			break;
		case -5:
			result = (BuyPotionResult)(-5);
			break;
		case -6:
			result = (BuyPotionResult)(-6);
			break;
		case -7:
			result = (BuyPotionResult)(-7);
			break;
		case -8:
			result = (BuyPotionResult)(-8);
			break;
		case -9:
			result = (BuyPotionResult)(-9);
			break;
		default:
			source.ThrowEnumException(typeof(BuyPotionResult), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// Accepts the sixteen contiguous values 0 through -15. A member outside that range needs both
	/// a matching check here and a case in Read, otherwise it throws on both sides.
	/// </summary>
	private static void Write(BuyWalletResult x, ProtoBuf.ProtoWriter dest)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		if ((int)x == 0)
		{
			ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			return;
		}
		if ((int)x == -1)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
			return;
		}
		if ((int)x == -2)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-2, dest);
			return;
		}
		if ((int)x == -3)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-3, dest);
			return;
		}
		if ((int)x == -4)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-4, dest);
			return;
		}
		if ((int)x == -5)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-5, dest);
			return;
		}
		if ((int)x == -6)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-6, dest);
			return;
		}
		if ((int)x == -7)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-7, dest);
			return;
		}
		if ((int)x == -8)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-8, dest);
			return;
		}
		if ((int)x == -9)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-9, dest);
			return;
		}
		if ((int)x == -10)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-10, dest);
			return;
		}
		if ((int)x == -11)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-11, dest);
			return;
		}
		if ((int)x == -12)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-12, dest);
			return;
		}
		if ((int)x == -13)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-13, dest);
			return;
		}
		if ((int)x == -14)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-14, dest);
			return;
		}
		if ((int)x == -15)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-15, dest);
			return;
		}
		// For example, -16 passes all sixteen checks without a match and ends up here.
		ProtoBuf.ProtoWriter.ThrowEnumException(dest, x);
	}

	/// <summary>
	/// The switch covers 0 through -15, the same range as the Write above.
	/// </summary>
	private static BuyWalletResult Read(BuyWalletResult x, ProtoBuf.ProtoReader source)
	{
		BuyWalletResult result = default(BuyWalletResult);
		int num = source.ReadInt32();
		switch (num)
		{
		case 0:
			result = (BuyWalletResult)0;
			break;
		case -1:
			result = (BuyWalletResult)(-1);
			break;
		case -2:
			result = (BuyWalletResult)(-2);
			break;
		case -3:
			result = (BuyWalletResult)(-3);
			break;
		case -4:
			result = (BuyWalletResult)(-4);
			break;
		case -5:
			result = (BuyWalletResult)(-5);
			break;
		case -6:
			result = (BuyWalletResult)(-6);
			break;
		case -7:
			result = (BuyWalletResult)(-7);
			break;
		case -8:
			result = (BuyWalletResult)(-8);
			break;
		case -9:
			result = (BuyWalletResult)(-9);
			break;
		case -10:
			result = (BuyWalletResult)(-10);
			break;
		case -11:
			result = (BuyWalletResult)(-11);
			break;
		case -12:
			result = (BuyWalletResult)(-12);
			break;
		case -13:
			result = (BuyWalletResult)(-13);
			break;
		case -14:
			result = (BuyWalletResult)(-14);
			break;
		case -15:
			result = (BuyWalletResult)(-15);
			break;
		default:
			source.ThrowEnumException(typeof(BuyWalletResult), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// The smallest accepted set in this class: only 0, -1, -2 and -3 are written, and any other
	/// value throws after the field 1 header.
	/// </summary>
	private static void Write(ChangeRaidMapResult x, ProtoBuf.ProtoWriter dest)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		if ((int)x == 0)
		{
			ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			return;
		}
		if ((int)x == -1)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
			return;
		}
		if ((int)x == -2)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-2, dest);
			return;
		}
		if ((int)x == -3)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-3, dest);
			return;
		}
		ProtoBuf.ProtoWriter.ThrowEnumException(dest, x);
	}

	/// <summary>
	/// Accepts the same four values. A peer that sends -4 makes this throw rather than return an
	/// undeclared value.
	/// </summary>
	private static ChangeRaidMapResult Read(ChangeRaidMapResult x, ProtoBuf.ProtoReader source)
	{
		ChangeRaidMapResult result = default(ChangeRaidMapResult);
		int num = source.ReadInt32();
		switch (num)
		{
		case 0:
			result = (ChangeRaidMapResult)0;
			break;
		case -1:
			result = (ChangeRaidMapResult)(-1);
			break;
		case -2:
			result = (ChangeRaidMapResult)(-2);
			break;
		case -3:
			result = (ChangeRaidMapResult)(-3);
			break;
		default:
			source.ThrowEnumException(typeof(ChangeRaidMapResult), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// Accepts the six values 0 through -5 and throws for anything else.
	/// </summary>
	private static void Write(ChannelJoinResult x, ProtoBuf.ProtoWriter dest)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		if ((int)x == 0)
		{
			ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			return;
		}
		if ((int)x == -1)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
			return;
		}
		if ((int)x == -2)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-2, dest);
			return;
		}
		if ((int)x == -3)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-3, dest);
			return;
		}
		if ((int)x == -4)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-4, dest);
			return;
		}
		if ((int)x == -5)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-5, dest);
			return;
		}
		ProtoBuf.ProtoWriter.ThrowEnumException(dest, x);
	}

	/// <summary>
	/// Matches the Write above: 0 through -5 map back to the enum, and any other integer such as -6
	/// reaches ThrowEnumException.
	/// </summary>
	private static ChannelJoinResult Read(ChannelJoinResult x, ProtoBuf.ProtoReader source)
	{
		ChannelJoinResult result = default(ChannelJoinResult);
		int num = source.ReadInt32();
		switch (num)
		{
		case 0:
			result = (ChannelJoinResult)0;
			break;
		case -1:
			result = (ChannelJoinResult)(-1);
			break;
		case -2:
			result = (ChannelJoinResult)(-2);
			break;
		case -3:
			result = (ChannelJoinResult)(-3);
			break;
		case -4:
			result = (ChannelJoinResult)(-4);
			break;
		case -5:
			result = (ChannelJoinResult)(-5);
			break;
		default:
			source.ThrowEnumException(typeof(ChannelJoinResult), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// Writes the Character fields in ascending field-number order, 1 through 23, each as a varint,
	/// and then appends any stored unknown fields.
	/// </summary>
	private static void Write(Character instance, ProtoBuf.ProtoWriter dest)
	{
		// GetType is called on instance, so it must not be null. Only Character's own fields are
		// written, so an instance of a derived type is rejected through ThrowUnexpectedSubtype.
		if (instance.GetType() != typeof(Character))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Character), instance.GetType());
		}
		ulong characteruid = instance.characteruid;
		// Zero fields are skipped, so on the wire a zero value and a missing field look the same.
		// Read then leaves that field at whatever the target instance already holds, which is 0
		// for a fresh Character.
		if (characteruid != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			// Unsigned varint encoding, so a value such as 300 takes two bytes and the largest
			// ulong values take ten.
			ProtoBuf.ProtoWriter.WriteUInt64(characteruid, dest);
		}
		int character_id = instance.character_id;
		if (character_id != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			// The int fields go through WriteInt32 as plain varints, so any negative value here,
			// for example -1, costs ten bytes.
			ProtoBuf.ProtoWriter.WriteInt32(character_id, dest);
		}
		int ap = instance.ap;
		if (ap != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(ap, dest);
		}
		int dp = instance.dp;
		if (dp != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(dp, dest);
		}
		int hp = instance.hp;
		if (hp != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(hp, dest);
		}
		int critpower = instance.critpower;
		if (critpower != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(critpower, dest);
		}
		int level = instance.level;
		if (level != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(level, dest);
		}
		int exp = instance.exp;
		if (exp != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(exp, dest);
		}
		int reinforce = instance.reinforce;
		if (reinforce != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(reinforce, dest);
		}
		int rpoint = instance.rpoint;
		if (rpoint != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(rpoint, dest);
		}
		int awaken = instance.awaken;
		if (awaken != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(awaken, dest);
		}
		// The uid fields 1, 12, 13, 18 and 20 are ulong and use WriteUInt64. The id fields 14, 15,
		// 19 and 21 are int and use WriteInt32.
		ulong weaponuid = instance.weaponuid;
		if (weaponuid != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt64(weaponuid, dest);
		}
		ulong armoruid = instance.armoruid;
		if (armoruid != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt64(armoruid, dest);
		}
		int weapon_id = instance.weapon_id;
		if (weapon_id != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(weapon_id, dest);
		}
		int armor_id = instance.armor_id;
		if (armor_id != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(armor_id, dest);
		}
		int status = instance.status;
		if (status != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(status, dest);
		}
		int gettime = instance.gettime;
		if (gettime != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(gettime, dest);
		}
		// The local name drops the trailing 1, but this value is accessoryuid1, written as field
		// 18. Field 20 below is accessoryuid2.
		ulong accessoryuid = instance.accessoryuid1;
		if (accessoryuid != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt64(accessoryuid, dest);
		}
		int accessory_id = instance.accessory_id1;
		if (accessory_id != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(accessory_id, dest);
		}
		ulong accessoryuid2 = instance.accessoryuid2;
		if (accessoryuid2 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt64(accessoryuid2, dest);
		}
		int accessory_id2 = instance.accessory_id2;
		if (accessory_id2 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(accessory_id2, dest);
		}
		int max_level = instance.max_level;
		if (max_level != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(max_level, dest);
		}
		// Field 23 is the highest number written here. Any larger number only comes back out
		// through the extension data below.
		int transcendence_count = instance.transcendence_count;
		if (transcendence_count != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(transcendence_count, dest);
		}
		// Re-emits the fields that Read stored through AppendExtensionData, so unknown field
		// numbers survive a read-then-write round trip, placed after field 23. The cast requires
		// Character to implement IExtensible.
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
	}

	/// <summary>
	/// Either fills a new Character or merges into the instance passed in. Only fields present on
	/// the wire are assigned, so every other field keeps its current value.
	/// </summary>
	private static Character Read(Character instance, ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns the next field number, or 0 at the end of the message, which
		// ends the loop. A field number seen twice is assigned twice, so the last value wins.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				// The instance is created lazily on the first field met and registered with
				// NoteObject. The same guard repeats in every case because any field may arrive
				// first.
				if (instance == null)
				{
					instance = new Character();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				// The local characteruid is reused in cases 12, 13, 18 and 20 for the other ulong
				// fields.
				ulong characteruid = source.ReadUInt64();
				instance.characteruid = characteruid;
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					instance = new Character();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				// num2 is the shared local for each int field read below.
				int num2 = source.ReadInt32();
				instance.character_id = num2;
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					instance = new Character();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				int num2 = source.ReadInt32();
				instance.ap = num2;
				break;
			}
			case 4:
			{
				if (instance == null)
				{
					instance = new Character();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				int num2 = source.ReadInt32();
				instance.dp = num2;
				break;
			}
			case 5:
			{
				if (instance == null)
				{
					instance = new Character();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				int num2 = source.ReadInt32();
				instance.hp = num2;
				break;
			}
			case 6:
			{
				if (instance == null)
				{
					instance = new Character();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				int num2 = source.ReadInt32();
				instance.critpower = num2;
				break;
			}
			case 7:
			{
				if (instance == null)
				{
					instance = new Character();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				int num2 = source.ReadInt32();
				instance.level = num2;
				break;
			}
			case 8:
			{
				if (instance == null)
				{
					instance = new Character();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				int num2 = source.ReadInt32();
				instance.exp = num2;
				break;
			}
			case 9:
			{
				if (instance == null)
				{
					instance = new Character();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				int num2 = source.ReadInt32();
				instance.reinforce = num2;
				break;
			}
			case 10:
			{
				if (instance == null)
				{
					instance = new Character();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				int num2 = source.ReadInt32();
				instance.rpoint = num2;
				break;
			}
			case 11:
			{
				if (instance == null)
				{
					instance = new Character();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				int num2 = source.ReadInt32();
				instance.awaken = num2;
				break;
			}
			case 12:
			{
				if (instance == null)
				{
					instance = new Character();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				ulong characteruid = source.ReadUInt64();
				instance.weaponuid = characteruid;
				break;
			}
			case 13:
			{
				if (instance == null)
				{
					instance = new Character();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				ulong characteruid = source.ReadUInt64();
				instance.armoruid = characteruid;
				break;
			}
			case 14:
			{
				if (instance == null)
				{
					instance = new Character();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				int num2 = source.ReadInt32();
				instance.weapon_id = num2;
				break;
			}
			case 15:
			{
				if (instance == null)
				{
					instance = new Character();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				int num2 = source.ReadInt32();
				instance.armor_id = num2;
				break;
			}
			case 16:
			{
				if (instance == null)
				{
					instance = new Character();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				int num2 = source.ReadInt32();
				instance.status = num2;
				break;
			}
			case 17:
			{
				if (instance == null)
				{
					instance = new Character();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				int num2 = source.ReadInt32();
				instance.gettime = num2;
				break;
			}
			case 18:
			{
				if (instance == null)
				{
					instance = new Character();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				ulong characteruid = source.ReadUInt64();
				// Field 18 fills accessoryuid1, matching the number the Write above uses for it.
				instance.accessoryuid1 = characteruid;
				break;
			}
			case 19:
			{
				if (instance == null)
				{
					instance = new Character();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				int num2 = source.ReadInt32();
				instance.accessory_id1 = num2;
				break;
			}
			case 20:
			{
				if (instance == null)
				{
					instance = new Character();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				ulong characteruid = source.ReadUInt64();
				instance.accessoryuid2 = characteruid;
				break;
			}
			case 21:
			{
				if (instance == null)
				{
					instance = new Character();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				int num2 = source.ReadInt32();
				instance.accessory_id2 = num2;
				break;
			}
			case 22:
			{
				if (instance == null)
				{
					instance = new Character();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				int num2 = source.ReadInt32();
				instance.max_level = num2;
				break;
			}
			case 23:
			{
				if (instance == null)
				{
					instance = new Character();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				int num2 = source.ReadInt32();
				instance.transcendence_count = num2;
				break;
			}
			// Unknown field numbers, such as 24 or higher, are not discarded. They are stored on
			// the instance through AppendExtensionData, which lets Write emit them again.
			default:
			{
				if (instance == null)
				{
					instance = new Character();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData((ProtoBuf.IExtensible)instance);
				break;
			}
			}
		}
		// An empty message, where the first header read is already 0, still yields a new
		// registered Character instead of null when none was passed in.
		if (instance == null)
		{
			instance = new Character();
			ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		// Returns the object that was passed in if there was one, otherwise the one created while
		// reading.
		return instance;
	}
}
