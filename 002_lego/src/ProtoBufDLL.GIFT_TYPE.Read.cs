/*
 * Decodes one lego.GIFT_TYPE value from a protobuf stream, as part of ProtoBufDLL, a TypeModel.
 * The static Read takes a single Int32 off the ProtoReader and maps it through a fixed switch of
 * wire numbers to enum members, then returns the chosen member. The wire numbers come in bands: 0
 * to 12, then 101 to 124, then 200 to 206, then 300 to 316 and so on by hundreds up to 700 to 716,
 * and last 800 to 841. Any number outside these bands goes to the reader's enum error path instead
 * of being returned. The method keeps no state of its own between calls; the only thing it changes
 * is the reader's position.
 */
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// Reads the next payload from source as a GIFT_TYPE. The caller must have the reader
	/// positioned on a field whose wire type ReadInt32 accepts. ReadInt32 consumes that field and
	/// advances the reader, so each call uses up exactly one value from the stream.
	/// </summary>
	static lego.GIFT_TYPE Read(lego.GIFT_TYPE x, ProtoBuf.ProtoReader source)
	{
		// Initialised here so that result is definitely assigned on every path through the switch
		// under C# rules, including the default branch, because C# cannot tell that the call there
		// does not return.
		lego.GIFT_TYPE result = default(lego.GIFT_TYPE);
		// This is a signed 32-bit read, so any negative number, or any number above 841, has no
		// case below and falls to default.
		int value = source.ReadInt32();
		// Each case picks its member by name, so the wire number is fixed by the case label here
		// and not by the numeric value the enum member holds. Changing the enum's values does not
		// change which number decodes to which member, but renaming or removing a member breaks
		// this switch. Case labels must stay unique.
		switch(value)
		{
			// The first band, 0 to 12, has no gaps. For example, 0 gives GIFT_TYPE_NONE and 12
			// gives GIFT_TYPE_SG, while 13 matches no case and reaches default.
			case (int)0:
				result = lego.GIFT_TYPE.GIFT_TYPE_NONE; 
				break;
			case (int)1:
				result = lego.GIFT_TYPE.GIFT_TYPE_LUNA; 
				break;
			case (int)2:
				result = lego.GIFT_TYPE.GIFT_TYPE_SILVER; 
				break;
			case (int)3:
				result = lego.GIFT_TYPE.GIFT_TYPE_FP; 
				break;
			case (int)4:
				result = lego.GIFT_TYPE.GIFT_TYPE_INK; 
				break;
			case (int)5:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER; 
				break;
			case (int)6:
				result = lego.GIFT_TYPE.GIFT_TYPE_EQUIPMENT; 
				break;
			case (int)7:
				result = lego.GIFT_TYPE.GIFT_TYPE_ELEMENT; 
				break;
			case (int)8:
				result = lego.GIFT_TYPE.GIFT_TYPE_EXP_POTION; 
				break;
			case (int)9:
				result = lego.GIFT_TYPE.GIFT_TYPE_FAME_POINT; 
				break;
			case (int)10:
				result = lego.GIFT_TYPE.GIFT_TYPE_ALL; 
				break;
			case (int)11:
				result = lego.GIFT_TYPE.GIFT_TYPE_S; 
				break;
			case (int)12:
				result = lego.GIFT_TYPE.GIFT_TYPE_SG; 
				break;
			// The band 101 to 124 starts at 101, not 100. The number suffixes in the names do not
			// follow the wire numbers: 103 gives CHA_GACHA_3, but 115 gives CHA_GACHA_1 and 116
			// gives CHA_GACHA_2. Always look a number up here rather than working it out from the
			// name.
			case (int)101:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_NORMAL; 
				break;
			case (int)102:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_PREMIUM; 
				break;
			case (int)103:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3; 
				break;
			case (int)104:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_4; 
				break;
			case (int)105:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_5; 
				break;
			case (int)106:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_6; 
				break;
			case (int)107:
				result = lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_NORMAL; 
				break;
			case (int)108:
				result = lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_PREMIUM; 
				break;
			case (int)109:
				result = lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_2; 
				break;
			case (int)110:
				result = lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_3; 
				break;
			case (int)111:
				result = lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_4; 
				break;
			case (int)112:
				result = lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_5; 
				break;
			case (int)113:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2_4; 
				break;
			case (int)114:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3_6; 
				break;
			case (int)115:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_1; 
				break;
			case (int)116:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2; 
				break;
			case (int)117:
				result = lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_1; 
				break;
			case (int)118:
				result = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1_5; 
				break;
			case (int)119:
				result = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1; 
				break;
			case (int)120:
				result = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_2; 
				break;
			case (int)121:
				result = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_3; 
				break;
			case (int)122:
				result = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_4; 
				break;
			case (int)123:
				result = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_5; 
				break;
			case (int)124:
				result = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_6; 
				break;
			// The band 200 to 206 holds only seven members. The numbers 125 to 199 and 207 to 299
			// have no cases and fall to default.
			case (int)200:
				result = lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_6; 
				break;
			case (int)201:
				result = lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_2_5; 
				break;
			case (int)202:
				result = lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_6; 
				break;
			case (int)203:
				result = lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BAS_3_6; 
				break;
			case (int)204:
				result = lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_4; 
				break;
			case (int)205:
				result = lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_4; 
				break;
			case (int)206:
				result = lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_4_5; 
				break;
			// The bands at 300, 400, 500, 600 and 700 each run from 00 to 16 past their hundred,
			// and share the same _BA_ suffix order for 00 to 12. For example, 302 is
			// CHARACTER_GACHA_BA_4 and 402 is WEAPON_GACHA_BA_4, and 309 and 409 are the BAS_4_6
			// entries.
			case (int)300:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2; 
				break;
			case (int)301:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3; 
				break;
			case (int)302:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4; 
				break;
			case (int)303:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_5; 
				break;
			case (int)304:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_6; 
				break;
			case (int)305:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_3; 
				break;
			case (int)306:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_4; 
				break;
			case (int)307:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_5; 
				break;
			case (int)308:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_6; 
				break;
			case (int)309:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BAS_4_6; 
				break;
			case (int)310:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_4; 
				break;
			case (int)311:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_4; 
				break;
			case (int)312:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4_5; 
				break;
			// In this band, 313 to 316 run A_5, A_6, S_5, S_6, so the A entries come before the S
			// entries.
			case (int)313:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_5; 
				break;
			case (int)314:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_6; 
				break;
			case (int)315:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_5; 
				break;
			case (int)316:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_6; 
				break;
			case (int)400:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2; 
				break;
			case (int)401:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3; 
				break;
			case (int)402:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4; 
				break;
			case (int)403:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_5; 
				break;
			case (int)404:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_6; 
				break;
			case (int)405:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_3; 
				break;
			case (int)406:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_4; 
				break;
			case (int)407:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_5; 
				break;
			case (int)408:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_6; 
				break;
			case (int)409:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BAS_4_6; 
				break;
			case (int)410:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_4; 
				break;
			case (int)411:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_4; 
				break;
			case (int)412:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4_5; 
				break;
			// This band's last four run S_5, S_6, A_5, A_6, the opposite order from the 300, 500
			// and 600 bands. So 413 is WEAPON_GACHA_S_5 while 313 is CHARACTER_GACHA_A_5. Copying
			// one band's tail as a pattern for another would assign the wrong members.
			case (int)413:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_5; 
				break;
			case (int)414:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_6; 
				break;
			case (int)415:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_5; 
				break;
			case (int)416:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_6; 
				break;
			case (int)500:
				result = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2; 
				break;
			case (int)501:
				result = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3; 
				break;
			case (int)502:
				result = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4; 
				break;
			case (int)503:
				result = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_5; 
				break;
			case (int)504:
				result = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_6; 
				break;
			case (int)505:
				result = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_3; 
				break;
			case (int)506:
				result = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_4; 
				break;
			case (int)507:
				result = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_5; 
				break;
			case (int)508:
				result = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_6; 
				break;
			case (int)509:
				result = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BAS_4_6; 
				break;
			case (int)510:
				result = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_4; 
				break;
			case (int)511:
				result = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_4; 
				break;
			case (int)512:
				result = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4_5; 
				break;
			// This band uses the same A-then-S order as the 300 band: 513 is A_5 and 515 is S_5.
			case (int)513:
				result = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_5; 
				break;
			case (int)514:
				result = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_6; 
				break;
			case (int)515:
				result = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_5; 
				break;
			case (int)516:
				result = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_6; 
				break;
			case (int)600:
				result = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2; 
				break;
			case (int)601:
				result = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3; 
				break;
			case (int)602:
				result = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4; 
				break;
			case (int)603:
				result = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_5; 
				break;
			case (int)604:
				result = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_6; 
				break;
			case (int)605:
				result = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_3; 
				break;
			case (int)606:
				result = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_4; 
				break;
			case (int)607:
				result = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_5; 
				break;
			case (int)608:
				result = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_6; 
				break;
			case (int)609:
				result = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BAS_4_6; 
				break;
			case (int)610:
				result = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_4; 
				break;
			case (int)611:
				result = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_4; 
				break;
			case (int)612:
				result = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4_5; 
				break;
			// This band also puts A before S: 613 is ACCESSORY_GACHA_A_5 and 616 is
			// ACCESSORY_GACHA_S_6.
			case (int)613:
				result = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_5; 
				break;
			case (int)614:
				result = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_6; 
				break;
			case (int)615:
				result = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_5; 
				break;
			case (int)616:
				result = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_6; 
				break;
			case (int)700:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2; 
				break;
			case (int)701:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3; 
				break;
			case (int)702:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4; 
				break;
			case (int)703:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_5; 
				break;
			case (int)704:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_6; 
				break;
			case (int)705:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_3; 
				break;
			case (int)706:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_4; 
				break;
			case (int)707:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_5; 
				break;
			case (int)708:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_6; 
				break;
			case (int)709:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BAS_4_6; 
				break;
			case (int)710:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_4; 
				break;
			case (int)711:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_4; 
				break;
			case (int)712:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4_5; 
				break;
			// This band follows the 400 band's order, with S first: 713 is S_5 and 715 is A_5.
			case (int)713:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_5; 
				break;
			case (int)714:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_6; 
				break;
			case (int)715:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_5; 
				break;
			case (int)716:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_6; 
				break;
			// The band 800 to 841 is three runs of fourteen numbers: the CHARACTER_ run at 800 to
			// 813, the WEAPON_ARMOR_ run at 814 to 827, and the MIX_ run at 828 to 841. Each run
			// holds LOW_1 to LOW_7 and then HIGH_1 to HIGH_7, so the member follows from the
			// number's offset from its run start. For example, 810 is offset 10 from 800, which is
			// 3 past the seven LOW entries, giving HIGH_4.
			case (int)800:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_1; 
				break;
			case (int)801:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_2; 
				break;
			case (int)802:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_3; 
				break;
			case (int)803:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_4; 
				break;
			case (int)804:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_5; 
				break;
			case (int)805:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_6; 
				break;
			case (int)806:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_7; 
				break;
			case (int)807:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_1; 
				break;
			case (int)808:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_2; 
				break;
			case (int)809:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_3; 
				break;
			case (int)810:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_4; 
				break;
			case (int)811:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_5; 
				break;
			case (int)812:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_6; 
				break;
			case (int)813:
				result = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_7; 
				break;
			// The second run starts at 814. So 821 is offset 7, the first entry after the seven
			// LOW members, and gives WEAPON_ARMOR_FREE_GACHA_HIGH_1.
			case (int)814:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_1; 
				break;
			case (int)815:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_2; 
				break;
			case (int)816:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_3; 
				break;
			case (int)817:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_4; 
				break;
			case (int)818:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_5; 
				break;
			case (int)819:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_6; 
				break;
			case (int)820:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_7; 
				break;
			case (int)821:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_1; 
				break;
			case (int)822:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_2; 
				break;
			case (int)823:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_3; 
				break;
			case (int)824:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_4; 
				break;
			case (int)825:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_5; 
				break;
			case (int)826:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_6; 
				break;
			case (int)827:
				result = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_7; 
				break;
			// The third run starts at 828. So 841, at offset 13, gives MIX_FREE_GACHA_HIGH_7, the
			// highest number this switch accepts.
			case (int)828:
				result = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_1; 
				break;
			case (int)829:
				result = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_2; 
				break;
			case (int)830:
				result = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_3; 
				break;
			case (int)831:
				result = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_4; 
				break;
			case (int)832:
				result = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_5; 
				break;
			case (int)833:
				result = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_6; 
				break;
			case (int)834:
				result = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_7; 
				break;
			case (int)835:
				result = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_1; 
				break;
			case (int)836:
				result = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_2; 
				break;
			case (int)837:
				result = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_3; 
				break;
			case (int)838:
				result = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_4; 
				break;
			case (int)839:
				result = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_5; 
				break;
			case (int)840:
				result = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_6; 
				break;
			case (int)841:
				result = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_7; 
				break;
		// Any unmatched number comes here, including negatives and the gaps between bands, and is
		// passed to ThrowEnumException with the enum type and the raw number. In protobuf-net that
		// call raises an exception, so an unknown number never comes back as GIFT_TYPE_NONE or any
		// other default member.
		default:
			source.ThrowEnumException(typeof(lego.GIFT_TYPE), value);
			// The break keeps the switch section valid, because C# does not treat the call above
			// as leaving the method.
			break;
		}
		// After a matched case, result holds the member that case selected.
		return result;
	}
}
