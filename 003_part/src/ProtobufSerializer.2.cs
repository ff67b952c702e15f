/*
 * Converts two game data records, a gacha definition and an animation definition, to and from the
 * protobuf wire format through protobuf-net's ProtoWriter and ProtoReader. Each Write method first
 * checks the exact runtime type. It then emits fields in ascending field-number order, handing
 * nested records, list items and references to sibling Write methods inside
 * StartSubItem/EndSubItem pairs. Each Read method loops over field headers until the current
 * message ends, creates its target lazily and registers it with the reader, then merges incoming
 * values into the instance it was given. The field numbers and wire types a Write method uses must
 * match exactly what its Read method expects, or stored data no longer decodes.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Serializes a GachaData field by field, numbers 1 to 23 with no gaps. Strings, nested records
	/// and lists are omitted when null. isHidden, animDuration, ownCamera and prio are written even
	/// when they hold default values. defaultAngle and defaultScale are written with no null check.
	/// ReadGachaData maps the same numbers back, so renumbering any field makes previously stored
	/// data decode into the wrong member or be skipped.
	/// </summary>
	static void WriteGachaData(global::TheWallData.Data.GachaData valueOfInterst, global::ProtoBuf.ProtoWriter dest)
	{
		// Only an exact GachaData is accepted; any derived instance goes to
		// ThrowUnexpectedSubtype, since members it adds would not be written here. valueOfInterst
		// must not be null, because GetType is called on it directly.
		if (valueOfInterst.GetType() != typeof(global::TheWallData.Data.GachaData)) ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.GachaData), valueOfInterst.GetType());
		string x_name = valueOfInterst.name;
		// A null name writes nothing, so on reading the field is absent and the target keeps
		// whatever name it already had.
		if (x_name != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(x_name, dest);
		}
		string x_iconTextureName = valueOfInterst.iconTextureName;
		if (x_iconTextureName != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(x_iconTextureName, dest);
		}
		string x_prefabName = valueOfInterst.prefabName;
		if (x_prefabName != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(x_prefabName, dest);
		}
		// Items are not packed: each gets its own field-4 header and its own length-delimited
		// block. A list of three loots therefore produces three separate field-4 entries. An empty
		// list writes nothing, so a reader cannot tell it apart from a null list.
		List<global::TheWallData.Data.LootData> x_loots = valueOfInterst.loots;
		if (x_loots != null)
		{
			using(List<global::TheWallData.Data.LootData>.Enumerator lootEnumerator = x_loots.GetEnumerator())
				while (lootEnumerator.MoveNext())
				{
					global::TheWallData.Data.LootData loot = lootEnumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
					// StartSubItem opens a length-prefixed nested block and returns a token that
					// must go to the matching EndSubItem once WriteLootData finishes. Blocks close
					// in reverse order of opening, so the nested write cannot be moved outside
					// this pair.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(loot, dest);
					WriteLootData(loot, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
		}
		global::TheWallData.Data.CostData x_cost = valueOfInterst.cost;
		// Casting to object makes this a plain reference comparison, bypassing any == operator the
		// type might overload.
		if ((object)x_cost != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(x_cost, dest);
			WriteCostData(x_cost, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		// Same per-item pattern as loots, under field 6, with each pack written by
		// WriteGachaPackData.
		List<global::TheWallData.Data.GachaPackData> x_packs = valueOfInterst.packs;
		if (x_packs != null)
		{
			using(List<global::TheWallData.Data.GachaPackData>.Enumerator packEnumerator = x_packs.GetEnumerator())
				while (packEnumerator.MoveNext())
				{
					global::TheWallData.Data.GachaPackData pack = packEnumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(pack, dest);
					WriteGachaPackData(pack, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
		}
		string x_shortDescription = valueOfInterst.shortDescription;
		if (x_shortDescription != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(x_shortDescription, dest);
		}
		string x_starRange = valueOfInterst.starRange;
		if (x_starRange != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(x_starRange, dest);
		}
		// drawFromPool and requiredAdditionnalData (field 22) both go through the single
		// WriteGameDataReference. Only the field number tells the reader which list an entry
		// belongs to.
		List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.LootPoolData>> x_drawFromPool = valueOfInterst.drawFromPool;
		if (x_drawFromPool != null)
		{
			using(List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.LootPoolData>>.Enumerator poolEnumerator = x_drawFromPool.GetEnumerator())
				while (poolEnumerator.MoveNext())
				{
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.LootPoolData> poolReference = poolEnumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(poolReference, dest);
					WriteGameDataReference(poolReference, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
		}
		// Value members skip the null test. A false isHidden still costs a header plus one byte,
		// and the reader always assigns the field when it is present.
		bool x_isHidden = valueOfInterst.isHidden;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteBoolean(x_isHidden, dest);
		// startDate and duration follow the same rule as cost: they are nested blocks, and they
		// are written only when non-null.
		global::TheWallData.Data.TimeData x_startDate = valueOfInterst.startDate;
		if ((object)x_startDate != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(x_startDate, dest);
			WriteTimeData(x_startDate, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		global::TheWallData.Data.TimeLength x_duration = valueOfInterst.duration;
		if ((object)x_duration != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(x_duration, dest);
			WriteTimeLength(x_duration, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		// defaultAngle is written with no null check, and StartSubItem receives null rather than
		// the value. The same applies to defaultScale below and to both vectors in
		// WriteGameAnimationData.
		global::TheWallData.Data.Vector3Data x_defaultAngle = valueOfInterst.defaultAngle;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
		global::ProtoBuf.SubItemToken defaultAngleToken = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
		WriteVector3Data(x_defaultAngle, dest);
		global::ProtoBuf.ProtoWriter.EndSubItem(defaultAngleToken, dest);
		global::TheWallData.Data.Vector3Data x_defaultScale = valueOfInterst.defaultScale;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
		global::ProtoBuf.SubItemToken defaultScaleToken = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
		WriteVector3Data(x_defaultScale, dest);
		global::ProtoBuf.ProtoWriter.EndSubItem(defaultScaleToken, dest);
		string x_revealPrefab = valueOfInterst.revealPrefab;
		if (x_revealPrefab != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(x_revealPrefab, dest);
		}
		string x_isForPlayerScript = valueOfInterst.isForPlayerScript;
		if (x_isForPlayerScript != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(x_isForPlayerScript, dest);
		}
		// Fixed32 pairs with WriteSingle, so the float always takes four bytes after its header
		// whatever its value. ReadGachaData reads it back with ReadSingle.
		float x_animDuration = valueOfInterst.animDuration;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Fixed32, dest);
		global::ProtoBuf.ProtoWriter.WriteSingle(x_animDuration, dest);
		bool x_ownCamera = valueOfInterst.ownCamera;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteBoolean(x_ownCamera, dest);
		string x_additionalPrefab = valueOfInterst.additionalPrefab;
		if (x_additionalPrefab != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(x_additionalPrefab, dest);
		}
		string x_endPrefab = valueOfInterst.endPrefab;
		if (x_endPrefab != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(x_endPrefab, dest);
		}
		// prio uses Variant encoding through WriteInt32. Small positive values such as 5 take one
		// byte. Under protobuf's int32 rules, a negative prio is sign-extended and takes ten
		// bytes.
		int x_prio = valueOfInterst.prio;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(x_prio, dest);
		// Written last among the lists and read by case 22, with the same one-header-per-item
		// layout as drawFromPool.
		List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.AdditionalPackageData>> x_requiredAdditionnalData = valueOfInterst.requiredAdditionnalData;
		if (x_requiredAdditionnalData != null)
		{
			using(List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.AdditionalPackageData>>.Enumerator packageEnumerator = x_requiredAdditionnalData.GetEnumerator())
				while (packageEnumerator.MoveNext())
				{
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.AdditionalPackageData> packageReference = packageEnumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(packageReference, dest);
					WriteGameDataReference(packageReference, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
		}
		// Field 23 is the highest number ReadGachaData recognizes. Adding a member means picking
		// an unused number here and adding a matching case there.
		string x_atlasName = valueOfInterst.atlasName;
		if (x_atlasName != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(x_atlasName, dest);
		}
	}
	/// <summary>
	/// Fills valueOfInterst from the current message, or builds a new GachaData when null is
	/// passed, and returns the instance used. Scalars overwrite, non-null strings overwrite, nested
	/// records merge into existing ones and lists append. Reading into an already populated object
	/// therefore combines old and new data. The result is never null: an empty message yields a
	/// fresh default GachaData.
	/// </summary>
	static global::TheWallData.Data.GachaData ReadGachaData(global::TheWallData.Data.GachaData valueOfInterst, global::ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the current message, which ends the loop. Fields
		// may arrive in any order, and a repeated number is allowed. For scalars and strings the
		// later value wins.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			string stringValue;
			switch (num)
			{
				case 1:
					// Each case creates the target on first use, as do the unknown-field path and
					// the code after the loop. NoteObject registers the new instance with the
					// reader before any member is read into it.
					if ((object)valueOfInterst == null)
					{
						global::TheWallData.Data.GachaData obj = new global::TheWallData.Data.GachaData();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
						valueOfInterst = obj;
					}
					stringValue = source.ReadString();
					// A null string leaves the existing name in place rather than clearing it; the
					// same holds for every string field below.
					if (stringValue != null)
					{
						valueOfInterst.name = stringValue;
					}
					continue;
				case 2:
					if ((object)valueOfInterst == null)
					{
						global::TheWallData.Data.GachaData obj = new global::TheWallData.Data.GachaData();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
						valueOfInterst = obj;
					}
					stringValue = source.ReadString();
					if (stringValue != null)
					{
						valueOfInterst.iconTextureName = stringValue;
					}
					continue;
				case 3:
					if ((object)valueOfInterst == null)
					{
						global::TheWallData.Data.GachaData obj = new global::TheWallData.Data.GachaData();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
						valueOfInterst = obj;
					}
					stringValue = source.ReadString();
					if (stringValue != null)
					{
						valueOfInterst.prefabName = stringValue;
					}
					continue;
				case 4:
					if ((object)valueOfInterst == null)
					{
						global::TheWallData.Data.GachaData obj = new global::TheWallData.Data.GachaData();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
						valueOfInterst = obj;
					}
					// The existing list is kept and appended to; a fresh list is made only when
					// the property is null.
					List<global::TheWallData.Data.LootData> x_loots = valueOfInterst.loots;
					List<global::TheWallData.Data.LootData> previousLoots = x_loots;
					if (x_loots == null)
					{
						x_loots = new List<global::TheWallData.Data.LootData>();
					}
					// FieldNumber is the number just read, here 4. TryReadFieldHeader consumes the
					// next header only if it carries that same number, so a run of consecutive
					// loot entries is read in one pass. Any other field ends the run and is left
					// for the outer loop.
					int num_loots = source.FieldNumber;
					do
					{
						List<global::TheWallData.Data.LootData> x_add = x_loots;
						global::ProtoBuf.SubItemToken token_loots = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// Each item is read into a new LootData, because null is passed as the
						// target, rather than merged into an existing element.
						global::TheWallData.Data.LootData loot = ReadLootData(null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token_loots, source);
						x_add.Add(loot);
					}
					while (source.TryReadFieldHeader(num_loots));
					// The list is assigned back only when a new one was created; items added to an
					// existing list are already visible. For example, loots holding 2 items plus 3
					// consecutive field-4 entries leaves the same list with 5 items. A null loots
					// gets a new 3-item list assigned.
					previousLoots = (object)previousLoots == (object)x_loots ? null : x_loots;
					if (previousLoots != null)
					{
						valueOfInterst.loots = previousLoots;
					}
					continue;
				case 5:
					if ((object)valueOfInterst == null)
					{
						global::TheWallData.Data.GachaData obj = new global::TheWallData.Data.GachaData();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
						valueOfInterst = obj;
					}
					// The current cost is passed to ReadCostData so incoming fields merge into it.
					// The returned record is stored only when it is non-null, so a null result
					// leaves cost untouched.
					global::TheWallData.Data.CostData x_cost = valueOfInterst.cost;
					global::ProtoBuf.SubItemToken costToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::TheWallData.Data.CostData readCost = ReadCostData(x_cost, source);
					global::ProtoBuf.ProtoReader.EndSubItem(costToken, source);
					global::TheWallData.Data.CostData newCost = readCost;
					if ((object)newCost != null)
					{
						valueOfInterst.cost = newCost;
					}
					continue;
				case 6:
					if ((object)valueOfInterst == null)
					{
						global::TheWallData.Data.GachaData obj = new global::TheWallData.Data.GachaData();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
						valueOfInterst = obj;
					}
					List<global::TheWallData.Data.GachaPackData> x_packs = valueOfInterst.packs;
					List<global::TheWallData.Data.GachaPackData> previousPacks = x_packs;
					if (x_packs == null)
					{
						x_packs = new List<global::TheWallData.Data.GachaPackData>();
					}
					// Same run-reading as loots: consecutive field-6 headers are consumed here,
					// and each pack comes from ReadGachaPackData with a null target.
					int num_packs = source.FieldNumber;
					do
					{
						List<global::TheWallData.Data.GachaPackData> x_add = x_packs;
						global::ProtoBuf.SubItemToken token_packs = global::ProtoBuf.ProtoReader.StartSubItem(source);
						global::TheWallData.Data.GachaPackData pack = ReadGachaPackData(null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token_packs, source);
						x_add.Add(pack);
					}
					while (source.TryReadFieldHeader(num_packs));
					// As with loots, packs is reassigned only when the list was created in this
					// call.
					previousPacks = (object)previousPacks == (object)x_packs ? null : x_packs;
					if (previousPacks != null)
					{
						valueOfInterst.packs = previousPacks;
					}
					continue;
				case 7:
					if ((object)valueOfInterst == null)
					{
						global::TheWallData.Data.GachaData obj = new global::TheWallData.Data.GachaData();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
						valueOfInterst = obj;
					}
					stringValue = source.ReadString();
					if (stringValue != null)
					{
						valueOfInterst.shortDescription = stringValue;
					}
					continue;
				case 8:
					if ((object)valueOfInterst == null)
					{
						global::TheWallData.Data.GachaData obj = new global::TheWallData.Data.GachaData();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
						valueOfInterst = obj;
					}
					stringValue = source.ReadString();
					if (stringValue != null)
					{
						valueOfInterst.starRange = stringValue;
					}
					continue;
				case 9:
					if ((object)valueOfInterst == null)
					{
						global::TheWallData.Data.GachaData obj = new global::TheWallData.Data.GachaData();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
						valueOfInterst = obj;
					}
					List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.LootPoolData>> x_drawFromPool = valueOfInterst.drawFromPool;
					List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.LootPoolData>> previousDrawFromPool = x_drawFromPool;
					if (x_drawFromPool == null)
					{
						x_drawFromPool = new List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.LootPoolData>>();
					}
					int num_drawFromPool = source.FieldNumber;
					do
					{
						List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.LootPoolData>> x_add = x_drawFromPool;
						global::ProtoBuf.SubItemToken token_drawFromPool = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// ReadGameDataReference serves both reference lists, so its result is cast
						// to the LootPoolData reference type here. A result of any other type
						// would throw InvalidCastException.
						global::SolvaRexData.GameDataReference<global::TheWallData.Data.LootPoolData> poolReference = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.LootPoolData>)ReadGameDataReference(null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token_drawFromPool, source);
						x_add.Add(poolReference);
					}
					while (source.TryReadFieldHeader(num_drawFromPool));
					previousDrawFromPool = (object)previousDrawFromPool == (object)x_drawFromPool ? null : x_drawFromPool;
					if (previousDrawFromPool != null)
					{
						valueOfInterst.drawFromPool = previousDrawFromPool;
					}
					continue;
				case 10:
					if ((object)valueOfInterst == null)
					{
						global::TheWallData.Data.GachaData obj = new global::TheWallData.Data.GachaData();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
						valueOfInterst = obj;
					}
					// Assigned unconditionally whenever field 10 is present; a wire value of 0
					// sets isHidden to false.
					bool isHidden = source.ReadBoolean();
					valueOfInterst.isHidden = isHidden;
					continue;
				case 11:
					if ((object)valueOfInterst == null)
					{
						global::TheWallData.Data.GachaData obj = new global::TheWallData.Data.GachaData();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
						valueOfInterst = obj;
					}
					global::TheWallData.Data.TimeData x_startDate = valueOfInterst.startDate;
					global::ProtoBuf.SubItemToken startDateToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// startDate merges into its existing TimeData through ReadTimeData and is
					// replaced only by a non-null result.
					global::TheWallData.Data.TimeData readStartDate = ReadTimeData(x_startDate, source);
					global::ProtoBuf.ProtoReader.EndSubItem(startDateToken, source);
					global::TheWallData.Data.TimeData newStartDate = readStartDate;
					if ((object)newStartDate != null)
					{
						valueOfInterst.startDate = newStartDate;
					}
					continue;
				case 12:
					if ((object)valueOfInterst == null)
					{
						global::TheWallData.Data.GachaData obj = new global::TheWallData.Data.GachaData();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
						valueOfInterst = obj;
					}
					global::TheWallData.Data.TimeLength x_duration = valueOfInterst.duration;
					global::ProtoBuf.SubItemToken durationToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// duration follows the same merge-then-store-if-non-null rule through
					// ReadTimeLength.
					global::TheWallData.Data.TimeLength readDuration = ReadTimeLength(x_duration, source);
					global::ProtoBuf.ProtoReader.EndSubItem(durationToken, source);
					global::TheWallData.Data.TimeLength newDuration = readDuration;
					if ((object)newDuration != null)
					{
						valueOfInterst.duration = newDuration;
					}
					continue;
				case 13:
					if ((object)valueOfInterst == null)
					{
						global::TheWallData.Data.GachaData obj = new global::TheWallData.Data.GachaData();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
						valueOfInterst = obj;
					}
					global::TheWallData.Data.Vector3Data x_defaultAngle = valueOfInterst.defaultAngle;
					global::ProtoBuf.SubItemToken defaultAngleToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// The current vector is passed in for merging, but unlike cost, startDate and
					// duration, the result is assigned back with no null check.
					global::TheWallData.Data.Vector3Data readDefaultAngle = ReadVector3Data(x_defaultAngle, source);
					global::ProtoBuf.ProtoReader.EndSubItem(defaultAngleToken, source);
					global::TheWallData.Data.Vector3Data newDefaultAngle = readDefaultAngle;
					valueOfInterst.defaultAngle = newDefaultAngle;
					continue;
				case 14:
					if ((object)valueOfInterst == null)
					{
						global::TheWallData.Data.GachaData obj = new global::TheWallData.Data.GachaData();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
						valueOfInterst = obj;
					}
					global::TheWallData.Data.Vector3Data x_defaultScale = valueOfInterst.defaultScale;
					global::ProtoBuf.SubItemToken defaultScaleToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// defaultScale follows the same unconditional assignment as defaultAngle.
					global::TheWallData.Data.Vector3Data readDefaultScale = ReadVector3Data(x_defaultScale, source);
					global::ProtoBuf.ProtoReader.EndSubItem(defaultScaleToken, source);
					global::TheWallData.Data.Vector3Data newDefaultScale = readDefaultScale;
					valueOfInterst.defaultScale = newDefaultScale;
					continue;
				case 15:
					if ((object)valueOfInterst == null)
					{
						global::TheWallData.Data.GachaData obj = new global::TheWallData.Data.GachaData();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
						valueOfInterst = obj;
					}
					stringValue = source.ReadString();
					if (stringValue != null)
					{
						valueOfInterst.revealPrefab = stringValue;
					}
					continue;
				case 16:
					if ((object)valueOfInterst == null)
					{
						global::TheWallData.Data.GachaData obj = new global::TheWallData.Data.GachaData();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
						valueOfInterst = obj;
					}
					stringValue = source.ReadString();
					if (stringValue != null)
					{
						valueOfInterst.isForPlayerScript = stringValue;
					}
					continue;
				case 17:
					if ((object)valueOfInterst == null)
					{
						global::TheWallData.Data.GachaData obj = new global::TheWallData.Data.GachaData();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
						valueOfInterst = obj;
					}
					// ReadSingle consumes the four-byte Fixed32 payload that WriteGachaData emits
					// for field 17.
					float animDuration = source.ReadSingle();
					valueOfInterst.animDuration = animDuration;
					continue;
				case 18:
					if ((object)valueOfInterst == null)
					{
						global::TheWallData.Data.GachaData obj = new global::TheWallData.Data.GachaData();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
						valueOfInterst = obj;
					}
					// ownCamera, like isHidden, is overwritten on every field-18 entry.
					bool ownCamera = source.ReadBoolean();
					valueOfInterst.ownCamera = ownCamera;
					continue;
				case 19:
					if ((object)valueOfInterst == null)
					{
						global::TheWallData.Data.GachaData obj = new global::TheWallData.Data.GachaData();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
						valueOfInterst = obj;
					}
					stringValue = source.ReadString();
					if (stringValue != null)
					{
						valueOfInterst.additionalPrefab = stringValue;
					}
					continue;
				case 20:
					if ((object)valueOfInterst == null)
					{
						global::TheWallData.Data.GachaData obj = new global::TheWallData.Data.GachaData();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
						valueOfInterst = obj;
					}
					stringValue = source.ReadString();
					if (stringValue != null)
					{
						valueOfInterst.endPrefab = stringValue;
					}
					continue;
				case 21:
					if ((object)valueOfInterst == null)
					{
						global::TheWallData.Data.GachaData obj = new global::TheWallData.Data.GachaData();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
						valueOfInterst = obj;
					}
					// ReadInt32 undoes the Variant encoding from WriteInt32, including the
					// ten-byte form of negative values.
					int prio = source.ReadInt32();
					valueOfInterst.prio = prio;
					continue;
				case 22:
					if ((object)valueOfInterst == null)
					{
						global::TheWallData.Data.GachaData obj = new global::TheWallData.Data.GachaData();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
						valueOfInterst = obj;
					}
					List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.AdditionalPackageData>> x_requiredAdditionnalData = valueOfInterst.requiredAdditionnalData;
					List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.AdditionalPackageData>> previousRequiredAdditionnalData = x_requiredAdditionnalData;
					if (x_requiredAdditionnalData == null)
					{
						x_requiredAdditionnalData = new List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.AdditionalPackageData>>();
					}
					// Consecutive field-22 headers are gathered in one pass, exactly as in case 9.
					int num_requiredAdditionnalData = source.FieldNumber;
					do
					{
						List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.AdditionalPackageData>> x_add = x_requiredAdditionnalData;
						global::ProtoBuf.SubItemToken token_requiredAdditionnalData = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// The shared reader's result is cast to the AdditionalPackageData
						// reference type; a mismatch throws InvalidCastException.
						global::SolvaRexData.GameDataReference<global::TheWallData.Data.AdditionalPackageData> packageReference = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.AdditionalPackageData>)ReadGameDataReference(null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token_requiredAdditionnalData, source);
						x_add.Add(packageReference);
					}
					while (source.TryReadFieldHeader(num_requiredAdditionnalData));
					// The list is reassigned only when it was created here, matching the other
					// three list fields.
					previousRequiredAdditionnalData = (object)previousRequiredAdditionnalData == (object)x_requiredAdditionnalData ? null : x_requiredAdditionnalData;
					if (previousRequiredAdditionnalData != null)
					{
						valueOfInterst.requiredAdditionnalData = previousRequiredAdditionnalData;
					}
					continue;
				case 23:
					if ((object)valueOfInterst == null)
					{
						global::TheWallData.Data.GachaData obj = new global::TheWallData.Data.GachaData();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
						valueOfInterst = obj;
					}
					stringValue = source.ReadString();
					if (stringValue != null)
					{
						valueOfInterst.atlasName = stringValue;
					}
					continue;
			}
			// Field numbers outside 1 to 23 are skipped rather than rejected. The object is still
			// created first, so a message holding only unrecognized fields returns an instance.
			if ((object)valueOfInterst == null)
			{
				global::TheWallData.Data.GachaData obj = new global::TheWallData.Data.GachaData();
				global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				valueOfInterst = obj;
			}
			source.SkipField();
		}
		// Reached for an empty message, where no field header was read at all.
		if ((object)valueOfInterst == null)
		{
			global::TheWallData.Data.GachaData obj = new global::TheWallData.Data.GachaData();
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
			valueOfInterst = obj;
		}
		return valueOfInterst;
	}
	/// <summary>
	/// Writes all four GameAnimationData fields unconditionally: the animation type as a Variant
	/// number, the duration as a Fixed32 float, and two vectors as nested blocks. As in
	/// WriteGachaData, valueOfInterst must be non-null and exactly this type.
	/// </summary>
	static void WriteGameAnimationData(global::TheWallData.Data.GameAnimationData valueOfInterst, global::ProtoBuf.ProtoWriter dest)
	{
		if (valueOfInterst.GetType() != typeof(global::TheWallData.Data.GameAnimationData)) ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.GameAnimationData), valueOfInterst.GetType());
		global::TheWallData.Data.GameAnimationType animType = valueOfInterst.animationType;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		// Each member is mapped to a fixed wire number instead of writing the enum's underlying
		// value, so reordering the enum does not change stored data. For example, ScaleThenMove is
		// always written as 6. Any value outside the thirteen listed members, such as an
		// out-of-range cast integer, reaches ThrowEnumException.
		switch (animType)
		{
			case global::TheWallData.Data.GameAnimationType.None:
				global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
				break;
			case global::TheWallData.Data.GameAnimationType.Move:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			case global::TheWallData.Data.GameAnimationType.Rotate:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
			case global::TheWallData.Data.GameAnimationType.Scale:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
				break;
			case global::TheWallData.Data.GameAnimationType.Fade:
				global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
				break;
			case global::TheWallData.Data.GameAnimationType.MoveThenRotateThenMove:
				global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
				break;
			case global::TheWallData.Data.GameAnimationType.ScaleThenMove:
				global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
				break;
			case global::TheWallData.Data.GameAnimationType.MoveThenRotate:
				global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
				break;
			case global::TheWallData.Data.GameAnimationType.DRAFT_Slide:
				global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
				break;
			case global::TheWallData.Data.GameAnimationType.DRAFT_Expand:
				global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
				break;
			case global::TheWallData.Data.GameAnimationType.DRAFT_MovementThenRotation:
				global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
				break;
			case global::TheWallData.Data.GameAnimationType.DRAFT_Bubble:
				global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
				break;
			case global::TheWallData.Data.GameAnimationType.DRAFT_CameraShake:
				global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
				break;
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, animType);
				break;
		}
		// The duration is a Fixed32 float, written even when it is zero.
		float x_duration = valueOfInterst.duration;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
		global::ProtoBuf.ProtoWriter.WriteSingle(x_duration, dest);
		// Both vectors are written without a null check, with StartSubItem given null instead of
		// the instance.
		global::TheWallData.Data.Vector3Data x_initVector = valueOfInterst.initVector;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
		global::ProtoBuf.SubItemToken initVectorToken = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
		WriteVector3Data(x_initVector, dest);
		global::ProtoBuf.ProtoWriter.EndSubItem(initVectorToken, dest);
		global::TheWallData.Data.Vector3Data x_endVector = valueOfInterst.endVector;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
		global::ProtoBuf.SubItemToken endVectorToken = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
		WriteVector3Data(x_endVector, dest);
		global::ProtoBuf.ProtoWriter.EndSubItem(endVectorToken, dest);
	}
	/// <summary>
	/// Fills or creates a GameAnimationData from the current message and never returns null. Fields
	/// 3 and 4 merge into the existing vectors, while fields 1 and 2 overwrite.
	/// </summary>
	static global::TheWallData.Data.GameAnimationData ReadGameAnimationData(global::TheWallData.Data.GameAnimationData valueOfInterst, global::ProtoBuf.ProtoReader source)
	{
		// Declared outside the loop and defaulted so the language's definite-assignment rule
		// holds. Every field-1 entry sets it before it is used.
		global::TheWallData.Data.GameAnimationType readAnimationType = default(global::TheWallData.Data.GameAnimationType);
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			int enumValue;
			switch (num)
			{
				case 1:
					if ((object)valueOfInterst == null)
					{
						global::TheWallData.Data.GameAnimationData obj = new global::TheWallData.Data.GameAnimationData();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
						valueOfInterst = obj;
					}
					enumValue = source.ReadInt32();
					// Reverse of the write mapping: the numbers 0 to 12 become the same thirteen
					// members, so 6 becomes ScaleThenMove. Any other number, such as 13, is passed
					// to ThrowEnumException.
					switch (enumValue)
					{
						case 0:
							readAnimationType = global::TheWallData.Data.GameAnimationType.None;
							break;
						case 1:
							readAnimationType = global::TheWallData.Data.GameAnimationType.Move;
							break;
						case 2:
							readAnimationType = global::TheWallData.Data.GameAnimationType.Rotate;
							break;
						case 3:
							readAnimationType = global::TheWallData.Data.GameAnimationType.Scale;
							break;
						case 4:
							readAnimationType = global::TheWallData.Data.GameAnimationType.Fade;
							break;
						case 5:
							readAnimationType = global::TheWallData.Data.GameAnimationType.MoveThenRotateThenMove;
							break;
						case 6:
							readAnimationType = global::TheWallData.Data.GameAnimationType.ScaleThenMove;
							break;
						case 7:
							readAnimationType = global::TheWallData.Data.GameAnimationType.MoveThenRotate;
							break;
						case 8:
							readAnimationType = global::TheWallData.Data.GameAnimationType.DRAFT_Slide;
							break;
						case 9:
							readAnimationType = global::TheWallData.Data.GameAnimationType.DRAFT_Expand;
							break;
						case 10:
							readAnimationType = global::TheWallData.Data.GameAnimationType.DRAFT_MovementThenRotation;
							break;
						case 11:
							readAnimationType = global::TheWallData.Data.GameAnimationType.DRAFT_Bubble;
							break;
						case 12:
							readAnimationType = global::TheWallData.Data.GameAnimationType.DRAFT_CameraShake;
							break;
						default:
							source.ThrowEnumException(typeof(global::TheWallData.Data.GameAnimationType), enumValue);
							break;
					}
					// If field 1 appears more than once, the last entry decides animationType.
					global::TheWallData.Data.GameAnimationType x_animationType = readAnimationType;
					valueOfInterst.animationType = x_animationType;
					continue;
				case 2:
					if ((object)valueOfInterst == null)
					{
						global::TheWallData.Data.GameAnimationData obj = new global::TheWallData.Data.GameAnimationData();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
						valueOfInterst = obj;
					}
					// Reads the Fixed32 float written for field 2.
					float durationValue = source.ReadSingle();
					valueOfInterst.duration = durationValue;
					continue;
				case 3:
					if ((object)valueOfInterst == null)
					{
						global::TheWallData.Data.GameAnimationData obj = new global::TheWallData.Data.GameAnimationData();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
						valueOfInterst = obj;
					}
					global::TheWallData.Data.Vector3Data x_initVector = valueOfInterst.initVector;
					global::ProtoBuf.SubItemToken initVectorToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// The existing initVector is passed in for merging, and the result is assigned
					// back with no null check.
					global::TheWallData.Data.Vector3Data readInitVector = ReadVector3Data(x_initVector, source);
					global::ProtoBuf.ProtoReader.EndSubItem(initVectorToken, source);
					global::TheWallData.Data.Vector3Data newInitVector = readInitVector;
					valueOfInterst.initVector = newInitVector;
					continue;
				case 4:
					if ((object)valueOfInterst == null)
					{
						global::TheWallData.Data.GameAnimationData obj = new global::TheWallData.Data.GameAnimationData();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
						valueOfInterst = obj;
					}
					global::TheWallData.Data.Vector3Data x_endVector = valueOfInterst.endVector;
					global::ProtoBuf.SubItemToken endVectorToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// endVector is handled exactly like initVector, under field 4.
					global::TheWallData.Data.Vector3Data readEndVector = ReadVector3Data(x_endVector, source);
					global::ProtoBuf.ProtoReader.EndSubItem(endVectorToken, source);
					global::TheWallData.Data.Vector3Data newEndVector = readEndVector;
					valueOfInterst.endVector = newEndVector;
					continue;
			}
			// Unrecognized field numbers are skipped after the object has been created.
			if ((object)valueOfInterst == null)
			{
				global::TheWallData.Data.GameAnimationData obj = new global::TheWallData.Data.GameAnimationData();
				global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				valueOfInterst = obj;
			}
			source.SkipField();
		}
		// An empty message yields a new default GameAnimationData, so callers never receive null.
		if ((object)valueOfInterst == null)
		{
			global::TheWallData.Data.GameAnimationData obj = new global::TheWallData.Data.GameAnimationData();
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
			valueOfInterst = obj;
		}
		return valueOfInterst;
	}
}
