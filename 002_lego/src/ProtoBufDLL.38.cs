using ProtoBuf.Meta;

public sealed class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// Maps one wire value of the gift type field to its enum member. Every accepted code has its
	/// own explicit case, so adding an enum member only takes effect once a case is added here.
	/// Removing a case makes messages carrying that code fail to read instead of decoding them.
	/// </summary>
	static lego.GIFT_TYPE Read(lego.GIFT_TYPE x, ProtoBuf.ProtoReader source)
	{
		// This default is only a placeholder for the compiler. Every path that reaches the return
		// has assigned a mapped member, because unmatched codes go to the default branch, where
		// the protobuf-net reader throws.
		lego.GIFT_TYPE result = default(lego.GIFT_TYPE);
		// The read consumes the field value from the stream, so it must happen exactly once,
		// before the switch. A second read would take bytes that belong to the next field.
		// Negative or very large numbers still read as valid ints and are rejected by the switch.
		int value = source.ReadInt32();
		// Codes are grouped by hundreds, with gaps between the groups. For example, 13 through 100
		// and 125 through 199 match no case and are treated as unknown, not rounded to a nearby
		// member. A new code must therefore be added as a case, not assumed from its range.
		switch(value)
		{
			// Codes 0 to 12 are the basic gift kinds. Code 0 maps to GIFT_EACH_GIFT, so a stream
			// value of zero reads as that member, not as an error.
			case (int)0:
				result = lego.GIFT_TYPE.GIFT_EACH_GIFT; 
				break;
			case (int)1:
				result = lego.GIFT_TYPE.GIFT_SUPER_GIFT; 
				break;
			case (int)2:
				result = lego.GIFT_TYPE.GIFT_SET; 
				break;
			case (int)3:
				result = lego.GIFT_TYPE.GIFT_PROPS; 
				break;
			case (int)4:
				result = lego.GIFT_TYPE.GIFT_MAGIC; 
				break;
			case (int)5:
				result = lego.GIFT_TYPE.GIFT_PLANET; 
				break;
			case (int)6:
				result = lego.GIFT_TYPE.GIFT_EGG; 
				break;
			case (int)7:
				result = lego.GIFT_TYPE.GIFT_REDBAG; 
				break;
			case (int)8:
				result = lego.GIFT_TYPE.GIFT_EMO; 
				break;
			case (int)9:
				result = lego.GIFT_TYPE.GIFT_ENERGY; 
				break;
			case (int)10:
				result = lego.GIFT_TYPE.GIFT_HUODONG; 
				break;
			case (int)11:
				result = lego.GIFT_TYPE.GIFT_VIP; 
				break;
			case (int)12:
				result = lego.GIFT_TYPE.GIFT_VIRTUAL; 
				break;
			// The 101 to 124 block continues the gift kinds. It has no link to the 0 to 12 block,
			// so 101 is not an offset of 1.
			case (int)101:
				result = lego.GIFT_TYPE.GIFT_TO_ALL; 
				break;
			case (int)102:
				result = lego.GIFT_TYPE.GIFT_LUCK; 
				break;
			case (int)103:
				result = lego.GIFT_TYPE.GIFT_DEFEND; 
				break;
			case (int)104:
				result = lego.GIFT_TYPE.GIFT_CALL; 
				break;
			case (int)105:
				result = lego.GIFT_TYPE.GIFT_NOR_CAKE; 
				break;
			case (int)106:
				result = lego.GIFT_TYPE.GIFT_SUPER_CAKE; 
				break;
			case (int)107:
				result = lego.GIFT_TYPE.GIFT_DOUBLE_HIT; 
				break;
			case (int)108:
				result = lego.GIFT_TYPE.GIFT_SUPER_HIT; 
				break;
			case (int)109:
				result = lego.GIFT_TYPE.GIFT_NOR_MALL; 
				break;
			case (int)110:
				result = lego.GIFT_TYPE.GIFT_WING; 
				break;
			case (int)111:
				result = lego.GIFT_TYPE.GIFT_NOR_REDBAG; 
				break;
			case (int)112:
				result = lego.GIFT_TYPE.GIFT_FIREWORK; 
				break;
			case (int)113:
				result = lego.GIFT_TYPE.GIFT_PRIVATE_MSG; 
				break;
			case (int)114:
				result = lego.GIFT_TYPE.GIFT_TIANHUA; 
				break;
			case (int)115:
				result = lego.GIFT_TYPE.GIFT_SHENGZHI; 
				break;
			case (int)116:
				result = lego.GIFT_TYPE.GIFT_SAILE; 
				break;
			case (int)117:
				result = lego.GIFT_TYPE.GIFT_HEART; 
				break;
			case (int)118:
				result = lego.GIFT_TYPE.GIFT_COSTUME_MALL; 
				break;
			case (int)119:
				result = lego.GIFT_TYPE.GIFT_PAOREN; 
				break;
			case (int)120:
				result = lego.GIFT_TYPE.GIFT_TO_RANDOM; 
				break;
			case (int)121:
				result = lego.GIFT_TYPE.GIFT_ONE_DAI; 
				break;
			case (int)122:
				result = lego.GIFT_TYPE.GIFT_FAMOUS; 
				break;
			case (int)123:
				result = lego.GIFT_TYPE.GIFT_TO_NEARBY; 
				break;
			case (int)124:
				result = lego.GIFT_TYPE.GIFT_WEEKEND_MALL; 
				break;
			// The 200 to 206 block covers friend and room actions, such as leaving, being blocked
			// or moving to another room id.
			case (int)200:
				result = lego.GIFT_TYPE.GIFT_SEND_FRIEND; 
				break;
			case (int)201:
				result = lego.GIFT_TYPE.GIFT_APPLY_FRIEND; 
				break;
			case (int)202:
				result = lego.GIFT_TYPE.GIFT_PINCHE; 
				break;
			case (int)203:
				result = lego.GIFT_TYPE.GIFT_TO_ONETEAM; 
				break;
			case (int)204:
				result = lego.GIFT_TYPE.GIFT_LEAVE_ROOM; 
				break;
			case (int)205:
				result = lego.GIFT_TYPE.GIFT_BE_BLACK; 
				break;
			case (int)206:
				result = lego.GIFT_TYPE.GIFT_TO_OTHER_ROOMID; 
				break;
			// The 300 to 316 block covers candidate, ticket, colour and vote codes. Each one maps
			// one to one, and none shares a member with another.
			case (int)300:
				result = lego.GIFT_TYPE.GIFT_SEND_CANDIDATE; 
				break;
			case (int)301:
				result = lego.GIFT_TYPE.GIFT_TICKET_FLOAT; 
				break;
			case (int)302:
				result = lego.GIFT_TYPE.GIFT_TICKET_TOP; 
				break;
			case (int)303:
				result = lego.GIFT_TYPE.GIFT_STAR; 
				break;
			case (int)304:
				result = lego.GIFT_TYPE.GIFT_RED; 
				break;
			case (int)305:
				result = lego.GIFT_TYPE.GIFT_YELLOW; 
				break;
			case (int)306:
				result = lego.GIFT_TYPE.GIFT_ORANGE; 
				break;
			case (int)307:
				result = lego.GIFT_TYPE.GIFT_GREEN; 
				break;
			case (int)308:
				result = lego.GIFT_TYPE.GIFT_BLUE; 
				break;
			case (int)309:
				result = lego.GIFT_TYPE.GIFT_INDIGO; 
				break;
			case (int)310:
				result = lego.GIFT_TYPE.GIFT_PURPLE; 
				break;
			case (int)311:
				result = lego.GIFT_TYPE.GIFT_VOTE; 
				break;
			case (int)312:
				result = lego.GIFT_TYPE.GIFT_VOTE_ORANGE; 
				break;
			case (int)313:
				result = lego.GIFT_TYPE.GIFT_VOTE_PANSY; 
				break;
			case (int)314:
				result = lego.GIFT_TYPE.GIFT_VOTE_HORTENSIA; 
				break;
			case (int)315:
				result = lego.GIFT_TYPE.GIFT_VOTE_SUNFLOWER; 
				break;
			case (int)316:
				result = lego.GIFT_TYPE.GIFT_VOTE_DAISY; 
				break;
			// The 400 to 416 block covers room, follow, task and message events.
			case (int)400:
				result = lego.GIFT_TYPE.GIFT_FASTLIVE_ROOM; 
				break;
			case (int)401:
				result = lego.GIFT_TYPE.GIFT_FASTLIVE_FOLLOW; 
				break;
			case (int)402:
				result = lego.GIFT_TYPE.GIFT_FASTLIVE_RELOVE; 
				break;
			case (int)403:
				result = lego.GIFT_TYPE.GIFT_SPONSOR; 
				break;
			case (int)404:
				result = lego.GIFT_TYPE.GIFT_FINISH_TASK; 
				break;
			case (int)405:
				result = lego.GIFT_TYPE.GIFT_TICKET_POPULAR; 
				break;
			case (int)406:
				result = lego.GIFT_TYPE.GIFT_BALL_POPULAR; 
				break;
			case (int)407:
				result = lego.GIFT_TYPE.GIFT_BALL_TALK; 
				break;
			case (int)408:
				result = lego.GIFT_TYPE.GIFT_WARNING; 
				break;
			case (int)409:
				result = lego.GIFT_TYPE.GIFT_FINISH_TASK_NOGIFT; 
				break;
			case (int)410:
				result = lego.GIFT_TYPE.GIFT_FRIEND_FOLLOW_MSG; 
				break;
			case (int)411:
				result = lego.GIFT_TYPE.GIFT_ROOM_JOIN_MSG; 
				break;
			case (int)412:
				result = lego.GIFT_TYPE.GIFT_SETLIST_GIFT_MSG; 
				break;
			case (int)413:
				result = lego.GIFT_TYPE.GIFT_UNION_BATTLE_BALL; 
				break;
			case (int)414:
				result = lego.GIFT_TYPE.GIFT_UNION_BATTLE_BOOM; 
				break;
			case (int)415:
				result = lego.GIFT_TYPE.GIFT_BLIND_MSG; 
				break;
			case (int)416:
				result = lego.GIFT_TYPE.GIFT_CANDIDATE; 
				break;
			// The 500 to 516 block holds the common button and its numbered variants. Codes 501
			// and 503 map to two separate members despite their similar names.
			case (int)500:
				result = lego.GIFT_TYPE.GIFT_COMMON_BUTTON; 
				break;
			case (int)501:
				result = lego.GIFT_TYPE.GIFT_COMM_PIG; 
				break;
			case (int)502:
				result = lego.GIFT_TYPE.GIFT_COMM_DANKE; 
				break;
			case (int)503:
				result = lego.GIFT_TYPE.GIFT_COMM_PIG2; 
				break;
			case (int)504:
				result = lego.GIFT_TYPE.GIFT_COMM_KAKALA; 
				break;
			case (int)505:
				result = lego.GIFT_TYPE.GIFT_COMM_LUOBO; 
				break;
			case (int)506:
				result = lego.GIFT_TYPE.GIFT_COMM_AIXIN; 
				break;
			case (int)507:
				result = lego.GIFT_TYPE.GIFT_COMM_KAUKAU; 
				break;
			case (int)508:
				result = lego.GIFT_TYPE.GIFT_COMM_PENGPENG; 
				break;
			case (int)509:
				result = lego.GIFT_TYPE.GIFT_COMM_LILI; 
				break;
			case (int)510:
				result = lego.GIFT_TYPE.GIFT_COMM_LEPIN; 
				break;
			case (int)511:
				result = lego.GIFT_TYPE.GIFT_COMM_SENLIN; 
				break;
			case (int)512:
				result = lego.GIFT_TYPE.GIFT_COMM_JIAJIA; 
				break;
			case (int)513:
				result = lego.GIFT_TYPE.GIFT_COMM_PINPIN; 
				break;
			case (int)514:
				result = lego.GIFT_TYPE.GIFT_COMM_YUNYUN; 
				break;
			case (int)515:
				result = lego.GIFT_TYPE.GIFT_COMM_RANRAN; 
				break;
			case (int)516:
				result = lego.GIFT_TYPE.GIFT_COMM_ZAIZAI; 
				break;
			// The 600 to 616 block holds further common items.
			case (int)600:
				result = lego.GIFT_TYPE.GIFT_COMM_UNO; 
				break;
			case (int)601:
				result = lego.GIFT_TYPE.GIFT_COMM_BIGHEART; 
				break;
			case (int)602:
				result = lego.GIFT_TYPE.GIFT_COMM_FLOWER; 
				break;
			case (int)603:
				result = lego.GIFT_TYPE.GIFT_COMM_ROCKET; 
				break;
			case (int)604:
				result = lego.GIFT_TYPE.GIFT_COMM_BUTTERFLY; 
				break;
			case (int)605:
				result = lego.GIFT_TYPE.GIFT_COMM_CANDLE; 
				break;
			case (int)606:
				result = lego.GIFT_TYPE.GIFT_COMM_ICECREAM; 
				break;
			case (int)607:
				result = lego.GIFT_TYPE.GIFT_COMM_TOMATO; 
				break;
			case (int)608:
				result = lego.GIFT_TYPE.GIFT_COMM_CARROT; 
				break;
			case (int)609:
				result = lego.GIFT_TYPE.GIFT_COMM_CAKE; 
				break;
			case (int)610:
				result = lego.GIFT_TYPE.GIFT_COMM_GIFTBOX; 
				break;
			case (int)611:
				result = lego.GIFT_TYPE.GIFT_COMM_BANANA; 
				break;
			case (int)612:
				result = lego.GIFT_TYPE.GIFT_COMM_APPLE; 
				break;
			case (int)613:
				result = lego.GIFT_TYPE.GIFT_COMM_ORANGE; 
				break;
			case (int)614:
				result = lego.GIFT_TYPE.GIFT_COMM_PEACH; 
				break;
			case (int)615:
				result = lego.GIFT_TYPE.GIFT_COMM_PENCIL; 
				break;
			case (int)616:
				result = lego.GIFT_TYPE.GIFT_COMM_WATERMELON; 
				break;
			// The 700 to 716 block holds event and PK related codes.
			case (int)700:
				result = lego.GIFT_TYPE.GIFT_NEWYEAR; 
				break;
			case (int)701:
				result = lego.GIFT_TYPE.GIFT_NEWYER_HELP; 
				break;
			case (int)702:
				result = lego.GIFT_TYPE.GIFT_NEWYER_PK; 
				break;
			case (int)703:
				result = lego.GIFT_TYPE.GIFT_PK_RESULT; 
				break;
			case (int)704:
				result = lego.GIFT_TYPE.GIFT_VALENTINE_GIFT; 
				break;
			case (int)705:
				result = lego.GIFT_TYPE.GIFT_PET_GIFT; 
				break;
			case (int)706:
				result = lego.GIFT_TYPE.GIFT_PURE_CANDY; 
				break;
			case (int)707:
				result = lego.GIFT_TYPE.GIFT_CHOCOLATE_TIME; 
				break;
			case (int)708:
				result = lego.GIFT_TYPE.GIFT_SEND_BRADAREX; 
				break;
			case (int)709:
				result = lego.GIFT_TYPE.GIFT_ROOM_RANDOM; 
				break;
			case (int)710:
				result = lego.GIFT_TYPE.GIFT_RANDOM_DIALOG; 
				break;
			case (int)711:
				result = lego.GIFT_TYPE.GIFT_GO7K7K; 
				break;
			case (int)712:
				result = lego.GIFT_TYPE.GIFT_CQING; 
				break;
			case (int)713:
				result = lego.GIFT_TYPE.GIFT_SET_BG; 
				break;
			case (int)714:
				result = lego.GIFT_TYPE.GIFT_PKGIFT; 
				break;
			case (int)715:
				result = lego.GIFT_TYPE.GIFT_EYEGIFT; 
				break;
			case (int)716:
				result = lego.GIFT_TYPE.GIFT_MY_TREASURE; 
				break;
			// The 800 to 841 block covers VIP, mall purchase, admin and live chat requests. It is
			// the longest block without gaps, so a missing case here would show up as a gap in the
			// numbering.
			case (int)800:
				result = lego.GIFT_TYPE.GIFT_OPENCARBRAND; 
				break;
			case (int)801:
				result = lego.GIFT_TYPE.GIFT_CARBRAND; 
				break;
			case (int)802:
				result = lego.GIFT_TYPE.GIFT_SETCARVIP; 
				break;
			case (int)803:
				result = lego.GIFT_TYPE.GIFT_SETRICH; 
				break;
			case (int)804:
				result = lego.GIFT_TYPE.GIFT_SETRICHTERM; 
				break;
			case (int)805:
				result = lego.GIFT_TYPE.GIFT_UPGRADECARVIP; 
				break;
			case (int)806:
				result = lego.GIFT_TYPE.GIFT_GRANTEFFECT; 
				break;
			case (int)807:
				result = lego.GIFT_TYPE.GIFT_SHOWBANNED; 
				break;
			case (int)808:
				result = lego.GIFT_TYPE.GIFT_SETSTEALTH; 
				break;
			case (int)809:
				result = lego.GIFT_TYPE.GIFT_BUYMALLITEM; 
				break;
			case (int)810:
				result = lego.GIFT_TYPE.GIFT_SETMOUNTMALL; 
				break;
			case (int)811:
				result = lego.GIFT_TYPE.GIFT_SETCATEYE; 
				break;
			case (int)812:
				result = lego.GIFT_TYPE.GIFT_RENEWMOUNT; 
				break;
			case (int)813:
				result = lego.GIFT_TYPE.GIFT_RENEWCATEYE; 
				break;
			case (int)814:
				result = lego.GIFT_TYPE.GIFT_PKSETWIN; 
				break;
			case (int)815:
				result = lego.GIFT_TYPE.GIFT_CHRISTMAS_PK; 
				break;
			case (int)816:
				result = lego.GIFT_TYPE.GIFT_AWARDMEDAL; 
				break;
			case (int)817:
				result = lego.GIFT_TYPE.GIFT_ROOMADMIN; 
				break;
			case (int)818:
				result = lego.GIFT_TYPE.GIFT_UPGRADEROOMADMIN; 
				break;
			case (int)819:
				result = lego.GIFT_TYPE.GIFT_CHANGEBG; 
				break;
			case (int)820:
				result = lego.GIFT_TYPE.GIFT_DOUBLEEGG; 
				break;
			case (int)821:
				result = lego.GIFT_TYPE.GIFT_RECEIVEEGG; 
				break;
			case (int)822:
				result = lego.GIFT_TYPE.GIFT_LOOKVIP; 
				break;
			case (int)823:
				result = lego.GIFT_TYPE.GIFT_LOOKCARVIP; 
				break;
			case (int)824:
				result = lego.GIFT_TYPE.GIFT_LOOKRICH; 
				break;
			case (int)825:
				result = lego.GIFT_TYPE.GIFT_LOOKROOMADMIN; 
				break;
			case (int)826:
				result = lego.GIFT_TYPE.GIFT_LOOKTINGROOMADMIN; 
				break;
			case (int)827:
				result = lego.GIFT_TYPE.GIFT_BUYFABLE; 
				break;
			case (int)828:
				result = lego.GIFT_TYPE.GIFT_BUYFLOWER; 
				break;
			case (int)829:
				result = lego.GIFT_TYPE.GIFT_VALENTINE_PK; 
				break;
			case (int)830:
				result = lego.GIFT_TYPE.GIFT_SYSTEM_JUBAO; 
				break;
			case (int)831:
				result = lego.GIFT_TYPE.GIFT_USERSTATUS; 
				break;
			case (int)832:
				result = lego.GIFT_TYPE.GIFT_UPDATE_FULLSTAR; 
				break;
			case (int)833:
				result = lego.GIFT_TYPE.GIFT_CLEARSCENE; 
				break;
			case (int)834:
				result = lego.GIFT_TYPE.GIFT_BLOCKEMO_PACK; 
				break;
			case (int)835:
				result = lego.GIFT_TYPE.GIFT_BLOCKEMO_PACK_ROOM; 
				break;
			case (int)836:
				result = lego.GIFT_TYPE.GIFT_BUYBLOCKEMO_PACK; 
				break;
			case (int)837:
				result = lego.GIFT_TYPE.GIFT_SETBLOCKEMO_PACK; 
				break;
			case (int)838:
				result = lego.GIFT_TYPE.GIFT_DELETEBLOCKEMO_PACK; 
				break;
			case (int)839:
				result = lego.GIFT_TYPE.GIFT_APPLY_LIVECHAT; 
				break;
			case (int)840:
				result = lego.GIFT_TYPE.GIFT_ACCEPT_LIVECHAT; 
				break;
			case (int)841:
				result = lego.GIFT_TYPE.GIFT_CANCEL_LIVECHAT; 
				break;
		default:
			// The reader raises an error that names the enum type and the offending value. Reading
			// stops here, so the caller never receives a default member for a code it does not
			// know.
			source.ThrowEnumException(typeof(lego.GIFT_TYPE), value);
			break;
		}
		// Reached only after a case has assigned a member. A round trip keeps each code and its
		// member one to one, as long as the writer uses the same numbers.
		return result;
	}
}
