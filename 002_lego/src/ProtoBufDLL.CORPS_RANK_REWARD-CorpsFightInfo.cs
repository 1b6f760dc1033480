/*
 * Converts two message types between objects and the protobuf wire format within the ProtoBufDLL
 * type model: one reader rebuilds a CORPS_RANK_REWARD, and a Write/Read pair handles
 * CorpsFightInfo. Each reader loops over field headers until the reader reports zero, dispatches
 * on the field number, and creates its target object the first time any field arrives, so callers
 * may pass null or an existing object to merge into. Field numbers the switch does not know are
 * kept as extension data on the object, and Write emits that data after the known fields, so
 * unknown fields survive a read-then-write cycle. Write omits zero integers, which a reader then
 * never sees.
 */
using lego;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// Fills a CORPS_RANK_REWARD from the current message. Field numbers map as 1 reward_id, 2
	/// rank_locale, 3 rank_reward_locale, 4 rank_list floats, 5 gift_type, 6 gift_icon, 7 to 11 the
	/// gift integers, and 12 reward_type. A field absent from the stream leaves that member of a
	/// passed-in instance as it was, so passing an existing object merges into it rather than
	/// resetting it.
	/// </summary>
	private static CORPS_RANK_REWARD Read(CORPS_RANK_REWARD instance, ProtoReader source)
	{
        // Declared outside the loop, so it keeps the last accepted enum value across iterations;
        // it is written to the instance only in case 5, after a value has passed the whitelist.
        GIFT_TYPE gift_type = default(GIFT_TYPE);
		int num;
		// ReadFieldHeader yields 0 at the end of the message or enclosing sub-item, and valid
		// field numbers are positive, so the > 0 test is the only stop condition.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				// Every case repeats this lazy creation so the object exists whichever field
				// arrives first; NoteObject registers it with the reader before any member is set.
				if (instance == null)
				{
                    CORPS_RANK_REWARD CORPS_RANK_REWARD = new lego.CORPS_RANK_REWARD();
					ProtoReader.NoteObject(CORPS_RANK_REWARD, source);
					instance = CORPS_RANK_REWARD;
				}
				// Unknown field numbers are not dropped: the raw field is stored with the instance
				// so AppendExtensionData on the write side can emit it again. For example, a field
				// 13 added by a newer sender still round-trips.
				source.AppendExtensionData(instance);
				continue;
			case 1:
				if (instance == null)
				{
                    CORPS_RANK_REWARD CORPS_RANK_REWARD = new lego.CORPS_RANK_REWARD();
					ProtoReader.NoteObject(CORPS_RANK_REWARD, source);
					instance = CORPS_RANK_REWARD;
				}
				// Integer fields are read as int32 and overwrite any earlier value, so if a field
				// number repeats in the stream the last occurrence wins.
				instance.reward_id = source.ReadInt32();
				continue;
			case 2:
				if (instance == null)
				{
                    CORPS_RANK_REWARD CORPS_RANK_REWARD = new lego.CORPS_RANK_REWARD();
					ProtoReader.NoteObject(CORPS_RANK_REWARD, source);
					instance = CORPS_RANK_REWARD;
				}
				{
					string text = source.ReadString();
					// A null string leaves rank_locale unchanged instead of clearing it; field 3
					// and field 6 follow the same rule.
					if (text != null)
					{
						instance.rank_locale = text;
					}
					continue;
				}

			case 3:
				if (instance == null)
				{
                    CORPS_RANK_REWARD CORPS_RANK_REWARD = new lego.CORPS_RANK_REWARD();
					ProtoReader.NoteObject(CORPS_RANK_REWARD, source);
					instance = CORPS_RANK_REWARD;
				}
				{
					string text = source.ReadString();
					if (text != null)
					{
						instance.rank_reward_locale = text;
					}
					continue;
				}

			case 4:
				if (instance == null)
				{
                    CORPS_RANK_REWARD CORPS_RANK_REWARD = new lego.CORPS_RANK_REWARD();
					ProtoReader.NoteObject(CORPS_RANK_REWARD, source);
					instance = CORPS_RANK_REWARD;
				}
				{
					// When rank_list already holds items, new floats are appended after them
					// rather than replacing them.
					List<float> list = instance.rank_list;
					if (list == null)
					{
						list = new List<float>();
					}
					// Repeated floats are accepted in two encodings. Any wire type other than
					// String means the unpacked form: one Fixed32 value per field header, with
					// field 4 repeated. WireType.String means the packed form: one
					// length-delimited block of back-to-back 4-byte floats.
					if (source.WireType != WireType.String)
					{
						// The field number is saved so TryReadFieldHeader consumes the next header
						// only when it repeats this field; any other header is left for the outer
						// loop. Example: headers 4, 4, 4, 6 yield three floats, then the outer
						// loop reads field 6.
						int num2 = source.FieldNumber;
						do
						{
							list.Add(source.ReadSingle());
						}
						while (source.TryReadFieldHeader(num2));
					}
					else
					{
						// StartSubItem limits reading to the block's declared length, and
						// HasSubValue returns false once that length is used up, so a 12-byte
						// block yields exactly three floats.
						ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Fixed32, source))
						{
							list.Add(source.ReadSingle());
						}
						// EndSubItem must receive the same token to leave the block and restore
						// the outer limit; without it the reader would stay bounded to the
						// sub-item.
						ProtoReader.EndSubItem(token, source);
					}
					continue;
				}

			case 5:
				if (instance == null)
				{
                    CORPS_RANK_REWARD CORPS_RANK_REWARD = new lego.CORPS_RANK_REWARD();
					ProtoReader.NoteObject(CORPS_RANK_REWARD, source);
					instance = CORPS_RANK_REWARD;
				}
				{
					// The integer is checked against an explicit set of accepted GIFT_TYPE values
					// rather than cast directly: 0 to 12, 101 to 124, 200 to 206, 300 to 316, 400
					// to 416, 500 to 516, 600 to 616, 700 to 716 and 800 to 841. Example: 7
					// becomes (GIFT_TYPE)7, while 13 or 125 falls to default.
					int value = source.ReadInt32();
					switch (value)
					{
					default:
						// A value outside the accepted set goes to ThrowEnumException, which in
						// protobuf-net throws, so nothing is stored for this field and decoding of
						// the message stops there.
						source.ThrowEnumException(typeof(GIFT_TYPE), value);
						break;
					case 0:
					    gift_type = (GIFT_TYPE)0;
						break;
					case 1:
					    gift_type = (GIFT_TYPE)1;
						break;
					case 2:
					    gift_type = (GIFT_TYPE)2;
						break;
					case 3:
					    gift_type = (GIFT_TYPE)3;
						break;
					case 4:
					    gift_type = (GIFT_TYPE)4;
						break;
					case 5:
					    gift_type = (GIFT_TYPE)5;
						break;
					case 6:
					    gift_type = (GIFT_TYPE)6;
						break;
					case 7:
					    gift_type = (GIFT_TYPE)7;
						break;
					case 8:
					    gift_type = (GIFT_TYPE)8;
						break;
					case 9:
					    gift_type = (GIFT_TYPE)9;
						break;
					case 10:
					    gift_type = (GIFT_TYPE)10;
						break;
					case 11:
					    gift_type = (GIFT_TYPE)11;
						break;
					case 12:
					    gift_type = (GIFT_TYPE)12;
						break;
					case 101:
					    gift_type = (GIFT_TYPE)101;
						break;
					case 102:
					    gift_type = (GIFT_TYPE)102;
						break;
					case 103:
					    gift_type = (GIFT_TYPE)103;
						break;
					case 104:
					    gift_type = (GIFT_TYPE)104;
						break;
					case 105:
					    gift_type = (GIFT_TYPE)105;
						break;
					case 106:
					    gift_type = (GIFT_TYPE)106;
						break;
					case 107:
					    gift_type = (GIFT_TYPE)107;
						break;
					case 108:
					    gift_type = (GIFT_TYPE)108;
						break;
					case 109:
					    gift_type = (GIFT_TYPE)109;
						break;
					case 110:
					    gift_type = (GIFT_TYPE)110;
						break;
					case 111:
					    gift_type = (GIFT_TYPE)111;
						break;
					case 112:
					    gift_type = (GIFT_TYPE)112;
						break;
					case 113:
					    gift_type = (GIFT_TYPE)113;
						break;
					case 114:
					    gift_type = (GIFT_TYPE)114;
						break;
					case 115:
					    gift_type = (GIFT_TYPE)115;
						break;
					case 116:
					    gift_type = (GIFT_TYPE)116;
						break;
					case 117:
					    gift_type = (GIFT_TYPE)117;
						break;
					case 118:
					    gift_type = (GIFT_TYPE)118;
						break;
					case 119:
					    gift_type = (GIFT_TYPE)119;
						break;
					case 120:
					    gift_type = (GIFT_TYPE)120;
						break;
					case 121:
					    gift_type = (GIFT_TYPE)121;
						break;
					case 122:
					    gift_type = (GIFT_TYPE)122;
						break;
					case 123:
					    gift_type = (GIFT_TYPE)123;
						break;
					case 124:
					    gift_type = (GIFT_TYPE)124;
						break;
					case 200:
					    gift_type = (GIFT_TYPE)200;
						break;
					case 201:
					    gift_type = (GIFT_TYPE)201;
						break;
					case 202:
					    gift_type = (GIFT_TYPE)202;
						break;
					case 203:
					    gift_type = (GIFT_TYPE)203;
						break;
					case 204:
					    gift_type = (GIFT_TYPE)204;
						break;
					case 205:
					    gift_type = (GIFT_TYPE)205;
						break;
					case 206:
					    gift_type = (GIFT_TYPE)206;
						break;
					case 300:
					    gift_type = (GIFT_TYPE)300;
						break;
					case 301:
					    gift_type = (GIFT_TYPE)301;
						break;
					case 302:
					    gift_type = (GIFT_TYPE)302;
						break;
					case 303:
					    gift_type = (GIFT_TYPE)303;
						break;
					case 304:
					    gift_type = (GIFT_TYPE)304;
						break;
					case 305:
					    gift_type = (GIFT_TYPE)305;
						break;
					case 306:
					    gift_type = (GIFT_TYPE)306;
						break;
					case 307:
					    gift_type = (GIFT_TYPE)307;
						break;
					case 308:
					    gift_type = (GIFT_TYPE)308;
						break;
					case 309:
					    gift_type = (GIFT_TYPE)309;
						break;
					case 310:
					    gift_type = (GIFT_TYPE)310;
						break;
					case 311:
					    gift_type = (GIFT_TYPE)311;
						break;
					case 312:
					    gift_type = (GIFT_TYPE)312;
						break;
					case 313:
					    gift_type = (GIFT_TYPE)313;
						break;
					case 314:
					    gift_type = (GIFT_TYPE)314;
						break;
					case 315:
					    gift_type = (GIFT_TYPE)315;
						break;
					case 316:
					    gift_type = (GIFT_TYPE)316;
						break;
					case 400:
					    gift_type = (GIFT_TYPE)400;
						break;
					case 401:
					    gift_type = (GIFT_TYPE)401;
						break;
					case 402:
					    gift_type = (GIFT_TYPE)402;
						break;
					case 403:
					    gift_type = (GIFT_TYPE)403;
						break;
					case 404:
					    gift_type = (GIFT_TYPE)404;
						break;
					case 405:
					    gift_type = (GIFT_TYPE)405;
						break;
					case 406:
					    gift_type = (GIFT_TYPE)406;
						break;
					case 407:
					    gift_type = (GIFT_TYPE)407;
						break;
					case 408:
					    gift_type = (GIFT_TYPE)408;
						break;
					case 409:
					    gift_type = (GIFT_TYPE)409;
						break;
					case 410:
					    gift_type = (GIFT_TYPE)410;
						break;
					case 411:
					    gift_type = (GIFT_TYPE)411;
						break;
					case 412:
					    gift_type = (GIFT_TYPE)412;
						break;
					case 413:
					    gift_type = (GIFT_TYPE)413;
						break;
					case 414:
					    gift_type = (GIFT_TYPE)414;
						break;
					case 415:
					    gift_type = (GIFT_TYPE)415;
						break;
					case 416:
					    gift_type = (GIFT_TYPE)416;
						break;
					case 500:
					    gift_type = (GIFT_TYPE)500;
						break;
					case 501:
					    gift_type = (GIFT_TYPE)501;
						break;
					case 502:
					    gift_type = (GIFT_TYPE)502;
						break;
					case 503:
					    gift_type = (GIFT_TYPE)503;
						break;
					case 504:
					    gift_type = (GIFT_TYPE)504;
						break;
					case 505:
					    gift_type = (GIFT_TYPE)505;
						break;
					case 506:
					    gift_type = (GIFT_TYPE)506;
						break;
					case 507:
					    gift_type = (GIFT_TYPE)507;
						break;
					case 508:
					    gift_type = (GIFT_TYPE)508;
						break;
					case 509:
					    gift_type = (GIFT_TYPE)509;
						break;
					case 510:
					    gift_type = (GIFT_TYPE)510;
						break;
					case 511:
					    gift_type = (GIFT_TYPE)511;
						break;
					case 512:
					    gift_type = (GIFT_TYPE)512;
						break;
					case 513:
					    gift_type = (GIFT_TYPE)513;
						break;
					case 514:
					    gift_type = (GIFT_TYPE)514;
						break;
					case 515:
					    gift_type = (GIFT_TYPE)515;
						break;
					case 516:
					    gift_type = (GIFT_TYPE)516;
						break;
					case 600:
					    gift_type = (GIFT_TYPE)600;
						break;
					case 601:
					    gift_type = (GIFT_TYPE)601;
						break;
					case 602:
					    gift_type = (GIFT_TYPE)602;
						break;
					case 603:
					    gift_type = (GIFT_TYPE)603;
						break;
					case 604:
					    gift_type = (GIFT_TYPE)604;
						break;
					case 605:
					    gift_type = (GIFT_TYPE)605;
						break;
					case 606:
					    gift_type = (GIFT_TYPE)606;
						break;
					case 607:
					    gift_type = (GIFT_TYPE)607;
						break;
					case 608:
					    gift_type = (GIFT_TYPE)608;
						break;
					case 609:
					    gift_type = (GIFT_TYPE)609;
						break;
					case 610:
					    gift_type = (GIFT_TYPE)610;
						break;
					case 611:
					    gift_type = (GIFT_TYPE)611;
						break;
					case 612:
					    gift_type = (GIFT_TYPE)612;
						break;
					case 613:
					    gift_type = (GIFT_TYPE)613;
						break;
					case 614:
					    gift_type = (GIFT_TYPE)614;
						break;
					case 615:
					    gift_type = (GIFT_TYPE)615;
						break;
					case 616:
					    gift_type = (GIFT_TYPE)616;
						break;
					case 700:
					    gift_type = (GIFT_TYPE)700;
						break;
					case 701:
					    gift_type = (GIFT_TYPE)701;
						break;
					case 702:
					    gift_type = (GIFT_TYPE)702;
						break;
					case 703:
					    gift_type = (GIFT_TYPE)703;
						break;
					case 704:
					    gift_type = (GIFT_TYPE)704;
						break;
					case 705:
					    gift_type = (GIFT_TYPE)705;
						break;
					case 706:
					    gift_type = (GIFT_TYPE)706;
						break;
					case 707:
					    gift_type = (GIFT_TYPE)707;
						break;
					case 708:
					    gift_type = (GIFT_TYPE)708;
						break;
					case 709:
					    gift_type = (GIFT_TYPE)709;
						break;
					case 710:
					    gift_type = (GIFT_TYPE)710;
						break;
					case 711:
					    gift_type = (GIFT_TYPE)711;
						break;
					case 712:
					    gift_type = (GIFT_TYPE)712;
						break;
					case 713:
					    gift_type = (GIFT_TYPE)713;
						break;
					case 714:
					    gift_type = (GIFT_TYPE)714;
						break;
					case 715:
					    gift_type = (GIFT_TYPE)715;
						break;
					case 716:
					    gift_type = (GIFT_TYPE)716;
						break;
					case 800:
					    gift_type = (GIFT_TYPE)800;
						break;
					case 801:
					    gift_type = (GIFT_TYPE)801;
						break;
					case 802:
					    gift_type = (GIFT_TYPE)802;
						break;
					case 803:
					    gift_type = (GIFT_TYPE)803;
						break;
					case 804:
					    gift_type = (GIFT_TYPE)804;
						break;
					case 805:
					    gift_type = (GIFT_TYPE)805;
						break;
					case 806:
					    gift_type = (GIFT_TYPE)806;
						break;
					case 807:
					    gift_type = (GIFT_TYPE)807;
						break;
					case 808:
					    gift_type = (GIFT_TYPE)808;
						break;
					case 809:
					    gift_type = (GIFT_TYPE)809;
						break;
					case 810:
					    gift_type = (GIFT_TYPE)810;
						break;
					case 811:
					    gift_type = (GIFT_TYPE)811;
						break;
					case 812:
					    gift_type = (GIFT_TYPE)812;
						break;
					case 813:
					    gift_type = (GIFT_TYPE)813;
						break;
					case 814:
					    gift_type = (GIFT_TYPE)814;
						break;
					case 815:
					    gift_type = (GIFT_TYPE)815;
						break;
					case 816:
					    gift_type = (GIFT_TYPE)816;
						break;
					case 817:
					    gift_type = (GIFT_TYPE)817;
						break;
					case 818:
					    gift_type = (GIFT_TYPE)818;
						break;
					case 819:
					    gift_type = (GIFT_TYPE)819;
						break;
					case 820:
					    gift_type = (GIFT_TYPE)820;
						break;
					case 821:
					    gift_type = (GIFT_TYPE)821;
						break;
					case 822:
					    gift_type = (GIFT_TYPE)822;
						break;
					case 823:
					    gift_type = (GIFT_TYPE)823;
						break;
					case 824:
					    gift_type = (GIFT_TYPE)824;
						break;
					case 825:
					    gift_type = (GIFT_TYPE)825;
						break;
					case 826:
					    gift_type = (GIFT_TYPE)826;
						break;
					case 827:
					    gift_type = (GIFT_TYPE)827;
						break;
					case 828:
					    gift_type = (GIFT_TYPE)828;
						break;
					case 829:
					    gift_type = (GIFT_TYPE)829;
						break;
					case 830:
					    gift_type = (GIFT_TYPE)830;
						break;
					case 831:
					    gift_type = (GIFT_TYPE)831;
						break;
					case 832:
					    gift_type = (GIFT_TYPE)832;
						break;
					case 833:
					    gift_type = (GIFT_TYPE)833;
						break;
					case 834:
					    gift_type = (GIFT_TYPE)834;
						break;
					case 835:
					    gift_type = (GIFT_TYPE)835;
						break;
					case 836:
					    gift_type = (GIFT_TYPE)836;
						break;
					case 837:
					    gift_type = (GIFT_TYPE)837;
						break;
					case 838:
					    gift_type = (GIFT_TYPE)838;
						break;
					case 839:
					    gift_type = (GIFT_TYPE)839;
						break;
					case 840:
					    gift_type = (GIFT_TYPE)840;
						break;
					case 841:
					    gift_type = (GIFT_TYPE)841;
						break;
					}
				}
			    // Reached only after a matched case, so gift_type holds the value just decoded
			    // rather than one from an earlier iteration.
			    GIFT_TYPE val = gift_type;
				instance.gift_type = val;
				continue;
			case 6:
				if (instance == null)
				{
                    CORPS_RANK_REWARD CORPS_RANK_REWARD = new lego.CORPS_RANK_REWARD();
					ProtoReader.NoteObject(CORPS_RANK_REWARD, source);
					instance = CORPS_RANK_REWARD;
				}
				{
					// gift_icon follows the same rule as the locale strings: a null result does
					// not overwrite the current value.
					string text = source.ReadString();
					if (text != null)
					{
						instance.gift_icon = text;
					}
					continue;
				}

			case 7:
				if (instance == null)
				{
                    CORPS_RANK_REWARD CORPS_RANK_REWARD = new lego.CORPS_RANK_REWARD();
					ProtoReader.NoteObject(CORPS_RANK_REWARD, source);
					instance = CORPS_RANK_REWARD;
				}
				// Fields 7 to 12 are plain varint int32 values with no range check; negative
				// numbers are stored as read.
				instance.gift_object_id = source.ReadInt32();
				continue;
			case 8:
				if (instance == null)
				{
                    CORPS_RANK_REWARD CORPS_RANK_REWARD = new lego.CORPS_RANK_REWARD();
					ProtoReader.NoteObject(CORPS_RANK_REWARD, source);
					instance = CORPS_RANK_REWARD;
				}
				instance.gift_amount = source.ReadInt32();
				continue;
			case 9:
				if (instance == null)
				{
                    CORPS_RANK_REWARD CORPS_RANK_REWARD = new lego.CORPS_RANK_REWARD();
					ProtoReader.NoteObject(CORPS_RANK_REWARD, source);
					instance = CORPS_RANK_REWARD;
				}
				instance.gift_level = source.ReadInt32();
				continue;
			case 10:
				if (instance == null)
				{
                    CORPS_RANK_REWARD CORPS_RANK_REWARD = new lego.CORPS_RANK_REWARD();
					ProtoReader.NoteObject(CORPS_RANK_REWARD, source);
					instance = CORPS_RANK_REWARD;
				}
				instance.gift_reinforce = source.ReadInt32();
				continue;
			case 11:
				if (instance == null)
				{
                    CORPS_RANK_REWARD CORPS_RANK_REWARD = new lego.CORPS_RANK_REWARD();
					ProtoReader.NoteObject(CORPS_RANK_REWARD, source);
					instance = CORPS_RANK_REWARD;
				}
				instance.gift_awaken = source.ReadInt32();
				continue;
			case 12:
				if (instance == null)
				{
                    CORPS_RANK_REWARD CORPS_RANK_REWARD = new lego.CORPS_RANK_REWARD();
					ProtoReader.NoteObject(CORPS_RANK_REWARD, source);
					instance = CORPS_RANK_REWARD;
				}
				instance.reward_type = source.ReadInt32();
				continue;
			}
		}
		// An empty message, where the first header read is already 0, still produces a new
		// registered object, so this method never returns null.
		if (instance == null)
		{
			CORPS_RANK_REWARD corpsRankReward = new lego.CORPS_RANK_REWARD();
			ProtoReader.NoteObject(corpsRankReward, source);
			instance = corpsRankReward;
		}
		return instance;
	}

	/// <summary>
	/// Serializes CorpsFightInfo's seven integers as fields 1 to 7 in ascending order, each as a
	/// varint, then appends any extension data captured when the object was read.
	/// </summary>
	private static void Write(CorpsFightInfo instance, ProtoWriter dest)
	{
		// An exact type match is required: this writer knows only these seven members, so an
		// instance of a derived type goes to ThrowUnexpectedSubtype instead of being partly
		// written.
		if (instance.GetType() != typeof(CorpsFightInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CorpsFightInfo), instance.GetType());
		}
		int current_score = instance.current_score;
		// Zero is treated as the default and not written, so a reader sees no field 1 at all.
		// Example: current_score 0 and enter_count 3 produce only a field 2 header and its value.
		if (current_score != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(current_score, dest);
		}
		int enter_count = instance.enter_count;
		if (enter_count != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(enter_count, dest);
		}
		int today_enter_count = instance.today_enter_count;
		if (today_enter_count != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(today_enter_count, dest);
		}
		int win_count = instance.win_count;
		if (win_count != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(win_count, dest);
		}
		int current_continue_win_count = instance.current_continue_win_count;
		if (current_continue_win_count != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(current_continue_win_count, dest);
		}
		int today_medal = instance.today_medal;
		if (today_medal != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(today_medal, dest);
		}
		int yesterday_medal = instance.yesterday_medal;
		if (yesterday_medal != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(yesterday_medal, dest);
		}
		// Written last so preserved unknown fields follow the known ones; without this call,
		// fields that Read stored through its default case would be lost on re-serialization.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Mirror of Write for fields 1 to 7: each field number overwrites one int member, and unknown
	/// numbers become extension data. It uses break where the other reader uses continue, with the
	/// same effect, since break leaves only the switch and the while loop reads the next header.
	/// </summary>
	private static CorpsFightInfo Read(CorpsFightInfo instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (instance == null)
				{
                    CorpsFightInfo corpsFightInfo = new CorpsFightInfo();
					ProtoReader.NoteObject(corpsFightInfo, source);
					instance = corpsFightInfo;
				}
				source.AppendExtensionData(instance);
				break;
			case 1:
				if (instance == null)
				{
                    CorpsFightInfo corpsFightInfo = new CorpsFightInfo();
					ProtoReader.NoteObject(corpsFightInfo, source);
					instance = corpsFightInfo;
				}
				// Fields missing from the stream, including zeros that Write omitted, are never
				// assigned here, so a passed-in instance keeps its prior value for them.
				instance.current_score = source.ReadInt32();
				break;
			case 2:
				if (instance == null)
				{
                    CorpsFightInfo corpsFightInfo = new CorpsFightInfo();
					ProtoReader.NoteObject(corpsFightInfo, source);
					instance = corpsFightInfo;
				}
				instance.enter_count = source.ReadInt32();
				break;
			case 3:
				if (instance == null)
				{
                    CorpsFightInfo corpsFightInfo = new CorpsFightInfo();
					ProtoReader.NoteObject(corpsFightInfo, source);
					instance = corpsFightInfo;
				}
				instance.today_enter_count = source.ReadInt32();
				break;
			case 4:
				if (instance == null)
				{
                    CorpsFightInfo corpsFightInfo = new CorpsFightInfo();
					ProtoReader.NoteObject(corpsFightInfo, source);
					instance = corpsFightInfo;
				}
				instance.win_count = source.ReadInt32();
				break;
			case 5:
				if (instance == null)
				{
                    CorpsFightInfo corpsFightInfo = new CorpsFightInfo();
					ProtoReader.NoteObject(corpsFightInfo, source);
					instance = corpsFightInfo;
				}
				instance.current_continue_win_count = source.ReadInt32();
				break;
			case 6:
				if (instance == null)
				{
                    CorpsFightInfo corpsFightInfo = new CorpsFightInfo();
					ProtoReader.NoteObject(corpsFightInfo, source);
					instance = corpsFightInfo;
				}
				instance.today_medal = source.ReadInt32();
				break;
			case 7:
				if (instance == null)
				{
                    CorpsFightInfo corpsFightInfo = new CorpsFightInfo();
					ProtoReader.NoteObject(corpsFightInfo, source);
					instance = corpsFightInfo;
				}
				instance.yesterday_medal = source.ReadInt32();
				break;
			}
		}
		// Same guarantee as the other reader: an empty message still yields a new, registered
		// CorpsFightInfo, never null.
		if (instance == null)
		{
            CorpsFightInfo corpsFightInfo = new CorpsFightInfo();
			ProtoReader.NoteObject(corpsFightInfo, source);
			instance = corpsFightInfo;
		}
		return instance;
	}
}
