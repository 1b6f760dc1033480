public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes one SuppressionResult as field 1 with varint wire type. The header goes out before
	/// the value is matched, so it is already in the stream when a value is then rejected. Negative
	/// numbers go through WriteInt32, which in protobuf sign-extends them to 64 bits: -3 takes ten
	/// bytes after the header byte 0x08, while 0 takes one.
	/// </summary>
	private static void Write(lego.SuppressionResult a, ProtoBuf.ProtoWriter b)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		// The nested tests try the accepted values in order: 0, then -1, -2, and so on down to
		// -15. Each matched branch writes the same number it tested, so the wire value equals the
		// enum's numeric value.
		if (a != lego.SuppressionResult.SUPPRESSION_PACKET_RESULT_OK)
		{
			if ((int)a != -1)
			{
				if ((int)a != -2)
				{
					if ((int)a != -3)
					{
						if ((int)a != -4)
						{
							if ((int)a != -5)
							{
								if ((int)a != -6)
								{
									if ((int)a != -7)
									{
										if ((int)a != -8)
										{
											if ((int)a != -9)
											{
												if ((int)a != -10)
												{
													if ((int)a != -11)
													{
														if ((int)a != -12)
														{
															if ((int)a != -13)
															{
																if ((int)a != -14)
																{
																	if ((int)a != -15)
																	{
																		// Any value outside 0 to -15, such as 1 or -16, ends
																		// here. The library raises its enum error for this
																		// writer instead of writing a value.
																		ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
																		return;
																	}
																	ProtoBuf.ProtoWriter.WriteInt32(-15, b);
																	return;
																}
																else
																{
																	ProtoBuf.ProtoWriter.WriteInt32(-14, b);
																}
															}
															else
															{
																ProtoBuf.ProtoWriter.WriteInt32(-13, b);
															}
														}
														else
														{
															ProtoBuf.ProtoWriter.WriteInt32(-12, b);
														}
													}
													else
													{
														ProtoBuf.ProtoWriter.WriteInt32(-11, b);
													}
												}
												else
												{
													ProtoBuf.ProtoWriter.WriteInt32(-10, b);
												}
											}
											else
											{
												ProtoBuf.ProtoWriter.WriteInt32(-9, b);
											}
										}
										else
										{
											ProtoBuf.ProtoWriter.WriteInt32(-8, b);
										}
									}
									else
									{
										ProtoBuf.ProtoWriter.WriteInt32(-7, b);
									}
								}
								else
								{
									ProtoBuf.ProtoWriter.WriteInt32(-6, b);
								}
							}
							else
							{
								ProtoBuf.ProtoWriter.WriteInt32(-5, b);
							}
						}
						else
						{
							ProtoBuf.ProtoWriter.WriteInt32(-4, b);
						}
					}
					else
					{
						ProtoBuf.ProtoWriter.WriteInt32(-3, b);
					}
				}
				else
				{
					ProtoBuf.ProtoWriter.WriteInt32(-2, b);
				}
			}
			else
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1, b);
			}
		}
		else
		{
			ProtoBuf.ProtoWriter.WriteInt32(0, b);
		}
	}

	/// <summary>
	/// Reads the varint value of a SuppressionResult field. The field header is not read here, so
	/// the reader must already be positioned on the value. The incoming a is never used, and the
	/// result depends only on the number read. For example, a wire value of -4 fails the first four
	/// tests and returns (SuppressionResult)(-4).
	/// </summary>
	private static lego.SuppressionResult Read(lego.SuppressionResult a, ProtoBuf.ProtoReader b)
	{
		int num = b.ReadInt32();
		lego.SuppressionResult result;
		if (num != 0)
		{
			if (num != -1)
			{
				if (num != -2)
				{
					if (num != -3)
					{
						if (num != -4)
						{
							if (num != -5)
							{
								if (num != -6)
								{
									if (num != -7)
									{
										if (num != -8)
										{
											if (num != -9)
											{
												if (num != -10)
												{
													if (num != -11)
													{
														if (num != -12)
														{
															if (num != -13)
															{
																if (num != -14)
																{
																	if (num != -15)
																	{
																		// Numbers outside 0 to -15, such as 3, go to the
																		// reader's enum error. Result gets 0 so that it is
																		// assigned on every path.
																		b.ThrowEnumException(typeof(lego.SuppressionResult), num);
																		result = 0;
																	}
																	else
																	{
																		result = (lego.SuppressionResult)(-15);
																	}
																}
																else
																{
																	result = (lego.SuppressionResult)(-14);
																}
															}
															else
															{
																result = (lego.SuppressionResult)(-13);
															}
														}
														else
														{
															result = (lego.SuppressionResult)(-12);
														}
													}
													else
													{
														result = (lego.SuppressionResult)(-11);
													}
												}
												else
												{
													result = (lego.SuppressionResult)(-10);
												}
											}
											else
											{
												result = (lego.SuppressionResult)(-9);
											}
										}
										else
										{
											result = (lego.SuppressionResult)(-8);
										}
									}
									else
									{
										result = (lego.SuppressionResult)(-7);
									}
								}
								else
								{
									result = (lego.SuppressionResult)(-6);
								}
							}
							else
							{
								result = (lego.SuppressionResult)(-5);
							}
						}
						else
						{
							result = (lego.SuppressionResult)(-4);
						}
					}
					else
					{
						result = (lego.SuppressionResult)(-3);
					}
				}
				else
				{
					result = (lego.SuppressionResult)(-2);
				}
			}
			else
			{
				result = (lego.SuppressionResult)(-1);
			}
		}
		else
		{
			// Zero maps to the named OK member. Every other accepted number is cast directly,
			// without naming its member.
			result = lego.SuppressionResult.SUPPRESSION_PACKET_RESULT_OK;
		}
		return result;
	}

	/// <summary>
	/// Follows the same scheme as the SuppressionResult writer (field 1, varint, header first) but
	/// accepts only four values, 0 through -3.
	/// </summary>
	private static void Write(lego.SystemOptionResult a, ProtoBuf.ProtoWriter b)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		if (a != lego.SystemOptionResult.SYSTEM_OPTION_RESULT_OK)
		{
			if ((int)a != -1)
			{
				if ((int)a != -2)
				{
					if ((int)a != -3)
					{
						// A value of -4, anything lower, or any positive value is rejected here
						// through the library's enum error.
						ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
						return;
					}
					ProtoBuf.ProtoWriter.WriteInt32(-3, b);
					return;
				}
				else
				{
					ProtoBuf.ProtoWriter.WriteInt32(-2, b);
				}
			}
			else
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1, b);
			}
		}
		else
		{
			ProtoBuf.ProtoWriter.WriteInt32(0, b);
		}
	}

	/// <summary>
	/// Reads the value only and ignores a. It accepts 0, -1, -2 and -3, and maps 0 to the OK
	/// member.
	/// </summary>
	private static lego.SystemOptionResult Read(lego.SystemOptionResult a, ProtoBuf.ProtoReader b)
	{
		int num = b.ReadInt32();
		lego.SystemOptionResult result;
		if (num != 0)
		{
			if (num != -1)
			{
				if (num != -2)
				{
					if (num != -3)
					{
						// Unaccepted numbers, for example -5, go to the reader's enum error.
						// Result gets 0 so it is set on every path.
						b.ThrowEnumException(typeof(lego.SystemOptionResult), num);
						result = 0;
					}
					else
					{
						result = (lego.SystemOptionResult)(-3);
					}
				}
				else
				{
					result = (lego.SystemOptionResult)(-2);
				}
			}
			else
			{
				result = (lego.SystemOptionResult)(-1);
			}
		}
		else
		{
			result = lego.SystemOptionResult.SYSTEM_OPTION_RESULT_OK;
		}
		return result;
	}

	/// <summary>
	/// Writes a systxtType as field 1. Unlike the result enums, each value is compared by member
	/// name and written as a fixed number from 1 to 8: MSG_TYPE_SYSTXT_ID as 1, MSG_TYPE_SILVER as
	/// 5, MSG_TYPE_INK as 8. The reader maps those numbers back to the same names.
	/// </summary>
	private static void Write(lego.systxtType a, ProtoBuf.ProtoWriter b)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		if (a != lego.systxtType.MSG_TYPE_SYSTXT_ID)
		{
			if (a != lego.systxtType.MSG_TYPE_CHARACTER_ID)
			{
				if (a != lego.systxtType.MSG_TYPE_EQUIPMENT_ID)
				{
					if (a != lego.systxtType.MSG_TYPE_ELEMENT_ID)
					{
						if (a != lego.systxtType.MSG_TYPE_SILVER)
						{
							if (a != lego.systxtType.MSG_TYPE_FP)
							{
								if (a != lego.systxtType.MSG_TYPE_LUNA)
								{
									if (a != lego.systxtType.MSG_TYPE_INK)
									{
										// Any value that is none of the eight named members ends
										// in the library's enum error.
										ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
										return;
									}
									ProtoBuf.ProtoWriter.WriteInt32(8, b);
									return;
								}
								else
								{
									ProtoBuf.ProtoWriter.WriteInt32(7, b);
								}
							}
							else
							{
								ProtoBuf.ProtoWriter.WriteInt32(6, b);
							}
						}
						else
						{
							ProtoBuf.ProtoWriter.WriteInt32(5, b);
						}
					}
					else
					{
						ProtoBuf.ProtoWriter.WriteInt32(4, b);
					}
				}
				else
				{
					ProtoBuf.ProtoWriter.WriteInt32(3, b);
				}
			}
			else
			{
				ProtoBuf.ProtoWriter.WriteInt32(2, b);
			}
		}
		else
		{
			ProtoBuf.ProtoWriter.WriteInt32(1, b);
		}
	}

	/// <summary>
	/// Inverts the systxtType writer: numbers 1 to 8 map back to the same members, so a write
	/// followed by a read returns the original member. The passed-in a is ignored.
	/// </summary>
	private static lego.systxtType Read(lego.systxtType a, ProtoBuf.ProtoReader b)
	{
		int num = b.ReadInt32();
		lego.systxtType result;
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
										// Zero, negative numbers and numbers above 8 raise the
										// reader's enum error. The cast of 0 only gives result a
										// value on that path.
										b.ThrowEnumException(typeof(lego.systxtType), num);
										result = (lego.systxtType)0;
									}
									else
									{
										result = lego.systxtType.MSG_TYPE_INK;
									}
								}
								else
								{
									result = lego.systxtType.MSG_TYPE_LUNA;
								}
							}
							else
							{
								result = lego.systxtType.MSG_TYPE_FP;
							}
						}
						else
						{
							result = lego.systxtType.MSG_TYPE_SILVER;
						}
					}
					else
					{
						result = lego.systxtType.MSG_TYPE_ELEMENT_ID;
					}
				}
				else
				{
					result = lego.systxtType.MSG_TYPE_EQUIPMENT_ID;
				}
			}
			else
			{
				result = lego.systxtType.MSG_TYPE_CHARACTER_ID;
			}
		}
		else
		{
			result = lego.systxtType.MSG_TYPE_SYSTXT_ID;
		}
		return result;
	}

	/// <summary>
	/// Writes the body of a TEAM_RANK_INFO message. Only the exact type is accepted, each int field
	/// is written only when nonzero, and stored extension data is appended last. With teamrank_id 5
	/// and teamrank_pt 0, the output is just the bytes 0x08 0x05.
	/// </summary>
	private static void Write(lego.TEAM_RANK_INFO a, ProtoBuf.ProtoWriter b)
	{
		// GetType is called on a at once, so a must not be null. A derived type fails this test
		// and is refused through ThrowUnexpectedSubtype.
		if (a.GetType() != typeof(lego.TEAM_RANK_INFO))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.TEAM_RANK_INFO), a.GetType());
		}
		int teamrank_id = a.teamrank_id;
		// Zero is the protobuf default for int32, so it is not written. A reader that never sees
		// field 1 leaves teamrank_id as the object already had it.
		if (teamrank_id != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteInt32(teamrank_id, b);
		}
		int teamrank_pt = a.teamrank_pt;
		if (teamrank_pt != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteInt32(teamrank_pt, b);
		}
		// Writes back the fields this model did not recognise when the object was read, so they
		// survive a read-then-write round trip.
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Reads TEAM_RANK_INFO fields until ReadFieldHeader returns 0 or less, which marks the end of
	/// the message. If a is null, an object is created at the first field and registered with
	/// NoteObject before any value is set. If a is supplied, fields are merged into it, and a
	/// repeated field number overwrites the earlier value.
	/// </summary>
	private static lego.TEAM_RANK_INFO Read(lego.TEAM_RANK_INFO a, ProtoBuf.ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					// Field numbers other than 1 and 2 are not dropped: their raw data is stored
					// on the object so the writer can append it again.
					if (a == null)
					{
						lego.TEAM_RANK_INFO teamrank_INFO = new lego.TEAM_RANK_INFO();
						ProtoBuf.ProtoReader.NoteObject(teamrank_INFO, b);
						a = teamrank_INFO;
					}
					b.AppendExtensionData(a);
				}
				else
				{
					if (a == null)
					{
						lego.TEAM_RANK_INFO teamrank_INFO2 = new lego.TEAM_RANK_INFO();
						ProtoBuf.ProtoReader.NoteObject(teamrank_INFO2, b);
						a = teamrank_INFO2;
					}
					int teamrank_pt = b.ReadInt32();
					a.teamrank_pt = teamrank_pt;
				}
			}
			else
			{
				if (a == null)
				{
					lego.TEAM_RANK_INFO teamrank_INFO3 = new lego.TEAM_RANK_INFO();
					ProtoBuf.ProtoReader.NoteObject(teamrank_INFO3, b);
					a = teamrank_INFO3;
				}
				int teamrank_id = b.ReadInt32();
				a.teamrank_id = teamrank_id;
			}
		}
		// An empty message reaches this point with a still null, so an empty object is created
		// here and the method never returns null.
		if (a == null)
		{
			lego.TEAM_RANK_INFO teamrank_INFO4 = new lego.TEAM_RANK_INFO();
			ProtoBuf.ProtoReader.NoteObject(teamrank_INFO4, b);
			a = teamrank_INFO4;
		}
		return a;
	}

	/// <summary>
	/// Writes a TRANSCENDENCE message as five optional fields: int32 varints 1, 2, 3 and 5, and
	/// string field 4. Each is skipped when it is zero or, for the string, null or empty. An object
	/// whose only set value is transcendence_price 100 therefore becomes the bytes 0x28 0x64, plus
	/// any extension data.
	/// </summary>
	private static void Write(lego.TRANSCENDENCE a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(lego.TRANSCENDENCE))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.TRANSCENDENCE), a.GetType());
		}
		int transcendence_id = a.transcendence_id;
		if (transcendence_id != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteInt32(transcendence_id, b);
		}
		int transcendence_add = a.transcendence_add;
		if (transcendence_add != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteInt32(transcendence_add, b);
		}
		int transcendence_max_level_plus = a.transcendence_max_level_plus;
		if (transcendence_max_level_plus != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteInt32(transcendence_max_level_plus, b);
		}
		string transcendence_type = a.transcendence_type;
		// Null and the empty string are treated alike and both omitted, so a reader cannot tell
		// which one the sender had.
		if (transcendence_type != null && transcendence_type != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
			ProtoBuf.ProtoWriter.WriteString(transcendence_type, b);
		}
		// Field 5 is written after string field 4, which keeps the fields in ascending number
		// order on the wire.
		int transcendence_price = a.transcendence_price;
		if (transcendence_price != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteInt32(transcendence_price, b);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Uses the same read loop as TEAM_RANK_INFO, with five known field numbers tested in order 1
	/// to 5. Any other number is kept as extension data.
	/// </summary>
	private static lego.TRANSCENDENCE Read(lego.TRANSCENDENCE a, ProtoBuf.ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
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
								if (a == null)
								{
									lego.TRANSCENDENCE transcendence = new lego.TRANSCENDENCE();
									ProtoBuf.ProtoReader.NoteObject(transcendence, b);
									a = transcendence;
								}
								b.AppendExtensionData(a);
							}
							else
							{
								if (a == null)
								{
									lego.TRANSCENDENCE transcendence2 = new lego.TRANSCENDENCE();
									ProtoBuf.ProtoReader.NoteObject(transcendence2, b);
									a = transcendence2;
								}
								int transcendence_price = b.ReadInt32();
								a.transcendence_price = transcendence_price;
							}
						}
						else
						{
							if (a == null)
							{
								lego.TRANSCENDENCE transcendence3 = new lego.TRANSCENDENCE();
								ProtoBuf.ProtoReader.NoteObject(transcendence3, b);
								a = transcendence3;
							}
							string text = b.ReadString();
							// When ReadString gives null, this test leaves any existing
							// transcendence_type in place. An empty string read from the wire
							// still replaces it.
							if (text != null)
							{
								a.transcendence_type = text;
							}
						}
					}
					else
					{
						if (a == null)
						{
							lego.TRANSCENDENCE transcendence4 = new lego.TRANSCENDENCE();
							ProtoBuf.ProtoReader.NoteObject(transcendence4, b);
							a = transcendence4;
						}
						int transcendence_max_level_plus = b.ReadInt32();
						a.transcendence_max_level_plus = transcendence_max_level_plus;
					}
				}
				else
				{
					if (a == null)
					{
						lego.TRANSCENDENCE transcendence5 = new lego.TRANSCENDENCE();
						ProtoBuf.ProtoReader.NoteObject(transcendence5, b);
						a = transcendence5;
					}
					int transcendence_add = b.ReadInt32();
					a.transcendence_add = transcendence_add;
				}
			}
			else
			{
				if (a == null)
				{
					lego.TRANSCENDENCE transcendence6 = new lego.TRANSCENDENCE();
					ProtoBuf.ProtoReader.NoteObject(transcendence6, b);
					a = transcendence6;
				}
				int transcendence_id = b.ReadInt32();
				a.transcendence_id = transcendence_id;
			}
		}
		// When the message has no fields at all, a new object is returned instead of null.
		if (a == null)
		{
			lego.TRANSCENDENCE transcendence7 = new lego.TRANSCENDENCE();
			ProtoBuf.ProtoReader.NoteObject(transcendence7, b);
			a = transcendence7;
		}
		return a;
	}

	/// <summary>
	/// Writes a transcendenceResult as field 1 and accepts 0 through -13. The nesting and the
	/// ten-byte encoding of negative values match the SuppressionResult writer.
	/// </summary>
	private static void Write(lego.transcendenceResult a, ProtoBuf.ProtoWriter b)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		if (a != lego.transcendenceResult.TRANSCENDENCE_RESULT_OK)
		{
			if ((int)a != -1)
			{
				if ((int)a != -2)
				{
					if ((int)a != -3)
					{
						if ((int)a != -4)
						{
							if ((int)a != -5)
							{
								if ((int)a != -6)
								{
									if ((int)a != -7)
									{
										if ((int)a != -8)
										{
											if ((int)a != -9)
											{
												if ((int)a != -10)
												{
													if ((int)a != -11)
													{
														if ((int)a != -12)
														{
															if ((int)a != -13)
															{
																// A value of -14 or lower, or any positive value, is
																// rejected here through the library's enum error.
																ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
																return;
															}
															ProtoBuf.ProtoWriter.WriteInt32(-13, b);
															return;
														}
														else
														{
															ProtoBuf.ProtoWriter.WriteInt32(-12, b);
														}
													}
													else
													{
														ProtoBuf.ProtoWriter.WriteInt32(-11, b);
													}
												}
												else
												{
													ProtoBuf.ProtoWriter.WriteInt32(-10, b);
												}
											}
											else
											{
												ProtoBuf.ProtoWriter.WriteInt32(-9, b);
											}
										}
										else
										{
											ProtoBuf.ProtoWriter.WriteInt32(-8, b);
										}
									}
									else
									{
										ProtoBuf.ProtoWriter.WriteInt32(-7, b);
									}
								}
								else
								{
									ProtoBuf.ProtoWriter.WriteInt32(-6, b);
								}
							}
							else
							{
								ProtoBuf.ProtoWriter.WriteInt32(-5, b);
							}
						}
						else
						{
							ProtoBuf.ProtoWriter.WriteInt32(-4, b);
						}
					}
					else
					{
						ProtoBuf.ProtoWriter.WriteInt32(-3, b);
					}
				}
				else
				{
					ProtoBuf.ProtoWriter.WriteInt32(-2, b);
				}
			}
			else
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1, b);
			}
		}
		else
		{
			ProtoBuf.ProtoWriter.WriteInt32(0, b);
		}
	}

	/// <summary>
	/// Reads only the value and ignores a. Zero becomes the OK member, and -1 to -13 are cast
	/// directly, so -13 is the lowest accepted number.
	/// </summary>
	private static lego.transcendenceResult Read(lego.transcendenceResult a, ProtoBuf.ProtoReader b)
	{
		int num = b.ReadInt32();
		lego.transcendenceResult result;
		if (num != 0)
		{
			if (num != -1)
			{
				if (num != -2)
				{
					if (num != -3)
					{
						if (num != -4)
						{
							if (num != -5)
							{
								if (num != -6)
								{
									if (num != -7)
									{
										if (num != -8)
										{
											if (num != -9)
											{
												if (num != -10)
												{
													if (num != -11)
													{
														if (num != -12)
														{
															if (num != -13)
															{
																// Numbers outside 0 to -13 go to the reader's enum
																// error. Result is set to 0 so it is assigned on
																// every path.
																b.ThrowEnumException(typeof(lego.transcendenceResult), num);
																result = 0;
															}
															else
															{
																result = (lego.transcendenceResult)(-13);
															}
														}
														else
														{
															result = (lego.transcendenceResult)(-12);
														}
													}
													else
													{
														result = (lego.transcendenceResult)(-11);
													}
												}
												else
												{
													result = (lego.transcendenceResult)(-10);
												}
											}
											else
											{
												result = (lego.transcendenceResult)(-9);
											}
										}
										else
										{
											result = (lego.transcendenceResult)(-8);
										}
									}
									else
									{
										result = (lego.transcendenceResult)(-7);
									}
								}
								else
								{
									result = (lego.transcendenceResult)(-6);
								}
							}
							else
							{
								result = (lego.transcendenceResult)(-5);
							}
						}
						else
						{
							result = (lego.transcendenceResult)(-4);
						}
					}
					else
					{
						result = (lego.transcendenceResult)(-3);
					}
				}
				else
				{
					result = (lego.transcendenceResult)(-2);
				}
			}
			else
			{
				result = (lego.transcendenceResult)(-1);
			}
		}
		else
		{
			result = lego.transcendenceResult.TRANSCENDENCE_RESULT_OK;
		}
		return result;
	}

	/// <summary>
	/// Writes a TreeItem with six optional varint fields. Field 3 is the only 64-bit one and uses
	/// WriteInt64; the rest use WriteInt32. Zero values are omitted, so a TreeItem whose fields are
	/// all zero writes only its stored extension data.
	/// </summary>
	private static void Write(lego.TreeItem a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(lego.TreeItem))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.TreeItem), a.GetType());
		}
		int gold_tree_id = a.gold_tree_id;
		if (gold_tree_id != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteInt32(gold_tree_id, b);
		}
		int last_update_value = a.last_update_value;
		if (last_update_value != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteInt32(last_update_value, b);
		}
		// last_update_time is a long, so it is compared with 0L and written with WriteInt64. A
		// value beyond int range reads back intact because the reader also uses ReadInt64 for
		// field 3.
		long last_update_time = a.last_update_time;
		if (last_update_time != 0L)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteInt64(last_update_time, b);
		}
		int secs_per_tick = a.secs_per_tick;
		if (secs_per_tick != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteInt32(secs_per_tick, b);
		}
		int replenish_amount = a.replenish_amount;
		if (replenish_amount != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteInt32(replenish_amount, b);
		}
		int max_item = a.max_item;
		if (max_item != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteInt32(max_item, b);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Reads TreeItem fields 1 to 6 into a, creating and registering the object at the first field
	/// if a is null. Field 3 is read with ReadInt64 to match the writer; every other known field
	/// uses ReadInt32. A repeated field number overwrites the earlier value.
	/// </summary>
	private static lego.TreeItem Read(lego.TreeItem a, ProtoBuf.ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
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
								// Unknown field numbers, such as 7, fall through all six tests and
								// are stored as extension data for the writer to append again.
								if (num != 6)
								{
									if (a == null)
									{
										lego.TreeItem treeItem = new lego.TreeItem();
										ProtoBuf.ProtoReader.NoteObject(treeItem, b);
										a = treeItem;
									}
									b.AppendExtensionData(a);
								}
								else
								{
									if (a == null)
									{
										lego.TreeItem treeItem2 = new lego.TreeItem();
										ProtoBuf.ProtoReader.NoteObject(treeItem2, b);
										a = treeItem2;
									}
									int max_item = b.ReadInt32();
									a.max_item = max_item;
								}
							}
							else
							{
								if (a == null)
								{
									lego.TreeItem treeItem3 = new lego.TreeItem();
									ProtoBuf.ProtoReader.NoteObject(treeItem3, b);
									a = treeItem3;
								}
								int replenish_amount = b.ReadInt32();
								a.replenish_amount = replenish_amount;
							}
						}
						else
						{
							if (a == null)
							{
								lego.TreeItem treeItem4 = new lego.TreeItem();
								ProtoBuf.ProtoReader.NoteObject(treeItem4, b);
								a = treeItem4;
							}
							int secs_per_tick = b.ReadInt32();
							a.secs_per_tick = secs_per_tick;
						}
					}
					else
					{
						if (a == null)
						{
							lego.TreeItem treeItem5 = new lego.TreeItem();
							ProtoBuf.ProtoReader.NoteObject(treeItem5, b);
							a = treeItem5;
						}
						long last_update_time = b.ReadInt64();
						a.last_update_time = last_update_time;
					}
				}
				else
				{
					if (a == null)
					{
						lego.TreeItem treeItem6 = new lego.TreeItem();
						ProtoBuf.ProtoReader.NoteObject(treeItem6, b);
						a = treeItem6;
					}
					int last_update_value = b.ReadInt32();
					a.last_update_value = last_update_value;
				}
			}
			else
			{
				if (a == null)
				{
					lego.TreeItem treeItem7 = new lego.TreeItem();
					ProtoBuf.ProtoReader.NoteObject(treeItem7, b);
					a = treeItem7;
				}
				int gold_tree_id = b.ReadInt32();
				a.gold_tree_id = gold_tree_id;
			}
		}
		// If no fields were read, a is still null, so an empty TreeItem is made here and the
		// result is never null.
		if (a == null)
		{
			lego.TreeItem treeItem8 = new lego.TreeItem();
			ProtoBuf.ProtoReader.NoteObject(treeItem8, b);
			a = treeItem8;
		}
		return a;
	}

	/// <summary>
	/// Writes a TUTORIAL_INFO message with one optional field, tutorial_id as field 1 varint,
	/// omitted when 0, followed by any stored extension data. For tutorial_id 3 the bytes are 0x08
	/// 0x03.
	/// </summary>
	private static void Write(lego.TUTORIAL_INFO a, ProtoBuf.ProtoWriter b)
	{
		// GetType is called on a directly, so a must not be null. A derived type is refused here.
		if (a.GetType() != typeof(lego.TUTORIAL_INFO))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.TUTORIAL_INFO), a.GetType());
		}
		int tutorial_id = a.tutorial_id;
		if (tutorial_id != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteInt32(tutorial_id, b);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Reads a TUTORIAL_INFO: field 1 sets tutorial_id, and every other field number is kept as
	/// extension data. The loop ends when ReadFieldHeader returns 0 or less.
	/// </summary>
	private static lego.TUTORIAL_INFO Read(lego.TUTORIAL_INFO a, ProtoBuf.ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				// The object is created and registered through NoteObject before the extension
				// data is stored, so the reader knows the object before any content is attached.
				if (a == null)
				{
					lego.TUTORIAL_INFO tutorial_INFO = new lego.TUTORIAL_INFO();
					ProtoBuf.ProtoReader.NoteObject(tutorial_INFO, b);
					a = tutorial_INFO;
				}
				b.AppendExtensionData(a);
			}
			else
			{
				if (a == null)
				{
					lego.TUTORIAL_INFO tutorial_INFO2 = new lego.TUTORIAL_INFO();
					ProtoBuf.ProtoReader.NoteObject(tutorial_INFO2, b);
					a = tutorial_INFO2;
				}
				int tutorial_id = b.ReadInt32();
				a.tutorial_id = tutorial_id;
			}
		}
		// Reached with a still null only when the message had no fields. Creating the object here
		// means callers always get an object back.
		if (a == null)
		{
			lego.TUTORIAL_INFO tutorial_INFO3 = new lego.TUTORIAL_INFO();
			ProtoBuf.ProtoReader.NoteObject(tutorial_INFO3, b);
			a = tutorial_INFO3;
		}
		return a;
	}
}
