/*
 * Decodes one protobuf-net message into a GetInitBaseDataResponse in which each of the field
 * numbers 1 to 51 carries a repeated sub-message of a different element type. A single static Read
 * loops over field headers until the reader reports 0 and branches on the number. For each
 * consecutive run of that number, it parses every element with the Read overload for the element's
 * type, inside a StartSubItem/EndSubItem pair. The response object is created only when first
 * needed and is registered with the reader. Unknown numbers go to the reader's extension-data
 * store, and empty input still yields a new, empty response.
 */
using System.Collections.Generic;
using ProtoBuf;

public sealed partial class MessageCommand : ProtoBuf.Meta.TypeModel
{
		/// <summary>
		/// Reads fields from the reader's current position into instance, or into a new response
		/// when instance is null, and returns that object. It never returns null, because every
		/// branch and the final check create an object before it is used or returned. A non-null
		/// instance is merged into, not cleared. Each element type is decoded by the Read overload
		/// chosen by the static type of the null argument, so this method deals only with framing
		/// and with choosing the target list.
		/// </summary>
		private static global::lorlania.GetInitBaseDataResponse Read(global::lorlania.GetInitBaseDataResponse instance, global::ProtoBuf.ProtoReader reader)
		{
			// Holds the field number of the header just read. A value of 0 from ReadFieldHeader
			// ends the loop, either at the end of the input or, when this Read runs nested inside
			// another message, at the end of the enclosing sub-message.
			int num;
			// Example: for headers 2,2,2,9 the loop body runs twice. The first pass handles the
			// whole field-2 run, which the inner do/while consumes. The second pass handles field
			// 9. The next ReadFieldHeader then returns 0 and the loop ends.
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				// Field 1 carries Achievement elements. The explicit continue here, and the
				// else-if chain used for the later numbers, both end the outer iteration after one
				// run, so fields may arrive in any order on the wire.
				if (num == 1)
				{
					// The object is created here rather than before the loop so that a
					// caller-supplied instance is kept. Every branch repeats this check because
					// any field number may be the first to arrive.
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse = new global::lorlania.GetInitBaseDataResponse();
						// Registers the new object with the reader before any of its children are
						// read, which protobuf-net uses to track objects that are still being
						// built.
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse, reader);
						instance = getInitBaseDataResponse;
					}
					// When the field already holds a list, elements are appended to it. A number
					// seen in two separate runs, for example headers 1,3,1, therefore adds the
					// second run's Achievements after the first run's instead of replacing them.
					List<global::lorlania.Achievement> list = instance.achievements;
					if (list == null)
					{
						list = new List<global::lorlania.Achievement>();
					}
					// This value is captured before the loop because the nested Read consumes
					// inner headers and overwrites reader.FieldNumber. The saved number is what
					// TryReadFieldHeader must match for this run to continue.
					int fieldNumber = reader.FieldNumber;
					// A do/while is used because the outer ReadFieldHeader has already consumed
					// the first element's header. Only the later elements need their headers
					// checked.
					do
					{
						List<global::lorlania.Achievement> list2 = list;
						// Narrows the reader to this element's length-prefixed bytes, so that the
						// nested Read sees ReadFieldHeader return 0 at the element's end instead
						// of running on into the next outer field.
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						// Passing null makes the Achievement overload allocate the element itself.
						// The cast only selects which overload runs.
						global::lorlania.Achievement item = Read((global::lorlania.Achievement)null, reader);
						// Must run before the next header check, because it restores the outer
						// message's bounds. It also has protobuf-net check that the element's
						// bytes were consumed exactly.
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						// Elements are added in wire order, so list order matches encoding order.
						list2.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					// Goes back to the outer loop for the next header. The later branches reach
					// the same point by falling out of the else-if chain.
					continue;
				}
				// Field 2 is handled the same way for Activity elements, with the acitivtys field
				// as the target list.
				if (num == 2)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse2 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse2, reader);
						instance = getInitBaseDataResponse2;
					}
					List<global::lorlania.Activity> list3 = instance.acitivtys;
					if (list3 == null)
					{
						list3 = new List<global::lorlania.Activity>();
					}
					// Here the saved number is 2. If a field-2 element contained its own field-2
					// headers, reader.FieldNumber would show them only while the nested Read runs,
					// which is why the value is copied first.
					int fieldNumber2 = reader.FieldNumber;
					do
					{
						List<global::lorlania.Activity> list4 = list3;
						global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						// Any exception thrown by the nested Activity read, or by EndSubItem
						// below, propagates to the caller unhandled, because this method has no
						// try block.
						global::lorlania.Activity item2 = Read((global::lorlania.Activity)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
						list4.Add(item2);
					}
					while (reader.TryReadFieldHeader(fieldNumber2));
				}
				else if (num == 3)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse3 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse3, reader);
						instance = getInitBaseDataResponse3;
					}
					// Field 3 collects ActivityDreamWorks elements into activityDreamWorks. A run
					// can never hold zero elements, since the branch is entered only after a
					// field-3 header has been read.
					List<global::lorlania.ActivityDreamWorks> list5 = instance.activityDreamWorks;
					if (list5 == null)
					{
						list5 = new List<global::lorlania.ActivityDreamWorks>();
					}
					int fieldNumber3 = reader.FieldNumber;
					do
					{
						List<global::lorlania.ActivityDreamWorks> list6 = list5;
						global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.ActivityDreamWorks item3 = Read((global::lorlania.ActivityDreamWorks)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token3, reader);
						list6.Add(item3);
					}
					while (reader.TryReadFieldHeader(fieldNumber3));
				}
				else if (num == 4)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse4 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse4, reader);
						instance = getInitBaseDataResponse4;
					}
					// Field 4 feeds activityEnergyRecharges. For headers 4,4,5, two
					// ActivityEnergyRecharge elements are read here. TryReadFieldHeader then sees
					// 5, returns false without consuming it, and the outer loop reads it as field
					// 5.
					List<global::lorlania.ActivityEnergyRecharge> list7 = instance.activityEnergyRecharges;
					if (list7 == null)
					{
						list7 = new List<global::lorlania.ActivityEnergyRecharge>();
					}
					int fieldNumber4 = reader.FieldNumber;
					do
					{
						List<global::lorlania.ActivityEnergyRecharge> list8 = list7;
						global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.ActivityEnergyRecharge item4 = Read((global::lorlania.ActivityEnergyRecharge)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token4, reader);
						list8.Add(item4);
					}
					while (reader.TryReadFieldHeader(fieldNumber4));
				}
				else if (num == 5)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse5 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse5, reader);
						instance = getInitBaseDataResponse5;
					}
					// Field 5 targets activityFristPays with ActivityFristPay elements. The
					// instance check above is repeated in each branch so that whichever field
					// comes first creates the response.
					List<global::lorlania.ActivityFristPay> list9 = instance.activityFristPays;
					if (list9 == null)
					{
						list9 = new List<global::lorlania.ActivityFristPay>();
					}
					int fieldNumber5 = reader.FieldNumber;
					do
					{
						List<global::lorlania.ActivityFristPay> list10 = list9;
						global::ProtoBuf.SubItemToken token5 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.ActivityFristPay item5 = Read((global::lorlania.ActivityFristPay)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token5, reader);
						list10.Add(item5);
					}
					while (reader.TryReadFieldHeader(fieldNumber5));
				}
				else if (num == 6)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse6 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse6, reader);
						instance = getInitBaseDataResponse6;
					}
					// Field 6 goes to activityGiftNumbers. The element count is limited only by
					// how many consecutive field-6 headers the payload holds.
					List<global::lorlania.ActivityGiftNumber> list11 = instance.activityGiftNumbers;
					if (list11 == null)
					{
						list11 = new List<global::lorlania.ActivityGiftNumber>();
					}
					int fieldNumber6 = reader.FieldNumber;
					do
					{
						List<global::lorlania.ActivityGiftNumber> list12 = list11;
						global::ProtoBuf.SubItemToken token6 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.ActivityGiftNumber item6 = Read((global::lorlania.ActivityGiftNumber)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token6, reader);
						list12.Add(item6);
					}
					while (reader.TryReadFieldHeader(fieldNumber6));
				}
				else if (num == 7)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse7 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse7, reader);
						instance = getInitBaseDataResponse7;
					}
					// Field 7 maps to activityGrowthFunds. fieldNumber7 is saved below for the
					// same reason as in field 1: the nested ActivityGrowthFund read overwrites
					// reader.FieldNumber.
					List<global::lorlania.ActivityGrowthFund> list13 = instance.activityGrowthFunds;
					if (list13 == null)
					{
						list13 = new List<global::lorlania.ActivityGrowthFund>();
					}
					int fieldNumber7 = reader.FieldNumber;
					do
					{
						List<global::lorlania.ActivityGrowthFund> list14 = list13;
						global::ProtoBuf.SubItemToken token7 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.ActivityGrowthFund item7 = Read((global::lorlania.ActivityGrowthFund)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token7, reader);
						list14.Add(item7);
					}
					while (reader.TryReadFieldHeader(fieldNumber7));
				}
				else if (num == 8)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse8 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse8, reader);
						instance = getInitBaseDataResponse8;
					}
					// Field 8 fills activityGrowups with ActivityGrowup elements. Each iteration
					// takes a new token, so the bounds of one element never carry over to the
					// next.
					List<global::lorlania.ActivityGrowup> list15 = instance.activityGrowups;
					if (list15 == null)
					{
						list15 = new List<global::lorlania.ActivityGrowup>();
					}
					int fieldNumber8 = reader.FieldNumber;
					do
					{
						List<global::lorlania.ActivityGrowup> list16 = list15;
						global::ProtoBuf.SubItemToken token8 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.ActivityGrowup item8 = Read((global::lorlania.ActivityGrowup)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token8, reader);
						list16.Add(item8);
					}
					while (reader.TryReadFieldHeader(fieldNumber8));
				}
				else if (num == 9)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse9 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse9, reader);
						instance = getInitBaseDataResponse9;
					}
					// Field 9 appends ActivityShop elements to activityShops. Trace for headers
					// 9,9,9: the outer loop enters this branch once, the do body runs three times,
					// and TryReadFieldHeader returns true twice and then false.
					List<global::lorlania.ActivityShop> list17 = instance.activityShops;
					if (list17 == null)
					{
						list17 = new List<global::lorlania.ActivityShop>();
					}
					int fieldNumber9 = reader.FieldNumber;
					do
					{
						List<global::lorlania.ActivityShop> list18 = list17;
						global::ProtoBuf.SubItemToken token9 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.ActivityShop item9 = Read((global::lorlania.ActivityShop)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token9, reader);
						list18.Add(item9);
					}
					while (reader.TryReadFieldHeader(fieldNumber9));
				}
				else if (num == 10)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse10 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse10, reader);
						instance = getInitBaseDataResponse10;
					}
					// Field 10 reads ActivitySign elements into activitySigns. Start and end
					// tokens are paired inside the loop body, so an element is never left open
					// when the run ends.
					List<global::lorlania.ActivitySign> list19 = instance.activitySigns;
					if (list19 == null)
					{
						list19 = new List<global::lorlania.ActivitySign>();
					}
					int fieldNumber10 = reader.FieldNumber;
					do
					{
						List<global::lorlania.ActivitySign> list20 = list19;
						global::ProtoBuf.SubItemToken token10 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.ActivitySign item10 = Read((global::lorlania.ActivitySign)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token10, reader);
						list20.Add(item10);
					}
					while (reader.TryReadFieldHeader(fieldNumber10));
				}
				else if (num == 11)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse11 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse11, reader);
						instance = getInitBaseDataResponse11;
					}
					// Field 11 stores BaseArms elements in baseArmss. This is the same
					// lazy-create, read-run, append sequence as field 1, only with a different
					// element overload.
					List<global::lorlania.BaseArms> list21 = instance.baseArmss;
					if (list21 == null)
					{
						list21 = new List<global::lorlania.BaseArms>();
					}
					int fieldNumber11 = reader.FieldNumber;
					do
					{
						List<global::lorlania.BaseArms> list22 = list21;
						global::ProtoBuf.SubItemToken token11 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.BaseArms item11 = Read((global::lorlania.BaseArms)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token11, reader);
						list22.Add(item11);
					}
					while (reader.TryReadFieldHeader(fieldNumber11));
				}
				else if (num == 12)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse12 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse12, reader);
						instance = getInitBaseDataResponse12;
					}
					// Field 12 fills baseEquipments. Because appends follow wire order, the third
					// field-12 element encoded is the third BaseEquipment added by this run.
					List<global::lorlania.BaseEquipment> list23 = instance.baseEquipments;
					if (list23 == null)
					{
						list23 = new List<global::lorlania.BaseEquipment>();
					}
					int fieldNumber12 = reader.FieldNumber;
					do
					{
						List<global::lorlania.BaseEquipment> list24 = list23;
						global::ProtoBuf.SubItemToken token12 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.BaseEquipment item12 = Read((global::lorlania.BaseEquipment)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token12, reader);
						list24.Add(item12);
					}
					while (reader.TryReadFieldHeader(fieldNumber12));
				}
				else if (num == 13)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse13 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse13, reader);
						instance = getInitBaseDataResponse13;
					}
					// Field 13 maps to baseMapMonsters. Interleaved headers such as 13,14,13 give
					// two separate runs here, each entering the branch anew and appending to the
					// field's list when one is present.
					List<global::lorlania.BaseMapMonster> list25 = instance.baseMapMonsters;
					if (list25 == null)
					{
						list25 = new List<global::lorlania.BaseMapMonster>();
					}
					int fieldNumber13 = reader.FieldNumber;
					do
					{
						List<global::lorlania.BaseMapMonster> list26 = list25;
						global::ProtoBuf.SubItemToken token13 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.BaseMapMonster item13 = Read((global::lorlania.BaseMapMonster)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token13, reader);
						list26.Add(item13);
					}
					while (reader.TryReadFieldHeader(fieldNumber13));
				}
				else if (num == 14)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse14 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse14, reader);
						instance = getInitBaseDataResponse14;
					}
					// Field 14 carries BaseMapPve elements for baseMapPves. The outer loop keeps
					// no per-field state between runs, so the order and count of runs do not
					// change how elements are decoded.
					List<global::lorlania.BaseMapPve> list27 = instance.baseMapPves;
					if (list27 == null)
					{
						list27 = new List<global::lorlania.BaseMapPve>();
					}
					int fieldNumber14 = reader.FieldNumber;
					do
					{
						List<global::lorlania.BaseMapPve> list28 = list27;
						global::ProtoBuf.SubItemToken token14 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.BaseMapPve item14 = Read((global::lorlania.BaseMapPve)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token14, reader);
						list28.Add(item14);
					}
					while (reader.TryReadFieldHeader(fieldNumber14));
				}
				else if (num == 15)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse15 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse15, reader);
						instance = getInitBaseDataResponse15;
					}
					// Field 15 feeds baseMapPveRewards. The BaseMapPveReward overload sees only
					// the bytes of one element, because StartSubItem bounds the reader first.
					List<global::lorlania.BaseMapPveReward> list29 = instance.baseMapPveRewards;
					if (list29 == null)
					{
						list29 = new List<global::lorlania.BaseMapPveReward>();
					}
					int fieldNumber15 = reader.FieldNumber;
					do
					{
						List<global::lorlania.BaseMapPveReward> list30 = list29;
						global::ProtoBuf.SubItemToken token15 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.BaseMapPveReward item15 = Read((global::lorlania.BaseMapPveReward)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token15, reader);
						list30.Add(item15);
					}
					while (reader.TryReadFieldHeader(fieldNumber15));
				}
				else if (num == 16)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse16 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse16, reader);
						instance = getInitBaseDataResponse16;
					}
					// Field 16 targets baseMapResources, whose element type BaseMapResources
					// differs from the member only in case. The generic argument, not the member
					// name, decides which Read overload is called.
					List<global::lorlania.BaseMapResources> list31 = instance.baseMapResources;
					if (list31 == null)
					{
						list31 = new List<global::lorlania.BaseMapResources>();
					}
					int fieldNumber16 = reader.FieldNumber;
					do
					{
						List<global::lorlania.BaseMapResources> list32 = list31;
						global::ProtoBuf.SubItemToken token16 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.BaseMapResources item16 = Read((global::lorlania.BaseMapResources)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token16, reader);
						list32.Add(item16);
					}
					while (reader.TryReadFieldHeader(fieldNumber16));
				}
				else if (num == 17)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse17 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse17, reader);
						instance = getInitBaseDataResponse17;
					}
					// Field 17 reads BaseMonster elements into baseMonsters. As with every list
					// field, a single field-17 header yields exactly one element per pass of the
					// do body.
					List<global::lorlania.BaseMonster> list33 = instance.baseMonsters;
					if (list33 == null)
					{
						list33 = new List<global::lorlania.BaseMonster>();
					}
					int fieldNumber17 = reader.FieldNumber;
					do
					{
						List<global::lorlania.BaseMonster> list34 = list33;
						global::ProtoBuf.SubItemToken token17 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.BaseMonster item17 = Read((global::lorlania.BaseMonster)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token17, reader);
						list34.Add(item17);
					}
					while (reader.TryReadFieldHeader(fieldNumber17));
				}
				else if (num == 18)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse18 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse18, reader);
						instance = getInitBaseDataResponse18;
					}
					// Field 18 maps to baseNumericals. The run ends as soon as the next header has
					// a different number, or when the reader reaches the end of the current
					// bounds.
					List<global::lorlania.BaseNumerical> list35 = instance.baseNumericals;
					if (list35 == null)
					{
						list35 = new List<global::lorlania.BaseNumerical>();
					}
					int fieldNumber18 = reader.FieldNumber;
					do
					{
						List<global::lorlania.BaseNumerical> list36 = list35;
						global::ProtoBuf.SubItemToken token18 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.BaseNumerical item18 = Read((global::lorlania.BaseNumerical)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token18, reader);
						list36.Add(item18);
					}
					while (reader.TryReadFieldHeader(fieldNumber18));
				}
				else if (num == 19)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse19 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse19, reader);
						instance = getInitBaseDataResponse19;
					}
					// Field 19 fills baseParts with BasePart elements. Field 41 uses a separate
					// type, BasePartMake, and its own list, so the two are never mixed.
					List<global::lorlania.BasePart> list37 = instance.baseParts;
					if (list37 == null)
					{
						list37 = new List<global::lorlania.BasePart>();
					}
					int fieldNumber19 = reader.FieldNumber;
					do
					{
						List<global::lorlania.BasePart> list38 = list37;
						global::ProtoBuf.SubItemToken token19 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.BasePart item19 = Read((global::lorlania.BasePart)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token19, reader);
						list38.Add(item19);
					}
					while (reader.TryReadFieldHeader(fieldNumber19));
				}
				else if (num == 20)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse20 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse20, reader);
						instance = getInitBaseDataResponse20;
					}
					// Field 20 appends BaseShelter elements to baseShelters. Fields 50 and 51 hold
					// other shelter-related types in their own lists.
					List<global::lorlania.BaseShelter> list39 = instance.baseShelters;
					if (list39 == null)
					{
						list39 = new List<global::lorlania.BaseShelter>();
					}
					int fieldNumber20 = reader.FieldNumber;
					do
					{
						List<global::lorlania.BaseShelter> list40 = list39;
						global::ProtoBuf.SubItemToken token20 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.BaseShelter item20 = Read((global::lorlania.BaseShelter)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token20, reader);
						list40.Add(item20);
					}
					while (reader.TryReadFieldHeader(fieldNumber20));
				}
				else if (num == 21)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse21 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse21, reader);
						instance = getInitBaseDataResponse21;
					}
					// Field 21 maps to challenges. Each Challenge is decoded by its own overload,
					// which is expected to stop at the bound set by the token below.
					List<global::lorlania.Challenge> list41 = instance.challenges;
					if (list41 == null)
					{
						list41 = new List<global::lorlania.Challenge>();
					}
					int fieldNumber21 = reader.FieldNumber;
					do
					{
						List<global::lorlania.Challenge> list42 = list41;
						global::ProtoBuf.SubItemToken token21 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.Challenge item21 = Read((global::lorlania.Challenge)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token21, reader);
						list42.Add(item21);
					}
					while (reader.TryReadFieldHeader(fieldNumber21));
				}
				else if (num == 22)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse22 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse22, reader);
						instance = getInitBaseDataResponse22;
					}
					// Field 22 collects ChallengeReward elements in challengeRewards. The pattern
					// is unchanged: save the number, then bracket and read each element, then
					// append.
					List<global::lorlania.ChallengeReward> list43 = instance.challengeRewards;
					if (list43 == null)
					{
						list43 = new List<global::lorlania.ChallengeReward>();
					}
					int fieldNumber22 = reader.FieldNumber;
					do
					{
						List<global::lorlania.ChallengeReward> list44 = list43;
						global::ProtoBuf.SubItemToken token22 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.ChallengeReward item22 = Read((global::lorlania.ChallengeReward)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token22, reader);
						list44.Add(item22);
					}
					while (reader.TryReadFieldHeader(fieldNumber22));
				}
				else if (num == 23)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse23 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse23, reader);
						instance = getInitBaseDataResponse23;
					}
					// Field 23 feeds challengeWorlds. For a run of two field-23 headers, two
					// tokens are started and ended in turn, and two ChallengeWorld objects are
					// added.
					List<global::lorlania.ChallengeWorld> list45 = instance.challengeWorlds;
					if (list45 == null)
					{
						list45 = new List<global::lorlania.ChallengeWorld>();
					}
					int fieldNumber23 = reader.FieldNumber;
					do
					{
						List<global::lorlania.ChallengeWorld> list46 = list45;
						global::ProtoBuf.SubItemToken token23 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.ChallengeWorld item23 = Read((global::lorlania.ChallengeWorld)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token23, reader);
						list46.Add(item23);
					}
					while (reader.TryReadFieldHeader(fieldNumber23));
				}
				else if (num == 24)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse24 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse24, reader);
						instance = getInitBaseDataResponse24;
					}
					// Field 24 reads LevelExp elements into levelExps. Wire order is kept, so any
					// ordering the payload relies on survives decoding.
					List<global::lorlania.LevelExp> list47 = instance.levelExps;
					if (list47 == null)
					{
						list47 = new List<global::lorlania.LevelExp>();
					}
					int fieldNumber24 = reader.FieldNumber;
					do
					{
						List<global::lorlania.LevelExp> list48 = list47;
						global::ProtoBuf.SubItemToken token24 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.LevelExp item24 = Read((global::lorlania.LevelExp)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token24, reader);
						list48.Add(item24);
					}
					while (reader.TryReadFieldHeader(fieldNumber24));
				}
				else if (num == 25)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse25 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse25, reader);
						instance = getInitBaseDataResponse25;
					}
					// Field 25 maps to messageTips, with MessageTips as the element type.
					List<global::lorlania.MessageTips> list49 = instance.messageTips;
					if (list49 == null)
					{
						list49 = new List<global::lorlania.MessageTips>();
					}
					int fieldNumber25 = reader.FieldNumber;
					do
					{
						List<global::lorlania.MessageTips> list50 = list49;
						global::ProtoBuf.SubItemToken token25 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.MessageTips item25 = Read((global::lorlania.MessageTips)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token25, reader);
						list50.Add(item25);
					}
					while (reader.TryReadFieldHeader(fieldNumber25));
				}
				else if (num == 26)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse26 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse26, reader);
						instance = getInitBaseDataResponse26;
					}
					// Field 26 fills shops with Shop elements, and field 27 holds ShopReward
					// elements separately. Each branch writes only to its own list.
					List<global::lorlania.Shop> list51 = instance.shops;
					if (list51 == null)
					{
						list51 = new List<global::lorlania.Shop>();
					}
					int fieldNumber26 = reader.FieldNumber;
					do
					{
						List<global::lorlania.Shop> list52 = list51;
						global::ProtoBuf.SubItemToken token26 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.Shop item26 = Read((global::lorlania.Shop)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token26, reader);
						list52.Add(item26);
					}
					while (reader.TryReadFieldHeader(fieldNumber26));
				}
				else if (num == 27)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse27 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse27, reader);
						instance = getInitBaseDataResponse27;
					}
					// Field 27 targets shopRewards. A zero-length ShopReward element still passes
					// through StartSubItem and EndSubItem, and whatever the nested read returns
					// for it is added.
					List<global::lorlania.ShopReward> list53 = instance.shopRewards;
					if (list53 == null)
					{
						list53 = new List<global::lorlania.ShopReward>();
					}
					int fieldNumber27 = reader.FieldNumber;
					do
					{
						List<global::lorlania.ShopReward> list54 = list53;
						global::ProtoBuf.SubItemToken token27 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.ShopReward item27 = Read((global::lorlania.ShopReward)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token27, reader);
						list54.Add(item27);
					}
					while (reader.TryReadFieldHeader(fieldNumber27));
				}
				else if (num == 28)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse28 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse28, reader);
						instance = getInitBaseDataResponse28;
					}
					// Field 28 appends Skill elements to skills. Field 45 holds MafiaSkill
					// elements in their own list.
					List<global::lorlania.Skill> list55 = instance.skills;
					if (list55 == null)
					{
						list55 = new List<global::lorlania.Skill>();
					}
					int fieldNumber28 = reader.FieldNumber;
					do
					{
						List<global::lorlania.Skill> list56 = list55;
						global::ProtoBuf.SubItemToken token28 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.Skill item28 = Read((global::lorlania.Skill)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token28, reader);
						list56.Add(item28);
					}
					while (reader.TryReadFieldHeader(fieldNumber28));
				}
				else if (num == 29)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse29 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse29, reader);
						instance = getInitBaseDataResponse29;
					}
					// Field 29 uses lorlania.Task, which the global::lorlania qualifier keeps
					// distinct from System.Threading.Tasks.Task. Its elements go to tasks.
					List<global::lorlania.Task> list57 = instance.tasks;
					if (list57 == null)
					{
						list57 = new List<global::lorlania.Task>();
					}
					int fieldNumber29 = reader.FieldNumber;
					do
					{
						List<global::lorlania.Task> list58 = list57;
						global::ProtoBuf.SubItemToken token29 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.Task item29 = Read((global::lorlania.Task)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token29, reader);
						list58.Add(item29);
					}
					while (reader.TryReadFieldHeader(fieldNumber29));
				}
				else if (num == 30)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse30 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse30, reader);
						instance = getInitBaseDataResponse30;
					}
					// Field 30 maps to taskBoxs, with TaskBox elements. Field 43 holds
					// MafiaTaskBox elements separately.
					List<global::lorlania.TaskBox> list59 = instance.taskBoxs;
					if (list59 == null)
					{
						list59 = new List<global::lorlania.TaskBox>();
					}
					int fieldNumber30 = reader.FieldNumber;
					do
					{
						List<global::lorlania.TaskBox> list60 = list59;
						global::ProtoBuf.SubItemToken token30 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.TaskBox item30 = Read((global::lorlania.TaskBox)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token30, reader);
						list60.Add(item30);
					}
					while (reader.TryReadFieldHeader(fieldNumber30));
				}
				else if (num == 31)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse31 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse31, reader);
						instance = getInitBaseDataResponse31;
					}
					// Field 31 reads VipPay elements into vipPays, decoding one sub-message per
					// field-31 header.
					List<global::lorlania.VipPay> list61 = instance.vipPays;
					if (list61 == null)
					{
						list61 = new List<global::lorlania.VipPay>();
					}
					int fieldNumber31 = reader.FieldNumber;
					do
					{
						List<global::lorlania.VipPay> list62 = list61;
						global::ProtoBuf.SubItemToken token31 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.VipPay item31 = Read((global::lorlania.VipPay)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token31, reader);
						list62.Add(item31);
					}
					while (reader.TryReadFieldHeader(fieldNumber31));
				}
				else if (num == 32)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse32 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse32, reader);
						instance = getInitBaseDataResponse32;
					}
					// Field 32 fills baseBusVersions with BaseBusVersion elements. Field numbers
					// continue past 31 without a gap, and the chain checks them in ascending
					// order.
					List<global::lorlania.BaseBusVersion> list63 = instance.baseBusVersions;
					if (list63 == null)
					{
						list63 = new List<global::lorlania.BaseBusVersion>();
					}
					int fieldNumber32 = reader.FieldNumber;
					do
					{
						List<global::lorlania.BaseBusVersion> list64 = list63;
						global::ProtoBuf.SubItemToken token32 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.BaseBusVersion item32 = Read((global::lorlania.BaseBusVersion)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token32, reader);
						list64.Add(item32);
					}
					while (reader.TryReadFieldHeader(fieldNumber32));
				}
				else if (num == 33)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse33 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse33, reader);
						instance = getInitBaseDataResponse33;
					}
					// Field 33 targets baseChapters. A run of field-33 headers ends when the next
					// number differs, and the outer loop takes over from that header.
					List<global::lorlania.BaseChapter> list65 = instance.baseChapters;
					if (list65 == null)
					{
						list65 = new List<global::lorlania.BaseChapter>();
					}
					int fieldNumber33 = reader.FieldNumber;
					do
					{
						List<global::lorlania.BaseChapter> list66 = list65;
						global::ProtoBuf.SubItemToken token33 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.BaseChapter item33 = Read((global::lorlania.BaseChapter)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token33, reader);
						list66.Add(item33);
					}
					while (reader.TryReadFieldHeader(fieldNumber33));
				}
				else if (num == 34)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse34 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse34, reader);
						instance = getInitBaseDataResponse34;
					}
					// Field 34 collects BasePlot elements in basePlots, bracketing each element
					// with its own token before reading.
					List<global::lorlania.BasePlot> list67 = instance.basePlots;
					if (list67 == null)
					{
						list67 = new List<global::lorlania.BasePlot>();
					}
					int fieldNumber34 = reader.FieldNumber;
					do
					{
						List<global::lorlania.BasePlot> list68 = list67;
						global::ProtoBuf.SubItemToken token34 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.BasePlot item34 = Read((global::lorlania.BasePlot)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token34, reader);
						list68.Add(item34);
					}
					while (reader.TryReadFieldHeader(fieldNumber34));
				}
				else if (num == 35)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse35 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse35, reader);
						instance = getInitBaseDataResponse35;
					}
					// Field 35 maps to rookieGuides, with RookieGuide elements appended in the
					// order they were encoded.
					List<global::lorlania.RookieGuide> list69 = instance.rookieGuides;
					if (list69 == null)
					{
						list69 = new List<global::lorlania.RookieGuide>();
					}
					int fieldNumber35 = reader.FieldNumber;
					do
					{
						List<global::lorlania.RookieGuide> list70 = list69;
						global::ProtoBuf.SubItemToken token35 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.RookieGuide item35 = Read((global::lorlania.RookieGuide)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token35, reader);
						list70.Add(item35);
					}
					while (reader.TryReadFieldHeader(fieldNumber35));
				}
				else if (num == 36)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse36 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse36, reader);
						instance = getInitBaseDataResponse36;
					}
					// Field 36 feeds activityCumulativeRecharges. Field 4 holds
					// ActivityEnergyRecharge and field 39 holds ActivityTimeLimitedRecharge, each
					// in its own list.
					List<global::lorlania.ActivityCumulativeRecharge> list71 = instance.activityCumulativeRecharges;
					if (list71 == null)
					{
						list71 = new List<global::lorlania.ActivityCumulativeRecharge>();
					}
					int fieldNumber36 = reader.FieldNumber;
					do
					{
						List<global::lorlania.ActivityCumulativeRecharge> list72 = list71;
						global::ProtoBuf.SubItemToken token36 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.ActivityCumulativeRecharge item36 = Read((global::lorlania.ActivityCumulativeRecharge)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token36, reader);
						list72.Add(item36);
					}
					while (reader.TryReadFieldHeader(fieldNumber36));
				}
				else if (num == 37)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse37 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse37, reader);
						instance = getInitBaseDataResponse37;
					}
					// Field 37 reads ActivityDrawReward elements into activityDrawRewards. Field
					// 40 holds ActivityDrawConsume elements separately.
					List<global::lorlania.ActivityDrawReward> list73 = instance.activityDrawRewards;
					if (list73 == null)
					{
						list73 = new List<global::lorlania.ActivityDrawReward>();
					}
					int fieldNumber37 = reader.FieldNumber;
					do
					{
						List<global::lorlania.ActivityDrawReward> list74 = list73;
						global::ProtoBuf.SubItemToken token37 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.ActivityDrawReward item37 = Read((global::lorlania.ActivityDrawReward)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token37, reader);
						list74.Add(item37);
					}
					while (reader.TryReadFieldHeader(fieldNumber37));
				}
				else if (num == 38)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse38 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse38, reader);
						instance = getInitBaseDataResponse38;
					}
					// Field 38 maps to activitySevenDaysLandings. Each ActivitySevenDaysLanding is
					// read within the bounds of its own length prefix.
					List<global::lorlania.ActivitySevenDaysLanding> list75 = instance.activitySevenDaysLandings;
					if (list75 == null)
					{
						list75 = new List<global::lorlania.ActivitySevenDaysLanding>();
					}
					int fieldNumber38 = reader.FieldNumber;
					do
					{
						List<global::lorlania.ActivitySevenDaysLanding> list76 = list75;
						global::ProtoBuf.SubItemToken token38 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.ActivitySevenDaysLanding item38 = Read((global::lorlania.ActivitySevenDaysLanding)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token38, reader);
						list76.Add(item38);
					}
					while (reader.TryReadFieldHeader(fieldNumber38));
				}
				else if (num == 39)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse39 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse39, reader);
						instance = getInitBaseDataResponse39;
					}
					// Field 39 fills activityTimeLimitedRecharges. fieldNumber39 is 39 for the
					// whole run, whatever numbers the nested reads meet inside each element.
					List<global::lorlania.ActivityTimeLimitedRecharge> list77 = instance.activityTimeLimitedRecharges;
					if (list77 == null)
					{
						list77 = new List<global::lorlania.ActivityTimeLimitedRecharge>();
					}
					int fieldNumber39 = reader.FieldNumber;
					do
					{
						List<global::lorlania.ActivityTimeLimitedRecharge> list78 = list77;
						global::ProtoBuf.SubItemToken token39 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.ActivityTimeLimitedRecharge item39 = Read((global::lorlania.ActivityTimeLimitedRecharge)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token39, reader);
						list78.Add(item39);
					}
					while (reader.TryReadFieldHeader(fieldNumber39));
				}
				else if (num == 40)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse40 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse40, reader);
						instance = getInitBaseDataResponse40;
					}
					// Field 40 targets activityDrawConsumes, appending one ActivityDrawConsume for
					// each consecutive field-40 header.
					List<global::lorlania.ActivityDrawConsume> list79 = instance.activityDrawConsumes;
					if (list79 == null)
					{
						list79 = new List<global::lorlania.ActivityDrawConsume>();
					}
					int fieldNumber40 = reader.FieldNumber;
					do
					{
						List<global::lorlania.ActivityDrawConsume> list80 = list79;
						global::ProtoBuf.SubItemToken token40 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.ActivityDrawConsume item40 = Read((global::lorlania.ActivityDrawConsume)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token40, reader);
						list80.Add(item40);
					}
					while (reader.TryReadFieldHeader(fieldNumber40));
				}
				else if (num == 41)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse41 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse41, reader);
						instance = getInitBaseDataResponse41;
					}
					// Field 41 collects BasePartMake elements in basePartMakes, following the same
					// token-bracketed loop as the earlier fields.
					List<global::lorlania.BasePartMake> list81 = instance.basePartMakes;
					if (list81 == null)
					{
						list81 = new List<global::lorlania.BasePartMake>();
					}
					int fieldNumber41 = reader.FieldNumber;
					do
					{
						List<global::lorlania.BasePartMake> list82 = list81;
						global::ProtoBuf.SubItemToken token41 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.BasePartMake item41 = Read((global::lorlania.BasePartMake)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token41, reader);
						list82.Add(item41);
					}
					while (reader.TryReadFieldHeader(fieldNumber41));
				}
				else if (num == 42)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse42 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse42, reader);
						instance = getInitBaseDataResponse42;
					}
					// Field 42 maps to mafiaSigns. Fields 42 to 45 and 47 all hold Mafia-prefixed
					// element types, each in a separate list.
					List<global::lorlania.MafiaSign> list83 = instance.mafiaSigns;
					if (list83 == null)
					{
						list83 = new List<global::lorlania.MafiaSign>();
					}
					int fieldNumber42 = reader.FieldNumber;
					do
					{
						List<global::lorlania.MafiaSign> list84 = list83;
						global::ProtoBuf.SubItemToken token42 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.MafiaSign item42 = Read((global::lorlania.MafiaSign)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token42, reader);
						list84.Add(item42);
					}
					while (reader.TryReadFieldHeader(fieldNumber42));
				}
				else if (num == 43)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse43 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse43, reader);
						instance = getInitBaseDataResponse43;
					}
					// Field 43 reads MafiaTaskBox elements into mafiaTaskBoxs. A field-30 run
					// never writes here, because the branch depends only on the header number.
					List<global::lorlania.MafiaTaskBox> list85 = instance.mafiaTaskBoxs;
					if (list85 == null)
					{
						list85 = new List<global::lorlania.MafiaTaskBox>();
					}
					int fieldNumber43 = reader.FieldNumber;
					do
					{
						List<global::lorlania.MafiaTaskBox> list86 = list85;
						global::ProtoBuf.SubItemToken token43 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.MafiaTaskBox item43 = Read((global::lorlania.MafiaTaskBox)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token43, reader);
						list86.Add(item43);
					}
					while (reader.TryReadFieldHeader(fieldNumber43));
				}
				else if (num == 44)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse44 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse44, reader);
						instance = getInitBaseDataResponse44;
					}
					// Field 44 fills mafiaTasks. Each MafiaTask element is closed with EndSubItem
					// before the next field-44 header is tested.
					List<global::lorlania.MafiaTask> list87 = instance.mafiaTasks;
					if (list87 == null)
					{
						list87 = new List<global::lorlania.MafiaTask>();
					}
					int fieldNumber44 = reader.FieldNumber;
					do
					{
						List<global::lorlania.MafiaTask> list88 = list87;
						global::ProtoBuf.SubItemToken token44 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.MafiaTask item44 = Read((global::lorlania.MafiaTask)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token44, reader);
						list88.Add(item44);
					}
					while (reader.TryReadFieldHeader(fieldNumber44));
				}
				else if (num == 45)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse45 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse45, reader);
						instance = getInitBaseDataResponse45;
					}
					// Field 45 targets mafiaSkills with MafiaSkill elements, decoded by their own
					// overload.
					List<global::lorlania.MafiaSkill> list89 = instance.mafiaSkills;
					if (list89 == null)
					{
						list89 = new List<global::lorlania.MafiaSkill>();
					}
					int fieldNumber45 = reader.FieldNumber;
					do
					{
						List<global::lorlania.MafiaSkill> list90 = list89;
						global::ProtoBuf.SubItemToken token45 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.MafiaSkill item45 = Read((global::lorlania.MafiaSkill)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token45, reader);
						list90.Add(item45);
					}
					while (reader.TryReadFieldHeader(fieldNumber45));
				}
				else if (num == 46)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse46 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse46, reader);
						instance = getInitBaseDataResponse46;
					}
					// Field 46 maps to worldTasks, with WorldTask elements appended in wire order.
					List<global::lorlania.WorldTask> list91 = instance.worldTasks;
					if (list91 == null)
					{
						list91 = new List<global::lorlania.WorldTask>();
					}
					int fieldNumber46 = reader.FieldNumber;
					do
					{
						List<global::lorlania.WorldTask> list92 = list91;
						global::ProtoBuf.SubItemToken token46 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.WorldTask item46 = Read((global::lorlania.WorldTask)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token46, reader);
						list92.Add(item46);
					}
					while (reader.TryReadFieldHeader(fieldNumber46));
				}
				else if (num == 47)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse47 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse47, reader);
						instance = getInitBaseDataResponse47;
					}
					// Field 47 collects MafiaStore elements in mafiaStores. For headers 47,47,48,
					// two elements go here and field 48 is then handled by the next outer
					// iteration.
					List<global::lorlania.MafiaStore> list93 = instance.mafiaStores;
					if (list93 == null)
					{
						list93 = new List<global::lorlania.MafiaStore>();
					}
					int fieldNumber47 = reader.FieldNumber;
					do
					{
						List<global::lorlania.MafiaStore> list94 = list93;
						global::ProtoBuf.SubItemToken token47 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.MafiaStore item47 = Read((global::lorlania.MafiaStore)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token47, reader);
						list94.Add(item47);
					}
					while (reader.TryReadFieldHeader(fieldNumber47));
				}
				else if (num == 48)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse48 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse48, reader);
						instance = getInitBaseDataResponse48;
					}
					// Field 48 feeds bossWorldRewards. Field 49 holds BossMafiaReward elements in
					// a parallel list.
					List<global::lorlania.BossWorldReward> list95 = instance.bossWorldRewards;
					if (list95 == null)
					{
						list95 = new List<global::lorlania.BossWorldReward>();
					}
					int fieldNumber48 = reader.FieldNumber;
					do
					{
						List<global::lorlania.BossWorldReward> list96 = list95;
						global::ProtoBuf.SubItemToken token48 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.BossWorldReward item48 = Read((global::lorlania.BossWorldReward)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token48, reader);
						list96.Add(item48);
					}
					while (reader.TryReadFieldHeader(fieldNumber48));
				}
				else if (num == 49)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse49 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse49, reader);
						instance = getInitBaseDataResponse49;
					}
					// Field 49 reads BossMafiaReward elements into bossMafiaRewards, one
					// sub-message per header.
					List<global::lorlania.BossMafiaReward> list97 = instance.bossMafiaRewards;
					if (list97 == null)
					{
						list97 = new List<global::lorlania.BossMafiaReward>();
					}
					int fieldNumber49 = reader.FieldNumber;
					do
					{
						List<global::lorlania.BossMafiaReward> list98 = list97;
						global::ProtoBuf.SubItemToken token49 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.BossMafiaReward item49 = Read((global::lorlania.BossMafiaReward)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token49, reader);
						list98.Add(item49);
					}
					while (reader.TryReadFieldHeader(fieldNumber49));
				}
				else if (num == 50)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse50 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse50, reader);
						instance = getInitBaseDataResponse50;
					}
					// Field 50 maps to baseShelterProduces, with BaseShelterProduce elements.
					List<global::lorlania.BaseShelterProduce> list99 = instance.baseShelterProduces;
					if (list99 == null)
					{
						list99 = new List<global::lorlania.BaseShelterProduce>();
					}
					int fieldNumber50 = reader.FieldNumber;
					do
					{
						List<global::lorlania.BaseShelterProduce> list100 = list99;
						global::ProtoBuf.SubItemToken token50 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						// The BaseShelterProduce overload receives null as well, so every element
						// in every list branch is freshly allocated by its own Read.
						global::lorlania.BaseShelterProduce item50 = Read((global::lorlania.BaseShelterProduce)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token50, reader);
						list100.Add(item50);
					}
					while (reader.TryReadFieldHeader(fieldNumber50));
				}
				else if (num == 51)
				{
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse51 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse51, reader);
						instance = getInitBaseDataResponse51;
					}
					// Field 51, the highest number with its own branch, fills BaseShelterGeniuss
					// with BaseShelterGenius elements. Any higher number falls through to the
					// extension-data branch below.
					List<global::lorlania.BaseShelterGenius> list101 = instance.BaseShelterGeniuss;
					if (list101 == null)
					{
						list101 = new List<global::lorlania.BaseShelterGenius>();
					}
					int fieldNumber51 = reader.FieldNumber;
					do
					{
						List<global::lorlania.BaseShelterGenius> list102 = list101;
						global::ProtoBuf.SubItemToken token51 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::lorlania.BaseShelterGenius item51 = Read((global::lorlania.BaseShelterGenius)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token51, reader);
						list102.Add(item51);
					}
					while (reader.TryReadFieldHeader(fieldNumber51));
				}
				else
				{
					// Any number other than 1 to 51 lands here. The response is created first
					// because extension data needs an object to attach to.
					if (instance == null)
					{
						global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse52 = new global::lorlania.GetInitBaseDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse52, reader);
						instance = getInitBaseDataResponse52;
					}
					// Hands the current field, whose header is already consumed, to the reader,
					// which keeps its bytes in the instance's extension data and moves past it in
					// the stream. The loop then continues with the next header.
					reader.AppendExtensionData(instance);
				}
			}
			// Reached when the headers run out. If no field was seen at all, as with an empty
			// message or a zero-length sub-message when nested, a new empty response is created
			// and registered, so the caller still gets an object.
			if (instance == null)
			{
				global::lorlania.GetInitBaseDataResponse getInitBaseDataResponse53 = new global::lorlania.GetInitBaseDataResponse();
				global::ProtoBuf.ProtoReader.NoteObject(getInitBaseDataResponse53, reader);
				instance = getInitBaseDataResponse53;
			}
			// Returns the caller's instance when one was passed, and otherwise the object created
			// at the first field or just above.
			return instance;
		}
}
