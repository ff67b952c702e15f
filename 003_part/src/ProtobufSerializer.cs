/*
 * Reads and writes game data types in protobuf format through protobuf-net's ProtoWriter and
 * ProtoReader. Each Write method emits a type's fields under fixed tag numbers, and its matching
 * Read method builds an instance from those fields or merges them into one that is passed in.
 * Polymorphism is handled by the base-type routines: WriteGameData and ReadGameData, the
 * GameDataReference pair, BasicDefinitionData, ArmyUnitDefinitionData and CurrencyPackData. These
 * wrap a subtype's own fields in a sub-item under a tag that is a multiple of 100 and write the
 * base fields after it. Every nested message sits between a StartSubItem/EndSubItem pair on both
 * sides, and tags and wire types must match between each Write and Read pair. The class readers
 * create their instance on the first field, register it with NoteObject, skip unknown fields and
 * never return null.
 */
using System;
using System.Collections.Generic;
using AssemblyCSharp;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Reads a CollectionLineData message: field 1 is reward, field 2 is the repeated items and
	/// field 3 is storyData, mirroring WriteCollectionLineData. A non-null argument is filled in
	/// place, so fields absent from the data keep their old values. A null argument is replaced by
	/// a new instance, created at the first field or, for an empty message, after the loop, so the
	/// result is never null.
	/// </summary>
	private static TheWallData.Data.CollectionLineData ReadCollectionLineData(TheWallData.Data.CollectionLineData collectionLineData, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the current sub-item or stream, which ends the
		// loop. Any positive number is a field tag to dispatch on.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			SubItemToken subItemToken;
			switch (num)
			{
			case 1:
			{
				// Each branch creates and registers the instance before touching it. Whichever
				// field comes first in the data does the creation, and later branches find the
				// instance ready.
				if (collectionLineData == null)
				{
					collectionLineData = new TheWallData.Data.CollectionLineData();
					// NoteObject registers the new instance with the reader before any of its
					// fields are read; every reader in this class keeps that order.
					ProtoReader.NoteObject(collectionLineData, reader);
				}
				TheWallData.Data.RewardData reward = collectionLineData.reward;
				// The reward is a nested message. StartSubItem limits the reader to its bytes, and
				// EndSubItem checks they were consumed and restores the outer limit, so the two
				// calls must stay paired around the nested read.
				subItemToken = ProtoReader.StartSubItem(reader);
				// The current reward is passed in, so a second field 1 in the data merges into it
				// instead of replacing it.
				TheWallData.Data.RewardData rewardData = ProtobufSerializer.ReadRewardData(reward, reader);
				ProtoReader.EndSubItem(subItemToken, reader);
				TheWallData.Data.RewardData rewardData2 = rewardData;
				// Only a non-null result is stored; otherwise the field keeps its old value.
				if (rewardData2 != null)
				{
					collectionLineData.reward = rewardData2;
				}
				// continue goes back to the loop head, so only tags that match no case reach the
				// skip code after the switch.
				continue;
			}
			case 2:
			{
				if (collectionLineData == null)
				{
					collectionLineData = new TheWallData.Data.CollectionLineData();
					ProtoReader.NoteObject(collectionLineData, reader);
				}
				// list2 remembers the list the object already had, possibly null, so that after
				// reading the code can tell whether a new list was made.
				List<TheWallData.Data.CollectionItemData> list = collectionLineData.items;
				List<TheWallData.Data.CollectionItemData> list2 = list;
				if (list == null)
				{
					list = new List<TheWallData.Data.CollectionItemData>();
				}
				// The field number is saved so the do/while below can gather consecutive elements
				// with the same tag without going back through the switch.
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<TheWallData.Data.CollectionItemData> list3 = list;
					subItemToken = ProtoReader.StartSubItem(reader);
					// Each element is read through the GameData base reader starting from null, so
					// its type comes from the subtype tag in the data. The cast throws
					// InvalidCastException if that tag picks a type other than CollectionItemData.
					TheWallData.Data.CollectionItemData item = (TheWallData.Data.CollectionItemData)ProtobufSerializer.ReadGameData(null, reader);
					ProtoReader.EndSubItem(subItemToken, reader);
					list3.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				// If the existing list was reused, elements were appended in place and nothing
				// needs storing; only a newly made list is assigned. Example: with items null and
				// three consecutive field-2 entries, a new list of 3 is created and assigned. With
				// items holding 2 and one incoming entry, the same list now holds 3 and no
				// assignment happens.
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
				// storyData goes through the non-generic reference reader, which returns the base
				// reference type. The cast to the ShareStoryData form succeeds when the data
				// carries tag 500, which ReadGameDataReference maps to that form, or when the
				// passed reference already has it.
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
			// Any tag not handled above falls through to here. The instance is still created, so a
			// message holding only unknown fields yields an object, and SkipField discards the
			// field's payload whatever its wire type.
			if (collectionLineData == null)
			{
				collectionLineData = new TheWallData.Data.CollectionLineData();
				ProtoReader.NoteObject(collectionLineData, reader);
			}
			reader.SkipField();
		}
		// Reached when the message had no fields at all; an empty sub-item still yields a new,
		// registered instance.
		if (collectionLineData == null)
		{
			collectionLineData = new TheWallData.Data.CollectionLineData();
			ProtoReader.NoteObject(collectionLineData, reader);
		}
		return collectionLineData;
	}

	/// <summary>
	/// Writes the collectionGroups list as repeated field 1, one sub-item per group, each through
	/// WriteGameData so the element carries its subtype tag. A null list and an empty list both
	/// write nothing, so ReadCollectionTreeData cannot tell the two apart.
	/// </summary>
	private static void WriteCollectionTreeData(TheWallData.Data.CollectionTreeData obj, ProtoWriter writer)
	{
		// Only the exact type is accepted. A class derived from CollectionTreeData has no tag of
		// its own here, so ThrowUnexpectedSubtype throws instead of writing it without its extra
		// fields.
		if (obj.GetType() != typeof(TheWallData.Data.CollectionTreeData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.CollectionTreeData), obj.GetType());
		}
		List<TheWallData.Data.CollectionGroupData> list = obj.collectionGroups;
		// The early return skips nothing else only because this list is the last field written. A
		// field added after it would be silently left out whenever the list is null.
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
				// Field 1 with the String wire type marks a length-prefixed sub-item; the reader's
				// list loop expects exactly this tag.
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				// The group is passed to StartSubItem for the writer's recursion check while its
				// contents are written. WriteGameData adds tag 1300 inside, which lets the reader
				// rebuild a CollectionGroupData.
				SubItemToken token = ProtoWriter.StartSubItem(collectionGroupData, writer);
				ProtobufSerializer.WriteGameData(collectionGroupData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	/// <summary>
	/// Reads repeated field 1 into collectionGroups, appending to any existing list, and skips
	/// every other tag. It follows the same lazy-create, skip-unknown and never-null rules as
	/// ReadCollectionLineData.
	/// </summary>
	private static TheWallData.Data.CollectionTreeData ReadCollectionTreeData(TheWallData.Data.CollectionTreeData collectionTreeData, ProtoReader reader)
	{
		int num;
		// An if/else on the tag stands in for a switch because only one field number is known.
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
					// Elements are read as GameData and cast, so each must carry the 1300 tag that
					// WriteGameData emits for CollectionGroupData, or the cast throws.
					TheWallData.Data.CollectionGroupData item = (TheWallData.Data.CollectionGroupData)ProtobufSerializer.ReadGameData(null, reader);
					ProtoReader.EndSubItem(token, reader);
					list3.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				// A new list is stored only when one was created here; an existing list has
				// already been appended to in place.
				list2 = ((list2 == list) ? null : list);
				if (list2 != null)
				{
					collectionTreeData.collectionGroups = list2;
				}
			}
			else
			{
				// Unknown tags still force creation of the instance before being skipped, so the
				// returned object is never null.
				if (collectionTreeData == null)
				{
					collectionTreeData = new TheWallData.Data.CollectionTreeData();
					ProtoReader.NoteObject(collectionTreeData, reader);
				}
				reader.SkipField();
			}
		}
		// An empty tree message still returns a new, registered CollectionTreeData.
		if (collectionTreeData == null)
		{
			collectionTreeData = new TheWallData.Data.CollectionTreeData();
			ProtoReader.NoteObject(collectionTreeData, reader);
		}
		return collectionTreeData;
	}

	/// <summary>
	/// ConfigData has no serialized fields. The writer only checks the exact type and emits
	/// nothing, so the message is an empty sub-item.
	/// </summary>
	private static void WriteConfigData(ConfigData obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ConfigData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ConfigData), obj.GetType());
		}
	}

	/// <summary>
	/// Every field in the data is skipped. An instance is still created, registered and returned,
	/// even for an empty message.
	/// </summary>
	private static ConfigData ReadConfigData(ConfigData configData, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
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

	/// <summary>
	/// Writes field 1 (currency), field 2 (amount) and field 3 (paid) as varints on every call,
	/// zero values included. Fields 4 to 6 are written only when non-null. ReadCostData reads the
	/// same numbers and wire types.
	/// </summary>
	private static void WriteCostData(TheWallData.Data.CostData obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(TheWallData.Data.CostData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.CostData), obj.GetType());
		}
		TheWallData.Data.Currencies currency = obj.currency;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		TheWallData.Data.Currencies currencies = currency;
		// Currencies map to fixed wire numbers: None 0, Gold 1, Diamonds 2, Upgrade 3, Point 4,
		// Nutrition 5, FreePoint 6, vipPoint 7, FreeTry 8, Random 9, Irrational 10. For example, a
		// cost in Diamonds is written as field 1 with varint 2, and ReadCostData turns 2 back into
		// Diamonds. The wire number is chosen by this comparison chain rather than taken from the
		// enum value, so both tables must change together.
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
													// Reached for any value that is none of the eleven
													// members compared above.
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
		// amount and paid are written even when zero, so the reader always sees them.
		int amount = obj.amount;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		// WriteInt32 under the Variant wire type follows protobuf's int32 encoding, so a negative
		// amount takes ten bytes on the wire.
		ProtoWriter.WriteInt32(amount, writer);
		int paid = obj.paid;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(paid, writer);
		// The reference goes through the generic overload, which forwards to the base writer. It
		// emits tag 2000 for GenericResource as an empty sub-item, followed by the ID.
		SolvaRexData.GameDataReference<TheWallData.Data.GenericResource> genericResource = obj.genericResource;
		if (genericResource != null)
		{
			SolvaRexData.GameDataReference<TheWallData.Data.GenericResource> value = genericResource;
			// Field 4 uses the String wire type because the reference is a length-prefixed
			// sub-item.
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(value, writer);
			ProtobufSerializer.WriteGameDataReference(value, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// Strings are omitted when null, so the reader leaves bundleID unchanged in that case; an
		// empty string is still written.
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

	/// <summary>
	/// Reads CostData fields 1 to 6, mapping the currency number back through the same table
	/// WriteCostData uses. Unknown tags are skipped, and an absent field leaves the instance's
	/// value as it was.
	/// </summary>
	private static TheWallData.Data.CostData ReadCostData(TheWallData.Data.CostData costData, ProtoReader reader)
	{
		// currencies lives outside the loop and starts at the enum default. Every case of the
		// switch below that does not throw sets it before the assignment.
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
				// A number outside 0 to 10, for example 11, goes to ThrowEnumException, so an
				// unlisted currency in the data fails the read instead of being stored.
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
					reader.ThrowEnumException(typeof(TheWallData.Data.Currencies), num2);
					break;
				}
				// The currency is stored each time field 1 appears, so if the field is repeated
				// the last one wins.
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
				// The existing reference is handed to the reader so it can be kept and filled. The
				// cast to the GenericResource form needs tag 2000 in the data or an already typed
				// reference.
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
				// A null result is not stored, leaving any previous bundleID in place; field 6
				// below behaves the same for trackingEventID.
				string text = reader.ReadString();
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

	/// <summary>
	/// Writes resourceProduce (field 1) and itemProduce (field 2) as reference sub-items when
	/// non-null, then maxCapacity (field 3) as a varint every time, zero included.
	/// </summary>
	private static void WriteCraftingSlotData(TheWallData.Data.CraftingSlotData obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(TheWallData.Data.CraftingSlotData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.CraftingSlotData), obj.GetType());
		}
		SolvaRexData.GameDataReference<TheWallData.Data.GenericResource> resourceProduce = obj.resourceProduce;
		if (resourceProduce != null)
		{
			SolvaRexData.GameDataReference<TheWallData.Data.GenericResource> value = resourceProduce;
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(value, writer);
			// This call goes through the generic overload, so the sub-item holds tag 2000 for
			// GenericResource and then the ID; itemProduce below gets tag 2100.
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
		// maxCapacity is written last and unconditionally; the reader overwrites its value
		// whenever field 3 appears.
		int maxCapacity = obj.maxCapacity;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(maxCapacity, writer);
	}

	/// <summary>
	/// Reads the three CraftingSlotData fields back. The two reference fields keep their old value
	/// if the nested reader returns null, and unknown tags are skipped.
	/// </summary>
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
				// The cast needs tag 2000 in the data; field 2 below likewise needs tag 2100 for
				// the BattleItemData form.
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
				// maxCapacity is a plain int32 varint, read as is with no range check.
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

	/// <summary>
	/// Writes name as field 1 when non-null, then each BattleSequenceData in dungeons as repeated
	/// field 2 through WriteGameData, so every element carries tag 600.
	/// </summary>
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
		List<TheWallData.Data.BattleSequenceData> list = obj.dungeons;
		// Returning here skips nothing else only because dungeons is the last field. A null list
		// and an empty list both produce no field 2.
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
				// Each element gets its own field-2 header, which is what lets the reader's
				// TryReadFieldHeader loop pick up consecutive entries.
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(battleSequenceData, writer);
				ProtobufSerializer.WriteGameData(battleSequenceData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	/// <summary>
	/// Reads field 1 (name) and repeated field 2 (dungeons), skipping other tags. The nested if
	/// chain on num plays the role of a switch, with the unknown-tag branch checked first.
	/// </summary>
	private static TheWallData.Data.DungeonGroup ReadDungeonGroup(TheWallData.Data.DungeonGroup dungeonGroup, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			// Any tag other than 1 and 2 ends up in the innermost branch and is skipped.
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
						// Elements are read as GameData from null and cast, so each must carry tag
						// 600 for BattleSequenceData or the cast throws.
						TheWallData.Data.BattleSequenceData item = (TheWallData.Data.BattleSequenceData)ProtobufSerializer.ReadGameData(null, reader);
						ProtoReader.EndSubItem(token, reader);
						list3.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					// Only a list made here is stored; an existing list was appended to directly.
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
				// A null result leaves the previous name in place.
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

	/// <summary>
	/// Writes any GameData in two steps. First, the runtime type is matched against the known
	/// subtypes and, on a match, its own fields go into a sub-item under that subtype's tag; then
	/// the shared ID is written as field 1. Because is also matches derived classes, if one listed
	/// type derived from another, the order of the branches would decide which tag it gets. A type
	/// that matches no branch and is not GameData itself makes ThrowUnexpectedSubtype throw.
	/// </summary>
	private static void WriteGameData(SolvaRexData.GameData obj, ProtoWriter dest)
	{
		// Subtype tags, each written as a sub-item before own field 1 (ID): 100 ArmorData, 200 ArmyUnitData,
		// 300 BattleArenaData, 400 BattleIAData, 500 BattleItemData, 600 BattleSequenceData,
		// 700 BattleSupportData, 800 BeastData, 900 BuildingData, 1000 CitizenData, 1100 CityData,
		// 1200 ShareStoryData, 1300 CollectionGroupData, 1400 CollectionItemData, 1500 CollectionLineData,
		// 1600 CollectionTreeData, 1700 DungeonGroup, 1800 GachaData, 1900 GameValues, 2000 GameValuesSet,
		// 2100 GenericResource, 2200 HeritageData, 2300 HeroData, 2400 IslandData, 2500 LegionData,
		// 2600 LocalNotificationData, 2700 QuestData, 2800 ResourcesPackData,
		// 2900 SkillData (3000 SkillDataReference is written inside SkillData), 3100 TownData,
		// 3200 TutorialData, 3300 XpTableData, 3400 CraftingCostData, 3500 ResearchGroupData,
		// 3600 ResearchItemData, 3700 RitualData, 3800 SacrificeData, 3900 GameNotificationData,
		// 4000 CampaignData, 4100 CurrencyConversionRate, 4200 LootPoolData, 4300 EventData,
		// 4400 TipsCategoryData, 4500 QuestRandomPoolData, 4600 LeaderBoardDefinitionData,
		// 4700 LeaderBoardRewardData, 4800 MailData, 4900 ObjectiveData, 5000 PopUpData,
		// 5100 LocalMessageData, 5200 QuizzPoolData, 5300 DailyAdventureData, 5400 DailyAdventureCategoryData,
		// 5500 WheelGiftPoolData, 5600 BoatMissionPool, 5700 AdditionalPackageData, 5800 ArenaLeagueData,
		// 5900 ArenaData, 6000 EditableBadgeData, 6100 EditableBadgeListData, 6200 SoundData,
		// 6300 LocalizedStringData.
		if (obj is TheWallData.Data.ArmorData) { ProtoWriter.WriteFieldHeader(100, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteArmorData((TheWallData.Data.ArmorData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.ArmyUnitData) { ProtoWriter.WriteFieldHeader(200, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteArmyUnitData((TheWallData.Data.ArmyUnitData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.BattleArenaData) { ProtoWriter.WriteFieldHeader(300, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteBattleArenaData((TheWallData.Data.BattleArenaData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.BattleIAData) { ProtoWriter.WriteFieldHeader(400, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteBattleIAData((TheWallData.Data.BattleIAData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.BattleItemData) { ProtoWriter.WriteFieldHeader(500, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteBattleItemData((TheWallData.Data.BattleItemData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.BattleSequenceData) { ProtoWriter.WriteFieldHeader(600, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteBattleSequenceData((TheWallData.Data.BattleSequenceData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.BattleSupportData) { ProtoWriter.WriteFieldHeader(700, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteBattleSupportData((TheWallData.Data.BattleSupportData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.BeastData) { ProtoWriter.WriteFieldHeader(800, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteBeastData((TheWallData.Data.BeastData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.BuildingData) { ProtoWriter.WriteFieldHeader(900, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteBuildingData((TheWallData.Data.BuildingData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.CitizenData) { ProtoWriter.WriteFieldHeader(1000, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteCitizenData((TheWallData.Data.CitizenData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.CityData) { ProtoWriter.WriteFieldHeader(1100, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteCityData((TheWallData.Data.CityData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.ShareStoryData) { ProtoWriter.WriteFieldHeader(1200, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteShareStoryData((TheWallData.Data.ShareStoryData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.CollectionGroupData) { ProtoWriter.WriteFieldHeader(1300, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteCollectionGroupData((TheWallData.Data.CollectionGroupData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.CollectionItemData) { ProtoWriter.WriteFieldHeader(1400, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteCollectionItemData((TheWallData.Data.CollectionItemData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.CollectionLineData) { ProtoWriter.WriteFieldHeader(1500, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteCollectionLineData((TheWallData.Data.CollectionLineData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.CollectionTreeData) { ProtoWriter.WriteFieldHeader(1600, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteCollectionTreeData((TheWallData.Data.CollectionTreeData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.DungeonGroup) { ProtoWriter.WriteFieldHeader(1700, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteDungeonGroup((TheWallData.Data.DungeonGroup)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.GachaData) { ProtoWriter.WriteFieldHeader(1800, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteGachaData((TheWallData.Data.GachaData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.GameValues) { ProtoWriter.WriteFieldHeader(1900, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteGameValues((TheWallData.Data.GameValues)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.GameValuesSet) { ProtoWriter.WriteFieldHeader(2000, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteGameValuesSet((TheWallData.Data.GameValuesSet)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.GenericResource) { ProtoWriter.WriteFieldHeader(2100, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteGenericResource((TheWallData.Data.GenericResource)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.HeritageData) { ProtoWriter.WriteFieldHeader(2200, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteHeritageData((TheWallData.Data.HeritageData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.HeroData) { ProtoWriter.WriteFieldHeader(2300, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteHeroData((TheWallData.Data.HeroData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.IslandData) { ProtoWriter.WriteFieldHeader(2400, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteIslandData((TheWallData.Data.IslandData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.LegionData) { ProtoWriter.WriteFieldHeader(2500, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteLegionData((TheWallData.Data.LegionData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.LocalNotificationData) { ProtoWriter.WriteFieldHeader(2600, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteLocalNotificationData((TheWallData.Data.LocalNotificationData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.QuestData) { ProtoWriter.WriteFieldHeader(2700, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteQuestData((TheWallData.Data.QuestData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.ResourcesPackData) { ProtoWriter.WriteFieldHeader(2800, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteResourcesPackData((TheWallData.Data.ResourcesPackData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.SkillData) { ProtoWriter.WriteFieldHeader(2900, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteSkillData((TheWallData.Data.SkillData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.TownData) { ProtoWriter.WriteFieldHeader(3100, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteTownData((TheWallData.Data.TownData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.TutorialData) { ProtoWriter.WriteFieldHeader(3200, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteTutorialData((TheWallData.Data.TutorialData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.XpTableData) { ProtoWriter.WriteFieldHeader(3300, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteXpTableData((TheWallData.Data.XpTableData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.CraftingCostData) { ProtoWriter.WriteFieldHeader(3400, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteCraftingCostData((TheWallData.Data.CraftingCostData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.ResearchGroupData) { ProtoWriter.WriteFieldHeader(3500, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteResearchGroupData((TheWallData.Data.ResearchGroupData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.ResearchItemData) { ProtoWriter.WriteFieldHeader(3600, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteResearchItemData((TheWallData.Data.ResearchItemData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.RitualData) { ProtoWriter.WriteFieldHeader(3700, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteRitualData((TheWallData.Data.RitualData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.SacrificeData) { ProtoWriter.WriteFieldHeader(3800, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteSacrificeData((TheWallData.Data.SacrificeData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is GameScripts.GameNotificationData) { ProtoWriter.WriteFieldHeader(3900, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteGameNotificationData((GameScripts.GameNotificationData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.CampaignData) { ProtoWriter.WriteFieldHeader(4000, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteCampaignData((TheWallData.Data.CampaignData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is GameScripts.CurrencyConversionRate) { ProtoWriter.WriteFieldHeader(4100, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteCurrencyConversionRate((GameScripts.CurrencyConversionRate)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.LootPoolData) { ProtoWriter.WriteFieldHeader(4200, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteLootPoolData((TheWallData.Data.LootPoolData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.EventData) { ProtoWriter.WriteFieldHeader(4300, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteEventData((TheWallData.Data.EventData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.TipsCategoryData) { ProtoWriter.WriteFieldHeader(4400, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteTipsCategoryData((TheWallData.Data.TipsCategoryData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.QuestRandomPoolData) { ProtoWriter.WriteFieldHeader(4500, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteQuestRandomPoolData((TheWallData.Data.QuestRandomPoolData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.LeaderBoardDefinitionData) { ProtoWriter.WriteFieldHeader(4600, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteLeaderBoardDefinitionData((TheWallData.Data.LeaderBoardDefinitionData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.LeaderBoardRewardData) { ProtoWriter.WriteFieldHeader(4700, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteLeaderBoardRewardData((TheWallData.Data.LeaderBoardRewardData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.MailData) { ProtoWriter.WriteFieldHeader(4800, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteMailData((TheWallData.MailData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.ObjectiveData) { ProtoWriter.WriteFieldHeader(4900, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteObjectiveData((TheWallData.Data.ObjectiveData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.PopUpData) { ProtoWriter.WriteFieldHeader(5000, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WritePopUpData((TheWallData.Data.PopUpData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.LocalMessageData) { ProtoWriter.WriteFieldHeader(5100, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteLocalMessageData((TheWallData.Data.LocalMessageData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.QuizzPoolData) { ProtoWriter.WriteFieldHeader(5200, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteQuizzPoolData((TheWallData.Data.QuizzPoolData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.DailyAdventureData) { ProtoWriter.WriteFieldHeader(5300, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteDailyAdventureData((TheWallData.Data.DailyAdventureData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.DailyAdventureCategoryData) { ProtoWriter.WriteFieldHeader(5400, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteDailyAdventureCategoryData((TheWallData.Data.DailyAdventureCategoryData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is GameScripts.WheelGiftPoolData) { ProtoWriter.WriteFieldHeader(5500, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteWheelGiftPoolData((GameScripts.WheelGiftPoolData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.BoatMissionPool) { ProtoWriter.WriteFieldHeader(5600, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteBoatMissionPool((TheWallData.Data.BoatMissionPool)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.AdditionalPackageData) { ProtoWriter.WriteFieldHeader(5700, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteAdditionalPackageData((TheWallData.Data.AdditionalPackageData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is GameScripts.ArenaLeagueData) { ProtoWriter.WriteFieldHeader(5800, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteArenaLeagueData((GameScripts.ArenaLeagueData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is GameScripts.ArenaData) { ProtoWriter.WriteFieldHeader(5900, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteArenaData((GameScripts.ArenaData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.EditableBadgeData) { ProtoWriter.WriteFieldHeader(6000, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteEditableBadgeData((TheWallData.Data.EditableBadgeData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.EditableBadgeListData) { ProtoWriter.WriteFieldHeader(6100, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteEditableBadgeListData((TheWallData.Data.EditableBadgeListData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is Framework.Data.SoundData) { ProtoWriter.WriteFieldHeader(6200, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteSoundData((Framework.Data.SoundData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is Framework.Data.LocalizedStringData) { ProtoWriter.WriteFieldHeader(6300, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteLocalizedStringData((Framework.Data.LocalizedStringData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj.GetType() != typeof(SolvaRexData.GameData)) TypeModel.ThrowUnexpectedSubtype(typeof(SolvaRexData.GameData), obj.GetType());
		// ID is written after the subtype sub-item and only when non-null, and the reader sets it
		// on whatever instance the subtype tag created. An object with a null ID still writes its
		// subtype sub-item.
		if (obj.ID != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.ID, dest); }
	}

	/// <summary>
	/// Rebuilds a GameData of the right runtime type from the subtype tags that WriteGameData
	/// emits, or merges into the value passed in. Callers pass null to get a new object whose type
	/// comes entirely from the data. Trace for an ArmorData with an ID: tag 100 arrives first with
	/// value null, so ReadArmorData builds the ArmorData inside the sub-item. Tag 1 then sets ID on
	/// that same object, and the ArmorData is returned.
	/// </summary>
	private static SolvaRexData.GameData ReadGameData(SolvaRexData.GameData value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				// If ID comes before any subtype tag and value is null, a plain GameData is made
				// here, and a later subtype tag converts it through Merge. An ID field on its own
				// yields a base GameData.
				case 1: if (value == null) { value = new SolvaRexData.GameData(); ProtoReader.NoteObject(value, source); } value.ID = source.ReadString(); break;
				// When value exists but is not an ArmorData, a new ArmorData is created and
				// registered, and Merge copies what was read so far into it, so fields already set
				// survive the change of type. When value is null, ReadArmorData creates the
				// instance; when value is already an ArmorData, it is filled in place. Every
				// subtype case below works the same way with its own tag and type.
				case 100: { if (value != null && !(value is TheWallData.Data.ArmorData)) { TheWallData.Data.ArmorData subtype = new TheWallData.Data.ArmorData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadArmorData((TheWallData.Data.ArmorData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 200: { if (value != null && !(value is TheWallData.Data.ArmyUnitData)) { TheWallData.Data.ArmyUnitData subtype = new TheWallData.Data.ArmyUnitData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadArmyUnitData((TheWallData.Data.ArmyUnitData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 300: { if (value != null && !(value is TheWallData.Data.BattleArenaData)) { TheWallData.Data.BattleArenaData subtype = new TheWallData.Data.BattleArenaData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadBattleArenaData((TheWallData.Data.BattleArenaData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 400: { if (value != null && !(value is TheWallData.Data.BattleIAData)) { TheWallData.Data.BattleIAData subtype = new TheWallData.Data.BattleIAData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadBattleIAData((TheWallData.Data.BattleIAData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 500: { if (value != null && !(value is TheWallData.Data.BattleItemData)) { TheWallData.Data.BattleItemData subtype = new TheWallData.Data.BattleItemData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadBattleItemData((TheWallData.Data.BattleItemData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 600: { if (value != null && !(value is TheWallData.Data.BattleSequenceData)) { TheWallData.Data.BattleSequenceData subtype = new TheWallData.Data.BattleSequenceData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadBattleSequenceData((TheWallData.Data.BattleSequenceData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 700: { if (value != null && !(value is TheWallData.Data.BattleSupportData)) { TheWallData.Data.BattleSupportData subtype = new TheWallData.Data.BattleSupportData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadBattleSupportData((TheWallData.Data.BattleSupportData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 800: { if (value != null && !(value is TheWallData.Data.BeastData)) { TheWallData.Data.BeastData subtype = new TheWallData.Data.BeastData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadBeastData((TheWallData.Data.BeastData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 900: { if (value != null && !(value is TheWallData.Data.BuildingData)) { TheWallData.Data.BuildingData subtype = new TheWallData.Data.BuildingData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadBuildingData((TheWallData.Data.BuildingData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 1000: { if (value != null && !(value is TheWallData.Data.CitizenData)) { TheWallData.Data.CitizenData subtype = new TheWallData.Data.CitizenData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadCitizenData((TheWallData.Data.CitizenData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 1100: { if (value != null && !(value is TheWallData.Data.CityData)) { TheWallData.Data.CityData subtype = new TheWallData.Data.CityData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadCityData((TheWallData.Data.CityData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 1200: { if (value != null && !(value is TheWallData.Data.ShareStoryData)) { TheWallData.Data.ShareStoryData subtype = new TheWallData.Data.ShareStoryData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadShareStoryData((TheWallData.Data.ShareStoryData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 1300: { if (value != null && !(value is TheWallData.Data.CollectionGroupData)) { TheWallData.Data.CollectionGroupData subtype = new TheWallData.Data.CollectionGroupData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadCollectionGroupData((TheWallData.Data.CollectionGroupData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 1400: { if (value != null && !(value is TheWallData.Data.CollectionItemData)) { TheWallData.Data.CollectionItemData subtype = new TheWallData.Data.CollectionItemData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadCollectionItemData((TheWallData.Data.CollectionItemData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 1500: { if (value != null && !(value is TheWallData.Data.CollectionLineData)) { TheWallData.Data.CollectionLineData subtype = new TheWallData.Data.CollectionLineData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadCollectionLineData((TheWallData.Data.CollectionLineData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 1600: { if (value != null && !(value is TheWallData.Data.CollectionTreeData)) { TheWallData.Data.CollectionTreeData subtype = new TheWallData.Data.CollectionTreeData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadCollectionTreeData((TheWallData.Data.CollectionTreeData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 1700: { if (value != null && !(value is TheWallData.Data.DungeonGroup)) { TheWallData.Data.DungeonGroup subtype = new TheWallData.Data.DungeonGroup(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadDungeonGroup((TheWallData.Data.DungeonGroup)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 1800: { if (value != null && !(value is TheWallData.Data.GachaData)) { TheWallData.Data.GachaData subtype = new TheWallData.Data.GachaData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadGachaData((TheWallData.Data.GachaData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 1900: { if (value != null && !(value is TheWallData.Data.GameValues)) { TheWallData.Data.GameValues subtype = new TheWallData.Data.GameValues(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadGameValues((TheWallData.Data.GameValues)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 2000: { if (value != null && !(value is TheWallData.Data.GameValuesSet)) { TheWallData.Data.GameValuesSet subtype = new TheWallData.Data.GameValuesSet(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadGameValuesSet((TheWallData.Data.GameValuesSet)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 2100: { if (value != null && !(value is TheWallData.Data.GenericResource)) { TheWallData.Data.GenericResource subtype = new TheWallData.Data.GenericResource(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadGenericResource((TheWallData.Data.GenericResource)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 2200: { if (value != null && !(value is TheWallData.Data.HeritageData)) { TheWallData.Data.HeritageData subtype = new TheWallData.Data.HeritageData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadHeritageData((TheWallData.Data.HeritageData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 2300: { if (value != null && !(value is TheWallData.Data.HeroData)) { TheWallData.Data.HeroData subtype = new TheWallData.Data.HeroData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadHeroData((TheWallData.Data.HeroData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 2400: { if (value != null && !(value is TheWallData.Data.IslandData)) { TheWallData.Data.IslandData subtype = new TheWallData.Data.IslandData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadIslandData((TheWallData.Data.IslandData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 2500: { if (value != null && !(value is TheWallData.Data.LegionData)) { TheWallData.Data.LegionData subtype = new TheWallData.Data.LegionData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadLegionData((TheWallData.Data.LegionData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 2600: { if (value != null && !(value is TheWallData.Data.LocalNotificationData)) { TheWallData.Data.LocalNotificationData subtype = new TheWallData.Data.LocalNotificationData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadLocalNotificationData((TheWallData.Data.LocalNotificationData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 2700: { if (value != null && !(value is TheWallData.Data.QuestData)) { TheWallData.Data.QuestData subtype = new TheWallData.Data.QuestData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadQuestData((TheWallData.Data.QuestData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 2800: { if (value != null && !(value is TheWallData.Data.ResourcesPackData)) { TheWallData.Data.ResourcesPackData subtype = new TheWallData.Data.ResourcesPackData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadResourcesPackData((TheWallData.Data.ResourcesPackData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 2900: { if (value != null && !(value is TheWallData.Data.SkillData)) { TheWallData.Data.SkillData subtype = new TheWallData.Data.SkillData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadSkillData((TheWallData.Data.SkillData)value, source); ProtoReader.EndSubItem(token, source); break; }
				// Tag 3100 follows 2900 directly. A tag 3000 arriving at this level matches no
				// case and falls to default, where it is skipped.
				case 3100: { if (value != null && !(value is TheWallData.Data.TownData)) { TheWallData.Data.TownData subtype = new TheWallData.Data.TownData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadTownData((TheWallData.Data.TownData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 3200: { if (value != null && !(value is TheWallData.Data.TutorialData)) { TheWallData.Data.TutorialData subtype = new TheWallData.Data.TutorialData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadTutorialData((TheWallData.Data.TutorialData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 3300: { if (value != null && !(value is TheWallData.Data.XpTableData)) { TheWallData.Data.XpTableData subtype = new TheWallData.Data.XpTableData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadXpTableData((TheWallData.Data.XpTableData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 3400: { if (value != null && !(value is TheWallData.Data.CraftingCostData)) { TheWallData.Data.CraftingCostData subtype = new TheWallData.Data.CraftingCostData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadCraftingCostData((TheWallData.Data.CraftingCostData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 3500: { if (value != null && !(value is TheWallData.Data.ResearchGroupData)) { TheWallData.Data.ResearchGroupData subtype = new TheWallData.Data.ResearchGroupData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadResearchGroupData((TheWallData.Data.ResearchGroupData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 3600: { if (value != null && !(value is TheWallData.Data.ResearchItemData)) { TheWallData.Data.ResearchItemData subtype = new TheWallData.Data.ResearchItemData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadResearchItemData((TheWallData.Data.ResearchItemData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 3700: { if (value != null && !(value is TheWallData.Data.RitualData)) { TheWallData.Data.RitualData subtype = new TheWallData.Data.RitualData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadRitualData((TheWallData.Data.RitualData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 3800: { if (value != null && !(value is TheWallData.Data.SacrificeData)) { TheWallData.Data.SacrificeData subtype = new TheWallData.Data.SacrificeData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadSacrificeData((TheWallData.Data.SacrificeData)value, source); ProtoReader.EndSubItem(token, source); break; }
				// Types outside TheWallData.Data share the same tag sequence; only the tag number
				// is on the wire, not the namespace.
				case 3900: { if (value != null && !(value is GameScripts.GameNotificationData)) { GameScripts.GameNotificationData subtype = new GameScripts.GameNotificationData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadGameNotificationData((GameScripts.GameNotificationData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 4000: { if (value != null && !(value is TheWallData.Data.CampaignData)) { TheWallData.Data.CampaignData subtype = new TheWallData.Data.CampaignData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadCampaignData((TheWallData.Data.CampaignData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 4100: { if (value != null && !(value is GameScripts.CurrencyConversionRate)) { GameScripts.CurrencyConversionRate subtype = new GameScripts.CurrencyConversionRate(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadCurrencyConversionRate((GameScripts.CurrencyConversionRate)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 4200: { if (value != null && !(value is TheWallData.Data.LootPoolData)) { TheWallData.Data.LootPoolData subtype = new TheWallData.Data.LootPoolData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadLootPoolData((TheWallData.Data.LootPoolData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 4300: { if (value != null && !(value is TheWallData.Data.EventData)) { TheWallData.Data.EventData subtype = new TheWallData.Data.EventData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadEventData((TheWallData.Data.EventData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 4400: { if (value != null && !(value is TheWallData.Data.TipsCategoryData)) { TheWallData.Data.TipsCategoryData subtype = new TheWallData.Data.TipsCategoryData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadTipsCategoryData((TheWallData.Data.TipsCategoryData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 4500: { if (value != null && !(value is TheWallData.Data.QuestRandomPoolData)) { TheWallData.Data.QuestRandomPoolData subtype = new TheWallData.Data.QuestRandomPoolData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadQuestRandomPoolData((TheWallData.Data.QuestRandomPoolData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 4600: { if (value != null && !(value is TheWallData.Data.LeaderBoardDefinitionData)) { TheWallData.Data.LeaderBoardDefinitionData subtype = new TheWallData.Data.LeaderBoardDefinitionData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadLeaderBoardDefinitionData((TheWallData.Data.LeaderBoardDefinitionData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 4700: { if (value != null && !(value is TheWallData.Data.LeaderBoardRewardData)) { TheWallData.Data.LeaderBoardRewardData subtype = new TheWallData.Data.LeaderBoardRewardData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadLeaderBoardRewardData((TheWallData.Data.LeaderBoardRewardData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 4800: { if (value != null && !(value is TheWallData.MailData)) { TheWallData.MailData subtype = new TheWallData.MailData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadMailData((TheWallData.MailData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 4900: { if (value != null && !(value is TheWallData.Data.ObjectiveData)) { TheWallData.Data.ObjectiveData subtype = new TheWallData.Data.ObjectiveData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadObjectiveData((TheWallData.Data.ObjectiveData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 5000: { if (value != null && !(value is TheWallData.Data.PopUpData)) { TheWallData.Data.PopUpData subtype = new TheWallData.Data.PopUpData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadPopUpData((TheWallData.Data.PopUpData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 5100: { if (value != null && !(value is TheWallData.Data.LocalMessageData)) { TheWallData.Data.LocalMessageData subtype = new TheWallData.Data.LocalMessageData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadLocalMessageData((TheWallData.Data.LocalMessageData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 5200: { if (value != null && !(value is TheWallData.Data.QuizzPoolData)) { TheWallData.Data.QuizzPoolData subtype = new TheWallData.Data.QuizzPoolData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadQuizzPoolData((TheWallData.Data.QuizzPoolData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 5300: { if (value != null && !(value is TheWallData.Data.DailyAdventureData)) { TheWallData.Data.DailyAdventureData subtype = new TheWallData.Data.DailyAdventureData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadDailyAdventureData((TheWallData.Data.DailyAdventureData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 5400: { if (value != null && !(value is TheWallData.Data.DailyAdventureCategoryData)) { TheWallData.Data.DailyAdventureCategoryData subtype = new TheWallData.Data.DailyAdventureCategoryData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadDailyAdventureCategoryData((TheWallData.Data.DailyAdventureCategoryData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 5500: { if (value != null && !(value is GameScripts.WheelGiftPoolData)) { GameScripts.WheelGiftPoolData subtype = new GameScripts.WheelGiftPoolData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadWheelGiftPoolData((GameScripts.WheelGiftPoolData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 5600: { if (value != null && !(value is TheWallData.Data.BoatMissionPool)) { TheWallData.Data.BoatMissionPool subtype = new TheWallData.Data.BoatMissionPool(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadBoatMissionPool((TheWallData.Data.BoatMissionPool)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 5700: { if (value != null && !(value is TheWallData.Data.AdditionalPackageData)) { TheWallData.Data.AdditionalPackageData subtype = new TheWallData.Data.AdditionalPackageData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadAdditionalPackageData((TheWallData.Data.AdditionalPackageData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 5800: { if (value != null && !(value is GameScripts.ArenaLeagueData)) { GameScripts.ArenaLeagueData subtype = new GameScripts.ArenaLeagueData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadArenaLeagueData((GameScripts.ArenaLeagueData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 5900: { if (value != null && !(value is GameScripts.ArenaData)) { GameScripts.ArenaData subtype = new GameScripts.ArenaData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadArenaData((GameScripts.ArenaData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 6000: { if (value != null && !(value is TheWallData.Data.EditableBadgeData)) { TheWallData.Data.EditableBadgeData subtype = new TheWallData.Data.EditableBadgeData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadEditableBadgeData((TheWallData.Data.EditableBadgeData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 6100: { if (value != null && !(value is TheWallData.Data.EditableBadgeListData)) { TheWallData.Data.EditableBadgeListData subtype = new TheWallData.Data.EditableBadgeListData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadEditableBadgeListData((TheWallData.Data.EditableBadgeListData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 6200: { if (value != null && !(value is Framework.Data.SoundData)) { Framework.Data.SoundData subtype = new Framework.Data.SoundData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadSoundData((Framework.Data.SoundData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 6300: { if (value != null && !(value is Framework.Data.LocalizedStringData)) { Framework.Data.LocalizedStringData subtype = new Framework.Data.LocalizedStringData(); ProtoReader.NoteObject(subtype, source); value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadLocalizedStringData((Framework.Data.LocalizedStringData)value, source); ProtoReader.EndSubItem(token, source); break; }
				// An unknown tag, such as one from a subtype this reader does not list, is
				// skipped. A base GameData is created if nothing existed yet, so the data still
				// loads but that subtype's fields are lost.
				default: if (value == null) { value = new SolvaRexData.GameData(); ProtoReader.NoteObject(value, source); } source.SkipField(); break;
			}
		}
		// For an empty sub-item, a new base GameData is returned rather than null.
		if (value == null) { value = new SolvaRexData.GameData(); ProtoReader.NoteObject(value, source); }
		return value;
	}

	/// <summary>
	/// Writes a reference as an empty sub-item whose tag names the referenced type, followed by the
	/// ID as field 1. The tag alone tells ReadGameDataReference which generic form to build.
	/// Example: a GameDataReference&lt;HeroData&gt; with an ID writes tag 1600 with an empty body,
	/// then field 1 with the ID string. A plain GameDataReference writes only the ID, and any other
	/// unlisted generic form throws.
	/// </summary>
	private static void WriteGameDataReference(SolvaRexData.GameDataReference obj, ProtoWriter dest)
	{
		if (obj is SolvaRexData.GameDataReference<TheWallData.Data.CraftingCostData>) { ProtoWriter.WriteFieldHeader(100, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is SolvaRexData.GameDataReference<TheWallData.Data.SkillData>) { ProtoWriter.WriteFieldHeader(200, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is SolvaRexData.GameDataReference<TheWallData.Data.ArmorData>) { ProtoWriter.WriteFieldHeader(300, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is SolvaRexData.GameDataReference<TheWallData.Data.XpTableData>) { ProtoWriter.WriteFieldHeader(400, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is SolvaRexData.GameDataReference<TheWallData.Data.ShareStoryData>) { ProtoWriter.WriteFieldHeader(500, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is SolvaRexData.GameDataReference<Framework.Data.SoundData>) { ProtoWriter.WriteFieldHeader(600, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is SolvaRexData.GameDataReference<TheWallData.Data.AdditionalPackageData>) { ProtoWriter.WriteFieldHeader(700, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is SolvaRexData.GameDataReference<TheWallData.Data.BattleSupportData>) { ProtoWriter.WriteFieldHeader(800, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is SolvaRexData.GameDataReference<TheWallData.Data.BattleIAData>) { ProtoWriter.WriteFieldHeader(900, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is SolvaRexData.GameDataReference<TheWallData.Data.BattleArenaData>) { ProtoWriter.WriteFieldHeader(1000, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is SolvaRexData.GameDataReference<TheWallData.Data.LootPoolData>) { ProtoWriter.WriteFieldHeader(1100, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is SolvaRexData.GameDataReference<TheWallData.Data.ArmyUnitData>) { ProtoWriter.WriteFieldHeader(1200, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is SolvaRexData.GameDataReference<TheWallData.Data.CitizenData>) { ProtoWriter.WriteFieldHeader(1300, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is SolvaRexData.GameDataReference<TheWallData.Data.CampaignData>) { ProtoWriter.WriteFieldHeader(1400, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is SolvaRexData.GameDataReference<TheWallData.Data.CityData>) { ProtoWriter.WriteFieldHeader(1500, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is SolvaRexData.GameDataReference<TheWallData.Data.HeroData>) { ProtoWriter.WriteFieldHeader(1600, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is SolvaRexData.GameDataReference<TheWallData.Data.BeastData>) { ProtoWriter.WriteFieldHeader(1700, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is SolvaRexData.GameDataReference<TheWallData.Data.LegionData>) { ProtoWriter.WriteFieldHeader(1800, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is SolvaRexData.GameDataReference<TheWallData.Data.GachaData>) { ProtoWriter.WriteFieldHeader(1900, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is SolvaRexData.GameDataReference<TheWallData.Data.GenericResource>) { ProtoWriter.WriteFieldHeader(2000, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is SolvaRexData.GameDataReference<TheWallData.Data.BattleItemData>) { ProtoWriter.WriteFieldHeader(2100, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is SolvaRexData.GameDataReference<TheWallData.Data.HeritageData>) { ProtoWriter.WriteFieldHeader(2200, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is SolvaRexData.GameDataReference<TheWallData.Data.BuildingData>) { ProtoWriter.WriteFieldHeader(2300, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is SolvaRexData.GameDataReference<TheWallData.Data.ResearchGroupData>) { ProtoWriter.WriteFieldHeader(2400, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is SolvaRexData.GameDataReference<TheWallData.Data.BattleSequenceData>) { ProtoWriter.WriteFieldHeader(2500, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is SolvaRexData.GameDataReference<TheWallData.Data.QuizzPoolData>) { ProtoWriter.WriteFieldHeader(2600, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is SolvaRexData.GameDataReference<TheWallData.Data.QuestData>) { ProtoWriter.WriteFieldHeader(2700, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is SolvaRexData.GameDataReference<TheWallData.Data.ObjectiveData>) { ProtoWriter.WriteFieldHeader(2800, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is SolvaRexData.GameDataReference<TheWallData.Data.LeaderBoardDefinitionData>) { ProtoWriter.WriteFieldHeader(2900, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj.GetType() != typeof(SolvaRexData.GameDataReference)) TypeModel.ThrowUnexpectedSubtype(typeof(SolvaRexData.GameDataReference), obj.GetType());
		// As in WriteGameData, ID goes last and only when non-null.
		if (obj.ID != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.ID, dest); }
	}

	/// <summary>
	/// Typed callers land here, because overload resolution prefers this exact generic match over
	/// the conversion to the base class.
	/// </summary>
	private static void WriteGameDataReference<T>(SolvaRexData.GameDataReference<T> obj, ProtoWriter dest) where T : SolvaRexData.GameData
	{
		// The explicit cast to the base type is what selects the non-generic overload; without it
		// this call would pick this method again and recurse without end.
		WriteGameDataReference((SolvaRexData.GameDataReference)obj, dest);
	}

	/// <summary>
	/// Reverses WriteGameDataReference: a subtype tag switches value to the matching generic form,
	/// and field 1 sets ID on whichever object is current. Trace for tag 2000 followed by an ID:
	/// with value null, tag 2000 makes a new GameDataReference&lt;GenericResource&gt; and skips its
	/// empty body. Field 1 then sets ID on that object, and the caller's cast to that form
	/// succeeds.
	/// </summary>
	private static SolvaRexData.GameDataReference ReadGameDataReference(SolvaRexData.GameDataReference value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				// An ID read before any tag, with value null, creates a plain GameDataReference; a
				// later subtype tag converts it through Merge and keeps the ID.
				case 1: if (value == null) { value = new SolvaRexData.GameDataReference(); ProtoReader.NoteObject(value, source); } value.ID = source.ReadString(); break;
				// Unlike ReadGameData, a null value becomes the new typed instance directly, and a
				// value of another form is converted through Merge so its ID carries over. A value
				// already of this form is kept. The sub-item's contents are then skipped field by
				// field, since the writer puts nothing inside. The cases through 2900 repeat this
				// with their own tag and type.
				case 100: { if (!(value is SolvaRexData.GameDataReference<TheWallData.Data.CraftingCostData>)) { SolvaRexData.GameDataReference<TheWallData.Data.CraftingCostData> subtype = new SolvaRexData.GameDataReference<TheWallData.Data.CraftingCostData>(); ProtoReader.NoteObject(subtype, source); value = value == null ? subtype : (SolvaRexData.GameDataReference)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); while (source.ReadFieldHeader() > 0) source.SkipField(); ProtoReader.EndSubItem(token, source); break; }
				case 200: { if (!(value is SolvaRexData.GameDataReference<TheWallData.Data.SkillData>)) { SolvaRexData.GameDataReference<TheWallData.Data.SkillData> subtype = new SolvaRexData.GameDataReference<TheWallData.Data.SkillData>(); ProtoReader.NoteObject(subtype, source); value = value == null ? subtype : (SolvaRexData.GameDataReference)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); while (source.ReadFieldHeader() > 0) source.SkipField(); ProtoReader.EndSubItem(token, source); break; }
				case 300: { if (!(value is SolvaRexData.GameDataReference<TheWallData.Data.ArmorData>)) { SolvaRexData.GameDataReference<TheWallData.Data.ArmorData> subtype = new SolvaRexData.GameDataReference<TheWallData.Data.ArmorData>(); ProtoReader.NoteObject(subtype, source); value = value == null ? subtype : (SolvaRexData.GameDataReference)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); while (source.ReadFieldHeader() > 0) source.SkipField(); ProtoReader.EndSubItem(token, source); break; }
				case 400: { if (!(value is SolvaRexData.GameDataReference<TheWallData.Data.XpTableData>)) { SolvaRexData.GameDataReference<TheWallData.Data.XpTableData> subtype = new SolvaRexData.GameDataReference<TheWallData.Data.XpTableData>(); ProtoReader.NoteObject(subtype, source); value = value == null ? subtype : (SolvaRexData.GameDataReference)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); while (source.ReadFieldHeader() > 0) source.SkipField(); ProtoReader.EndSubItem(token, source); break; }
				case 500: { if (!(value is SolvaRexData.GameDataReference<TheWallData.Data.ShareStoryData>)) { SolvaRexData.GameDataReference<TheWallData.Data.ShareStoryData> subtype = new SolvaRexData.GameDataReference<TheWallData.Data.ShareStoryData>(); ProtoReader.NoteObject(subtype, source); value = value == null ? subtype : (SolvaRexData.GameDataReference)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); while (source.ReadFieldHeader() > 0) source.SkipField(); ProtoReader.EndSubItem(token, source); break; }
				case 600: { if (!(value is SolvaRexData.GameDataReference<Framework.Data.SoundData>)) { SolvaRexData.GameDataReference<Framework.Data.SoundData> subtype = new SolvaRexData.GameDataReference<Framework.Data.SoundData>(); ProtoReader.NoteObject(subtype, source); value = value == null ? subtype : (SolvaRexData.GameDataReference)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); while (source.ReadFieldHeader() > 0) source.SkipField(); ProtoReader.EndSubItem(token, source); break; }
				case 700: { if (!(value is SolvaRexData.GameDataReference<TheWallData.Data.AdditionalPackageData>)) { SolvaRexData.GameDataReference<TheWallData.Data.AdditionalPackageData> subtype = new SolvaRexData.GameDataReference<TheWallData.Data.AdditionalPackageData>(); ProtoReader.NoteObject(subtype, source); value = value == null ? subtype : (SolvaRexData.GameDataReference)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); while (source.ReadFieldHeader() > 0) source.SkipField(); ProtoReader.EndSubItem(token, source); break; }
				case 800: { if (!(value is SolvaRexData.GameDataReference<TheWallData.Data.BattleSupportData>)) { SolvaRexData.GameDataReference<TheWallData.Data.BattleSupportData> subtype = new SolvaRexData.GameDataReference<TheWallData.Data.BattleSupportData>(); ProtoReader.NoteObject(subtype, source); value = value == null ? subtype : (SolvaRexData.GameDataReference)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); while (source.ReadFieldHeader() > 0) source.SkipField(); ProtoReader.EndSubItem(token, source); break; }
				case 900: { if (!(value is SolvaRexData.GameDataReference<TheWallData.Data.BattleIAData>)) { SolvaRexData.GameDataReference<TheWallData.Data.BattleIAData> subtype = new SolvaRexData.GameDataReference<TheWallData.Data.BattleIAData>(); ProtoReader.NoteObject(subtype, source); value = value == null ? subtype : (SolvaRexData.GameDataReference)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); while (source.ReadFieldHeader() > 0) source.SkipField(); ProtoReader.EndSubItem(token, source); break; }
				case 1000: { if (!(value is SolvaRexData.GameDataReference<TheWallData.Data.BattleArenaData>)) { SolvaRexData.GameDataReference<TheWallData.Data.BattleArenaData> subtype = new SolvaRexData.GameDataReference<TheWallData.Data.BattleArenaData>(); ProtoReader.NoteObject(subtype, source); value = value == null ? subtype : (SolvaRexData.GameDataReference)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); while (source.ReadFieldHeader() > 0) source.SkipField(); ProtoReader.EndSubItem(token, source); break; }
				case 1100: { if (!(value is SolvaRexData.GameDataReference<TheWallData.Data.LootPoolData>)) { SolvaRexData.GameDataReference<TheWallData.Data.LootPoolData> subtype = new SolvaRexData.GameDataReference<TheWallData.Data.LootPoolData>(); ProtoReader.NoteObject(subtype, source); value = value == null ? subtype : (SolvaRexData.GameDataReference)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); while (source.ReadFieldHeader() > 0) source.SkipField(); ProtoReader.EndSubItem(token, source); break; }
				case 1200: { if (!(value is SolvaRexData.GameDataReference<TheWallData.Data.ArmyUnitData>)) { SolvaRexData.GameDataReference<TheWallData.Data.ArmyUnitData> subtype = new SolvaRexData.GameDataReference<TheWallData.Data.ArmyUnitData>(); ProtoReader.NoteObject(subtype, source); value = value == null ? subtype : (SolvaRexData.GameDataReference)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); while (source.ReadFieldHeader() > 0) source.SkipField(); ProtoReader.EndSubItem(token, source); break; }
				case 1300: { if (!(value is SolvaRexData.GameDataReference<TheWallData.Data.CitizenData>)) { SolvaRexData.GameDataReference<TheWallData.Data.CitizenData> subtype = new SolvaRexData.GameDataReference<TheWallData.Data.CitizenData>(); ProtoReader.NoteObject(subtype, source); value = value == null ? subtype : (SolvaRexData.GameDataReference)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); while (source.ReadFieldHeader() > 0) source.SkipField(); ProtoReader.EndSubItem(token, source); break; }
				case 1400: { if (!(value is SolvaRexData.GameDataReference<TheWallData.Data.CampaignData>)) { SolvaRexData.GameDataReference<TheWallData.Data.CampaignData> subtype = new SolvaRexData.GameDataReference<TheWallData.Data.CampaignData>(); ProtoReader.NoteObject(subtype, source); value = value == null ? subtype : (SolvaRexData.GameDataReference)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); while (source.ReadFieldHeader() > 0) source.SkipField(); ProtoReader.EndSubItem(token, source); break; }
				case 1500: { if (!(value is SolvaRexData.GameDataReference<TheWallData.Data.CityData>)) { SolvaRexData.GameDataReference<TheWallData.Data.CityData> subtype = new SolvaRexData.GameDataReference<TheWallData.Data.CityData>(); ProtoReader.NoteObject(subtype, source); value = value == null ? subtype : (SolvaRexData.GameDataReference)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); while (source.ReadFieldHeader() > 0) source.SkipField(); ProtoReader.EndSubItem(token, source); break; }
				case 1600: { if (!(value is SolvaRexData.GameDataReference<TheWallData.Data.HeroData>)) { SolvaRexData.GameDataReference<TheWallData.Data.HeroData> subtype = new SolvaRexData.GameDataReference<TheWallData.Data.HeroData>(); ProtoReader.NoteObject(subtype, source); value = value == null ? subtype : (SolvaRexData.GameDataReference)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); while (source.ReadFieldHeader() > 0) source.SkipField(); ProtoReader.EndSubItem(token, source); break; }
				case 1700: { if (!(value is SolvaRexData.GameDataReference<TheWallData.Data.BeastData>)) { SolvaRexData.GameDataReference<TheWallData.Data.BeastData> subtype = new SolvaRexData.GameDataReference<TheWallData.Data.BeastData>(); ProtoReader.NoteObject(subtype, source); value = value == null ? subtype : (SolvaRexData.GameDataReference)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); while (source.ReadFieldHeader() > 0) source.SkipField(); ProtoReader.EndSubItem(token, source); break; }
				case 1800: { if (!(value is SolvaRexData.GameDataReference<TheWallData.Data.LegionData>)) { SolvaRexData.GameDataReference<TheWallData.Data.LegionData> subtype = new SolvaRexData.GameDataReference<TheWallData.Data.LegionData>(); ProtoReader.NoteObject(subtype, source); value = value == null ? subtype : (SolvaRexData.GameDataReference)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); while (source.ReadFieldHeader() > 0) source.SkipField(); ProtoReader.EndSubItem(token, source); break; }
				case 1900: { if (!(value is SolvaRexData.GameDataReference<TheWallData.Data.GachaData>)) { SolvaRexData.GameDataReference<TheWallData.Data.GachaData> subtype = new SolvaRexData.GameDataReference<TheWallData.Data.GachaData>(); ProtoReader.NoteObject(subtype, source); value = value == null ? subtype : (SolvaRexData.GameDataReference)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); while (source.ReadFieldHeader() > 0) source.SkipField(); ProtoReader.EndSubItem(token, source); break; }
				case 2000: { if (!(value is SolvaRexData.GameDataReference<TheWallData.Data.GenericResource>)) { SolvaRexData.GameDataReference<TheWallData.Data.GenericResource> subtype = new SolvaRexData.GameDataReference<TheWallData.Data.GenericResource>(); ProtoReader.NoteObject(subtype, source); value = value == null ? subtype : (SolvaRexData.GameDataReference)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); while (source.ReadFieldHeader() > 0) source.SkipField(); ProtoReader.EndSubItem(token, source); break; }
				case 2100: { if (!(value is SolvaRexData.GameDataReference<TheWallData.Data.BattleItemData>)) { SolvaRexData.GameDataReference<TheWallData.Data.BattleItemData> subtype = new SolvaRexData.GameDataReference<TheWallData.Data.BattleItemData>(); ProtoReader.NoteObject(subtype, source); value = value == null ? subtype : (SolvaRexData.GameDataReference)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); while (source.ReadFieldHeader() > 0) source.SkipField(); ProtoReader.EndSubItem(token, source); break; }
				case 2200: { if (!(value is SolvaRexData.GameDataReference<TheWallData.Data.HeritageData>)) { SolvaRexData.GameDataReference<TheWallData.Data.HeritageData> subtype = new SolvaRexData.GameDataReference<TheWallData.Data.HeritageData>(); ProtoReader.NoteObject(subtype, source); value = value == null ? subtype : (SolvaRexData.GameDataReference)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); while (source.ReadFieldHeader() > 0) source.SkipField(); ProtoReader.EndSubItem(token, source); break; }
				case 2300: { if (!(value is SolvaRexData.GameDataReference<TheWallData.Data.BuildingData>)) { SolvaRexData.GameDataReference<TheWallData.Data.BuildingData> subtype = new SolvaRexData.GameDataReference<TheWallData.Data.BuildingData>(); ProtoReader.NoteObject(subtype, source); value = value == null ? subtype : (SolvaRexData.GameDataReference)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); while (source.ReadFieldHeader() > 0) source.SkipField(); ProtoReader.EndSubItem(token, source); break; }
				case 2400: { if (!(value is SolvaRexData.GameDataReference<TheWallData.Data.ResearchGroupData>)) { SolvaRexData.GameDataReference<TheWallData.Data.ResearchGroupData> subtype = new SolvaRexData.GameDataReference<TheWallData.Data.ResearchGroupData>(); ProtoReader.NoteObject(subtype, source); value = value == null ? subtype : (SolvaRexData.GameDataReference)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); while (source.ReadFieldHeader() > 0) source.SkipField(); ProtoReader.EndSubItem(token, source); break; }
				case 2500: { if (!(value is SolvaRexData.GameDataReference<TheWallData.Data.BattleSequenceData>)) { SolvaRexData.GameDataReference<TheWallData.Data.BattleSequenceData> subtype = new SolvaRexData.GameDataReference<TheWallData.Data.BattleSequenceData>(); ProtoReader.NoteObject(subtype, source); value = value == null ? subtype : (SolvaRexData.GameDataReference)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); while (source.ReadFieldHeader() > 0) source.SkipField(); ProtoReader.EndSubItem(token, source); break; }
				case 2600: { if (!(value is SolvaRexData.GameDataReference<TheWallData.Data.QuizzPoolData>)) { SolvaRexData.GameDataReference<TheWallData.Data.QuizzPoolData> subtype = new SolvaRexData.GameDataReference<TheWallData.Data.QuizzPoolData>(); ProtoReader.NoteObject(subtype, source); value = value == null ? subtype : (SolvaRexData.GameDataReference)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); while (source.ReadFieldHeader() > 0) source.SkipField(); ProtoReader.EndSubItem(token, source); break; }
				case 2700: { if (!(value is SolvaRexData.GameDataReference<TheWallData.Data.QuestData>)) { SolvaRexData.GameDataReference<TheWallData.Data.QuestData> subtype = new SolvaRexData.GameDataReference<TheWallData.Data.QuestData>(); ProtoReader.NoteObject(subtype, source); value = value == null ? subtype : (SolvaRexData.GameDataReference)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); while (source.ReadFieldHeader() > 0) source.SkipField(); ProtoReader.EndSubItem(token, source); break; }
				case 2800: { if (!(value is SolvaRexData.GameDataReference<TheWallData.Data.ObjectiveData>)) { SolvaRexData.GameDataReference<TheWallData.Data.ObjectiveData> subtype = new SolvaRexData.GameDataReference<TheWallData.Data.ObjectiveData>(); ProtoReader.NoteObject(subtype, source); value = value == null ? subtype : (SolvaRexData.GameDataReference)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); while (source.ReadFieldHeader() > 0) source.SkipField(); ProtoReader.EndSubItem(token, source); break; }
				case 2900: { if (!(value is SolvaRexData.GameDataReference<TheWallData.Data.LeaderBoardDefinitionData>)) { SolvaRexData.GameDataReference<TheWallData.Data.LeaderBoardDefinitionData> subtype = new SolvaRexData.GameDataReference<TheWallData.Data.LeaderBoardDefinitionData>(); ProtoReader.NoteObject(subtype, source); value = value == null ? subtype : (SolvaRexData.GameDataReference)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); while (source.ReadFieldHeader() > 0) source.SkipField(); ProtoReader.EndSubItem(token, source); break; }
				// Unknown tags, including a referenced-type tag this reader does not list, are
				// skipped. value is left as it is, or becomes a plain reference if none existed.
				default: if (value == null) { value = new SolvaRexData.GameDataReference(); ProtoReader.NoteObject(value, source); } source.SkipField(); break;
			}
		}
		// Never returns null, even for an empty sub-item.
		if (value == null) { value = new SolvaRexData.GameDataReference(); ProtoReader.NoteObject(value, source); }
		return value;
	}

	/// <summary>
	/// Writes a key/value pair as a two-field message, with the key as field 1 and the value as
	/// field 2. A string is written directly; any other non-null object goes through WriteObject
	/// using the model key that knownTypes holds for the declared type. A null key or value writes
	/// no field, so Read keeps whatever it started with for that side.
	/// </summary>
	private static void Write<TKey, TValue>(KeyValuePair<TKey, TValue> obj, ProtoWriter dest)
	{
		// Both branches use the String wire type, because a string and a nested object are each
		// length-prefixed on the wire.
		if (obj.Key is string key) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(key, dest); }
		else if (obj.Key != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteObject(obj.Key, knownTypes[typeof(TKey)], dest); }
		if (obj.Value is string item) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(item, dest); }
		else if (obj.Value != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteObject(obj.Value, knownTypes[typeof(TValue)], dest); }
	}

	/// <summary>
	/// Reads a pair written by Write&lt;TKey, TValue&gt;. A KeyValuePair cannot be changed after
	/// construction, so key and value are gathered in locals and a new pair is built at the end.
	/// </summary>
	private static KeyValuePair<TKey, TValue> Read<TKey, TValue>(KeyValuePair<TKey, TValue> value, ProtoReader source)
	{
		// The locals start from the incoming pair, so a field missing from the data keeps that
		// side; a caller passing a default pair gets default(TKey) or default(TValue).
		TKey key = value.Key;
		TValue item = value.Value;
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				// The choice between ReadString and ReadObject is made on the declared type TKey,
				// since the current key may be null. ReadObject receives the current key so nested
				// data can merge into it; field 2 works the same way for TValue.
				case 1: key = typeof(TKey) == typeof(string) ? (TKey)(object)source.ReadString() : (TKey)ProtoReader.ReadObject(key, knownTypes[typeof(TKey)], source); break;
				case 2: item = typeof(TValue) == typeof(string) ? (TValue)(object)source.ReadString() : (TValue)ProtoReader.ReadObject(item, knownTypes[typeof(TValue)], source); break;
				// Tags other than 1 and 2 are skipped.
				default: source.SkipField(); break;
			}
		}
		// A fresh pair is returned even when no field was read, holding the values passed in.
		return new KeyValuePair<TKey, TValue>(key, item);
	}

	/// <summary>
	/// Writes a BasicDefinitionData. An ArmyUnitDefinitionData goes into a sub-item under tag 100,
	/// and its own writer nests the hero, beast and legion forms under 200, 300 and 400; the base
	/// fields 1 to 8 follow. The base type itself writes no subtype sub-item, and any other derived
	/// type throws.
	/// </summary>
	private static void WriteBasicDefinitionData(TheWallData.Data.BasicDefinitionData obj, ProtoWriter dest)
	{
		if (obj is TheWallData.Data.ArmyUnitDefinitionData) { ProtoWriter.WriteFieldHeader(100, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteArmyUnitDefinitionData((TheWallData.Data.ArmyUnitDefinitionData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj.GetType() != typeof(TheWallData.Data.BasicDefinitionData)) TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.BasicDefinitionData), obj.GetType());
		// Strings 1, 2 and 4 and the visualData message in field 3 are written only when non-null;
		// fields 6 and 7 are always written.
		if (obj.name != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.name, dest); }
		if (obj.surName != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(obj.surName, dest); }
		if (obj.visualData != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.visualData, dest); WriteVisualDefinitionData(obj.visualData, dest); ProtoWriter.EndSubItem(token, dest); }
		if (obj.description != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(obj.description, dest); }
		// restrictions is repeated field 5, one PredicateData sub-item per element; a null list
		// writes no field 5.
		if (obj.restrictions != null) foreach (TheWallData.Data.PredicateData item in obj.restrictions) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WritePredicateData(item, dest); ProtoWriter.EndSubItem(token, dest); }
		// gender is written as the enum's own integer value, and only the four listed members are
		// accepted; anything else goes to ThrowEnumException.
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); switch (obj.gender) { case TheWallData.Data.UnitGenders.None: ProtoWriter.WriteInt32((int)TheWallData.Data.UnitGenders.None, dest); break; case TheWallData.Data.UnitGenders.Male: ProtoWriter.WriteInt32((int)TheWallData.Data.UnitGenders.Male, dest); break; case TheWallData.Data.UnitGenders.Female: ProtoWriter.WriteInt32((int)TheWallData.Data.UnitGenders.Female, dest); break; case TheWallData.Data.UnitGenders.Other: ProtoWriter.WriteInt32((int)TheWallData.Data.UnitGenders.Other, dest); break; default: ProtoWriter.ThrowEnumException(dest, obj.gender); break; }
		// ageGroup likewise accepts only YOUNG, MIDDLE and OLD and writes their integer values.
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); switch (obj.ageGroup) { case TheWallData.Data.AgeGroup.YOUNG: ProtoWriter.WriteInt32((int)TheWallData.Data.AgeGroup.YOUNG, dest); break; case TheWallData.Data.AgeGroup.MIDDLE: ProtoWriter.WriteInt32((int)TheWallData.Data.AgeGroup.MIDDLE, dest); break; case TheWallData.Data.AgeGroup.OLD: ProtoWriter.WriteInt32((int)TheWallData.Data.AgeGroup.OLD, dest); break; default: ProtoWriter.ThrowEnumException(dest, obj.ageGroup); break; }
		// evoVisualData is repeated field 8, written last, with one EvoVisualData sub-item per
		// element.
		if (obj.evoVisualData != null) foreach (TheWallData.Data.EvoVisualData item in obj.evoVisualData) { ProtoWriter.WriteFieldHeader(8, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WriteEvoVisualData(item, dest); ProtoWriter.EndSubItem(token, dest); }
	}

	/// <summary>
	/// Reads fields 1 to 8 and tag 100 for the ArmyUnitDefinitionData subtype. Each field
	/// overwrites the current value, except the two lists, which are appended to.
	/// </summary>
	private static TheWallData.Data.BasicDefinitionData ReadBasicDefinitionData(TheWallData.Data.BasicDefinitionData value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				// Unlike the readers near the top of the class, strings are assigned as read,
				// without a null check.
				case 1: if (value == null) { value = new TheWallData.Data.BasicDefinitionData(); ProtoReader.NoteObject(value, source); } value.name = source.ReadString(); break;
				case 2: if (value == null) { value = new TheWallData.Data.BasicDefinitionData(); ProtoReader.NoteObject(value, source); } value.surName = source.ReadString(); break;
				case 3: { if (value == null) { value = new TheWallData.Data.BasicDefinitionData(); ProtoReader.NoteObject(value, source); } SubItemToken token = ProtoReader.StartSubItem(source); value.visualData = ReadVisualDefinitionData(value.visualData, source); ProtoReader.EndSubItem(token, source); break; }
				case 4: if (value == null) { value = new TheWallData.Data.BasicDefinitionData(); ProtoReader.NoteObject(value, source); } value.description = source.ReadString(); break;
				// Elements are appended to the existing restrictions list or to a new one, and the
				// list is stored back every time; TryReadFieldHeader(5) gathers consecutive
				// field-5 entries in one pass. Example: restrictions holding 1 plus two incoming
				// entries ends with 3.
				case 5: { if (value == null) { value = new TheWallData.Data.BasicDefinitionData(); ProtoReader.NoteObject(value, source); } List<TheWallData.Data.PredicateData> list = value.restrictions ?? new List<TheWallData.Data.PredicateData>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add(ReadPredicateData(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(5)); value.restrictions = list; break; }
				// The current gender is passed to ReadUnitGenders along with the reader, and its
				// result replaces the field; field 7 does the same through ReadAgeGroup.
				case 6: if (value == null) { value = new TheWallData.Data.BasicDefinitionData(); ProtoReader.NoteObject(value, source); } value.gender = ReadUnitGenders(value.gender, source); break;
				case 7: if (value == null) { value = new TheWallData.Data.BasicDefinitionData(); ProtoReader.NoteObject(value, source); } value.ageGroup = ReadAgeGroup(value.ageGroup, source); break;
				case 8: { if (value == null) { value = new TheWallData.Data.BasicDefinitionData(); ProtoReader.NoteObject(value, source); } List<TheWallData.Data.EvoVisualData> list = value.evoVisualData ?? new List<TheWallData.Data.EvoVisualData>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add(ReadEvoVisualData(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(8)); value.evoVisualData = list; break; }
				// Tag 100 turns the object into an ArmyUnitDefinitionData. If one of another type
				// exists, a new instance is made and Merge carries over the base fields already
				// read; if value is null, ReadArmyUnitDefinitionData creates it. Because the
				// writer puts tag 100 before the base fields, those fields normally land on the
				// subtype directly.
				case 100: { if (value != null && !(value is TheWallData.Data.ArmyUnitDefinitionData)) { TheWallData.Data.ArmyUnitDefinitionData subtype = new TheWallData.Data.ArmyUnitDefinitionData(); ProtoReader.NoteObject(subtype, source); value = (TheWallData.Data.BasicDefinitionData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadArmyUnitDefinitionData((TheWallData.Data.ArmyUnitDefinitionData)value, source); ProtoReader.EndSubItem(token, source); break; }
				// Unknown tags are skipped after making sure an instance exists.
				default: if (value == null) { value = new TheWallData.Data.BasicDefinitionData(); ProtoReader.NoteObject(value, source); } source.SkipField(); break;
			}
		}
		if (value == null) { value = new TheWallData.Data.BasicDefinitionData(); ProtoReader.NoteObject(value, source); }
		return value;
	}

	/// <summary>
	/// Runs inside the tag-100 sub-item of WriteBasicDefinitionData. It nests HeroDefinitionData,
	/// BeastDefinitionData or LegionDefinitionData under 200, 300 or 400, then writes its own
	/// fields 1 to 9 in the layout ReadArmyUnitDefinitionData expects.
	/// </summary>
	private static void WriteArmyUnitDefinitionData(TheWallData.Data.ArmyUnitDefinitionData obj, ProtoWriter dest)
	{
		if (obj is TheWallData.Data.HeroDefinitionData) { ProtoWriter.WriteFieldHeader(200, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteHeroDefinitionData((TheWallData.Data.HeroDefinitionData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.BeastDefinitionData) { ProtoWriter.WriteFieldHeader(300, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteBeastDefinitionData((TheWallData.Data.BeastDefinitionData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj is TheWallData.Data.LegionDefinitionData) { ProtoWriter.WriteFieldHeader(400, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteLegionDefinitionData((TheWallData.Data.LegionDefinitionData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj.GetType() != typeof(TheWallData.Data.ArmyUnitDefinitionData)) TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.ArmyUnitDefinitionData), obj.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); switch (obj.race) { case TheWallData.Data.Races.None: ProtoWriter.WriteInt32((int)TheWallData.Data.Races.None, dest); break; default: ProtoWriter.ThrowEnumException(dest, obj.race); break; }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); switch (obj.unitClass) { case TheWallData.Data.UnitClasses.None: ProtoWriter.WriteInt32((int)TheWallData.Data.UnitClasses.None, dest); break; default: ProtoWriter.ThrowEnumException(dest, obj.unitClass); break; }
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); switch (obj.element) { case TheWallData.Data.UnitElements.None: ProtoWriter.WriteInt32((int)TheWallData.Data.UnitElements.None, dest); break; default: ProtoWriter.ThrowEnumException(dest, obj.element); break; }
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); switch (obj.element2) { case TheWallData.Data.UnitElements.None: ProtoWriter.WriteInt32((int)TheWallData.Data.UnitElements.None, dest); break; default: ProtoWriter.ThrowEnumException(dest, obj.element2); break; }
		// xpData and storyData go through the generic reference overload, so they carry tags 400
		// and 500; both are omitted when null.
		if (obj.xpData != null) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.xpData, dest); WriteGameDataReference(obj.xpData, dest); ProtoWriter.EndSubItem(token, dest); }
		// rarity is always written, zero included.
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.rarity, dest);
		// buildTime is a nested TimeLength message, written only when set.
		if (obj.buildTime != null) { ProtoWriter.WriteFieldHeader(7, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.buildTime, dest); WriteTimeLength(obj.buildTime, dest); ProtoWriter.EndSubItem(token, dest); }
		if (obj.customClassName != null) { ProtoWriter.WriteFieldHeader(8, WireType.String, dest); ProtoWriter.WriteString(obj.customClassName, dest); }
		if (obj.storyData != null) { ProtoWriter.WriteFieldHeader(9, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.storyData, dest); WriteGameDataReference(obj.storyData, dest); ProtoWriter.EndSubItem(token, dest); }
	}

	/// <summary>
	/// Reads fields 1 to 9 and the three subtype tags, with each field overwriting its property.
	/// The reference fields are cast to their generic forms, which needs tags 400 and 500 in the
	/// data or an already typed reference.
	/// </summary>
	private static TheWallData.Data.ArmyUnitDefinitionData ReadArmyUnitDefinitionData(TheWallData.Data.ArmyUnitDefinitionData value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: if (value == null) { value = new TheWallData.Data.ArmyUnitDefinitionData(); ProtoReader.NoteObject(value, source); } value.race = ReadRaces(value.race, source); break;
				case 2: if (value == null) { value = new TheWallData.Data.ArmyUnitDefinitionData(); ProtoReader.NoteObject(value, source); } value.unitClass = ReadUnitClasses(value.unitClass, source); break;
				case 3: if (value == null) { value = new TheWallData.Data.ArmyUnitDefinitionData(); ProtoReader.NoteObject(value, source); } value.element = ReadUnitElements(value.element, source); break;
				case 4: if (value == null) { value = new TheWallData.Data.ArmyUnitDefinitionData(); ProtoReader.NoteObject(value, source); } value.element2 = ReadUnitElements(value.element2, source); break;
				// The existing xpData is passed in, so a typed reference already present is kept
				// and only its ID is updated.
				case 5: { if (value == null) { value = new TheWallData.Data.ArmyUnitDefinitionData(); ProtoReader.NoteObject(value, source); } SubItemToken token = ProtoReader.StartSubItem(source); value.xpData = (SolvaRexData.GameDataReference<TheWallData.Data.XpTableData>)ReadGameDataReference(value.xpData, source); ProtoReader.EndSubItem(token, source); break; }
				case 6: if (value == null) { value = new TheWallData.Data.ArmyUnitDefinitionData(); ProtoReader.NoteObject(value, source); } value.rarity = source.ReadInt32(); break;
				case 7: { if (value == null) { value = new TheWallData.Data.ArmyUnitDefinitionData(); ProtoReader.NoteObject(value, source); } SubItemToken token = ProtoReader.StartSubItem(source); value.buildTime = ReadTimeLength(value.buildTime, source); ProtoReader.EndSubItem(token, source); break; }
				case 8: if (value == null) { value = new TheWallData.Data.ArmyUnitDefinitionData(); ProtoReader.NoteObject(value, source); } value.customClassName = source.ReadString(); break;
				case 9: { if (value == null) { value = new TheWallData.Data.ArmyUnitDefinitionData(); ProtoReader.NoteObject(value, source); } SubItemToken token = ProtoReader.StartSubItem(source); value.storyData = (SolvaRexData.GameDataReference<TheWallData.Data.ShareStoryData>)ReadGameDataReference(value.storyData, source); ProtoReader.EndSubItem(token, source); break; }
				// Each subtype tag converts the current object to that subtype through Merge when
				// it exists as another type, then reads the subtype's own fields inside its
				// sub-item; 300 and 400 below do the same for beast and legion.
				case 200: { if (value != null && !(value is TheWallData.Data.HeroDefinitionData)) { TheWallData.Data.HeroDefinitionData subtype = new TheWallData.Data.HeroDefinitionData(); ProtoReader.NoteObject(subtype, source); value = (TheWallData.Data.ArmyUnitDefinitionData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadHeroDefinitionData((TheWallData.Data.HeroDefinitionData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 300: { if (value != null && !(value is TheWallData.Data.BeastDefinitionData)) { TheWallData.Data.BeastDefinitionData subtype = new TheWallData.Data.BeastDefinitionData(); ProtoReader.NoteObject(subtype, source); value = (TheWallData.Data.ArmyUnitDefinitionData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadBeastDefinitionData((TheWallData.Data.BeastDefinitionData)value, source); ProtoReader.EndSubItem(token, source); break; }
				case 400: { if (value != null && !(value is TheWallData.Data.LegionDefinitionData)) { TheWallData.Data.LegionDefinitionData subtype = new TheWallData.Data.LegionDefinitionData(); ProtoReader.NoteObject(subtype, source); value = (TheWallData.Data.ArmyUnitDefinitionData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadLegionDefinitionData((TheWallData.Data.LegionDefinitionData)value, source); ProtoReader.EndSubItem(token, source); break; }
				default: if (value == null) { value = new TheWallData.Data.ArmyUnitDefinitionData(); ProtoReader.NoteObject(value, source); } source.SkipField(); break;
			}
		}
		if (value == null) { value = new TheWallData.Data.ArmyUnitDefinitionData(); ProtoReader.NoteObject(value, source); }
		return value;
	}

	/// <summary>
	/// HeroDefinitionData adds no fields: only the exact-type check runs, leaving an empty tag-200
	/// sub-item.
	/// </summary>
	private static void WriteHeroDefinitionData(TheWallData.Data.HeroDefinitionData obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(TheWallData.Data.HeroDefinitionData)) TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.HeroDefinitionData), obj.GetType());
	}

	/// <summary>
	/// Skips whatever the tag-200 sub-item holds and returns the instance, creating one if needed.
	/// </summary>
	private static TheWallData.Data.HeroDefinitionData ReadHeroDefinitionData(TheWallData.Data.HeroDefinitionData value, ProtoReader source)
	{
		while (source.ReadFieldHeader() > 0)
		{
			if (value == null) { value = new TheWallData.Data.HeroDefinitionData(); ProtoReader.NoteObject(value, source); }
			source.SkipField();
		}
		if (value == null) { value = new TheWallData.Data.HeroDefinitionData(); ProtoReader.NoteObject(value, source); }
		return value;
	}

	/// <summary>
	/// flyingHeight is always written as field 1 in the 32-bit fixed-width float encoding.
	/// </summary>
	private static void WriteBeastDefinitionData(TheWallData.Data.BeastDefinitionData obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(TheWallData.Data.BeastDefinitionData)) TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.BeastDefinitionData), obj.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.flyingHeight, dest);
	}

	/// <summary>
	/// Field 1 is read as a fixed 32-bit float to match the writer; other tags are skipped.
	/// </summary>
	private static TheWallData.Data.BeastDefinitionData ReadBeastDefinitionData(TheWallData.Data.BeastDefinitionData value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			// The instance is created before the switch, so both a known and an unknown field make
			// it exist.
			if (value == null) { value = new TheWallData.Data.BeastDefinitionData(); ProtoReader.NoteObject(value, source); }
			switch (field)
			{
				case 1: value.flyingHeight = source.ReadSingle(); break;
				default: source.SkipField(); break;
			}
		}
		if (value == null) { value = new TheWallData.Data.BeastDefinitionData(); ProtoReader.NoteObject(value, source); }
		return value;
	}

	/// <summary>
	/// Checks the exact type and writes formationType as varint field 1; ReadLegionDefinitionData
	/// reads it back through ReadLegionFormationType.
	/// </summary>
	private static void WriteLegionDefinitionData(TheWallData.Data.LegionDefinitionData obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(TheWallData.Data.LegionDefinitionData)) TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.LegionDefinitionData), obj.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); switch (obj.formationType) { case TheWallData.Data.LegionFormationType.None: ProtoWriter.WriteInt32((int)TheWallData.Data.LegionFormationType.None, dest); break; default: ProtoWriter.ThrowEnumException(dest, obj.formationType); break; }
	}

	/// <summary>
	/// Reads field 1 (formationType) and skips the rest, creating the instance on the first field
	/// of any kind.
	/// </summary>
	private static TheWallData.Data.LegionDefinitionData ReadLegionDefinitionData(TheWallData.Data.LegionDefinitionData value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) { value = new TheWallData.Data.LegionDefinitionData(); ProtoReader.NoteObject(value, source); }
			switch (field)
			{
				case 1: value.formationType = ReadLegionFormationType(value.formationType, source); break;
				default: source.SkipField(); break;
			}
		}
		if (value == null) { value = new TheWallData.Data.LegionDefinitionData(); ProtoReader.NoteObject(value, source); }
		return value;
	}

	/// <summary>
	/// Writes a CurrencyPackData: a CoinPackData goes first as an empty tag-100 sub-item, then the
	/// base fields follow. Field numbers run 1 to 8 and 10 to 13, with no 9 in either the writer or
	/// the reader, so a field 9 in the data falls to the reader's default branch and is skipped.
	/// prio is always written; every other field only when non-null.
	/// </summary>
	private static void WriteCurrencyPackData(TheWallData.Data.CurrencyPackData obj, ProtoWriter dest)
	{
		if (obj is TheWallData.Data.CoinPackData) { ProtoWriter.WriteFieldHeader(100, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteCoinPackData((TheWallData.Data.CoinPackData)obj, dest); ProtoWriter.EndSubItem(token, dest); }
		else if (obj.GetType() != typeof(TheWallData.Data.CurrencyPackData)) TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.CurrencyPackData), obj.GetType());
		if (obj.name != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.name, dest); }
		// itemList, cost, refill, startDate and duration are nested messages, each in its own
		// sub-item, with the object passed for the writer's recursion check.
		if (obj.itemList != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.itemList, dest); WriteLootData(obj.itemList, dest); ProtoWriter.EndSubItem(token, dest); }
		// cost goes through WriteCostData, so its body is the six-field CostData message that
		// ReadCostData reads back.
		if (obj.cost != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.cost, dest); WriteCostData(obj.cost, dest); ProtoWriter.EndSubItem(token, dest); }
		if (obj.imageTexture != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(obj.imageTexture, dest); }
		if (obj.previewPrefabName != null) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); ProtoWriter.WriteString(obj.previewPrefabName, dest); }
		if (obj.refill != null) { ProtoWriter.WriteFieldHeader(6, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.refill, dest); WriteRefillCurrencyData(obj.refill, dest); ProtoWriter.EndSubItem(token, dest); }
		if (obj.cardInterfaceReference != null) { ProtoWriter.WriteFieldHeader(7, WireType.String, dest); ProtoWriter.WriteString(obj.cardInterfaceReference, dest); }
		if (obj.extraReference != null) { ProtoWriter.WriteFieldHeader(8, WireType.String, dest); ProtoWriter.WriteString(obj.extraReference, dest); }
		if (obj.startDate != null) { ProtoWriter.WriteFieldHeader(10, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.startDate, dest); WriteTimeData(obj.startDate, dest); ProtoWriter.EndSubItem(token, dest); }
		if (obj.duration != null) { ProtoWriter.WriteFieldHeader(11, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.duration, dest); WriteTimeLength(obj.duration, dest); ProtoWriter.EndSubItem(token, dest); }
		if (obj.IsDataForPlayerScript != null) { ProtoWriter.WriteFieldHeader(12, WireType.String, dest); ProtoWriter.WriteString(obj.IsDataForPlayerScript, dest); }
		// prio is written last and unconditionally, so the reader always overwrites it.
		ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.prio, dest);
	}

	/// <summary>
	/// Reads the same field numbers as WriteCurrencyPackData. Nested messages are read into the
	/// current property values, so data merges into an existing object, while strings and prio
	/// overwrite.
	/// </summary>
	private static TheWallData.Data.CurrencyPackData ReadCurrencyPackData(TheWallData.Data.CurrencyPackData value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: if (value == null) { value = new TheWallData.Data.CurrencyPackData(); ProtoReader.NoteObject(value, source); } value.name = source.ReadString(); break;
				case 2: { if (value == null) { value = new TheWallData.Data.CurrencyPackData(); ProtoReader.NoteObject(value, source); } SubItemToken token = ProtoReader.StartSubItem(source); value.itemList = ReadLootData(value.itemList, source); ProtoReader.EndSubItem(token, source); break; }
				// The existing cost is passed in, so ReadCostData fills it in place; a new
				// CostData is made only when none existed.
				case 3: { if (value == null) { value = new TheWallData.Data.CurrencyPackData(); ProtoReader.NoteObject(value, source); } SubItemToken token = ProtoReader.StartSubItem(source); value.cost = ReadCostData(value.cost, source); ProtoReader.EndSubItem(token, source); break; }
				case 4: if (value == null) { value = new TheWallData.Data.CurrencyPackData(); ProtoReader.NoteObject(value, source); } value.imageTexture = source.ReadString(); break;
				case 5: if (value == null) { value = new TheWallData.Data.CurrencyPackData(); ProtoReader.NoteObject(value, source); } value.previewPrefabName = source.ReadString(); break;
				case 6: { if (value == null) { value = new TheWallData.Data.CurrencyPackData(); ProtoReader.NoteObject(value, source); } SubItemToken token = ProtoReader.StartSubItem(source); value.refill = ReadRefillCurrencyData(value.refill, source); ProtoReader.EndSubItem(token, source); break; }
				case 7: if (value == null) { value = new TheWallData.Data.CurrencyPackData(); ProtoReader.NoteObject(value, source); } value.cardInterfaceReference = source.ReadString(); break;
				case 8: if (value == null) { value = new TheWallData.Data.CurrencyPackData(); ProtoReader.NoteObject(value, source); } value.extraReference = source.ReadString(); break;
				case 10: { if (value == null) { value = new TheWallData.Data.CurrencyPackData(); ProtoReader.NoteObject(value, source); } SubItemToken token = ProtoReader.StartSubItem(source); value.startDate = ReadTimeData(value.startDate, source); ProtoReader.EndSubItem(token, source); break; }
				case 11: { if (value == null) { value = new TheWallData.Data.CurrencyPackData(); ProtoReader.NoteObject(value, source); } SubItemToken token = ProtoReader.StartSubItem(source); value.duration = ReadTimeLength(value.duration, source); ProtoReader.EndSubItem(token, source); break; }
				case 12: if (value == null) { value = new TheWallData.Data.CurrencyPackData(); ProtoReader.NoteObject(value, source); } value.IsDataForPlayerScript = source.ReadString(); break;
				case 13: if (value == null) { value = new TheWallData.Data.CurrencyPackData(); ProtoReader.NoteObject(value, source); } value.prio = source.ReadInt32(); break;
				// Tag 100 turns the object into a CoinPackData, through Merge when a
				// CurrencyPackData already exists; ReadCoinPackData then skips the empty sub-item.
				case 100: { if (value != null && !(value is TheWallData.Data.CoinPackData)) { TheWallData.Data.CoinPackData subtype = new TheWallData.Data.CoinPackData(); ProtoReader.NoteObject(subtype, source); value = (TheWallData.Data.CurrencyPackData)ProtoReader.Merge(source, value, subtype); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadCoinPackData((TheWallData.Data.CoinPackData)value, source); ProtoReader.EndSubItem(token, source); break; }
				default: if (value == null) { value = new TheWallData.Data.CurrencyPackData(); ProtoReader.NoteObject(value, source); } source.SkipField(); break;
			}
		}
		if (value == null) { value = new TheWallData.Data.CurrencyPackData(); ProtoReader.NoteObject(value, source); }
		return value;
	}

	/// <summary>
	/// CoinPackData has no fields of its own; only the exact-type check runs.
	/// </summary>
	private static void WriteCoinPackData(TheWallData.Data.CoinPackData obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(TheWallData.Data.CoinPackData)) TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.CoinPackData), obj.GetType());
	}

	/// <summary>
	/// Skips any field in the tag-100 sub-item and returns the instance, creating it when the
	/// caller passed null.
	/// </summary>
	private static TheWallData.Data.CoinPackData ReadCoinPackData(TheWallData.Data.CoinPackData value, ProtoReader source)
	{
		while (source.ReadFieldHeader() > 0)
		{
			if (value == null) { value = new TheWallData.Data.CoinPackData(); ProtoReader.NoteObject(value, source); }
			source.SkipField();
		}
		if (value == null) { value = new TheWallData.Data.CoinPackData(); ProtoReader.NoteObject(value, source); }
		return value;
	}

	/// <summary>
	/// SoundData writes no fields here, so under GameData tag 6200 it is an empty sub-item plus the
	/// base ID.
	/// </summary>
	private static void WriteSoundData(Framework.Data.SoundData obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(Framework.Data.SoundData)) TypeModel.ThrowUnexpectedSubtype(typeof(Framework.Data.SoundData), obj.GetType());
	}

	/// <summary>
	/// Skips all fields and returns an instance. With null input and an empty sub-item a new one is
	/// created, so ReadGameData always gets an object back for tag 6200.
	/// </summary>
	private static Framework.Data.SoundData ReadSoundData(Framework.Data.SoundData value, ProtoReader source)
	{
		while (source.ReadFieldHeader() > 0)
		{
			if (value == null) { value = new Framework.Data.SoundData(); ProtoReader.NoteObject(value, source); }
			source.SkipField();
		}
		if (value == null) { value = new Framework.Data.SoundData(); ProtoReader.NoteObject(value, source); }
		return value;
	}

	/// <summary>
	/// LocalizedStringData likewise writes no fields beyond the exact-type check; under GameData it
	/// uses tag 6300.
	/// </summary>
	private static void WriteLocalizedStringData(Framework.Data.LocalizedStringData obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(Framework.Data.LocalizedStringData)) TypeModel.ThrowUnexpectedSubtype(typeof(Framework.Data.LocalizedStringData), obj.GetType());
	}

	/// <summary>
	/// Discards every field and returns the existing instance or a new one.
	/// </summary>
	private static Framework.Data.LocalizedStringData ReadLocalizedStringData(Framework.Data.LocalizedStringData value, ProtoReader source)
	{
		while (source.ReadFieldHeader() > 0)
		{
			if (value == null) { value = new Framework.Data.LocalizedStringData(); ProtoReader.NoteObject(value, source); }
			source.SkipField();
		}
		if (value == null) { value = new Framework.Data.LocalizedStringData(); ProtoReader.NoteObject(value, source); }
		return value;
	}

	/// <summary>
	/// SpineSwitchableData writes nothing beyond the exact-type check, so it is stored as an empty
	/// message.
	/// </summary>
	private static void WriteSpineSwitchableData(Framework.Data.SpineSwitchableData obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(Framework.Data.SpineSwitchableData)) TypeModel.ThrowUnexpectedSubtype(typeof(Framework.Data.SpineSwitchableData), obj.GetType());
	}

	/// <summary>
	/// Skips all fields and returns the passed instance or a new registered one.
	/// </summary>
	private static Framework.Data.SpineSwitchableData ReadSpineSwitchableData(Framework.Data.SpineSwitchableData value, ProtoReader source)
	{
		while (source.ReadFieldHeader() > 0)
		{
			if (value == null) { value = new Framework.Data.SpineSwitchableData(); ProtoReader.NoteObject(value, source); }
			source.SkipField();
		}
		if (value == null) { value = new Framework.Data.SpineSwitchableData(); ProtoReader.NoteObject(value, source); }
		return value;
	}

	/// <summary>
	/// SpineSwitchablePresetData writes no fields; a derived class is still rejected by the
	/// exact-type check.
	/// </summary>
	private static void WriteSpineSwitchablePresetData(Framework.Data.SpineSwitchablePresetData obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(Framework.Data.SpineSwitchablePresetData)) TypeModel.ThrowUnexpectedSubtype(typeof(Framework.Data.SpineSwitchablePresetData), obj.GetType());
	}

	/// <summary>
	/// Reads through and discards every field, then returns an instance.
	/// </summary>
	private static Framework.Data.SpineSwitchablePresetData ReadSpineSwitchablePresetData(Framework.Data.SpineSwitchablePresetData value, ProtoReader source)
	{
		while (source.ReadFieldHeader() > 0)
		{
			if (value == null) { value = new Framework.Data.SpineSwitchablePresetData(); ProtoReader.NoteObject(value, source); }
			source.SkipField();
		}
		if (value == null) { value = new Framework.Data.SpineSwitchablePresetData(); ProtoReader.NoteObject(value, source); }
		return value;
	}

	/// <summary>
	/// AssetIndex is written as an empty message; only the exact type passes the check.
	/// </summary>
	private static void WriteAssetIndex(Framework.AssetManagement.Patch.AssetIndex obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(Framework.AssetManagement.Patch.AssetIndex)) TypeModel.ThrowUnexpectedSubtype(typeof(Framework.AssetManagement.Patch.AssetIndex), obj.GetType());
	}

	/// <summary>
	/// Every field in an AssetIndex message is skipped, so its contents never reach the returned
	/// object.
	/// </summary>
	private static Framework.AssetManagement.Patch.AssetIndex ReadAssetIndex(Framework.AssetManagement.Patch.AssetIndex value, ProtoReader source)
	{
		while (source.ReadFieldHeader() > 0)
		{
			if (value == null) { value = new Framework.AssetManagement.Patch.AssetIndex(); ProtoReader.NoteObject(value, source); }
			source.SkipField();
		}
		if (value == null) { value = new Framework.AssetManagement.Patch.AssetIndex(); ProtoReader.NoteObject(value, source); }
		return value;
	}

	/// <summary>
	/// PackageInfo writes no fields; the exact-type check is its only work.
	/// </summary>
	private static void WritePackageInfo(Framework.AssetManagement.Patch.PackageInfo obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(Framework.AssetManagement.Patch.PackageInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(Framework.AssetManagement.Patch.PackageInfo), obj.GetType());
	}

	/// <summary>
	/// Skips every field and returns the given or a newly created PackageInfo.
	/// </summary>
	private static Framework.AssetManagement.Patch.PackageInfo ReadPackageInfo(Framework.AssetManagement.Patch.PackageInfo value, ProtoReader source)
	{
		while (source.ReadFieldHeader() > 0)
		{
			if (value == null) { value = new Framework.AssetManagement.Patch.PackageInfo(); ProtoReader.NoteObject(value, source); }
			source.SkipField();
		}
		if (value == null) { value = new Framework.AssetManagement.Patch.PackageInfo(); ProtoReader.NoteObject(value, source); }
		return value;
	}

	/// <summary>
	/// ByteData writes nothing beyond the exact-type check.
	/// </summary>
	private static void WriteByteData(Framework.Core.ByteData obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(Framework.Core.ByteData)) TypeModel.ThrowUnexpectedSubtype(typeof(Framework.Core.ByteData), obj.GetType());
	}

	/// <summary>
	/// Skips all fields and never returns null.
	/// </summary>
	private static Framework.Core.ByteData ReadByteData(Framework.Core.ByteData value, ProtoReader source)
	{
		while (source.ReadFieldHeader() > 0)
		{
			if (value == null) { value = new Framework.Core.ByteData(); ProtoReader.NoteObject(value, source); }
			source.SkipField();
		}
		if (value == null) { value = new Framework.Core.ByteData(); ProtoReader.NoteObject(value, source); }
		return value;
	}

	/// <summary>
	/// Achievement writes no fields; a derived class makes ThrowUnexpectedSubtype throw.
	/// </summary>
	private static void WriteAchievement(Framework.SocialManagement.Achievement obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(Framework.SocialManagement.Achievement)) TypeModel.ThrowUnexpectedSubtype(typeof(Framework.SocialManagement.Achievement), obj.GetType());
	}

	/// <summary>
	/// Skips all fields and returns the existing or a new Achievement.
	/// </summary>
	private static Framework.SocialManagement.Achievement ReadAchievement(Framework.SocialManagement.Achievement value, ProtoReader source)
	{
		while (source.ReadFieldHeader() > 0)
		{
			if (value == null) { value = new Framework.SocialManagement.Achievement(); ProtoReader.NoteObject(value, source); }
			source.SkipField();
		}
		if (value == null) { value = new Framework.SocialManagement.Achievement(); ProtoReader.NoteObject(value, source); }
		return value;
	}

	/// <summary>
	/// OBWBehaviorModel writes no fields beyond the exact-type check.
	/// </summary>
	private static void WriteOBWBehaviorModel(Framework.ValvaLin.OBWBehaviorModel obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(Framework.ValvaLin.OBWBehaviorModel)) TypeModel.ThrowUnexpectedSubtype(typeof(Framework.ValvaLin.OBWBehaviorModel), obj.GetType());
	}

	/// <summary>
	/// Skips all fields and returns the existing or a new registered instance.
	/// </summary>
	private static Framework.ValvaLin.OBWBehaviorModel ReadOBWBehaviorModel(Framework.ValvaLin.OBWBehaviorModel value, ProtoReader source)
	{
		while (source.ReadFieldHeader() > 0)
		{
			if (value == null) { value = new Framework.ValvaLin.OBWBehaviorModel(); ProtoReader.NoteObject(value, source); }
			source.SkipField();
		}
		if (value == null) { value = new Framework.ValvaLin.OBWBehaviorModel(); ProtoReader.NoteObject(value, source); }
		return value;
	}

	/// <summary>
	/// Counterpart of ReadCollectionLineData: reward is field 1, each element of items is repeated
	/// field 2 written through WriteGameData so it carries tag 1400, and storyData is field 3 with
	/// tag 500. Null fields and a null list are omitted. Unlike the list writers above, a null list
	/// does not return early, so storyData is still written after it.
	/// </summary>
	private static void WriteCollectionLineData(TheWallData.Data.CollectionLineData obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(TheWallData.Data.CollectionLineData)) TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.CollectionLineData), obj.GetType());
		// The reward object is passed to StartSubItem for the writer's recursion check while
		// WriteRewardData writes its contents.
		if (obj.reward != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.reward, dest); WriteRewardData(obj.reward, dest); ProtoWriter.EndSubItem(token, dest); }
		if (obj.items != null) foreach (TheWallData.Data.CollectionItemData item in obj.items) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WriteGameData(item, dest); ProtoWriter.EndSubItem(token, dest); }
		// storyData resolves to the generic overload and so forwards to the base reference writer.
		if (obj.storyData != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.storyData, dest); WriteGameDataReference(obj.storyData, dest); ProtoWriter.EndSubItem(token, dest); }
	}
}
