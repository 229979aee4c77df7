public sealed partial class MessageCommand : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Reads one InitBaseData message from the protobuf-net reader. If the caller passes an
	/// instance, that same object is returned; if the caller passes null, a new one is created.
	/// Fields 1 to 35 are each a repeated embedded message, and the Read overload for that element
	/// type decodes each entry. Any other field number goes to the default branch. Reading stops
	/// when the reader reports the end of the current message, so the method works for a top-level
	/// read and for a read nested inside StartSubItem.
	/// </summary>
	private static lorlania.InitBaseData Read(lorlania.InitBaseData instance, ProtoBuf.ProtoReader source)
	{
		// Holds the number of the header just consumed. The switch branches on it, and each
		// repeated-field inner loop starts from the same value.
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
		// ends the loop. Fields are handled in wire order, not number order. For example, headers
		// 1, 1, 2, 1 enter case 1 for two entries, then case 2 for one, then case 1 again for the
		// last.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			// Every case ends in continue, which goes back to the header loop. No case falls
			// through or leaves the while early.
			switch (fieldNumber)
			{
				// Field 1 holds Achievement entries. The steps shown here repeat in every numbered
				// case below; only the list and element type change.
				case 1:
				{
					// The instance is created lazily at the first field seen. A caller-provided
					// instance is kept, and only a null one is replaced.
					if (instance == null)
					{
						instance = new global::lorlania.InitBaseData();
						// NoteObject registers the new object with the reader right after
						// construction, before any child entry is read. This lets the reader's
						// reference tracking see it while nested messages are decoded.
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// The list is taken from the instance. When the field already holds a list,
					// the entries read here are appended after those it already has, not put in
					// place of them.
					var __pbn__achievements = instance.achievements;
					if (__pbn__achievements == null)
					{
						__pbn__achievements = new global::System.Collections.Generic.List<global::lorlania.Achievement>();
					}
					// FieldNumber still holds the number of the header the outer loop just
					// consumed, here 1. The inner loop compares later headers with it to find
					// further entries of the same field.
					var startPos_achievements_0025 = source.FieldNumber;
					// A do-while is needed because the first entry's header was already consumed
					// by the outer loop. That entry must be read before the code asks whether
					// another follows.
					do
					{
						// StartSubItem reads the entry's length prefix and limits the reader to
						// that span. It returns a token that EndSubItem needs. The Read call must
						// sit between the two, so the nested decoder's header loop stops at the
						// entry's end instead of running into the next field of InitBaseData.
						var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// Casting null to Achievement picks the Achievement overload at compile
						// time, and that overload receives no existing element to fill. Changing
						// the cast would change which decoder parses these bytes.
						var item = Read((global::lorlania.Achievement)null, source);
						// EndSubItem uses the token to restore the outer message's limit. It must
						// be given the token from the matching StartSubItem, and called only after
						// the entry has been read.
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						// Entries are added in the order they appear on the wire. Two identical
						// entries give two elements.
						__pbn__achievements.Add(item);
					}
					while (source.TryReadFieldHeader(startPos_achievements_0025));
					// The inner loop ends when TryReadFieldHeader meets a header with another
					// number or the end of the message. That header is left unread, so the outer
					// ReadFieldHeader returns it next and no field is lost.
					continue;
				}

				// Field 2 holds Activity entries in acitivtys. This case runs the same way whether
				// field 2 arrives before or after field 1, since the switch looks only at the
				// current header.
				case 2:
				{
					if (instance == null)
					{
						instance = new global::lorlania.InitBaseData();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					var __pbn__acitivtys = instance.acitivtys;
					if (__pbn__acitivtys == null)
					{
						__pbn__acitivtys = new global::System.Collections.Generic.List<global::lorlania.Activity>();
					}
					// Captured fresh for this case, so the inner loop matches 2 and not the number
					// of some earlier field.
					var startPos_acitivtys_0025 = source.FieldNumber;
					do
					{
						var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						var item = Read((global::lorlania.Activity)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						__pbn__acitivtys.Add(item);
					}
					while (source.TryReadFieldHeader(startPos_acitivtys_0025));
					continue;
				}

				// Field 3 holds ActivityDreamWorks entries. A repeated field with no entries never
				// appears on the wire. In that case this case never runs, and the field keeps
				// whatever the instance already held.
				case 3:
				{
					if (instance == null)
					{
						instance = new global::lorlania.InitBaseData();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					var __pbn__activityDreamWorks = instance.activityDreamWorks;
					if (__pbn__activityDreamWorks == null)
					{
						__pbn__activityDreamWorks = new global::System.Collections.Generic.List<global::lorlania.ActivityDreamWorks>();
					}
					var startPos_activityDreamWorks_0025 = source.FieldNumber;
					do
					{
						var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						var item = Read((global::lorlania.ActivityDreamWorks)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						__pbn__activityDreamWorks.Add(item);
					}
					while (source.TryReadFieldHeader(startPos_activityDreamWorks_0025));
					continue;
				}

				// Field 4 holds ActivityEnergyRecharge entries. Each case repeats the null check
				// on instance because any field can come first on the wire. Whichever case runs
				// first creates the object, and later cases find it already set.
				case 4:
				{
					if (instance == null)
					{
						instance = new global::lorlania.InitBaseData();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					var __pbn__activityEnergyRecharges = instance.activityEnergyRecharges;
					if (__pbn__activityEnergyRecharges == null)
					{
						__pbn__activityEnergyRecharges = new global::System.Collections.Generic.List<global::lorlania.ActivityEnergyRecharge>();
					}
					var startPos_activityEnergyRecharges_0025 = source.FieldNumber;
					do
					{
						var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						var item = Read((global::lorlania.ActivityEnergyRecharge)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						__pbn__activityEnergyRecharges.Add(item);
					}
					while (source.TryReadFieldHeader(startPos_activityEnergyRecharges_0025));
					continue;
				}

				// Field 5 holds ActivityFristPay entries in activityFristPays. Field numbers are
				// the contract with the writer. Renumbering this case without changing the writer
				// would hand these bytes to a different decoder.
				case 5:
				{
					if (instance == null)
					{
						instance = new global::lorlania.InitBaseData();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					var __pbn__activityFristPays = instance.activityFristPays;
					if (__pbn__activityFristPays == null)
					{
						__pbn__activityFristPays = new global::System.Collections.Generic.List<global::lorlania.ActivityFristPay>();
					}
					var startPos_activityFristPays_0025 = source.FieldNumber;
					do
					{
						var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						var item = Read((global::lorlania.ActivityFristPay)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						__pbn__activityFristPays.Add(item);
					}
					while (source.TryReadFieldHeader(startPos_activityFristPays_0025));
					continue;
				}

				// Field 6 holds ActivityGiftNumber entries. The element decoder gets the same
				// reader, but its header loop ends at the length limit StartSubItem set for this
				// entry, not at the end of InitBaseData.
				case 6:
				{
					if (instance == null)
					{
						instance = new global::lorlania.InitBaseData();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					var __pbn__activityGiftNumbers = instance.activityGiftNumbers;
					if (__pbn__activityGiftNumbers == null)
					{
						__pbn__activityGiftNumbers = new global::System.Collections.Generic.List<global::lorlania.ActivityGiftNumber>();
					}
					var startPos_activityGiftNumbers_0025 = source.FieldNumber;
					do
					{
						var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						var item = Read((global::lorlania.ActivityGiftNumber)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						__pbn__activityGiftNumbers.Add(item);
					}
					while (source.TryReadFieldHeader(startPos_activityGiftNumbers_0025));
					continue;
				}

				// Field 7 holds ActivityGrowthFund entries. A run of five field-7 headers in a row
				// passes through the switch once. The do body runs five times, and
				// TryReadFieldHeader returns true four times and then false once.
				case 7:
				{
					if (instance == null)
					{
						instance = new global::lorlania.InitBaseData();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					var __pbn__activityGrowthFunds = instance.activityGrowthFunds;
					if (__pbn__activityGrowthFunds == null)
					{
						__pbn__activityGrowthFunds = new global::System.Collections.Generic.List<global::lorlania.ActivityGrowthFund>();
					}
					var startPos_activityGrowthFunds_0025 = source.FieldNumber;
					do
					{
						var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						var item = Read((global::lorlania.ActivityGrowthFund)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						__pbn__activityGrowthFunds.Add(item);
					}
					while (source.TryReadFieldHeader(startPos_activityGrowthFunds_0025));
					continue;
				}

				// Field 8 holds ActivityGrowup entries. If field 8 appears again after other
				// fields, this case is entered a second time and starts a new inner loop.
				case 8:
				{
					if (instance == null)
					{
						instance = new global::lorlania.InitBaseData();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					var __pbn__activityGrowups = instance.activityGrowups;
					if (__pbn__activityGrowups == null)
					{
						__pbn__activityGrowups = new global::System.Collections.Generic.List<global::lorlania.ActivityGrowup>();
					}
					var startPos_activityGrowups_0025 = source.FieldNumber;
					do
					{
						var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						var item = Read((global::lorlania.ActivityGrowup)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						__pbn__activityGrowups.Add(item);
					}
					while (source.TryReadFieldHeader(startPos_activityGrowups_0025));
					continue;
				}

				// Field 9 holds ActivityShop entries. Each case's locals carry the field name and
				// sit inside their own braces, so cases cannot see each other's lists or tokens.
				case 9:
				{
					if (instance == null)
					{
						instance = new global::lorlania.InitBaseData();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					var __pbn__activityShops = instance.activityShops;
					if (__pbn__activityShops == null)
					{
						__pbn__activityShops = new global::System.Collections.Generic.List<global::lorlania.ActivityShop>();
					}
					var startPos_activityShops_0025 = source.FieldNumber;
					do
					{
						var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						var item = Read((global::lorlania.ActivityShop)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						__pbn__activityShops.Add(item);
					}
					while (source.TryReadFieldHeader(startPos_activityShops_0025));
					continue;
				}

				// Field 10 holds ActivitySign entries. The order of cases in the switch has no
				// effect on decoding; only the field number selects the branch.
				case 10:
				{
					if (instance == null)
					{
						instance = new global::lorlania.InitBaseData();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					var __pbn__activitySigns = instance.activitySigns;
					if (__pbn__activitySigns == null)
					{
						__pbn__activitySigns = new global::System.Collections.Generic.List<global::lorlania.ActivitySign>();
					}
					var startPos_activitySigns_0025 = source.FieldNumber;
					do
					{
						var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						var item = Read((global::lorlania.ActivitySign)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						__pbn__activitySigns.Add(item);
					}
					while (source.TryReadFieldHeader(startPos_activitySigns_0025));
					continue;
				}

				// Field 11 holds BaseArms entries in baseArmss.
				case 11:
				{
					if (instance == null)
					{
						instance = new global::lorlania.InitBaseData();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					var __pbn__baseArmss = instance.baseArmss;
					if (__pbn__baseArmss == null)
					{
						__pbn__baseArmss = new global::System.Collections.Generic.List<global::lorlania.BaseArms>();
					}
					var startPos_baseArmss_0025 = source.FieldNumber;
					do
					{
						var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// Each entry is read to completion before the next header is checked, so a
						// nested message's own fields never reach this switch.
						var item = Read((global::lorlania.BaseArms)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						__pbn__baseArmss.Add(item);
					}
					while (source.TryReadFieldHeader(startPos_baseArmss_0025));
					continue;
				}

				// Field 12 holds BaseEquipment entries.
				case 12:
				{
					if (instance == null)
					{
						instance = new global::lorlania.InitBaseData();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					var __pbn__baseEquipments = instance.baseEquipments;
					if (__pbn__baseEquipments == null)
					{
						__pbn__baseEquipments = new global::System.Collections.Generic.List<global::lorlania.BaseEquipment>();
					}
					var startPos_baseEquipments_0025 = source.FieldNumber;
					do
					{
						var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						var item = Read((global::lorlania.BaseEquipment)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						__pbn__baseEquipments.Add(item);
					}
					while (source.TryReadFieldHeader(startPos_baseEquipments_0025));
					continue;
				}

				// Field 13 holds BaseMapMonster entries.
				case 13:
				{
					if (instance == null)
					{
						instance = new global::lorlania.InitBaseData();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					var __pbn__baseMapMonsters = instance.baseMapMonsters;
					if (__pbn__baseMapMonsters == null)
					{
						__pbn__baseMapMonsters = new global::System.Collections.Generic.List<global::lorlania.BaseMapMonster>();
					}
					var startPos_baseMapMonsters_0025 = source.FieldNumber;
					do
					{
						var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						var item = Read((global::lorlania.BaseMapMonster)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						__pbn__baseMapMonsters.Add(item);
					}
					while (source.TryReadFieldHeader(startPos_baseMapMonsters_0025));
					continue;
				}

				// Field 14 holds BaseMapPve entries. Field 15 below holds a separate
				// BaseMapPveReward list. The two are read independently, and nothing here links an
				// entry in one to an entry in the other.
				case 14:
				{
					if (instance == null)
					{
						instance = new global::lorlania.InitBaseData();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					var __pbn__baseMapPves = instance.baseMapPves;
					if (__pbn__baseMapPves == null)
					{
						__pbn__baseMapPves = new global::System.Collections.Generic.List<global::lorlania.BaseMapPve>();
					}
					var startPos_baseMapPves_0025 = source.FieldNumber;
					do
					{
						var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						var item = Read((global::lorlania.BaseMapPve)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						__pbn__baseMapPves.Add(item);
					}
					while (source.TryReadFieldHeader(startPos_baseMapPves_0025));
					continue;
				}

				// Field 15 holds BaseMapPveReward entries.
				case 15:
				{
					if (instance == null)
					{
						instance = new global::lorlania.InitBaseData();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					var __pbn__baseMapPveRewards = instance.baseMapPveRewards;
					if (__pbn__baseMapPveRewards == null)
					{
						__pbn__baseMapPveRewards = new global::System.Collections.Generic.List<global::lorlania.BaseMapPveReward>();
					}
					var startPos_baseMapPveRewards_0025 = source.FieldNumber;
					do
					{
						var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						var item = Read((global::lorlania.BaseMapPveReward)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						__pbn__baseMapPveRewards.Add(item);
					}
					while (source.TryReadFieldHeader(startPos_baseMapPveRewards_0025));
					continue;
				}

				// Field 16 holds entries of type BaseMapResources in baseMapResources. The element
				// type name is plural here, unlike the other element types, and the cast must
				// match it exactly to reach the right overload.
				case 16:
				{
					if (instance == null)
					{
						instance = new global::lorlania.InitBaseData();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					var __pbn__baseMapResources = instance.baseMapResources;
					if (__pbn__baseMapResources == null)
					{
						__pbn__baseMapResources = new global::System.Collections.Generic.List<global::lorlania.BaseMapResources>();
					}
					var startPos_baseMapResources_0025 = source.FieldNumber;
					do
					{
						var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						var item = Read((global::lorlania.BaseMapResources)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						__pbn__baseMapResources.Add(item);
					}
					while (source.TryReadFieldHeader(startPos_baseMapResources_0025));
					continue;
				}

				// Field 17 holds BaseMonster entries.
				case 17:
				{
					if (instance == null)
					{
						instance = new global::lorlania.InitBaseData();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					var __pbn__baseMonsters = instance.baseMonsters;
					if (__pbn__baseMonsters == null)
					{
						__pbn__baseMonsters = new global::System.Collections.Generic.List<global::lorlania.BaseMonster>();
					}
					var startPos_baseMonsters_0025 = source.FieldNumber;
					do
					{
						var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						var item = Read((global::lorlania.BaseMonster)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						__pbn__baseMonsters.Add(item);
					}
					while (source.TryReadFieldHeader(startPos_baseMonsters_0025));
					continue;
				}

				// Field 18 holds BaseNumerical entries.
				case 18:
				{
					if (instance == null)
					{
						instance = new global::lorlania.InitBaseData();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					var __pbn__baseNumericals = instance.baseNumericals;
					if (__pbn__baseNumericals == null)
					{
						__pbn__baseNumericals = new global::System.Collections.Generic.List<global::lorlania.BaseNumerical>();
					}
					var startPos_baseNumericals_0025 = source.FieldNumber;
					do
					{
						var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						var item = Read((global::lorlania.BaseNumerical)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						__pbn__baseNumericals.Add(item);
					}
					while (source.TryReadFieldHeader(startPos_baseNumericals_0025));
					continue;
				}

				// Field 19 holds BasePart entries.
				case 19:
				{
					if (instance == null)
					{
						instance = new global::lorlania.InitBaseData();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					var __pbn__baseParts = instance.baseParts;
					if (__pbn__baseParts == null)
					{
						__pbn__baseParts = new global::System.Collections.Generic.List<global::lorlania.BasePart>();
					}
					var startPos_baseParts_0025 = source.FieldNumber;
					do
					{
						var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						var item = Read((global::lorlania.BasePart)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						__pbn__baseParts.Add(item);
					}
					while (source.TryReadFieldHeader(startPos_baseParts_0025));
					continue;
				}

				// Field 20 holds BaseShelter entries.
				case 20:
				{
					if (instance == null)
					{
						instance = new global::lorlania.InitBaseData();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					var __pbn__baseShelters = instance.baseShelters;
					if (__pbn__baseShelters == null)
					{
						__pbn__baseShelters = new global::System.Collections.Generic.List<global::lorlania.BaseShelter>();
					}
					var startPos_baseShelters_0025 = source.FieldNumber;
					do
					{
						var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						var item = Read((global::lorlania.BaseShelter)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						__pbn__baseShelters.Add(item);
					}
					while (source.TryReadFieldHeader(startPos_baseShelters_0025));
					continue;
				}

				// Field 21 holds Challenge entries. Fields 22 and 23 hold ChallengeReward and
				// ChallengeWorld lists, each read on its own.
				case 21:
				{
					if (instance == null)
					{
						instance = new global::lorlania.InitBaseData();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					var __pbn__challenges = instance.challenges;
					if (__pbn__challenges == null)
					{
						__pbn__challenges = new global::System.Collections.Generic.List<global::lorlania.Challenge>();
					}
					var startPos_challenges_0025 = source.FieldNumber;
					do
					{
						var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						var item = Read((global::lorlania.Challenge)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						__pbn__challenges.Add(item);
					}
					while (source.TryReadFieldHeader(startPos_challenges_0025));
					continue;
				}

				// Field 22 holds ChallengeReward entries.
				case 22:
				{
					if (instance == null)
					{
						instance = new global::lorlania.InitBaseData();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					var __pbn__challengeRewards = instance.challengeRewards;
					if (__pbn__challengeRewards == null)
					{
						__pbn__challengeRewards = new global::System.Collections.Generic.List<global::lorlania.ChallengeReward>();
					}
					var startPos_challengeRewards_0025 = source.FieldNumber;
					do
					{
						var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						var item = Read((global::lorlania.ChallengeReward)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						__pbn__challengeRewards.Add(item);
					}
					while (source.TryReadFieldHeader(startPos_challengeRewards_0025));
					continue;
				}

				// Field 23 holds ChallengeWorld entries.
				case 23:
				{
					if (instance == null)
					{
						instance = new global::lorlania.InitBaseData();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					var __pbn__challengeWorlds = instance.challengeWorlds;
					if (__pbn__challengeWorlds == null)
					{
						__pbn__challengeWorlds = new global::System.Collections.Generic.List<global::lorlania.ChallengeWorld>();
					}
					var startPos_challengeWorlds_0025 = source.FieldNumber;
					do
					{
						var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						var item = Read((global::lorlania.ChallengeWorld)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						__pbn__challengeWorlds.Add(item);
					}
					while (source.TryReadFieldHeader(startPos_challengeWorlds_0025));
					continue;
				}

				// Field 24 holds LevelExp entries. The list keeps wire order, so any order among
				// these entries comes from the writer, not from this reader.
				case 24:
				{
					if (instance == null)
					{
						instance = new global::lorlania.InitBaseData();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					var __pbn__levelExps = instance.levelExps;
					if (__pbn__levelExps == null)
					{
						__pbn__levelExps = new global::System.Collections.Generic.List<global::lorlania.LevelExp>();
					}
					var startPos_levelExps_0025 = source.FieldNumber;
					do
					{
						var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						var item = Read((global::lorlania.LevelExp)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						__pbn__levelExps.Add(item);
					}
					while (source.TryReadFieldHeader(startPos_levelExps_0025));
					continue;
				}

				// Field 25 holds MessageTips entries in messageTips.
				case 25:
				{
					if (instance == null)
					{
						instance = new global::lorlania.InitBaseData();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					var __pbn__messageTips = instance.messageTips;
					if (__pbn__messageTips == null)
					{
						__pbn__messageTips = new global::System.Collections.Generic.List<global::lorlania.MessageTips>();
					}
					var startPos_messageTips_0025 = source.FieldNumber;
					do
					{
						var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						var item = Read((global::lorlania.MessageTips)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						__pbn__messageTips.Add(item);
					}
					while (source.TryReadFieldHeader(startPos_messageTips_0025));
					continue;
				}

				// Field 26 holds Shop entries. This list is separate from the ActivityShop list of
				// field 9.
				case 26:
				{
					if (instance == null)
					{
						instance = new global::lorlania.InitBaseData();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					var __pbn__shops = instance.shops;
					if (__pbn__shops == null)
					{
						__pbn__shops = new global::System.Collections.Generic.List<global::lorlania.Shop>();
					}
					var startPos_shops_0025 = source.FieldNumber;
					do
					{
						var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						var item = Read((global::lorlania.Shop)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						__pbn__shops.Add(item);
					}
					while (source.TryReadFieldHeader(startPos_shops_0025));
					continue;
				}

				// Field 27 holds ShopReward entries.
				case 27:
				{
					if (instance == null)
					{
						instance = new global::lorlania.InitBaseData();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					var __pbn__shopRewards = instance.shopRewards;
					if (__pbn__shopRewards == null)
					{
						__pbn__shopRewards = new global::System.Collections.Generic.List<global::lorlania.ShopReward>();
					}
					var startPos_shopRewards_0025 = source.FieldNumber;
					do
					{
						var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						var item = Read((global::lorlania.ShopReward)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						__pbn__shopRewards.Add(item);
					}
					while (source.TryReadFieldHeader(startPos_shopRewards_0025));
					continue;
				}

				// Field 28 holds Skill entries.
				case 28:
				{
					if (instance == null)
					{
						instance = new global::lorlania.InitBaseData();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					var __pbn__skills = instance.skills;
					if (__pbn__skills == null)
					{
						__pbn__skills = new global::System.Collections.Generic.List<global::lorlania.Skill>();
					}
					var startPos_skills_0025 = source.FieldNumber;
					do
					{
						var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						var item = Read((global::lorlania.Skill)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						__pbn__skills.Add(item);
					}
					while (source.TryReadFieldHeader(startPos_skills_0025));
					continue;
				}

				// Field 29 holds entries of type lorlania.Task. The global:: prefix keeps this
				// name tied to the lorlania namespace, not to any other type named Task in scope.
				case 29:
				{
					if (instance == null)
					{
						instance = new global::lorlania.InitBaseData();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					var __pbn__tasks = instance.tasks;
					if (__pbn__tasks == null)
					{
						__pbn__tasks = new global::System.Collections.Generic.List<global::lorlania.Task>();
					}
					var startPos_tasks_0025 = source.FieldNumber;
					do
					{
						var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						var item = Read((global::lorlania.Task)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						__pbn__tasks.Add(item);
					}
					while (source.TryReadFieldHeader(startPos_tasks_0025));
					continue;
				}

				// Field 30 holds TaskBox entries in taskBoxs.
				case 30:
				{
					if (instance == null)
					{
						instance = new global::lorlania.InitBaseData();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					var __pbn__taskBoxs = instance.taskBoxs;
					if (__pbn__taskBoxs == null)
					{
						__pbn__taskBoxs = new global::System.Collections.Generic.List<global::lorlania.TaskBox>();
					}
					var startPos_taskBoxs_0025 = source.FieldNumber;
					do
					{
						var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						var item = Read((global::lorlania.TaskBox)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						__pbn__taskBoxs.Add(item);
					}
					while (source.TryReadFieldHeader(startPos_taskBoxs_0025));
					continue;
				}

				// Field 31 holds VipPay entries.
				case 31:
				{
					if (instance == null)
					{
						instance = new global::lorlania.InitBaseData();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					var __pbn__vipPays = instance.vipPays;
					if (__pbn__vipPays == null)
					{
						__pbn__vipPays = new global::System.Collections.Generic.List<global::lorlania.VipPay>();
					}
					var startPos_vipPays_0025 = source.FieldNumber;
					do
					{
						var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						var item = Read((global::lorlania.VipPay)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						__pbn__vipPays.Add(item);
					}
					while (source.TryReadFieldHeader(startPos_vipPays_0025));
					continue;
				}

				// Field 32 holds BaseBusVersion entries. Numbers 32 to 35 follow the same pattern
				// as the lower fields, and a new field needs its own case number and a matching
				// element overload.
				case 32:
				{
					if (instance == null)
					{
						instance = new global::lorlania.InitBaseData();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					var __pbn__baseBusVersions = instance.baseBusVersions;
					if (__pbn__baseBusVersions == null)
					{
						__pbn__baseBusVersions = new global::System.Collections.Generic.List<global::lorlania.BaseBusVersion>();
					}
					var startPos_baseBusVersions_0025 = source.FieldNumber;
					do
					{
						var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						var item = Read((global::lorlania.BaseBusVersion)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						__pbn__baseBusVersions.Add(item);
					}
					while (source.TryReadFieldHeader(startPos_baseBusVersions_0025));
					continue;
				}

				// Field 33 holds BaseChapter entries.
				case 33:
				{
					if (instance == null)
					{
						instance = new global::lorlania.InitBaseData();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					var __pbn__baseChapters = instance.baseChapters;
					if (__pbn__baseChapters == null)
					{
						__pbn__baseChapters = new global::System.Collections.Generic.List<global::lorlania.BaseChapter>();
					}
					var startPos_baseChapters_0025 = source.FieldNumber;
					do
					{
						var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						var item = Read((global::lorlania.BaseChapter)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						__pbn__baseChapters.Add(item);
					}
					while (source.TryReadFieldHeader(startPos_baseChapters_0025));
					continue;
				}

				// Field 34 holds BasePlot entries.
				case 34:
				{
					if (instance == null)
					{
						instance = new global::lorlania.InitBaseData();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					var __pbn__basePlots = instance.basePlots;
					if (__pbn__basePlots == null)
					{
						__pbn__basePlots = new global::System.Collections.Generic.List<global::lorlania.BasePlot>();
					}
					var startPos_basePlots_0025 = source.FieldNumber;
					do
					{
						var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						var item = Read((global::lorlania.BasePlot)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						__pbn__basePlots.Add(item);
					}
					while (source.TryReadFieldHeader(startPos_basePlots_0025));
					continue;
				}

				// Field 35 holds RookieGuide entries. This is the highest number handled; field 36
				// and above go to the default branch.
				case 35:
				{
					if (instance == null)
					{
						instance = new global::lorlania.InitBaseData();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					var __pbn__rookieGuides = instance.rookieGuides;
					if (__pbn__rookieGuides == null)
					{
						__pbn__rookieGuides = new global::System.Collections.Generic.List<global::lorlania.RookieGuide>();
					}
					var startPos_rookieGuides_0025 = source.FieldNumber;
					do
					{
						var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						var item = Read((global::lorlania.RookieGuide)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						__pbn__rookieGuides.Add(item);
					}
					while (source.TryReadFieldHeader(startPos_rookieGuides_0025));
					continue;
				}

				// Any field number outside 1 to 35 lands here, including numbers a newer writer
				// might add. The instance is still created first, so there is an object to hold
				// the unknown data.
				default:
				{
					if (instance == null)
					{
						instance = new global::lorlania.InitBaseData();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// AppendExtensionData reads the current field's payload and keeps its raw
					// bytes in the instance's extension storage, so unknown data is carried along
					// rather than dropped. The reader is then placed at the next header for the
					// outer loop.
					source.AppendExtensionData(instance);
					continue;
				}
			}
		}
		// Reached when the header loop ends. If no field was read and the caller passed null, as
		// with a zero-length message, an empty InitBaseData is created and registered here.
		// Because of this, the method never returns null.
		if (instance == null)
		{
			instance = new global::lorlania.InitBaseData();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		// Returns the caller's object when it was non-null; otherwise returns the one created in
		// the first field read or in the step above.
		return instance;
	}
}
