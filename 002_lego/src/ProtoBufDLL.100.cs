using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using lego;

public sealed partial class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// Reads a Reward message field by field until ReadFieldHeader returns 0 at the end of the
	/// message or sub-item. The object is created only when the first field arrives, so a
	/// caller-supplied instance is filled in place rather than replaced.
	/// </summary>
	private static global::lego.Reward Read(global::lego.Reward value, ProtoReader source)
	{

		// Holds the last decoded gift between fields. If field 1 occurs more than once, the later
		// occurrence wins.
		global::lego.GiftType _gift = default(global::lego.GiftType);
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{

			switch (num)
			{
				case 1:
				{
					// NoteObject registers the new instance with the reader before any field is
					// stored on it. Every branch that creates the object repeats this
					// registration, so keep them in step.
					bool noValue = value == null;
					if (noValue)
					{
						global::lego.Reward reward = new global::lego.Reward();
						ProtoReader.NoteObject(reward, source);
						value = reward;
					}

					// The wire carries the gift as a plain Int32, and the numbers are grouped in
					// blocks (0–12, 101–124, 200–206, 300–316 and so on). Each number is fixed by
					// the message contract, so renumbering or reusing one breaks messages
					// exchanged with existing peers.
					num = source.ReadInt32();
					switch (num)
					{
						case 0: _gift = global::lego.GiftType.None; break;
						case 1: _gift = global::lego.GiftType.Energy; break;
						case 2: _gift = global::lego.GiftType.HintMagic; break;
						case 3: _gift = global::lego.GiftType.RevealMagic; break;
						case 4: _gift = global::lego.GiftType.SahsatiMagic; break;
						case 5: _gift = global::lego.GiftType.AzumMagic; break;
						case 6: _gift = global::lego.GiftType.MentorsMessage; break;
						case 7: _gift = global::lego.GiftType.EnergyX2; break;
						case 8: _gift = global::lego.GiftType.PermanentXP; break;
						case 9: _gift = global::lego.GiftType.BulkEnergy100; break;
						case 10: _gift = global::lego.GiftType.TicketForSingleBattle; break;
						case 11: _gift = global::lego.GiftType.PremiumEnergy100; break;
						case 12: _gift = global::lego.GiftType.LiveGoldSpecial; break;
						case 101: _gift = global::lego.GiftType.TierRating; break;
						case 102: _gift = global::lego.GiftType.Galactica; break;
						case 103: _gift = global::lego.GiftType.Amulet; break;
						case 104: _gift = global::lego.GiftType.Collector; break;
						case 105: _gift = global::lego.GiftType.Adventurer; break;
						case 106: _gift = global::lego.GiftType.Intellectual; break;
						case 107: _gift = global::lego.GiftType.Farmer; break;
						case 108: _gift = global::lego.GiftType.Hunter; break;
						case 109: _gift = global::lego.GiftType.Pirate; break;
						case 110: _gift = global::lego.GiftType.Envoy; break;
						case 111: _gift = global::lego.GiftType.Heir; break;
						case 112: _gift = global::lego.GiftType.Magus; break;
						case 113: _gift = global::lego.GiftType.Shaman; break;
						case 114: _gift = global::lego.GiftType.Student; break;
						case 115: _gift = global::lego.GiftType.Tradesman; break;
						case 116: _gift = global::lego.GiftType.Viper; break;
						case 117: _gift = global::lego.GiftType.Yeti; break;
						case 118: _gift = global::lego.GiftType.Savage; break;
						case 119: _gift = global::lego.GiftType.Aquaman; break;
						case 120: _gift = global::lego.GiftType.Santa; break;
						case 121: _gift = global::lego.GiftType.Sparky; break;
						case 122: _gift = global::lego.GiftType.Technician; break;
						case 123: _gift = global::lego.GiftType.Toxic; break;
						case 124: _gift = global::lego.GiftType.Weekender; break;
						case 200: _gift = global::lego.GiftType.Caretaker; break;
						case 201: _gift = global::lego.GiftType.DancingLady; break;
						case 202: _gift = global::lego.GiftType.Dentist; break;
						case 203: _gift = global::lego.GiftType.Explorer; break;
						case 204: _gift = global::lego.GiftType.Expeditioner; break;
						case 205: _gift = global::lego.GiftType.Hunters; break;
						case 206: _gift = global::lego.GiftType.Doctor; break;
						case 300: _gift = global::lego.GiftType.Cleaner; break;
						case 301: _gift = global::lego.GiftType.Clown; break;
						case 302: _gift = global::lego.GiftType.Painter; break;
						case 303: _gift = global::lego.GiftType.Monk; break;
						case 304: _gift = global::lego.GiftType.Priest; break;
						case 305: _gift = global::lego.GiftType.Samurai; break;
						case 306: _gift = global::lego.GiftType.Fisherman; break;
						case 307: _gift = global::lego.GiftType.Lost; break;
						case 308: _gift = global::lego.GiftType.Desert; break;
						case 309: _gift = global::lego.GiftType.Rebel; break;
						case 310: _gift = global::lego.GiftType.Barber; break;
						case 311: _gift = global::lego.GiftType.Chef; break;
						case 312: _gift = global::lego.GiftType.Detective; break;
						case 313: _gift = global::lego.GiftType.Farmhand; break;
						case 314: _gift = global::lego.GiftType.ArcticExplorer; break;
						case 315: _gift = global::lego.GiftType.GrandSorcerer; break;
						case 316: _gift = global::lego.GiftType.ReconAgent; break;
						case 400: _gift = global::lego.GiftType.Chefs; break;
						case 401: _gift = global::lego.GiftType.Architect; break;
						case 402: _gift = global::lego.GiftType.Castaway; break;
						case 403: _gift = global::lego.GiftType.Explorers; break;
						case 404: _gift = global::lego.GiftType.Gypsy; break;
						case 405: _gift = global::lego.GiftType.Noble; break;
						case 406: _gift = global::lego.GiftType.Stranger; break;
						case 407: _gift = global::lego.GiftType.Vikings; break;
						case 408: _gift = global::lego.GiftType.Wanderer; break;
						case 409: _gift = global::lego.GiftType.Courier; break;
						case 410: _gift = global::lego.GiftType.GamePlanner; break;
						case 411: _gift = global::lego.GiftType.Mercenaries; break;
						case 412: _gift = global::lego.GiftType.Monks; break;
						case 413: _gift = global::lego.GiftType.Pirates; break;
						case 414: _gift = global::lego.GiftType.Spaceman; break;
						case 415: _gift = global::lego.GiftType.Tourist; break;
						case 416: _gift = global::lego.GiftType.Wanderers; break;
						case 500: _gift = global::lego.GiftType.Accountant; break;
						case 501: _gift = global::lego.GiftType.Architects; break;
						case 502: _gift = global::lego.GiftType.BallGirl; break;
						case 503: _gift = global::lego.GiftType.Bombers; break;
						case 504: _gift = global::lego.GiftType.Bulldog; break;
						case 505: _gift = global::lego.GiftType.Captain; break;
						case 506: _gift = global::lego.GiftType.Castaways; break;
						case 507: _gift = global::lego.GiftType.Crook; break;
						case 508: _gift = global::lego.GiftType.Dwarf; break;
						case 509: _gift = global::lego.GiftType.Electrician; break;
						case 510: _gift = global::lego.GiftType.Engineer; break;
						case 511: _gift = global::lego.GiftType.ExplorerFemale; break;
						case 512: _gift = global::lego.GiftType.ExplorerMale; break;
						case 513: _gift = global::lego.GiftType.Firefighter; break;
						case 514: _gift = global::lego.GiftType.Gardener; break;
						case 515: _gift = global::lego.GiftType.Ghost; break;
						case 516: _gift = global::lego.GiftType.Gladiator; break;
						case 600: _gift = global::lego.GiftType.Grandfather; break;
						case 601: _gift = global::lego.GiftType.Hippie; break;
						case 602: _gift = global::lego.GiftType.Hiroyuki; break;
						case 603: _gift = global::lego.GiftType.Hula; break;
						case 604: _gift = global::lego.GiftType.Hunter0; break;
						case 605: _gift = global::lego.GiftType.Hyena; break;
						case 606: _gift = global::lego.GiftType.Imperial; break;
						case 607: _gift = global::lego.GiftType.Kim; break;
						case 608: _gift = global::lego.GiftType.Maharaja; break;
						case 609: _gift = global::lego.GiftType.Marauders; break;
						case 610: _gift = global::lego.GiftType.Medic; break;
						case 611: _gift = global::lego.GiftType.Mime; break;
						case 612: _gift = global::lego.GiftType.Monk0; break;
						case 613: _gift = global::lego.GiftType.NavyDiver; break;
						case 614: _gift = global::lego.GiftType.Nefrit; break;
						case 615: _gift = global::lego.GiftType.Neighbour; break;
						case 616: _gift = global::lego.GiftType.Niko; break;
						case 700: _gift = global::lego.GiftType.Outlaw; break;
						case 701: _gift = global::lego.GiftType.Painter0; break;
						case 702: _gift = global::lego.GiftType.Photographer; break;
						case 703: _gift = global::lego.GiftType.Pilot; break;
						case 704: _gift = global::lego.GiftType.Pirates0; break;
						case 705: _gift = global::lego.GiftType.Player; break;
						case 706: _gift = global::lego.GiftType.Plumber; break;
						case 707: _gift = global::lego.GiftType.PoliceOfficer; break;
						case 708: _gift = global::lego.GiftType.PoliceOfficer2; break;
						case 709: _gift = global::lego.GiftType.Pollution; break;
						case 710: _gift = global::lego.GiftType.Postman1; break;
						case 711: _gift = global::lego.GiftType.Postman2; break;
						case 712: _gift = global::lego.GiftType.Police; break;
						case 713: _gift = global::lego.GiftType.PorkRoll; break;
						case 714: _gift = global::lego.GiftType.Priest0; break;
						case 715: _gift = global::lego.GiftType.Racer; break;
						case 716: _gift = global::lego.GiftType.Ranger; break;
						case 800: _gift = global::lego.GiftType.RubyPrincess; break;
						case 801: _gift = global::lego.GiftType.Samurai0; break;
						case 802: _gift = global::lego.GiftType.SecretAgent; break;
						case 803: _gift = global::lego.GiftType.Shepherd; break;
						case 804: _gift = global::lego.GiftType.Sailor; break;
						case 805: _gift = global::lego.GiftType.School; break;
						case 806: _gift = global::lego.GiftType.Sherif; break;
						case 807: _gift = global::lego.GiftType.Singer; break;
						case 808: _gift = global::lego.GiftType.Skier; break;
						case 809: _gift = global::lego.GiftType.SnowHunter; break;
						case 810: _gift = global::lego.GiftType.SnowMan; break;
						case 811: _gift = global::lego.GiftType.SnowWoman; break;
						case 812: _gift = global::lego.GiftType.Snowqueen; break;
						case 813: _gift = global::lego.GiftType.Spaceman0; break;
						case 814: _gift = global::lego.GiftType.Spooky; break;
						case 815: _gift = global::lego.GiftType.Steward; break;
						case 816: _gift = global::lego.GiftType.Submariner; break;
						case 817: _gift = global::lego.GiftType.Surfer; break;
						case 818: _gift = global::lego.GiftType.Suzette; break;
						case 819: _gift = global::lego.GiftType.Taxi; break;
						case 820: _gift = global::lego.GiftType.TeacherFemale; break;
						case 821: _gift = global::lego.GiftType.TeacherMale; break;
						case 822: _gift = global::lego.GiftType.Technician0; break;
						case 823: _gift = global::lego.GiftType.TechnicianAtWork; break;
						case 824: _gift = global::lego.GiftType.Toxin; break;
						case 825: _gift = global::lego.GiftType.Trucker; break;
						case 826: _gift = global::lego.GiftType.Traffic; break;
						case 827: _gift = global::lego.GiftType.Tribal; break;
						case 828: _gift = global::lego.GiftType.Viking; break;
						case 829: _gift = global::lego.GiftType.Worker; break;
						case 830: _gift = global::lego.GiftType.WorkerTD; break;
						case 831: _gift = global::lego.GiftType.WaterPark; break;
						case 832: _gift = global::lego.GiftType.WestSheriff; break;
						case 833: _gift = global::lego.GiftType.Pollution1; break;
						case 834: _gift = global::lego.GiftType.Cleaner0; break;
						case 835: _gift = global::lego.GiftType.Plumber2; break;
						case 836: _gift = global::lego.GiftType.Mechanic; break;
						case 837: _gift = global::lego.GiftType.Police1; break;
						case 838: _gift = global::lego.GiftType.Police2; break;
						case 839: _gift = global::lego.GiftType.Postman3; break;
						case 840: _gift = global::lego.GiftType.Postman2_1; break;
						case 841: _gift = global::lego.GiftType.Runner; break;
						default:
							// Any number outside the list aborts the whole read rather than
							// falling back to None. A peer that adds a new gift value therefore
							// breaks this reader until a matching case is added here.
							source.ThrowEnumException(typeof(global::lego.GiftType), num);
							break;
					}
					value.gift = _gift;
					continue;
				}
				case 2:
				{
					bool noValue = value == null;
					if (noValue)
					{
						global::lego.Reward reward = new global::lego.Reward();
						ProtoReader.NoteObject(reward, source);
						value = reward;
					}

					num = source.ReadInt32();
					value.amount = num;
					continue;
				}
			}
			// Any field number other than 1 or 2 reaches this point. It is kept as extension data
			// on the object rather than skipped, so it survives a later re-serialisation.
			bool noValueForExtension = value == null;
			if (noValueForExtension)
			{
				global::lego.Reward rewardForExtension = new global::lego.Reward();
				ProtoReader.NoteObject(rewardForExtension, source);
				value = rewardForExtension;
			}

			source.AppendExtensionData(value);
		}
		// An empty message has no fields, so no branch above creates the object. This guarantees a
		// non-null Reward is returned even for zero bytes of input.
		bool noValueAtEnd = value == null;
		if (noValueAtEnd)
		{
			global::lego.Reward emptyReward = new global::lego.Reward();
			ProtoReader.NoteObject(emptyReward, source);
			value = emptyReward;
		}

		return value;
	}

	private static void Write(global::lego.REWARD_FLAG value, ProtoWriter dest)
	{

		// Standalone enums travel wrapped as field 1 of a one-field message. The matching Read
		// therefore receives the reader already positioned at that field's value.
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch (value)
		{
			case global::lego.REWARD_FLAG.GAIN:
				// GAIN is sent as 0 and LOST as 1. Any other member, such as a cast integer,
				// throws instead of being written.
				ProtoWriter.WriteInt32(0, dest);
				return;
			case global::lego.REWARD_FLAG.LOST:
				ProtoWriter.WriteInt32(1, dest);
				return;
		}
		ProtoWriter.ThrowEnumException(dest, value);
	}

	/// <summary>
	/// The incoming value parameter is not consulted. The result depends only on the Int32 read,
	/// and only 0 and 1 are accepted.
	/// </summary>
	private static global::lego.REWARD_FLAG Read(global::lego.REWARD_FLAG value, ProtoReader source)
	{

		global::lego.REWARD_FLAG result = default(global::lego.REWARD_FLAG);
		int num = source.ReadInt32();
		bool isGain = num == 0;
		if (isGain)
		{
			result = global::lego.REWARD_FLAG.GAIN;
		}
		else
		{
			bool isLost = num == 1;
			if (isLost)
			{
				result = global::lego.REWARD_FLAG.LOST;
			}
			else
			{
				source.ThrowEnumException(typeof(global::lego.REWARD_FLAG), num);
			}
		}
		return result;
	}

	private static void Write(global::lego.REWARD_POT_TYPE value, ProtoWriter dest)
	{

		// Pot type numbers start at 1, not 0. An enum value that has no case below throws rather
		// than writing a guessed number.
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch (value)
		{
			case global::lego.REWARD_POT_TYPE.ENERGY:
				ProtoWriter.WriteInt32(1, dest);
				return;
			case global::lego.REWARD_POT_TYPE.XP:
				ProtoWriter.WriteInt32(2, dest);
				return;
			case global::lego.REWARD_POT_TYPE.COIN:
				ProtoWriter.WriteInt32(3, dest);
				return;
			case global::lego.REWARD_POT_TYPE.FAIMTAIL:
				ProtoWriter.WriteInt32(4, dest);
				return;
			case global::lego.REWARD_POT_TYPE.GEM:
				ProtoWriter.WriteInt32(5, dest);
				return;
			case global::lego.REWARD_POT_TYPE.HAMMER:
				ProtoWriter.WriteInt32(6, dest);
				return;
		}
		ProtoWriter.ThrowEnumException(dest, value);
	}

	private static global::lego.REWARD_POT_TYPE Read(global::lego.REWARD_POT_TYPE value, ProtoReader source)
	{

		global::lego.REWARD_POT_TYPE result = default(global::lego.REWARD_POT_TYPE);
		int num = source.ReadInt32();
		bool isEnergy = num == 1;
		if (isEnergy)
		{
			result = global::lego.REWARD_POT_TYPE.ENERGY;
		}
		else
		{
			bool isXp = num == 2;
			if (isXp)
			{
				result = global::lego.REWARD_POT_TYPE.XP;
			}
			else
			{
				bool isCoin = num == 3;
				if (isCoin)
				{
					result = global::lego.REWARD_POT_TYPE.COIN;
				}
				else
				{
					bool isFaimtail = num == 4;
					if (isFaimtail)
					{
						result = global::lego.REWARD_POT_TYPE.FAIMTAIL;
					}
					else
					{
						bool isGem = num == 5;
						if (isGem)
						{
							result = global::lego.REWARD_POT_TYPE.GEM;
						}
						else
						{
							bool isHammer = num == 6;
							if (isHammer)
							{
								result = global::lego.REWARD_POT_TYPE.HAMMER;
							}
							else
							{
								source.ThrowEnumException(typeof(global::lego.REWARD_POT_TYPE), num);
							}
						}
					}
				}
			}
		}
		return result;
	}

	private static void Write(global::lego.RewardPackageType value, ProtoWriter dest)
	{

		// Package types map to 1–3. This mapping must stay identical to the one in the Read below
		// so that a written value reads back unchanged.
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch (value)
		{
			case global::lego.RewardPackageType.PackageOld:
				ProtoWriter.WriteInt32(1, dest);
				return;
			case global::lego.RewardPackageType.PackageNew:
				ProtoWriter.WriteInt32(2, dest);
				return;
			case global::lego.RewardPackageType.PackageLevelup:
				ProtoWriter.WriteInt32(3, dest);
				return;
		}
		ProtoWriter.ThrowEnumException(dest, value);
	}

	private static global::lego.RewardPackageType Read(global::lego.RewardPackageType value, ProtoReader source)
	{

		global::lego.RewardPackageType result = default(global::lego.RewardPackageType);
		int num = source.ReadInt32();
		bool isOld = num == 1;
		if (isOld)
		{
			result = global::lego.RewardPackageType.PackageOld;
		}
		else
		{
			bool isNew = num == 2;
			if (isNew)
			{
				result = global::lego.RewardPackageType.PackageNew;
			}
			else
			{
				bool isLevelup = num == 3;
				if (isLevelup)
				{
					result = global::lego.RewardPackageType.PackageLevelup;
				}
				else
				{
					source.ThrowEnumException(typeof(global::lego.RewardPackageType), num);
				}
			}
		}
		return result;
	}

	private static void Write(global::lego.RewardType value, ProtoWriter dest)
	{

		// Reward types map PS to 1, Button to 2 and Raffle to 3. Values outside these throw on
		// both write and read.
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch (value)
		{
			case global::lego.RewardType.PS:
				ProtoWriter.WriteInt32(1, dest);
				return;
			case global::lego.RewardType.Button:
				ProtoWriter.WriteInt32(2, dest);
				return;
			case global::lego.RewardType.Raffle:
				ProtoWriter.WriteInt32(3, dest);
				return;
		}
		ProtoWriter.ThrowEnumException(dest, value);
	}

	private static global::lego.RewardType Read(global::lego.RewardType value, ProtoReader source)
	{

		global::lego.RewardType result = default(global::lego.RewardType);
		int num = source.ReadInt32();
		bool isPs = num == 1;
		if (isPs)
		{
			result = global::lego.RewardType.PS;
		}
		else
		{
			bool isButton = num == 2;
			if (isButton)
			{
				result = global::lego.RewardType.Button;
			}
			else
			{
				bool isRaffle = num == 3;
				if (isRaffle)
				{
					result = global::lego.RewardType.Raffle;
				}
				else
				{
					source.ThrowEnumException(typeof(global::lego.RewardType), num);
				}
			}
		}
		return result;
	}

	private static void Write(global::lego.RFamePointShopList value, ProtoWriter writer)
	{

		// Only the exact type is written, because this schema has no subtype field. A derived
		// instance would lose its extra data, so it is rejected up front.
		bool isSubtype = value.GetType() != typeof(global::lego.RFamePointShopList);
		if (isSubtype)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.RFamePointShopList), value.GetType());
		}
		FamePointShopListResult _res = value.res;
		// OK is never written; the field is omitted and the reader simply does not assign res. The
		// other results go out as negative Int32 varints, which take ten bytes each on the wire.
		// For example, Locked is written as -2.
		bool hasRes = _res != global::lego.FamePointShopListResult.OK;
		if (hasRes)
		{
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			FamePointShopListResult result = _res;
			bool isOk = result == global::lego.FamePointShopListResult.OK;
			if (isOk)
			{
				ProtoWriter.WriteInt32(0, writer);
			}
			else
			{
				bool isNotExists = result == global::lego.FamePointShopListResult.NotExists;
				if (isNotExists)
				{
					ProtoWriter.WriteInt32(-1, writer);
				}
				else
				{
					bool isLocked = result == global::lego.FamePointShopListResult.Locked;
					if (isLocked)
					{
						ProtoWriter.WriteInt32(-2, writer);
					}
					else
					{
						bool isDisabled = result == global::lego.FamePointShopListResult.Disabled;
						if (isDisabled)
						{
							ProtoWriter.WriteInt32(-3, writer);
						}
						else
						{
							bool isAlreadyBought = result == global::lego.FamePointShopListResult.AlreadyBought;
							if (isAlreadyBought)
							{
								ProtoWriter.WriteInt32(-4, writer);
							}
							else
							{
								ProtoWriter.ThrowEnumException(writer, result);
							}
						}
					}
				}
			}
		}
		// A null list writes nothing, and so does an empty one. Each shop entry is written as its
		// own length-delimited field 2, which is the unpacked repeated form.
		List<FamePointShop> _famepointShopList = value.famepoint_shop;
		bool hasShops = _famepointShopList != null;
		if (hasShops)
		{
			List<global::lego.FamePointShop> famePointShopList = _famepointShopList;
			foreach (global::lego.FamePointShop current in famePointShopList)
			{
				ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				// StartSubItem and EndSubItem must enclose exactly one nested Write so that the
				// length prefix matches the bytes written.
				SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
				ProtoBufDLL.Write(current, writer);
				ProtoWriter.EndSubItem(subItemToken, writer);
			}
		}
		// Unknown fields kept from an earlier read are written after the known fields.
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static global::lego.RFamePointShopList Read(global::lego.RFamePointShopList value, ProtoReader source)
	{

		// Field 1 carries a result code: 0, -1, -2, -3 or -4. Any other number throws.
		global::lego.FamePointShopListResult _res = default(global::lego.FamePointShopListResult);
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{

			switch (num)
			{
				case 1:
				{
					bool noValue = value == null;
					if (noValue)
					{
						global::lego.RFamePointShopList shopList = new global::lego.RFamePointShopList();
						ProtoReader.NoteObject(shopList, source);
						value = shopList;
					}

					num = source.ReadInt32();
					bool isOk = num == 0;
					if (isOk)
					{
						_res = global::lego.FamePointShopListResult.OK;
					}
					else
					{
						bool isNotExists = num == -1;
						if (isNotExists)
						{
							_res = global::lego.FamePointShopListResult.NotExists;
						}
						else
						{
							bool isLocked = num == -2;
							if (isLocked)
							{
								_res = global::lego.FamePointShopListResult.Locked;
							}
							else
							{
								bool isDisabled = num == -3;
								if (isDisabled)
								{
									_res = global::lego.FamePointShopListResult.Disabled;
								}
								else
								{
									bool isAlreadyBought = num == -4;
									if (isAlreadyBought)
									{
										_res = global::lego.FamePointShopListResult.AlreadyBought;
									}
									else
									{
										source.ThrowEnumException(typeof(global::lego.FamePointShopListResult), num);
									}
								}
							}
						}
					}
					value.res = _res;
					continue;
				}
				case 2:
				{
					bool noValue = value == null;
					if (noValue)
					{
						global::lego.RFamePointShopList shopList = new global::lego.RFamePointShopList();
						ProtoReader.NoteObject(shopList, source);
						value = shopList;
					}

					List<FamePointShop> famepointShopList = value.famepoint_shop;
					bool noList = famepointShopList == null;
					if (noList)
					{
						famepointShopList = new List<FamePointShop>();
					}

					// Consecutive field-2 entries are consumed in this loop. TryReadFieldHeader
					// stops at the first header with a different number and leaves it for the
					// outer loop. A field-2 entry that appears later re-enters this case.
					num = source.FieldNumber;
					do
					{
						List<global::lego.FamePointShop> list = famepointShopList;
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Passing null makes the nested Read create a fresh FamePointShop for each
						// entry.
						global::lego.FamePointShop item = ProtoBufDLL.Read((global::lego.FamePointShop)null, source);
						ProtoReader.EndSubItem(token, source);
						list.Add(item);
					}
					while (source.TryReadFieldHeader(num));
					continue;
				}
			}
			bool noValueForExtension = value == null;
			if (noValueForExtension)
			{
				global::lego.RFamePointShopList listForExtension = new global::lego.RFamePointShopList();
				ProtoReader.NoteObject(listForExtension, source);
				value = listForExtension;
			}

			source.AppendExtensionData(value);
		}
		// Ensures an empty message still yields a non-null list object.
		bool noValueAtEnd = value == null;
		if (noValueAtEnd)
		{
			global::lego.RFamePointShopList emptyList = new global::lego.RFamePointShopList();
			ProtoReader.NoteObject(emptyList, source);
			value = emptyList;
		}

		return value;
	}

	private static void Write(global::lego.RFightTicketBuy value, ProtoWriter writer)
	{

		bool isSubtype = value.GetType() != typeof(global::lego.RFightTicketBuy);
		if (isSubtype)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.RFightTicketBuy), value.GetType());
		}
		FightTicketBuyResult _res = value.res;
		// As with the shop list, OK is omitted. The error codes are -1, -2, -3, -5, -6 and -7. -4
		// is not assigned to any member here, so the numbers are not contiguous and must not be
		// inferred from order.
		bool hasRes = _res != global::lego.FightTicketBuyResult.OK;
		if (hasRes)
		{
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			FightTicketBuyResult result = _res;
			bool isOk = result == global::lego.FightTicketBuyResult.OK;
			if (isOk)
			{
				ProtoWriter.WriteInt32(0, writer);
			}
			else
			{
				bool isError = result == global::lego.FightTicketBuyResult.Error;
				if (isError)
				{
					ProtoWriter.WriteInt32(-1, writer);
				}
				else
				{
					bool isNotEnoughMoney = result == global::lego.FightTicketBuyResult.NotEnoughMoney;
					if (isNotEnoughMoney)
					{
						ProtoWriter.WriteInt32(-2, writer);
					}
					else
					{
						bool isLimitReached = result == global::lego.FightTicketBuyResult.LimitReached;
						if (isLimitReached)
						{
							ProtoWriter.WriteInt32(-3, writer);
						}
						else
						{
							bool isLocked = result == global::lego.FightTicketBuyResult.Locked;
							if (isLocked)
							{
								ProtoWriter.WriteInt32(-5, writer);
							}
							else
							{
								bool isDisabled = result == global::lego.FightTicketBuyResult.Disabled;
								if (isDisabled)
								{
									ProtoWriter.WriteInt32(-6, writer);
								}
								else
								{
									bool isNotAvailable = result == global::lego.FightTicketBuyResult.NotAvailable;
									if (isNotAvailable)
									{
										ProtoWriter.WriteInt32(-7, writer);
									}
									else
									{
										ProtoWriter.ThrowEnumException(writer, result);
									}
								}
							}
						}
					}
				}
			}
		}
		global::lego.Wallet _wallet = value.wallet;
		// A null wallet is left out entirely, and the reader leaves its wallet as it was.
		bool hasWallet = _wallet != null;
		if (hasWallet)
		{
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			SubItemToken subItemToken = ProtoWriter.StartSubItem(_wallet, writer);
			ProtoBufDLL.Write(_wallet, writer);
			ProtoWriter.EndSubItem(subItemToken, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}
}
