/*
 * Converts several game data types to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader. Each Write method first rejects subclasses of the exact type. It
 * then emits only non-default fields, in rising field-number order, and finishes by copying any
 * stored unknown fields back out. Each Read method loops over field headers until the reader
 * reports the end of the message, assigning recognised fields and stashing the rest as extension
 * data. The target object is created lazily and registered with the reader, and a Read always
 * returns a non-null object even for an empty message. Write and Read for a type must agree on
 * field numbers and wire types, or a round trip silently loses data.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MessageCommand : TypeModel
{
	/// <summary>
	/// Fills a Version from the stream. Field 1 goes to version, field 2 to service, and any other
	/// number is kept as extension data. The caller may pass an existing instance to merge into, or
	/// null to get a new one.
	/// </summary>
	private static lorlania.Version Read(lorlania.Version instance, ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns the next field number and returns 0 at the end of the message,
		// which is what stops the loop. Each header is consumed exactly once per pass, so every
		// branch must read or skip that field's value before looping again.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			string text;
			if (num != 1)
			{
				if (num != 2)
				{
					// The object is created only once a field actually arrives. NoteObject
					// registers it with the reader before any value is assigned, so the reader
					// knows which object is being filled.
					if (instance == null)
					{
						lorlania.Version version = new lorlania.Version();
						ProtoReader.NoteObject(version, source);
						instance = version;
					}
					// Unknown field numbers are not dropped. AppendExtensionData stores the raw
					// field on the instance so a later write of the same object can emit it again.
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						lorlania.Version version2 = new lorlania.Version();
						ProtoReader.NoteObject(version2, source);
						instance = version2;
					}
					text = source.ReadString();
					// A null from ReadString leaves the previous value in place rather than
					// overwriting it. This matters when merging into an existing instance.
					if (text != null)
					{
						instance.service = text;
					}
				}
			}
			else
			{
				if (instance == null)
				{
					lorlania.Version version3 = new lorlania.Version();
					ProtoReader.NoteObject(version3, source);
					instance = version3;
				}
				text = source.ReadString();
				if (text != null)
				{
					instance.version = text;
				}
			}
		}
		// Reached when the stream held no fields at all. For example, an empty message still
		// returns a fresh Version with its default field values instead of null.
		if (instance == null)
		{
			lorlania.Version version4 = new lorlania.Version();
			ProtoReader.NoteObject(version4, source);
			instance = version4;
		}
		return instance;
	}

	/// <summary>
	/// Writes a VipLevelExperience as two optional varint fields (id as 1, experience as 2),
	/// followed by any stored unknown fields.
	/// </summary>
	private static void Write(lorlania.VipLevelExperience obj, ProtoWriter dest)
	{
		// Only the exact type is accepted; a derived class would carry members this writer knows
		// nothing about. ThrowUnexpectedSubtype throws, so nothing reaches the stream in that
		// case.
		if (obj.GetType() != typeof(lorlania.VipLevelExperience))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.VipLevelExperience), obj.GetType());
		}
		int num = obj.id;
		// Zero is treated as the default and not written at all. On read the field is then simply
		// absent, and the target keeps whatever value the object already had.
		if (num != 0)
		{
			// The header packs field number and wire type as (field << 3) | type. For id = 300 the
			// bytes are 0x08 for the header, then 0xAC 0x02 for the varint value.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		int num2 = obj.experience;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
		// Unknown fields captured during an earlier Read are appended after the known ones, so
		// data from newer senders survives a read-then-write cycle.
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads a VipLevelExperience: field 1 sets id, field 2 sets experience, and anything else is
	/// kept as extension data. Repeated occurrences of a field overwrite each other, so the last
	/// one in the stream wins.
	/// </summary>
	private static lorlania.VipLevelExperience Read(lorlania.VipLevelExperience instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			int num2;
			if (num != 1)
			{
				if (num != 2)
				{
					if (instance == null)
					{
						lorlania.VipLevelExperience vipLevelExperience = new lorlania.VipLevelExperience();
						ProtoReader.NoteObject(vipLevelExperience, source);
						instance = vipLevelExperience;
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						lorlania.VipLevelExperience vipLevelExperience2 = new lorlania.VipLevelExperience();
						ProtoReader.NoteObject(vipLevelExperience2, source);
						instance = vipLevelExperience2;
					}
					// ReadInt32 decodes the varint back into a signed 32-bit value, mirroring the
					// WriteInt32 used by the writer for field 2.
					num2 = source.ReadInt32();
					instance.experience = num2;
				}
			}
			else
			{
				if (instance == null)
				{
					lorlania.VipLevelExperience vipLevelExperience3 = new lorlania.VipLevelExperience();
					ProtoReader.NoteObject(vipLevelExperience3, source);
					instance = vipLevelExperience3;
				}
				num2 = source.ReadInt32();
				instance.id = num2;
			}
		}
		if (instance == null)
		{
			lorlania.VipLevelExperience vipLevelExperience4 = new lorlania.VipLevelExperience();
			ProtoReader.NoteObject(vipLevelExperience4, source);
			instance = vipLevelExperience4;
		}
		return instance;
	}

	/// <summary>
	/// Writes a VipPay with up to thirteen fields. Ints use varint encoding, strings use
	/// length-prefixed encoding, and price is a fixed 64-bit double. Each field is emitted only
	/// when non-default.
	/// </summary>
	private static void Write(lorlania.VipPay obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(lorlania.VipPay))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.VipPay), obj.GetType());
		}
		int num = obj.id;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		string text = obj.name;
		// Both null and the empty string count as unset and are skipped. A reader therefore cannot
		// tell an empty name from a missing one.
		if (text != null && !(text == ""))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
		string text2 = obj.icon;
		if (text2 != null && !(text2 == ""))
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(text2, dest);
		}
		int num2 = obj.type;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
		double num3 = obj.price;
		// The comparison with 0.0 also matches negative zero, since -0.0 == 0.0 in C#. A price of
		// -0.0 is therefore omitted like a plain zero.
		if (num3 != 0.0)
		{
			// Fixed64 always takes eight bytes after the header. For field 5 the header byte is (5
			// << 3) | 1 = 0x29, followed by the IEEE 754 bits of the double in little-endian
			// order.
			ProtoWriter.WriteFieldHeader(5, WireType.Fixed64, dest);
			ProtoWriter.WriteDouble(num3, dest);
		}
		int num4 = obj.experience;
		if (num4 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num4, dest);
		}
		int num5 = obj.again;
		if (num5 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num5, dest);
		}
		string text3 = obj.message;
		if (text3 != null && !(text3 == ""))
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
			ProtoWriter.WriteString(text3, dest);
		}
		int num6 = obj.time;
		if (num6 != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num6, dest);
		}
		string text4 = obj.reward;
		if (text4 != null && !(text4 == ""))
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
			ProtoWriter.WriteString(text4, dest);
		}
		string text5 = obj.sustainreward;
		if (text5 != null && !(text5 == ""))
		{
			ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
			ProtoWriter.WriteString(text5, dest);
		}
		// The member is named prodict and is written under field 12. The Read method for VipPay
		// must keep that same number for the value to come back.
		string text6 = obj.prodict;
		if (text6 != null && !(text6 == ""))
		{
			ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
			ProtoWriter.WriteString(text6, dest);
		}
		int num7 = obj.state;
		if (num7 != 0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num7, dest);
		}
		// Any unknown fields held by this VipPay from an earlier Read are written after field 13.
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads a VipPay. The nested tests act as a switch on field numbers 1 to 13, each branch
	/// matching the wire type used by Write. Any other number falls through to extension data.
	/// </summary>
	private static lorlania.VipPay Read(lorlania.VipPay instance, ProtoReader source)
	{
		int num;
		// The loop runs once per field in the stream. Fields may arrive in any order and a field
		// may repeat; each occurrence simply overwrites the member.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			int num2;
			if (num != 1)
			{
				string text;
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
															if (num != 13)
															{
																// Field numbers outside 1 to 13 land here, so a
																// message from a sender with more fields still reads
																// without error.
																if (instance == null)
																{
																	lorlania.VipPay vipPay = new lorlania.VipPay();
																	ProtoReader.NoteObject(vipPay, source);
																	instance = vipPay;
																}
																source.AppendExtensionData(instance);
															}
															else
															{
																if (instance == null)
																{
																	lorlania.VipPay vipPay2 = new lorlania.VipPay();
																	ProtoReader.NoteObject(vipPay2, source);
																	instance = vipPay2;
																}
																num2 = source.ReadInt32();
																instance.state = num2;
															}
														}
														else
														{
															if (instance == null)
															{
																lorlania.VipPay vipPay3 = new lorlania.VipPay();
																ProtoReader.NoteObject(vipPay3, source);
																instance = vipPay3;
															}
															text = source.ReadString();
															if (text != null)
															{
																instance.prodict = text;
															}
														}
													}
													else
													{
														if (instance == null)
														{
															lorlania.VipPay vipPay4 = new lorlania.VipPay();
															ProtoReader.NoteObject(vipPay4, source);
															instance = vipPay4;
														}
														text = source.ReadString();
														if (text != null)
														{
															instance.sustainreward = text;
														}
													}
												}
												else
												{
													if (instance == null)
													{
														lorlania.VipPay vipPay5 = new lorlania.VipPay();
														ProtoReader.NoteObject(vipPay5, source);
														instance = vipPay5;
													}
													text = source.ReadString();
													if (text != null)
													{
														instance.reward = text;
													}
												}
											}
											else
											{
												if (instance == null)
												{
													lorlania.VipPay vipPay6 = new lorlania.VipPay();
													ProtoReader.NoteObject(vipPay6, source);
													instance = vipPay6;
												}
												num2 = source.ReadInt32();
												instance.time = num2;
											}
										}
										else
										{
											if (instance == null)
											{
												lorlania.VipPay vipPay7 = new lorlania.VipPay();
												ProtoReader.NoteObject(vipPay7, source);
												instance = vipPay7;
											}
											text = source.ReadString();
											if (text != null)
											{
												instance.message = text;
											}
										}
									}
									else
									{
										if (instance == null)
										{
											lorlania.VipPay vipPay8 = new lorlania.VipPay();
											ProtoReader.NoteObject(vipPay8, source);
											instance = vipPay8;
										}
										num2 = source.ReadInt32();
										instance.again = num2;
									}
								}
								else
								{
									if (instance == null)
									{
										lorlania.VipPay vipPay9 = new lorlania.VipPay();
										ProtoReader.NoteObject(vipPay9, source);
										instance = vipPay9;
									}
									num2 = source.ReadInt32();
									instance.experience = num2;
								}
							}
							else
							{
								if (instance == null)
								{
									lorlania.VipPay vipPay10 = new lorlania.VipPay();
									ProtoReader.NoteObject(vipPay10, source);
									instance = vipPay10;
								}
								// Field 5 is read with ReadDouble, matching the Fixed64 wire type
								// the writer uses for price.
								double num3 = source.ReadDouble();
								instance.price = num3;
							}
						}
						else
						{
							if (instance == null)
							{
								lorlania.VipPay vipPay11 = new lorlania.VipPay();
								ProtoReader.NoteObject(vipPay11, source);
								instance = vipPay11;
							}
							num2 = source.ReadInt32();
							instance.type = num2;
						}
					}
					else
					{
						if (instance == null)
						{
							lorlania.VipPay vipPay12 = new lorlania.VipPay();
							ProtoReader.NoteObject(vipPay12, source);
							instance = vipPay12;
						}
						text = source.ReadString();
						if (text != null)
						{
							instance.icon = text;
						}
					}
				}
				else
				{
					if (instance == null)
					{
						lorlania.VipPay vipPay13 = new lorlania.VipPay();
						ProtoReader.NoteObject(vipPay13, source);
						instance = vipPay13;
					}
					text = source.ReadString();
					if (text != null)
					{
						instance.name = text;
					}
				}
			}
			else
			{
				if (instance == null)
				{
					lorlania.VipPay vipPay14 = new lorlania.VipPay();
					ProtoReader.NoteObject(vipPay14, source);
					instance = vipPay14;
				}
				num2 = source.ReadInt32();
				instance.id = num2;
			}
		}
		// An empty VipPay message still produces a new object rather than null.
		if (instance == null)
		{
			lorlania.VipPay vipPay15 = new lorlania.VipPay();
			ProtoReader.NoteObject(vipPay15, source);
			instance = vipPay15;
		}
		return instance;
	}

	/// <summary>
	/// Writes a WorldMap using field numbers 1, 2, 3 and 5 through 10; no member is written under
	/// number 4. Zero ints and null or empty strings are skipped.
	/// </summary>
	private static void Write(lorlania.WorldMap obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(lorlania.WorldMap))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.WorldMap), obj.GetType());
		}
		int num = obj.id;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		int num2 = obj.uid;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
		string text = obj.userName;
		if (text != null && !(text == ""))
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
		// pos goes out under field 5, and the WorldMap reader expects it under that same number.
		string text2 = obj.pos;
		if (text2 != null && !(text2 == ""))
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			ProtoWriter.WriteString(text2, dest);
		}
		int num3 = obj.level;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num3, dest);
		}
		int num4 = obj.tribeid;
		if (num4 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num4, dest);
		}
		string text3 = obj.tribename;
		if (text3 != null && !(text3 == ""))
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
			ProtoWriter.WriteString(text3, dest);
		}
		int num5 = obj.tuid;
		if (num5 != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num5, dest);
		}
		// endtime is carried as a plain string and is passed through unparsed.
		string text4 = obj.endtime;
		if (text4 != null && !(text4 == ""))
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
			ProtoWriter.WriteString(text4, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads a WorldMap. Numbers 1, 2, 3 and 5 through 10 map to members, and everything else is
	/// kept as extension data.
	/// </summary>
	private static lorlania.WorldMap Read(lorlania.WorldMap instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			int num2;
			if (num != 1)
			{
				if (num != 2)
				{
					string text;
					if (num != 3)
					{
						// A field numbered 4 arriving from the stream matches no branch. It is
						// preserved as extension data and written back out by the WorldMap
						// writer's final step.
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
												if (instance == null)
												{
													lorlania.WorldMap worldMap = new lorlania.WorldMap();
													ProtoReader.NoteObject(worldMap, source);
													instance = worldMap;
												}
												source.AppendExtensionData(instance);
											}
											else
											{
												if (instance == null)
												{
													lorlania.WorldMap worldMap2 = new lorlania.WorldMap();
													ProtoReader.NoteObject(worldMap2, source);
													instance = worldMap2;
												}
												text = source.ReadString();
												if (text != null)
												{
													instance.endtime = text;
												}
											}
										}
										else
										{
											if (instance == null)
											{
												lorlania.WorldMap worldMap3 = new lorlania.WorldMap();
												ProtoReader.NoteObject(worldMap3, source);
												instance = worldMap3;
											}
											num2 = source.ReadInt32();
											instance.tuid = num2;
										}
									}
									else
									{
										if (instance == null)
										{
											lorlania.WorldMap worldMap4 = new lorlania.WorldMap();
											ProtoReader.NoteObject(worldMap4, source);
											instance = worldMap4;
										}
										text = source.ReadString();
										if (text != null)
										{
											instance.tribename = text;
										}
									}
								}
								else
								{
									if (instance == null)
									{
										lorlania.WorldMap worldMap5 = new lorlania.WorldMap();
										ProtoReader.NoteObject(worldMap5, source);
										instance = worldMap5;
									}
									num2 = source.ReadInt32();
									instance.tribeid = num2;
								}
							}
							else
							{
								if (instance == null)
								{
									lorlania.WorldMap worldMap6 = new lorlania.WorldMap();
									ProtoReader.NoteObject(worldMap6, source);
									instance = worldMap6;
								}
								num2 = source.ReadInt32();
								instance.level = num2;
							}
						}
						else
						{
							if (instance == null)
							{
								lorlania.WorldMap worldMap7 = new lorlania.WorldMap();
								ProtoReader.NoteObject(worldMap7, source);
								instance = worldMap7;
							}
							text = source.ReadString();
							if (text != null)
							{
								instance.pos = text;
							}
						}
					}
					else
					{
						if (instance == null)
						{
							lorlania.WorldMap worldMap8 = new lorlania.WorldMap();
							ProtoReader.NoteObject(worldMap8, source);
							instance = worldMap8;
						}
						text = source.ReadString();
						if (text != null)
						{
							instance.userName = text;
						}
					}
				}
				else
				{
					if (instance == null)
					{
						lorlania.WorldMap worldMap9 = new lorlania.WorldMap();
						ProtoReader.NoteObject(worldMap9, source);
						instance = worldMap9;
					}
					num2 = source.ReadInt32();
					instance.uid = num2;
				}
			}
			else
			{
				if (instance == null)
				{
					lorlania.WorldMap worldMap10 = new lorlania.WorldMap();
					ProtoReader.NoteObject(worldMap10, source);
					instance = worldMap10;
				}
				num2 = source.ReadInt32();
				instance.id = num2;
			}
		}
		// With no fields in the stream, this still yields a fresh WorldMap instead of null.
		if (instance == null)
		{
			lorlania.WorldMap worldMap11 = new lorlania.WorldMap();
			ProtoReader.NoteObject(worldMap11, source);
			instance = worldMap11;
		}
		return instance;
	}

	/// <summary>
	/// Writes a WorldMapMonster with seven optional fields: ints as varints and strings as
	/// length-prefixed text. A stored unknown field follows them.
	/// </summary>
	private static void Write(lorlania.WorldMapMonster obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(lorlania.WorldMapMonster))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.WorldMapMonster), obj.GetType());
		}
		int num = obj.id;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		string text = obj.pos;
		if (text != null && !(text == ""))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
		int num2 = obj.monsterid;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
		string text2 = obj.monstericon;
		if (text2 != null && !(text2 == ""))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(text2, dest);
		}
		int num3 = obj.recommend;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num3, dest);
		}
		int num4 = obj.level;
		if (num4 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num4, dest);
		}
		// isshow is an int, not a bool, so any nonzero value is written as is. For example, 1
		// becomes bytes 0x38 0x01, since (7 << 3) | 0 = 0x38.
		int num5 = obj.isshow;
		if (num5 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num5, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads a WorldMapMonster. Fields 1 to 7 map to members in the same order the writer uses, and
	/// others go to extension data.
	/// </summary>
	private static lorlania.WorldMapMonster Read(lorlania.WorldMapMonster instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			int num2;
			if (num != 1)
			{
				string text;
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
										if (instance == null)
										{
											lorlania.WorldMapMonster worldMapMonster = new lorlania.WorldMapMonster();
											ProtoReader.NoteObject(worldMapMonster, source);
											instance = worldMapMonster;
										}
										source.AppendExtensionData(instance);
									}
									else
									{
										if (instance == null)
										{
											lorlania.WorldMapMonster worldMapMonster2 = new lorlania.WorldMapMonster();
											ProtoReader.NoteObject(worldMapMonster2, source);
											instance = worldMapMonster2;
										}
										num2 = source.ReadInt32();
										instance.isshow = num2;
									}
								}
								else
								{
									if (instance == null)
									{
										lorlania.WorldMapMonster worldMapMonster3 = new lorlania.WorldMapMonster();
										ProtoReader.NoteObject(worldMapMonster3, source);
										instance = worldMapMonster3;
									}
									num2 = source.ReadInt32();
									instance.level = num2;
								}
							}
							else
							{
								if (instance == null)
								{
									lorlania.WorldMapMonster worldMapMonster4 = new lorlania.WorldMapMonster();
									ProtoReader.NoteObject(worldMapMonster4, source);
									instance = worldMapMonster4;
								}
								num2 = source.ReadInt32();
								instance.recommend = num2;
							}
						}
						else
						{
							if (instance == null)
							{
								lorlania.WorldMapMonster worldMapMonster5 = new lorlania.WorldMapMonster();
								ProtoReader.NoteObject(worldMapMonster5, source);
								instance = worldMapMonster5;
							}
							// A null string leaves monstericon at its prior value, so merging into
							// an existing instance keeps the old icon.
							text = source.ReadString();
							if (text != null)
							{
								instance.monstericon = text;
							}
						}
					}
					else
					{
						if (instance == null)
						{
							lorlania.WorldMapMonster worldMapMonster6 = new lorlania.WorldMapMonster();
							ProtoReader.NoteObject(worldMapMonster6, source);
							instance = worldMapMonster6;
						}
						num2 = source.ReadInt32();
						instance.monsterid = num2;
					}
				}
				else
				{
					if (instance == null)
					{
						lorlania.WorldMapMonster worldMapMonster7 = new lorlania.WorldMapMonster();
						ProtoReader.NoteObject(worldMapMonster7, source);
						instance = worldMapMonster7;
					}
					text = source.ReadString();
					if (text != null)
					{
						instance.pos = text;
					}
				}
			}
			else
			{
				if (instance == null)
				{
					lorlania.WorldMapMonster worldMapMonster8 = new lorlania.WorldMapMonster();
					ProtoReader.NoteObject(worldMapMonster8, source);
					instance = worldMapMonster8;
				}
				num2 = source.ReadInt32();
				instance.id = num2;
			}
		}
		// An empty message still yields a new WorldMapMonster.
		if (instance == null)
		{
			lorlania.WorldMapMonster worldMapMonster9 = new lorlania.WorldMapMonster();
			ProtoReader.NoteObject(worldMapMonster9, source);
			instance = worldMapMonster9;
		}
		return instance;
	}

	/// <summary>
	/// Writes a WorldMapResourceHold with nine optional fields. uid is field 1 here, unlike the
	/// types above where id takes field 1.
	/// </summary>
	private static void Write(lorlania.WorldMapResourceHold obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(lorlania.WorldMapResourceHold))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.WorldMapResourceHold), obj.GetType());
		}
		int num = obj.uid;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		int num2 = obj.urole;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
		string text = obj.name;
		if (text != null && !(text == ""))
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
		// holdStartTime is sent as text exactly as stored; no date conversion happens here.
		string text2 = obj.holdStartTime;
		if (text2 != null && !(text2 == ""))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(text2, dest);
		}
		int num3 = obj.resourcePos;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num3, dest);
		}
		int num4 = obj.fight;
		if (num4 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num4, dest);
		}
		// tid and tname are written as separate fields 7 and 8; the writer does not check that
		// they agree with each other.
		int num5 = obj.tid;
		if (num5 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num5, dest);
		}
		string text3 = obj.tname;
		if (text3 != null && !(text3 == ""))
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
			ProtoWriter.WriteString(text3, dest);
		}
		string text4 = obj.head;
		if (text4 != null && !(text4 == ""))
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
			ProtoWriter.WriteString(text4, dest);
		}
		// Any unknown fields held by this WorldMapResourceHold from an earlier Read are written
		// after field 9.
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads a WorldMapResourceHold. Fields 1 to 9 map to the members, and other numbers are kept
	/// as extension data so they survive a later write.
	/// </summary>
	private static lorlania.WorldMapResourceHold Read(lorlania.WorldMapResourceHold instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			int num2;
			if (num != 1)
			{
				if (num != 2)
				{
					string text;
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
												if (instance == null)
												{
													lorlania.WorldMapResourceHold worldMapResourceHold = new lorlania.WorldMapResourceHold();
													ProtoReader.NoteObject(worldMapResourceHold, source);
													instance = worldMapResourceHold;
												}
												source.AppendExtensionData(instance);
											}
											else
											{
												if (instance == null)
												{
													lorlania.WorldMapResourceHold worldMapResourceHold2 = new lorlania.WorldMapResourceHold();
													ProtoReader.NoteObject(worldMapResourceHold2, source);
													instance = worldMapResourceHold2;
												}
												text = source.ReadString();
												if (text != null)
												{
													instance.head = text;
												}
											}
										}
										else
										{
											if (instance == null)
											{
												lorlania.WorldMapResourceHold worldMapResourceHold3 = new lorlania.WorldMapResourceHold();
												ProtoReader.NoteObject(worldMapResourceHold3, source);
												instance = worldMapResourceHold3;
											}
											text = source.ReadString();
											if (text != null)
											{
												instance.tname = text;
											}
										}
									}
									else
									{
										if (instance == null)
										{
											lorlania.WorldMapResourceHold worldMapResourceHold4 = new lorlania.WorldMapResourceHold();
											ProtoReader.NoteObject(worldMapResourceHold4, source);
											instance = worldMapResourceHold4;
										}
										num2 = source.ReadInt32();
										instance.tid = num2;
									}
								}
								else
								{
									if (instance == null)
									{
										lorlania.WorldMapResourceHold worldMapResourceHold5 = new lorlania.WorldMapResourceHold();
										ProtoReader.NoteObject(worldMapResourceHold5, source);
										instance = worldMapResourceHold5;
									}
									num2 = source.ReadInt32();
									instance.fight = num2;
								}
							}
							else
							{
								if (instance == null)
								{
									lorlania.WorldMapResourceHold worldMapResourceHold6 = new lorlania.WorldMapResourceHold();
									ProtoReader.NoteObject(worldMapResourceHold6, source);
									instance = worldMapResourceHold6;
								}
								num2 = source.ReadInt32();
								instance.resourcePos = num2;
							}
						}
						else
						{
							if (instance == null)
							{
								lorlania.WorldMapResourceHold worldMapResourceHold7 = new lorlania.WorldMapResourceHold();
								ProtoReader.NoteObject(worldMapResourceHold7, source);
								instance = worldMapResourceHold7;
							}
							text = source.ReadString();
							if (text != null)
							{
								instance.holdStartTime = text;
							}
						}
					}
					else
					{
						if (instance == null)
						{
							lorlania.WorldMapResourceHold worldMapResourceHold8 = new lorlania.WorldMapResourceHold();
							ProtoReader.NoteObject(worldMapResourceHold8, source);
							instance = worldMapResourceHold8;
						}
						text = source.ReadString();
						if (text != null)
						{
							instance.name = text;
						}
					}
				}
				else
				{
					if (instance == null)
					{
						lorlania.WorldMapResourceHold worldMapResourceHold9 = new lorlania.WorldMapResourceHold();
						ProtoReader.NoteObject(worldMapResourceHold9, source);
						instance = worldMapResourceHold9;
					}
					num2 = source.ReadInt32();
					instance.urole = num2;
				}
			}
			else
			{
				if (instance == null)
				{
					lorlania.WorldMapResourceHold worldMapResourceHold10 = new lorlania.WorldMapResourceHold();
					ProtoReader.NoteObject(worldMapResourceHold10, source);
					instance = worldMapResourceHold10;
				}
				num2 = source.ReadInt32();
				instance.uid = num2;
			}
		}
		// An empty WorldMapResourceHold message produces a new default object rather than null.
		if (instance == null)
		{
			lorlania.WorldMapResourceHold worldMapResourceHold11 = new lorlania.WorldMapResourceHold();
			ProtoReader.NoteObject(worldMapResourceHold11, source);
			instance = worldMapResourceHold11;
		}
		return instance;
	}

	/// <summary>
	/// Writes a WorldMapResources with six optional fields, rejecting subclasses first like the
	/// other writers.
	/// </summary>
	private static void Write(lorlania.WorldMapResources obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(lorlania.WorldMapResources))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.WorldMapResources), obj.GetType());
		}
		int num = obj.id;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		// A string field is written as header, byte length, then UTF-8 bytes. For pos = "a" the
		// bytes are 0x12 (field 2, length-delimited), then 0x01, then 0x61.
		string text = obj.pos;
		if (text != null && !(text == ""))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
		string text2 = obj.name;
		if (text2 != null && !(text2 == ""))
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(text2, dest);
		}
		// resourcestype is a plain int written as a varint. Negative values take ten bytes on the
		// wire, because a negative int32 is sign-extended to 64 bits before varint encoding.
		int num2 = obj.resourcestype;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
		string text3 = obj.resourcesicon;
		if (text3 != null && !(text3 == ""))
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			ProtoWriter.WriteString(text3, dest);
		}
		int num3 = obj.recommend;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num3, dest);
		}
		// Any unknown fields kept on this WorldMapResources are appended last, after field 6.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
}
