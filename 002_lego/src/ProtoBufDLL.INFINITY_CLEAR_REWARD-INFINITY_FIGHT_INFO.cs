/*
 * Converts two message types between objects and the protobuf wire format as part of the
 * ProtoBufDLL TypeModel: a Read for INFINITY_CLEAR_REWARD, and a Write plus a Read for
 * INFINITY_FIGHT_INFO. Each Read loops over field headers from a ProtoReader. It creates the
 * target object lazily on the first field, hands it to the reader with NoteObject, and assigns
 * each known field number to one property. Enum fields are checked against a fixed set of accepted
 * numbers, and any other number goes to ThrowEnumException. Field numbers that no branch handles
 * are kept as extension data, and the Write for INFINITY_FIGHT_INFO emits them after its own
 * fields. That Write and its Read must therefore agree on field numbers 1 to 5 and on the enum
 * wire numbers.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using lego;
using ProtoBuf.Serializers;

public sealed partial class ProtoBufDLL: TypeModel {
	/// <summary>
	/// Builds or fills an INFINITY_CLEAR_REWARD from the reader. When instance is non-null, its
	/// properties are overwritten field by field. When it is null, a new object is made at the
	/// first field, or at the end if the message is empty. A field number that occurs twice is
	/// assigned twice, so the last occurrence wins.
	/// </summary>
	private static lego.INFINITY_CLEAR_REWARD Read(lego.INFINITY_CLEAR_REWARD instance, ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader yields the number of the next field, and a result of zero or less ends
		// the loop. The ReadInt32 or ReadString call in the matching branch then consumes that
		// field's value.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			// The nested tests dispatch on field number. 1 is inf_clear_reward_id, 2 and 3 are the
			// two locale strings, 4 is inf_join_clear_round, 5 is the gift type enum, 6 is the
			// icon string, and 7 to 12 are further integers. The innermost branch takes every
			// other number.
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (num != 6)
								{
									if (num != 7)
									{
										if (num != 8)
										{
											if (num != 9)
											{
												if (num != 10)
												{
													if (num != 11)
													{
														if (num != 12)
														{
															// Field numbers above 12, or any not handled here,
															// are not dropped. They are kept as extension data
															// on the instance so a later Write can emit them
															// again and an unchanged message round-trips.
															if (instance == null)
															{
																// NoteObject runs right after construction and
																// before any value is read into the object. The new
																// object is therefore known to the reader even when
																// the first field of the message is an unhandled
																// one.
																ProtoReader.NoteObject(instance = new INFINITY_CLEAR_REWARD(), source);
															}
															source.AppendExtensionData(instance);
														}
														else
														{
															if (instance == null)
															{
																ProtoReader.NoteObject(instance = new INFINITY_CLEAR_REWARD(), source);
															}
															// Field 12 is read as a plain Int32 into item_id
															// with no range check, the same as fields 1, 4 and 7
															// to 11.
															int itemId = source.ReadInt32();
															instance.item_id = itemId;
														}
													}
													else
													{
														if (instance == null)
														{
															ProtoReader.NoteObject(instance = new INFINITY_CLEAR_REWARD(), source);
														}
														int value = source.ReadInt32();
														instance.infinity_gift_awaken = value;
													}
												}
												else
												{
													if (instance == null)
													{
														ProtoReader.NoteObject(instance = new INFINITY_CLEAR_REWARD(), source);
													}
													int value2 = source.ReadInt32();
													instance.infinity_gift_reinforce = value2;
												}
											}
											else
											{
												if (instance == null)
												{
													ProtoReader.NoteObject(instance = new INFINITY_CLEAR_REWARD(), source);
												}
												int value3 = source.ReadInt32();
												instance.infinity_gift_level = value3;
											}
										}
										else
										{
											if (instance == null)
											{
												ProtoReader.NoteObject(instance = new INFINITY_CLEAR_REWARD(), source);
											}
											int value4 = source.ReadInt32();
											instance.infinity_gift_amount = value4;
										}
									}
									else
									{
										if (instance == null)
										{
											ProtoReader.NoteObject(instance = new INFINITY_CLEAR_REWARD(), source);
										}
										int value5 = source.ReadInt32();
										instance.infinity_gift_object_id = value5;
									}
								}
								else
								{
									if (instance == null)
									{
										ProtoReader.NoteObject(instance = new INFINITY_CLEAR_REWARD(), source);
									}
									// A null from ReadString leaves infinity_icon as it was, so a
									// value already set on a reused instance is not cleared.
									string value6 = source.ReadString();
									if (value6 != null)
									{
										instance.infinity_icon = value6;
									}
								}
							}
							else
							{
								if (instance == null)
								{
									ProtoReader.NoteObject(instance = new INFINITY_CLEAR_REWARD(), source);
								}
								// The raw number is read first and only then mapped, so it can be
								// passed on to ThrowEnumException when it is not an accepted
								// value.
								int num2 = source.ReadInt32();
								// Starts at default(GIFT_TYPE), the enum's numeric zero; every
								// matching case below overwrites it.
								GIFT_TYPE value7 = default(GIFT_TYPE);
								// Each case casts the number to GIFT_TYPE unchanged, so the switch
								// only tests membership. Accepted values are 0 to 12, 101 to 124,
								// 200 to 206, 300 to 316, 400 to 416, 500 to 516, 600 to 616, 700
								// to 716 and 800 to 841. For example, 305 becomes (GIFT_TYPE)305,
								// while 13, 125 or 317 reach the default branch.
								switch (num2)
								{
								case 0:
									value7 = (GIFT_TYPE)0;
									break;
								case 1:
									value7 = (GIFT_TYPE)1;
									break;
								case 2:
									value7 = (GIFT_TYPE)2;
									break;
								case 3:
									value7 = (GIFT_TYPE)3;
									break;
								case 4:
									value7 = (GIFT_TYPE)4;
									break;
								case 5:
									value7 = (GIFT_TYPE)5;
									break;
								case 6:
									value7 = (GIFT_TYPE)6;
									break;
								case 7:
									value7 = (GIFT_TYPE)7;
									break;
								case 8:
									value7 = (GIFT_TYPE)8;
									break;
								case 9:
									value7 = (GIFT_TYPE)9;
									break;
								case 10:
									value7 = (GIFT_TYPE)10;
									break;
								case 11:
									value7 = (GIFT_TYPE)11;
									break;
								case 12:
									value7 = (GIFT_TYPE)12;
									break;
								case 101:
									value7 = (GIFT_TYPE)101;
									break;
								case 102:
									value7 = (GIFT_TYPE)102;
									break;
								case 103:
									value7 = (GIFT_TYPE)103;
									break;
								case 104:
									value7 = (GIFT_TYPE)104;
									break;
								case 105:
									value7 = (GIFT_TYPE)105;
									break;
								case 106:
									value7 = (GIFT_TYPE)106;
									break;
								case 107:
									value7 = (GIFT_TYPE)107;
									break;
								case 108:
									value7 = (GIFT_TYPE)108;
									break;
								case 109:
									value7 = (GIFT_TYPE)109;
									break;
								case 110:
									value7 = (GIFT_TYPE)110;
									break;
								case 111:
									value7 = (GIFT_TYPE)111;
									break;
								case 112:
									value7 = (GIFT_TYPE)112;
									break;
								case 113:
									value7 = (GIFT_TYPE)113;
									break;
								case 114:
									value7 = (GIFT_TYPE)114;
									break;
								case 115:
									value7 = (GIFT_TYPE)115;
									break;
								case 116:
									value7 = (GIFT_TYPE)116;
									break;
								case 117:
									value7 = (GIFT_TYPE)117;
									break;
								case 118:
									value7 = (GIFT_TYPE)118;
									break;
								case 119:
									value7 = (GIFT_TYPE)119;
									break;
								case 120:
									value7 = (GIFT_TYPE)120;
									break;
								case 121:
									value7 = (GIFT_TYPE)121;
									break;
								case 122:
									value7 = (GIFT_TYPE)122;
									break;
								case 123:
									value7 = (GIFT_TYPE)123;
									break;
								case 124:
									value7 = (GIFT_TYPE)124;
									break;
								case 200:
									value7 = (GIFT_TYPE)200;
									break;
								case 201:
									value7 = (GIFT_TYPE)201;
									break;
								case 202:
									value7 = (GIFT_TYPE)202;
									break;
								case 203:
									value7 = (GIFT_TYPE)203;
									break;
								case 204:
									value7 = (GIFT_TYPE)204;
									break;
								case 205:
									value7 = (GIFT_TYPE)205;
									break;
								case 206:
									value7 = (GIFT_TYPE)206;
									break;
								case 300:
									value7 = (GIFT_TYPE)300;
									break;
								case 301:
									value7 = (GIFT_TYPE)301;
									break;
								case 302:
									value7 = (GIFT_TYPE)302;
									break;
								case 303:
									value7 = (GIFT_TYPE)303;
									break;
								case 304:
									value7 = (GIFT_TYPE)304;
									break;
								case 305:
									value7 = (GIFT_TYPE)305;
									break;
								case 306:
									value7 = (GIFT_TYPE)306;
									break;
								case 307:
									value7 = (GIFT_TYPE)307;
									break;
								case 308:
									value7 = (GIFT_TYPE)308;
									break;
								case 309:
									value7 = (GIFT_TYPE)309;
									break;
								case 310:
									value7 = (GIFT_TYPE)310;
									break;
								case 311:
									value7 = (GIFT_TYPE)311;
									break;
								case 312:
									value7 = (GIFT_TYPE)312;
									break;
								case 313:
									value7 = (GIFT_TYPE)313;
									break;
								case 314:
									value7 = (GIFT_TYPE)314;
									break;
								case 315:
									value7 = (GIFT_TYPE)315;
									break;
								case 316:
									value7 = (GIFT_TYPE)316;
									break;
								case 400:
									value7 = (GIFT_TYPE)400;
									break;
								case 401:
									value7 = (GIFT_TYPE)401;
									break;
								case 402:
									value7 = (GIFT_TYPE)402;
									break;
								case 403:
									value7 = (GIFT_TYPE)403;
									break;
								case 404:
									value7 = (GIFT_TYPE)404;
									break;
								case 405:
									value7 = (GIFT_TYPE)405;
									break;
								case 406:
									value7 = (GIFT_TYPE)406;
									break;
								case 407:
									value7 = (GIFT_TYPE)407;
									break;
								case 408:
									value7 = (GIFT_TYPE)408;
									break;
								case 409:
									value7 = (GIFT_TYPE)409;
									break;
								case 410:
									value7 = (GIFT_TYPE)410;
									break;
								case 411:
									value7 = (GIFT_TYPE)411;
									break;
								case 412:
									value7 = (GIFT_TYPE)412;
									break;
								case 413:
									value7 = (GIFT_TYPE)413;
									break;
								case 414:
									value7 = (GIFT_TYPE)414;
									break;
								case 415:
									value7 = (GIFT_TYPE)415;
									break;
								case 416:
									value7 = (GIFT_TYPE)416;
									break;
								case 500:
									value7 = (GIFT_TYPE)500;
									break;
								case 501:
									value7 = (GIFT_TYPE)501;
									break;
								case 502:
									value7 = (GIFT_TYPE)502;
									break;
								case 503:
									value7 = (GIFT_TYPE)503;
									break;
								case 504:
									value7 = (GIFT_TYPE)504;
									break;
								case 505:
									value7 = (GIFT_TYPE)505;
									break;
								case 506:
									value7 = (GIFT_TYPE)506;
									break;
								case 507:
									value7 = (GIFT_TYPE)507;
									break;
								case 508:
									value7 = (GIFT_TYPE)508;
									break;
								case 509:
									value7 = (GIFT_TYPE)509;
									break;
								case 510:
									value7 = (GIFT_TYPE)510;
									break;
								case 511:
									value7 = (GIFT_TYPE)511;
									break;
								case 512:
									value7 = (GIFT_TYPE)512;
									break;
								case 513:
									value7 = (GIFT_TYPE)513;
									break;
								case 514:
									value7 = (GIFT_TYPE)514;
									break;
								case 515:
									value7 = (GIFT_TYPE)515;
									break;
								case 516:
									value7 = (GIFT_TYPE)516;
									break;
								case 600:
									value7 = (GIFT_TYPE)600;
									break;
								case 601:
									value7 = (GIFT_TYPE)601;
									break;
								case 602:
									value7 = (GIFT_TYPE)602;
									break;
								case 603:
									value7 = (GIFT_TYPE)603;
									break;
								case 604:
									value7 = (GIFT_TYPE)604;
									break;
								case 605:
									value7 = (GIFT_TYPE)605;
									break;
								case 606:
									value7 = (GIFT_TYPE)606;
									break;
								case 607:
									value7 = (GIFT_TYPE)607;
									break;
								case 608:
									value7 = (GIFT_TYPE)608;
									break;
								case 609:
									value7 = (GIFT_TYPE)609;
									break;
								case 610:
									value7 = (GIFT_TYPE)610;
									break;
								case 611:
									value7 = (GIFT_TYPE)611;
									break;
								case 612:
									value7 = (GIFT_TYPE)612;
									break;
								case 613:
									value7 = (GIFT_TYPE)613;
									break;
								case 614:
									value7 = (GIFT_TYPE)614;
									break;
								case 615:
									value7 = (GIFT_TYPE)615;
									break;
								case 616:
									value7 = (GIFT_TYPE)616;
									break;
								case 700:
									value7 = (GIFT_TYPE)700;
									break;
								case 701:
									value7 = (GIFT_TYPE)701;
									break;
								case 702:
									value7 = (GIFT_TYPE)702;
									break;
								case 703:
									value7 = (GIFT_TYPE)703;
									break;
								case 704:
									value7 = (GIFT_TYPE)704;
									break;
								case 705:
									value7 = (GIFT_TYPE)705;
									break;
								case 706:
									value7 = (GIFT_TYPE)706;
									break;
								case 707:
									value7 = (GIFT_TYPE)707;
									break;
								case 708:
									value7 = (GIFT_TYPE)708;
									break;
								case 709:
									value7 = (GIFT_TYPE)709;
									break;
								case 710:
									value7 = (GIFT_TYPE)710;
									break;
								case 711:
									value7 = (GIFT_TYPE)711;
									break;
								case 712:
									value7 = (GIFT_TYPE)712;
									break;
								case 713:
									value7 = (GIFT_TYPE)713;
									break;
								case 714:
									value7 = (GIFT_TYPE)714;
									break;
								case 715:
									value7 = (GIFT_TYPE)715;
									break;
								case 716:
									value7 = (GIFT_TYPE)716;
									break;
								case 800:
									value7 = (GIFT_TYPE)800;
									break;
								case 801:
									value7 = (GIFT_TYPE)801;
									break;
								case 802:
									value7 = (GIFT_TYPE)802;
									break;
								case 803:
									value7 = (GIFT_TYPE)803;
									break;
								case 804:
									value7 = (GIFT_TYPE)804;
									break;
								case 805:
									value7 = (GIFT_TYPE)805;
									break;
								case 806:
									value7 = (GIFT_TYPE)806;
									break;
								case 807:
									value7 = (GIFT_TYPE)807;
									break;
								case 808:
									value7 = (GIFT_TYPE)808;
									break;
								case 809:
									value7 = (GIFT_TYPE)809;
									break;
								case 810:
									value7 = (GIFT_TYPE)810;
									break;
								case 811:
									value7 = (GIFT_TYPE)811;
									break;
								case 812:
									value7 = (GIFT_TYPE)812;
									break;
								case 813:
									value7 = (GIFT_TYPE)813;
									break;
								case 814:
									value7 = (GIFT_TYPE)814;
									break;
								case 815:
									value7 = (GIFT_TYPE)815;
									break;
								case 816:
									value7 = (GIFT_TYPE)816;
									break;
								case 817:
									value7 = (GIFT_TYPE)817;
									break;
								case 818:
									value7 = (GIFT_TYPE)818;
									break;
								case 819:
									value7 = (GIFT_TYPE)819;
									break;
								case 820:
									value7 = (GIFT_TYPE)820;
									break;
								case 821:
									value7 = (GIFT_TYPE)821;
									break;
								case 822:
									value7 = (GIFT_TYPE)822;
									break;
								case 823:
									value7 = (GIFT_TYPE)823;
									break;
								case 824:
									value7 = (GIFT_TYPE)824;
									break;
								case 825:
									value7 = (GIFT_TYPE)825;
									break;
								case 826:
									value7 = (GIFT_TYPE)826;
									break;
								case 827:
									value7 = (GIFT_TYPE)827;
									break;
								case 828:
									value7 = (GIFT_TYPE)828;
									break;
								case 829:
									value7 = (GIFT_TYPE)829;
									break;
								case 830:
									value7 = (GIFT_TYPE)830;
									break;
								case 831:
									value7 = (GIFT_TYPE)831;
									break;
								case 832:
									value7 = (GIFT_TYPE)832;
									break;
								case 833:
									value7 = (GIFT_TYPE)833;
									break;
								case 834:
									value7 = (GIFT_TYPE)834;
									break;
								case 835:
									value7 = (GIFT_TYPE)835;
									break;
								case 836:
									value7 = (GIFT_TYPE)836;
									break;
								case 837:
									value7 = (GIFT_TYPE)837;
									break;
								case 838:
									value7 = (GIFT_TYPE)838;
									break;
								case 839:
									value7 = (GIFT_TYPE)839;
									break;
								case 840:
									value7 = (GIFT_TYPE)840;
									break;
								case 841:
									value7 = (GIFT_TYPE)841;
									break;
								default:
									// Any number outside the accepted ranges, including any
									// negative number, ends up here with the offending value.
									source.ThrowEnumException(typeof(GIFT_TYPE), num2);
									break;
								}
								// The checked value is stored only after the switch. A new gift
								// type number has to be added as a case above, or messages
								// carrying it are rejected here.
								instance.infinity_gift_type = value7;
							}
						}
						else
						{
							if (instance == null)
							{
								ProtoReader.NoteObject(instance = new INFINITY_CLEAR_REWARD(), source);
							}
							// Field 4 is stored in inf_join_clear_round as read, with no range
							// check.
							int value10 = source.ReadInt32();
							instance.inf_join_clear_round = value10;
						}
					}
					else
					{
						if (instance == null)
						{
							ProtoReader.NoteObject(instance = new INFINITY_CLEAR_REWARD(), source);
						}
						// Field 3, inf_clear_reward_locale; as with the other strings, a null
						// result does not overwrite the property.
						string value11 = source.ReadString();
						if (value11 != null)
						{
							instance.inf_clear_reward_locale = value11;
						}
					}
				}
				else
				{
					if (instance == null)
					{
						ProtoReader.NoteObject(instance = new INFINITY_CLEAR_REWARD(), source);
					}
					string value12 = source.ReadString();
					if (value12 != null)
					{
						instance.inf_clear_locale = value12;
					}
				}
			}
			else
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new INFINITY_CLEAR_REWARD(), source);
				}
				// Field 1 is tested first, but the loop accepts fields in whatever order they
				// arrive, so the sender need not follow numeric order.
				int value13 = source.ReadInt32();
				instance.inf_clear_reward_id = value13;
			}
		}
		// If the message has no fields, the loop body never runs and this creates and notes an
		// empty object, so the method never returns null.
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new INFINITY_CLEAR_REWARD(), source);
		}
		return instance;
	}
	/// <summary>
	/// Serializes an INFINITY_FIGHT_INFO as fields 1 to 5 in ascending order, followed by any kept
	/// extension data. Each field is skipped when it holds its default: zero for inf_fight_id, null
	/// or empty for the three strings, and OPEN for open_type. The Read below takes these fields
	/// back under the same numbers.
	/// </summary>
	private static void Write(lego.INFINITY_FIGHT_INFO instance, ProtoBuf.ProtoWriter dest)
	{
		// instance.GetType() dereferences instance, so a null argument fails here before anything
		// is written.
		System.Type type = instance.GetType();
		// Only the exact type is accepted, and a derived object goes to ThrowUnexpectedSubtype,
		// because only the five fields below are written.
		if (type != typeof(lego.INFINITY_FIGHT_INFO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(lego.INFINITY_FIGHT_INFO), type);
		}
		int num = instance.inf_fight_id;
		if (num != 0)
		{
			// Integers use the Variant wire type, which pairs with the ReadInt32 that Read uses
			// for field 1.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		string text = instance.xml_name;
		// An empty string is treated like null and is not written. After a round trip, an empty
		// xml_name therefore comes back as whatever a new object holds, not as an empty string.
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
		OPEN_TYPE openType = instance.open_type;
		// OPEN is the value left off the wire. An instance with open_type CLOSED writes header 3
		// and then the number 2, while OPEN writes nothing for field 3, and Read then leaves
		// open_type untouched.
		if (openType != OPEN_TYPE.OPEN)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			// Members map to explicit wire numbers, OPEN 1, CLOSED 2 and TIMEOPEN 3, whatever the
			// enum's own numeric values are. Read reverses this same table, so the two must change
			// together.
			switch (openType)
			{
			case OPEN_TYPE.OPEN:
				ProtoWriter.WriteInt32(1, dest);
				break;
			case OPEN_TYPE.CLOSED:
				ProtoWriter.WriteInt32(2, dest);
				break;
			case OPEN_TYPE.TIMEOPEN:
				ProtoWriter.WriteInt32(3, dest);
				break;
			default:
				// A value that is none of the three members, such as a cast integer, reaches
				// ThrowEnumException after the field 3 header has already been written.
				ProtoWriter.ThrowEnumException(dest, openType);
				break;
			}
		}
		// Field 4 follows the same rule as xml_name: only a non-null, non-empty inf_fight_locale
		// is written.
		string text2 = instance.inf_fight_locale;
		if (text2 != null && text2 != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(text2, dest);
		}
		string text3 = instance.inf_fight_header_locale;
		if (text3 != null && text3 != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			ProtoWriter.WriteString(text3, dest);
		}
		// Unknown fields kept by an earlier Read are written last, after fields 1 to 5, so they
		// come back unchanged on the next Read.
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Fills or creates an INFINITY_FIGHT_INFO from the reader, as the inverse of the Write above.
	/// Fields 1 to 5 go to the same properties, and other numbers are kept as extension data that
	/// this Write emits again.
	/// </summary>
	private static lego.INFINITY_FIGHT_INFO Read(lego.INFINITY_FIGHT_INFO instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								// Any number other than 1 to 5 is kept on the instance through
								// AppendExtensionData rather than skipped, and the object is
								// created first so there is somewhere to keep it.
								if (instance == null)
								{
									ProtoReader.NoteObject(instance = new INFINITY_FIGHT_INFO(), source);
								}
								source.AppendExtensionData(instance);
							}
							else
							{
								if (instance == null)
								{
									ProtoReader.NoteObject(instance = new INFINITY_FIGHT_INFO(), source);
								}
								// Field 5 is the header locale; a null string leaves the property
								// as it was.
								string value = source.ReadString();
								if (value != null)
								{
									instance.inf_fight_header_locale = value;
								}
							}
						}
						else
						{
							if (instance == null)
							{
								ProtoReader.NoteObject(instance = new INFINITY_FIGHT_INFO(), source);
							}
							string value2 = source.ReadString();
							if (value2 != null)
							{
								instance.inf_fight_locale = value2;
							}
						}
					}
					else
					{
						if (instance == null)
						{
							ProtoReader.NoteObject(instance = new INFINITY_FIGHT_INFO(), source);
						}
						// Only the wire numbers 1, 2 and 3 are accepted. For example, 0 or 4 goes
						// to ThrowEnumException, so unlike GIFT_TYPE, zero is not a valid value
						// here.
						int num2 = source.ReadInt32();
						OPEN_TYPE value3 = default(OPEN_TYPE);
						switch (num2)
						{
						case 1:
							value3 = OPEN_TYPE.OPEN;
							break;
						case 2:
							value3 = OPEN_TYPE.CLOSED;
							break;
						case 3:
							value3 = OPEN_TYPE.TIMEOPEN;
							break;
						default:
							source.ThrowEnumException(typeof(OPEN_TYPE), num2);
							break;
						}
						// open_type is assigned only when field 3 is present. Because Write omits
						// OPEN, a message for an OPEN instance leaves this property at the value
						// the object already had.
						instance.open_type = value3;
					}
				}
				else
				{
					if (instance == null)
					{
						ProtoReader.NoteObject(instance = new INFINITY_FIGHT_INFO(), source);
					}
					string value5 = source.ReadString();
					if (value5 != null)
					{
						instance.xml_name = value5;
					}
				}
			}
			else
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new INFINITY_FIGHT_INFO(), source);
				}
				// Field 1 goes to inf_fight_id. A zero value is never written by Write, but if one
				// arrives it is still assigned here.
				int value6 = source.ReadInt32();
				instance.inf_fight_id = value6;
			}
		}
		// An empty message still yields a new, noted object, so this Read never returns null
		// either.
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new INFINITY_FIGHT_INFO(), source);
		}
		return instance;
	}
}
