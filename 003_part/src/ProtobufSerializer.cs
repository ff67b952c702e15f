using System;
using System.Collections.Generic;
using AssemblyCSharp;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
	private static TheWallData.Data.CollectionLineData ReadCollectionLineData(TheWallData.Data.CollectionLineData collectionLineData, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns zero at the end of the current message or sub-item, which ends
		// the loop.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			SubItemToken subItemToken;
			switch (num)
			{
			case 1:
			{
				if (collectionLineData == null)
				{
					collectionLineData = new TheWallData.Data.CollectionLineData();
					// NoteObject registers the new instance with the reader as soon as it exists,
					// before its fields are read, so references that point back to this object can
					// resolve to it.
					ProtoReader.NoteObject(collectionLineData, reader);
				}
				TheWallData.Data.RewardData reward = collectionLineData.reward;
				// Every StartSubItem must be paired with EndSubItem on the same reader; if
				// EndSubItem is skipped, the reader's position and nesting go out of step for
				// every field after this one.
				subItemToken = ProtoReader.StartSubItem(reader);
				TheWallData.Data.RewardData rewardData = ProtobufSerializer.ReadRewardData(reward, reader);
				ProtoReader.EndSubItem(subItemToken, reader);
				TheWallData.Data.RewardData rewardData2 = rewardData;
				// A null result leaves the existing reward untouched rather than clearing it.
				if (rewardData2 != null)
				{
					collectionLineData.reward = rewardData2;
				}
				continue;
			}
			case 2:
			{
				if (collectionLineData == null)
				{
					collectionLineData = new TheWallData.Data.CollectionLineData();
					ProtoReader.NoteObject(collectionLineData, reader);
				}
				List<TheWallData.Data.CollectionItemData> list = collectionLineData.items;
				List<TheWallData.Data.CollectionItemData> list2 = list;
				if (list == null)
				{
					list = new List<TheWallData.Data.CollectionItemData>();
				}
				// Repeated items arrive as consecutive fields with the same number. The loop keeps
				// reading while the next header matches, so three items under field 2 become three
				// Add calls from one case entry.
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<TheWallData.Data.CollectionItemData> list3 = list;
					subItemToken = ProtoReader.StartSubItem(reader);
					// Each item is read into a fresh object (null is passed) and then cast, so the
					// nested data must really be a CollectionItemData or the cast throws.
					TheWallData.Data.CollectionItemData item = (TheWallData.Data.CollectionItemData)ProtobufSerializer.ReadGameData(null, reader);
					ProtoReader.EndSubItem(subItemToken, reader);
					list3.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				// The list is assigned back only when a new one was created here; an existing list
				// was filled in place, so writing it again would change nothing.
				list2 = ((list2 == list) ? null : list);
				if (list2 != null)
				{
					collectionLineData.items = list2;
				}
				continue;
			}
			case 3:
			{
				if (collectionLineData == null)
				{
					collectionLineData = new TheWallData.Data.CollectionLineData();
					ProtoReader.NoteObject(collectionLineData, reader);
				}
				SolvaRexData.GameDataReference<TheWallData.Data.ShareStoryData> storyData = collectionLineData.storyData;
				subItemToken = ProtoReader.StartSubItem(reader);
				SolvaRexData.GameDataReference<TheWallData.Data.ShareStoryData> gameDataReference = (SolvaRexData.GameDataReference<TheWallData.Data.ShareStoryData>)ProtobufSerializer.ReadGameDataReference(storyData, reader);
				ProtoReader.EndSubItem(subItemToken, reader);
				SolvaRexData.GameDataReference<TheWallData.Data.ShareStoryData> gameDataReference2 = gameDataReference;
				if (gameDataReference2 != null)
				{
					collectionLineData.storyData = gameDataReference2;
				}
				continue;
			}
			}
			// Unknown field numbers are skipped so data written with extra fields still loads. The
			// object is still created first, so a message that holds only unknown fields does not
			// come back null.
			if (collectionLineData == null)
			{
				collectionLineData = new TheWallData.Data.CollectionLineData();
				ProtoReader.NoteObject(collectionLineData, reader);
			}
			reader.SkipField();
		}
		// An empty message, with no fields at all, still yields a new default instance rather than
		// null. Callers can rely on a non-null result.
		if (collectionLineData == null)
		{
			collectionLineData = new TheWallData.Data.CollectionLineData();
			ProtoReader.NoteObject(collectionLineData, reader);
		}
		return collectionLineData;
	}

	private static void WriteCollectionTreeData(TheWallData.Data.CollectionTreeData obj, ProtoWriter writer)
	{
		// Only the exact type is accepted. A derived instance would lose its extra state here, so
		// it is rejected instead of being written silently as the base type.
		if (obj.GetType() != typeof(TheWallData.Data.CollectionTreeData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.CollectionTreeData), obj.GetType());
		}
		List<TheWallData.Data.CollectionGroupData> list = obj.collectionGroups;
		// A null list writes nothing, and neither does an empty one. After reading, both come back
		// as a list that is null or left unchanged, so null and empty are not told apart on the
		// wire.
		if (list == null)
		{
			return;
		}
		List<TheWallData.Data.CollectionGroupData> list2 = list;
		using (List<TheWallData.Data.CollectionGroupData>.Enumerator enumerator = list2.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				TheWallData.Data.CollectionGroupData collectionGroupData = enumerator.Current;
				// Each group gets its own field 1 header, the repeated layout that the reader loop
				// takes apart with TryReadFieldHeader.
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(collectionGroupData, writer);
				ProtobufSerializer.WriteGameData(collectionGroupData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	private static TheWallData.Data.CollectionTreeData ReadCollectionTreeData(TheWallData.Data.CollectionTreeData collectionTreeData, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (collectionTreeData == null)
				{
					collectionTreeData = new TheWallData.Data.CollectionTreeData();
					ProtoReader.NoteObject(collectionTreeData, reader);
				}
				List<TheWallData.Data.CollectionGroupData> list = collectionTreeData.collectionGroups;
				List<TheWallData.Data.CollectionGroupData> list2 = list;
				if (list == null)
				{
					list = new List<TheWallData.Data.CollectionGroupData>();
				}
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<TheWallData.Data.CollectionGroupData> list3 = list;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					TheWallData.Data.CollectionGroupData item = (TheWallData.Data.CollectionGroupData)ProtobufSerializer.ReadGameData(null, reader);
					ProtoReader.EndSubItem(token, reader);
					list3.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				// As in the other list readers, only a newly created list is stored back on the
				// object.
				list2 = ((list2 == list) ? null : list);
				if (list2 != null)
				{
					collectionTreeData.collectionGroups = list2;
				}
			}
			else
			{
				if (collectionTreeData == null)
				{
					collectionTreeData = new TheWallData.Data.CollectionTreeData();
					ProtoReader.NoteObject(collectionTreeData, reader);
				}
				reader.SkipField();
			}
		}
		if (collectionTreeData == null)
		{
			collectionTreeData = new TheWallData.Data.CollectionTreeData();
			ProtoReader.NoteObject(collectionTreeData, reader);
		}
		return collectionTreeData;
	}

	private static void WriteConfigData(ConfigData obj, ProtoWriter writer)
	{
		// No fields are written, so ConfigData always serializes to an empty message apart from
		// this type check.
		if (obj.GetType() != typeof(ConfigData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ConfigData), obj.GetType());
		}
	}

	private static ConfigData ReadConfigData(ConfigData configData, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			// Every field of ConfigData is skipped. Reading only creates the instance, so any
			// stored values are dropped.
			if (configData == null)
			{
				configData = new ConfigData();
				ProtoReader.NoteObject(configData, reader);
			}
			reader.SkipField();
		}
		if (configData == null)
		{
			configData = new ConfigData();
			ProtoReader.NoteObject(configData, reader);
		}
		return configData;
	}

	private static void WriteCostData(TheWallData.Data.CostData obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(TheWallData.Data.CostData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.CostData), obj.GetType());
		}
		// The currency is always written, even when it is None (0). On the wire, each enum member
		// maps to the fixed numbers 0 to 10, and the reader switch must use the same numbers.
		TheWallData.Data.Currencies currency = obj.currency;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		TheWallData.Data.Currencies currencies = currency;
		if (currencies != TheWallData.Data.Currencies.Gold)
		{
			if (currencies != TheWallData.Data.Currencies.Diamonds)
			{
				if (currencies != TheWallData.Data.Currencies.Upgrade)
				{
					if (currencies != TheWallData.Data.Currencies.Point)
					{
						if (currencies != TheWallData.Data.Currencies.Nutrition)
						{
							if (currencies != TheWallData.Data.Currencies.FreePoint)
							{
								if (currencies != TheWallData.Data.Currencies.vipPoint)
								{
									if (currencies != TheWallData.Data.Currencies.FreeTry)
									{
										if (currencies != TheWallData.Data.Currencies.Random)
										{
											if (currencies != TheWallData.Data.Currencies.Irrational)
											{
												if (currencies != TheWallData.Data.Currencies.None)
												{
													// A value outside the listed members, such as a cast
													// integer, throws here instead of writing an
													// unreadable number.
													ProtoWriter.ThrowEnumException(writer, currency);
												}
												else
												{
													ProtoWriter.WriteInt32(0, writer);
												}
											}
											else
											{
												ProtoWriter.WriteInt32(10, writer);
											}
										}
										else
										{
											ProtoWriter.WriteInt32(9, writer);
										}
									}
									else
									{
										ProtoWriter.WriteInt32(8, writer);
									}
								}
								else
								{
									ProtoWriter.WriteInt32(7, writer);
								}
							}
							else
							{
								ProtoWriter.WriteInt32(6, writer);
							}
						}
						else
						{
							ProtoWriter.WriteInt32(5, writer);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(4, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(3, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(2, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(1, writer);
		}
		// amount and paid are always written, zeros included, so a reader that receives them
		// overwrites whatever values it started with.
		int amount = obj.amount;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(amount, writer);
		int paid = obj.paid;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(paid, writer);
		SolvaRexData.GameDataReference<TheWallData.Data.GenericResource> genericResource = obj.genericResource;
		// A null reference and null strings are left out entirely, so reading keeps whatever the
		// target object already holds for those fields.
		if (genericResource != null)
		{
			SolvaRexData.GameDataReference<TheWallData.Data.GenericResource> value = genericResource;
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(value, writer);
			ProtobufSerializer.WriteGameDataReference(value, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		string bundleID = obj.bundleID;
		if (bundleID != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			ProtoWriter.WriteString(bundleID, writer);
		}
		string trackingEventID = obj.trackingEventID;
		if (trackingEventID != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			ProtoWriter.WriteString(trackingEventID, writer);
		}
	}

	private static TheWallData.Data.CostData ReadCostData(TheWallData.Data.CostData costData, ProtoReader reader)
	{
		// This starts at the enum default so the compiler sees it as assigned. Every case that
		// reaches the assignment sets it first, because the default branch throws.
		TheWallData.Data.Currencies currencies = default(TheWallData.Data.Currencies);
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (costData == null)
				{
					costData = new TheWallData.Data.CostData();
					ProtoReader.NoteObject(costData, reader);
				}
				int num2 = reader.ReadInt32();
				switch (num2)
				{
				case 0:
					currencies = TheWallData.Data.Currencies.None;
					break;
				case 1:
					currencies = TheWallData.Data.Currencies.Gold;
					break;
				case 2:
					currencies = TheWallData.Data.Currencies.Diamonds;
					break;
				case 3:
					currencies = TheWallData.Data.Currencies.Upgrade;
					break;
				case 4:
					currencies = TheWallData.Data.Currencies.Point;
					break;
				case 5:
					currencies = TheWallData.Data.Currencies.Nutrition;
					break;
				case 6:
					currencies = TheWallData.Data.Currencies.FreePoint;
					break;
				case 7:
					currencies = TheWallData.Data.Currencies.vipPoint;
					break;
				case 8:
					currencies = TheWallData.Data.Currencies.FreeTry;
					break;
				case 9:
					currencies = TheWallData.Data.Currencies.Random;
					break;
				case 10:
					currencies = TheWallData.Data.Currencies.Irrational;
					break;
				default:
					// An unknown currency number throws rather than mapping to None. Adding a
					// currency therefore needs matching entries in both the writer and this
					// switch.
					reader.ThrowEnumException(typeof(TheWallData.Data.Currencies), num2);
					break;
				}
				costData.currency = currencies;
				continue;
			}
			case 2:
			{
				if (costData == null)
				{
					costData = new TheWallData.Data.CostData();
					ProtoReader.NoteObject(costData, reader);
				}
				int amount = reader.ReadInt32();
				costData.amount = amount;
				continue;
			}
			case 3:
			{
				if (costData == null)
				{
					costData = new TheWallData.Data.CostData();
					ProtoReader.NoteObject(costData, reader);
				}
				int paid = reader.ReadInt32();
				costData.paid = paid;
				continue;
			}
			case 4:
			{
				if (costData == null)
				{
					costData = new TheWallData.Data.CostData();
					ProtoReader.NoteObject(costData, reader);
				}
				SolvaRexData.GameDataReference<TheWallData.Data.GenericResource> genericResource = costData.genericResource;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				SolvaRexData.GameDataReference<TheWallData.Data.GenericResource> gameDataReference = (SolvaRexData.GameDataReference<TheWallData.Data.GenericResource>)ProtobufSerializer.ReadGameDataReference(genericResource, reader);
				ProtoReader.EndSubItem(token, reader);
				SolvaRexData.GameDataReference<TheWallData.Data.GenericResource> gameDataReference2 = gameDataReference;
				if (gameDataReference2 != null)
				{
					costData.genericResource = gameDataReference2;
				}
				continue;
			}
			case 5:
			{
				if (costData == null)
				{
					costData = new TheWallData.Data.CostData();
					ProtoReader.NoteObject(costData, reader);
				}
				string text = reader.ReadString();
				// Strings are assigned only when non-null, so an existing value is never replaced
				// by null.
				if (text != null)
				{
					costData.bundleID = text;
				}
				continue;
			}
			case 6:
			{
				if (costData == null)
				{
					costData = new TheWallData.Data.CostData();
					ProtoReader.NoteObject(costData, reader);
				}
				string text2 = reader.ReadString();
				if (text2 != null)
				{
					costData.trackingEventID = text2;
				}
				continue;
			}
			}
			if (costData == null)
			{
				costData = new TheWallData.Data.CostData();
				ProtoReader.NoteObject(costData, reader);
			}
			reader.SkipField();
		}
		if (costData == null)
		{
			costData = new TheWallData.Data.CostData();
			ProtoReader.NoteObject(costData, reader);
		}
		return costData;
	}

	private static void WriteCraftingSlotData(TheWallData.Data.CraftingSlotData obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(TheWallData.Data.CraftingSlotData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.CraftingSlotData), obj.GetType());
		}
		SolvaRexData.GameDataReference<TheWallData.Data.GenericResource> resourceProduce = obj.resourceProduce;
		// Optional references are written only when present; maxCapacity below is always written,
		// even when it is zero.
		if (resourceProduce != null)
		{
			SolvaRexData.GameDataReference<TheWallData.Data.GenericResource> value = resourceProduce;
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(value, writer);
			ProtobufSerializer.WriteGameDataReference(value, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		SolvaRexData.GameDataReference<TheWallData.Data.BattleItemData> itemProduce = obj.itemProduce;
		if (itemProduce != null)
		{
			SolvaRexData.GameDataReference<TheWallData.Data.BattleItemData> value2 = itemProduce;
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token2 = ProtoWriter.StartSubItem(value2, writer);
			ProtobufSerializer.WriteGameDataReference(value2, writer);
			ProtoWriter.EndSubItem(token2, writer);
		}
		// Field order here, 1, 2 then 3, does not matter to the reader, which dispatches on the
		// field number.
		int maxCapacity = obj.maxCapacity;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(maxCapacity, writer);
	}

	private static TheWallData.Data.CraftingSlotData ReadCraftingSlotData(TheWallData.Data.CraftingSlotData craftingSlotData, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (craftingSlotData == null)
				{
					craftingSlotData = new TheWallData.Data.CraftingSlotData();
					ProtoReader.NoteObject(craftingSlotData, reader);
				}
				SolvaRexData.GameDataReference<TheWallData.Data.GenericResource> resourceProduce = craftingSlotData.resourceProduce;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				SolvaRexData.GameDataReference<TheWallData.Data.GenericResource> gameDataReference = (SolvaRexData.GameDataReference<TheWallData.Data.GenericResource>)ProtobufSerializer.ReadGameDataReference(resourceProduce, reader);
				ProtoReader.EndSubItem(token, reader);
				SolvaRexData.GameDataReference<TheWallData.Data.GenericResource> gameDataReference2 = gameDataReference;
				if (gameDataReference2 != null)
				{
					craftingSlotData.resourceProduce = gameDataReference2;
				}
				continue;
			}
			case 2:
			{
				if (craftingSlotData == null)
				{
					craftingSlotData = new TheWallData.Data.CraftingSlotData();
					ProtoReader.NoteObject(craftingSlotData, reader);
				}
				SolvaRexData.GameDataReference<TheWallData.Data.BattleItemData> itemProduce = craftingSlotData.itemProduce;
				SubItemToken token2 = ProtoReader.StartSubItem(reader);
				SolvaRexData.GameDataReference<TheWallData.Data.BattleItemData> gameDataReference3 = (SolvaRexData.GameDataReference<TheWallData.Data.BattleItemData>)ProtobufSerializer.ReadGameDataReference(itemProduce, reader);
				ProtoReader.EndSubItem(token2, reader);
				SolvaRexData.GameDataReference<TheWallData.Data.BattleItemData> gameDataReference4 = gameDataReference3;
				if (gameDataReference4 != null)
				{
					craftingSlotData.itemProduce = gameDataReference4;
				}
				continue;
			}
			case 3:
			{
				if (craftingSlotData == null)
				{
					craftingSlotData = new TheWallData.Data.CraftingSlotData();
					ProtoReader.NoteObject(craftingSlotData, reader);
				}
				int maxCapacity = reader.ReadInt32();
				craftingSlotData.maxCapacity = maxCapacity;
				continue;
			}
			}
			if (craftingSlotData == null)
			{
				craftingSlotData = new TheWallData.Data.CraftingSlotData();
				ProtoReader.NoteObject(craftingSlotData, reader);
			}
			reader.SkipField();
		}
		if (craftingSlotData == null)
		{
			craftingSlotData = new TheWallData.Data.CraftingSlotData();
			ProtoReader.NoteObject(craftingSlotData, reader);
		}
		return craftingSlotData;
	}

	private static void WriteDungeonGroup(TheWallData.Data.DungeonGroup obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(TheWallData.Data.DungeonGroup))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.DungeonGroup), obj.GetType());
		}
		string name = obj.name;
		if (name != null)
		{
			string value = name;
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(value, writer);
		}
		// Returning early on a null list is safe only because the name has already been written;
		// anything added later must not go after this return.
		List<TheWallData.Data.BattleSequenceData> list = obj.dungeons;
		if (list == null)
		{
			return;
		}
		List<TheWallData.Data.BattleSequenceData> list2 = list;
		using (List<TheWallData.Data.BattleSequenceData>.Enumerator enumerator = list2.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				TheWallData.Data.BattleSequenceData battleSequenceData = enumerator.Current;
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(battleSequenceData, writer);
				ProtobufSerializer.WriteGameData(battleSequenceData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	private static TheWallData.Data.DungeonGroup ReadDungeonGroup(TheWallData.Data.DungeonGroup dungeonGroup, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			// Field 1 is the name, field 2 the repeated dungeons; everything else is skipped.
			if (num != 1)
			{
				if (num != 2)
				{
					if (dungeonGroup == null)
					{
						dungeonGroup = new TheWallData.Data.DungeonGroup();
						ProtoReader.NoteObject(dungeonGroup, reader);
					}
					reader.SkipField();
				}
				else
				{
					if (dungeonGroup == null)
					{
						dungeonGroup = new TheWallData.Data.DungeonGroup();
						ProtoReader.NoteObject(dungeonGroup, reader);
					}
					List<TheWallData.Data.BattleSequenceData> list = dungeonGroup.dungeons;
					List<TheWallData.Data.BattleSequenceData> list2 = list;
					if (list == null)
					{
						list = new List<TheWallData.Data.BattleSequenceData>();
					}
					int fieldNumber = reader.FieldNumber;
					do
					{
						List<TheWallData.Data.BattleSequenceData> list3 = list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Dungeons are read as fresh objects and cast to BattleSequenceData, so
						// mismatched nested data throws here.
						TheWallData.Data.BattleSequenceData item = (TheWallData.Data.BattleSequenceData)ProtobufSerializer.ReadGameData(null, reader);
						ProtoReader.EndSubItem(token, reader);
						list3.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					list2 = ((list2 == list) ? null : list);
					if (list2 != null)
					{
						dungeonGroup.dungeons = list2;
					}
				}
			}
			else
			{
				if (dungeonGroup == null)
				{
					dungeonGroup = new TheWallData.Data.DungeonGroup();
					ProtoReader.NoteObject(dungeonGroup, reader);
				}
				string name = reader.ReadString();
				if (name != null)
				{
					dungeonGroup.name = name;
				}
			}
		}
		if (dungeonGroup == null)
		{
			dungeonGroup = new TheWallData.Data.DungeonGroup();
			ProtoReader.NoteObject(dungeonGroup, reader);
		}
		return dungeonGroup;
	}
}
