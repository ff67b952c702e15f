/*
 * Serializes and deserializes game data objects to and from the protobuf wire format through
 * protobuf-net, with one static Write/Read pair per type inside this TypeModel subclass. Writers
 * emit a field header and then either a scalar or a length-delimited sub-item between StartSubItem
 * and EndSubItem, and they call the matching writer for nested objects. Readers loop over field
 * headers until the reader reports 0, switch on the field number and skip unknown fields. They can
 * merge into a caller-supplied instance or create one, registering it with NoteObject, and every
 * reader returns a non-null object. The BattleUnitModelData pair also encodes three subclasses as
 * nested fields 100, 200 and 300, merging an already-started base object into the subtype when
 * needed.
 */
using System;
using GameScripts;
using TheWallData.Data;
using SolvaRexData;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
		/// <summary>
		/// Reads a SacrificeData field by field, filling __instance when one is passed. Fields 1, 2
		/// and 3 are nested GameDataReference messages for legion, beast and hero, the same numbers
		/// WriteSacrificeData uses. Each is decoded by ReadGameDataReference, which is handed the
		/// current reference as its merge target. A null result leaves the existing reference in
		/// place. An empty message still produces a new, registered SacrificeData, so callers never
		/// receive null.
		/// </summary>
		private static global::TheWallData.Data.SacrificeData ReadSacrificeData(global::TheWallData.Data.SacrificeData __instance, global::ProtoBuf.ProtoReader
		__st)
		{
			int num;
			// ReadFieldHeader returns the next field number, or 0 once the current sub-item or the
			// stream is exhausted. The loop therefore consumes exactly the fields of this message
			// and stops at the boundary that the caller's StartSubItem set.
			while ((num = __st.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.LegionData> legion;
					// The object is created lazily on the first field, so a caller-supplied
					// instance is filled in rather than replaced. NoteObject registers the new
					// object with the reader before any nested read starts, which protobuf-net
					// uses for its object-reference tracking.
					if (__instance == null)
					{
						global::TheWallData.Data.SacrificeData __vSacrificeData = new global::TheWallData.Data.SacrificeData();
						global::ProtoBuf.ProtoReader.NoteObject(__vSacrificeData, __st);
						__instance = __vSacrificeData;
					}
					legion = __instance.legion;
					// StartSubItem reads the length prefix and confines the reader to the nested
					// reference message. The matching EndSubItem with the same token must follow.
					// Otherwise the reader stays inside the nested bytes, and the outer loop would
					// read them as SacrificeData fields.
					global::ProtoBuf.SubItemToken __token_legion = global::ProtoBuf.ProtoReader.StartSubItem(__st);
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.LegionData> readLegion = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.LegionData>)ReadGameDataReference(legion, __st);
					global::ProtoBuf.ProtoReader.EndSubItem(__token_legion, __st);
					// Only a non-null result overwrites the field. If a passed instance already
					// holds a reference and the read produces nothing, the old reference survives.
					if (readLegion != null)
					{
						__instance.legion = readLegion;
					}
					continue;
				// Field 2 repeats the pattern of field 1 for the beast reference. The old value is
				// passed in so ReadGameDataReference can update it in place.
				case 2:
				{
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.BeastData> beast;
					if (__instance == null)
					{
						global::TheWallData.Data.SacrificeData __vSacrificeData2 = new global::TheWallData.Data.SacrificeData();
						global::ProtoBuf.ProtoReader.NoteObject(__vSacrificeData2, __st);
						__instance = __vSacrificeData2;
					}
					beast = __instance.beast;
					global::ProtoBuf.SubItemToken __token_beast = global::ProtoBuf.ProtoReader.StartSubItem(__st);
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.BeastData> readBeast = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.BeastData>)ReadGameDataReference(beast, __st);
					global::ProtoBuf.ProtoReader.EndSubItem(__token_beast, __st);
					if (readBeast != null)
					{
						__instance.beast = readBeast;
					}
					continue;
				}
				// Field 3 carries the hero reference and is handled exactly like fields 1 and 2.
				// The last occurrence of any of the three in the stream wins.
				case 3:
				{
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.HeroData> hero;
					if (__instance == null)
					{
						global::TheWallData.Data.SacrificeData __vSacrificeData3 = new global::TheWallData.Data.SacrificeData();
						global::ProtoBuf.ProtoReader.NoteObject(__vSacrificeData3, __st);
						__instance = __vSacrificeData3;
					}
					hero = __instance.hero;
					global::ProtoBuf.SubItemToken __token_hero = global::ProtoBuf.ProtoReader.StartSubItem(__st);
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.HeroData> readHero = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.HeroData>)ReadGameDataReference(hero, __st);
					global::ProtoBuf.ProtoReader.EndSubItem(__token_hero, __st);
					if (readHero != null)
					{
						__instance.hero = readHero;
					}
					continue;
				}
				}
				// Any other field number is unknown to this type. The instance is still created
				// here, so a message made only of unknown fields yields an object. SkipField then
				// discards the payload according to its wire type, so the next header lines up.
				if (__instance == null)
				{
					global::TheWallData.Data.SacrificeData __vSacrificeData4 = new global::TheWallData.Data.SacrificeData();
					global::ProtoBuf.ProtoReader.NoteObject(__vSacrificeData4, __st);
					__instance = __vSacrificeData4;
				}
				__st.SkipField();
			}
			// __instance is still null here only if the caller passed null and the message had no
			// fields at all. A default object is created and registered, so every path returns an
			// instance.
			if (__instance == null)
			{
				global::TheWallData.Data.SacrificeData __vSacrificeData5 = new global::TheWallData.Data.SacrificeData();
				global::ProtoBuf.ProtoReader.NoteObject(__vSacrificeData5, __st);
				__instance = __vSacrificeData5;
			}
			return __instance;
		}
		
		/// <summary>
		/// Writes a BattleUnitModelData, choosing a subtype wrapper from the runtime type. A
		/// BeastModelData goes into field 100, a HeroModelData into 200 and a LegionModelData into
		/// 300, each a length-delimited sub-item holding only that subtype's own fields. The eight
		/// inherited fields 1–8 then follow at this level for every accepted object. For example, a
		/// HeroModelData with level 5 and a hero reference produces field 200 containing field 1
		/// (the reference), then field 1 = 5 and fields 2–8. A plain BattleUnitModelData writes no
		/// wrapper.
		/// </summary>
		private static void WriteBattleUnitModelData(global::TheWallData.Data.BattleUnitModelData
		__instance, global::ProtoBuf.ProtoWriter
		__st)
		{
			// The as-cast is evaluated before the is-test, so when the test fails the cast
			// variable is simply null and unused. The subtype tests run in a fixed order: Beast,
			// then Hero, then Legion.
			global::TheWallData.Data.BeastModelData _fooBeastModelData = __instance as global::TheWallData.Data.BeastModelData;
			if (__instance is global::TheWallData.Data.BeastModelData)
			{
				// Field 100 uses the String (length-delimited) wire type because its payload is a
				// nested message. ReadBattleUnitModelData recognises the same tag as the Beast
				// subtype, so the two numbers must stay in step.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(100, global::ProtoBuf.WireType.String, __st);
				global::ProtoBuf.SubItemToken __token_fooBeastModelData = global::ProtoBuf.ProtoWriter.StartSubItem(null, __st);
				// WriteBeastModelData itself demands the exact BeastModelData type. An object
				// deriving further from BeastModelData passes the is-test here but throws inside
				// that writer.
				WriteBeastModelData(_fooBeastModelData, __st);
				global::ProtoBuf.ProtoWriter.EndSubItem(__token_fooBeastModelData, __st);
			}
			else
			{
				global::TheWallData.Data.HeroModelData _fooHeroModelData = __instance as global::TheWallData.Data.HeroModelData;
				if (__instance is global::TheWallData.Data.HeroModelData)
				{
					// Tag 200 is the Hero wrapper. Like 100 and 300, it is written before any base
					// field, so a reader using this encoding meets the subtype tag first.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(200, global::ProtoBuf.WireType.String, __st);
					global::ProtoBuf.SubItemToken __token_fooHeroModelData = global::ProtoBuf.ProtoWriter.StartSubItem(null, __st);
					WriteHeroModelData(_fooHeroModelData, __st);
					global::ProtoBuf.ProtoWriter.EndSubItem(__token_fooHeroModelData, __st);
				}
				else
				{
					global::TheWallData.Data.LegionModelData _fooLegionModelData = __instance as global::TheWallData.Data.LegionModelData;
					if (__instance is global::TheWallData.Data.LegionModelData)
					{
						// Tag 300 is the Legion wrapper, handled like the other two. The subtype
						// writer emits only the legion reference, and the inherited fields are
						// written below.
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(300, global::ProtoBuf.WireType.String, __st);
						global::ProtoBuf.SubItemToken __token_fooLegionModelData = global::ProtoBuf.ProtoWriter.StartSubItem(null, __st);
						WriteLegionModelData(_fooLegionModelData, __st);
						global::ProtoBuf.ProtoWriter.EndSubItem(__token_fooLegionModelData, __st);
					}
					else if (__instance.GetType() != typeof(global::TheWallData.Data.BattleUnitModelData))
					{
						global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.BattleUnitModelData), __instance.GetType());
					}
				}
			}
			// The base fields are written unconditionally, zeros included, so every message
			// carries all eight. Ints use varint encoding and floats the 4-byte Fixed32 type.
			// These match the ReadInt32 and ReadSingle calls for the same field numbers in
			// ReadBattleUnitModelData.
			int _level = __instance.level;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, __st);
			global::ProtoBuf.ProtoWriter.WriteInt32(_level, __st);
			int _evoLevel = __instance.evoLevel;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, __st);
			global::ProtoBuf.ProtoWriter.WriteInt32(_evoLevel, __st);
			float _hpIv = __instance.hpIv;
			// hpIv is a float, so it goes out as Fixed32: exactly four bytes after the header,
			// whatever its value. The same applies to fields 4, 6, 7 and 8.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, __st);
			global::ProtoBuf.ProtoWriter.WriteSingle(_hpIv, __st);
			float _actionIv = __instance.actionIv;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, __st);
			global::ProtoBuf.ProtoWriter.WriteSingle(_actionIv, __st);
			int _armorLevel = __instance.armorLevel;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, __st);
			global::ProtoBuf.ProtoWriter.WriteInt32(_armorLevel, __st);
			float _dropRate = __instance.dropRate;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, __st);
			global::ProtoBuf.ProtoWriter.WriteSingle(_dropRate, __st);
			float _specialScale = __instance.specialScale;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, __st);
			global::ProtoBuf.ProtoWriter.WriteSingle(_specialScale, __st);
			float _xpBooster = __instance.xpBooster;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Fixed32, __st);
			global::ProtoBuf.ProtoWriter.WriteSingle(_xpBooster, __st);
		}
		
		/// <summary>
		/// Reads a BattleUnitModelData or one of its three subtypes. Fields 1–8 set inherited
		/// scalars on whatever object is current. Fields 100, 200 and 300 carry subtype payloads
		/// and may swap that object for a subtype instance. Because a base field can arrive before
		/// the subtype tag, the object may first be created as a plain BattleUnitModelData. It is
		/// later replaced by a subtype object that receives the earlier values through Merge. The
		/// returned object can therefore differ from the passed instance and may be more derived
		/// than the declared return type.
		/// </summary>
		private static global::TheWallData.Data.BattleUnitModelData ReadBattleUnitModelData(global::TheWallData.Data.BattleUnitModelData __instance, global::ProtoBuf.ProtoReader
		__st)
		{
			int num;
			while ((num = __st.ReadFieldHeader()) > 0)
			{
				// A single token variable serves all three subtype cases. Each case assigns it
				// immediately before StartSubItem and uses it only in its own EndSubItem.
				global::ProtoBuf.SubItemToken __token_subtype;
				switch (num)
				{
				case 1:
				{
					int level;
					if (__instance == null)
					{
						global::TheWallData.Data.BattleUnitModelData __vBattleUnitModelData = new global::TheWallData.Data.BattleUnitModelData();
						global::ProtoBuf.ProtoReader.NoteObject(__vBattleUnitModelData, __st);
						__instance = __vBattleUnitModelData;
					}
					// Each scalar case simply overwrites the property, so if a field number
					// appears twice, the last value in the stream wins.
					level = __st.ReadInt32();
					__instance.level = level;
					continue;
				}
				case 2:
				{
					int evoLevel;
					if (__instance == null)
					{
						global::TheWallData.Data.BattleUnitModelData __vBattleUnitModelData2 = new global::TheWallData.Data.BattleUnitModelData();
						global::ProtoBuf.ProtoReader.NoteObject(__vBattleUnitModelData2, __st);
						__instance = __vBattleUnitModelData2;
					}
					evoLevel = __st.ReadInt32();
					__instance.evoLevel = evoLevel;
					continue;
				}
				case 3:
				{
					float hpIv;
					if (__instance == null)
					{
						global::TheWallData.Data.BattleUnitModelData __vBattleUnitModelData3 = new global::TheWallData.Data.BattleUnitModelData();
						global::ProtoBuf.ProtoReader.NoteObject(__vBattleUnitModelData3, __st);
						__instance = __vBattleUnitModelData3;
					}
					// Fields 3, 4, 6, 7 and 8 are read with ReadSingle to match the Fixed32 float
					// headers the writer emits for them. Fields 1, 2 and 5 use ReadInt32.
					hpIv = __st.ReadSingle();
					__instance.hpIv = hpIv;
					continue;
				}
				case 4:
				{
					float actionIv;
					if (__instance == null)
					{
						global::TheWallData.Data.BattleUnitModelData __vBattleUnitModelData4 = new global::TheWallData.Data.BattleUnitModelData();
						global::ProtoBuf.ProtoReader.NoteObject(__vBattleUnitModelData4, __st);
						__instance = __vBattleUnitModelData4;
					}
					actionIv = __st.ReadSingle();
					__instance.actionIv = actionIv;
					continue;
				}
				case 5:
				{
					int armorLevel;
					if (__instance == null)
					{
						global::TheWallData.Data.BattleUnitModelData __vBattleUnitModelData5 = new global::TheWallData.Data.BattleUnitModelData();
						global::ProtoBuf.ProtoReader.NoteObject(__vBattleUnitModelData5, __st);
						__instance = __vBattleUnitModelData5;
					}
					armorLevel = __st.ReadInt32();
					__instance.armorLevel = armorLevel;
					continue;
				}
				case 6:
				{
					float dropRate;
					if (__instance == null)
					{
						global::TheWallData.Data.BattleUnitModelData __vBattleUnitModelData6 = new global::TheWallData.Data.BattleUnitModelData();
						global::ProtoBuf.ProtoReader.NoteObject(__vBattleUnitModelData6, __st);
						__instance = __vBattleUnitModelData6;
					}
					// dropRate follows the same lazy-create-then-assign pattern as every base
					// field. If it is the very first field, a plain BattleUnitModelData is
					// created, and a later subtype tag converts it through Merge.
					dropRate = __st.ReadSingle();
					__instance.dropRate = dropRate;
					continue;
				}
				case 7:
				{
					float specialScale;
					if (__instance == null)
					{
						global::TheWallData.Data.BattleUnitModelData __vBattleUnitModelData7 = new global::TheWallData.Data.BattleUnitModelData();
						global::ProtoBuf.ProtoReader.NoteObject(__vBattleUnitModelData7, __st);
						__instance = __vBattleUnitModelData7;
					}
					specialScale = __st.ReadSingle();
					__instance.specialScale = specialScale;
					continue;
				}
				case 8:
				{
					float xpBooster;
					if (__instance == null)
					{
						global::TheWallData.Data.BattleUnitModelData __vBattleUnitModelData8 = new global::TheWallData.Data.BattleUnitModelData();
						global::ProtoBuf.ProtoReader.NoteObject(__vBattleUnitModelData8, __st);
						__instance = __vBattleUnitModelData8;
					}
					xpBooster = __st.ReadSingle();
					__instance.xpBooster = xpBooster;
					continue;
				}
				// Field 100 holds BeastModelData data. If earlier fields already created an object
				// that is not a BeastModelData, a new BeastModelData is created, registered, and
				// filled from the old one through ProtoReader.Merge, so values such as level read
				// before this tag are kept. If __instance is null, no object is made here and
				// ReadBeastModelData creates it. An existing BeastModelData is reused as is.
				case 100:
				{
					if (__instance != null && !(__instance is global::TheWallData.Data.BeastModelData))
					{
						global::ProtoBuf.ProtoReader __reader = __st;
						global::TheWallData.Data.BattleUnitModelData __previous = __instance;
						global::TheWallData.Data.BeastModelData __vBeastModelData = new global::TheWallData.Data.BeastModelData();
						global::ProtoBuf.ProtoReader.NoteObject(__vBeastModelData, __st);
						// Merge runs __previous through the reader's model into the new subtype
						// object. Its result replaces __instance, and the old base object is no
						// longer referenced by this method.
						__instance = (global::TheWallData.Data.BattleUnitModelData)global::ProtoBuf.ProtoReader.Merge(__reader, __previous, __vBeastModelData);
					}
					// At this point __instance is null, an existing BeastModelData, or the result
					// of the Merge above. The cast relies on Merge handing back the BeastModelData
					// it was given.
					global::TheWallData.Data.BeastModelData _fooBeastModelData = (global::TheWallData.Data.BeastModelData)__instance;
					__token_subtype = global::ProtoBuf.ProtoReader.StartSubItem(__st);
					// The subtype reader's return value becomes __instance. Base fields that
					// follow tag 100 are therefore set on the subtype object, and a null input
					// comes back as a newly created BeastModelData.
					__instance = ReadBeastModelData(_fooBeastModelData, __st);
					global::ProtoBuf.ProtoReader.EndSubItem(__token_subtype, __st);
					continue;
				}
				case 200:
				{
					// Tag 200 repeats the conversion for HeroModelData. An object that is already
					// some other subtype, for example a BeastModelData from an earlier tag 100, is
					// also merged into a fresh HeroModelData.
					if (__instance != null && !(__instance is global::TheWallData.Data.HeroModelData))
					{
						global::ProtoBuf.ProtoReader __reader = __st;
						global::TheWallData.Data.BattleUnitModelData __previous = __instance;
						global::TheWallData.Data.HeroModelData __vHeroModelData = new global::TheWallData.Data.HeroModelData();
						global::ProtoBuf.ProtoReader.NoteObject(__vHeroModelData, __st);
						__instance = (global::TheWallData.Data.BattleUnitModelData)global::ProtoBuf.ProtoReader.Merge(__reader, __previous, __vHeroModelData);
					}
					global::TheWallData.Data.HeroModelData _fooHeroModelData = (global::TheWallData.Data.HeroModelData)__instance;
					__token_subtype = global::ProtoBuf.ProtoReader.StartSubItem(__st);
					// ReadHeroModelData reads only the nested hero field; the inherited fields
					// stay with this method.
					__instance = ReadHeroModelData(_fooHeroModelData, __st);
					global::ProtoBuf.ProtoReader.EndSubItem(__token_subtype, __st);
					continue;
				}
				case 300:
				{
					// Tag 300 converts to LegionModelData in the same way. The last subtype tag in
					// the stream decides the final runtime type of the returned object.
					if (__instance != null && !(__instance is global::TheWallData.Data.LegionModelData))
					{
						global::ProtoBuf.ProtoReader __reader = __st;
						global::TheWallData.Data.BattleUnitModelData __previous = __instance;
						global::TheWallData.Data.LegionModelData __vLegionModelData = new global::TheWallData.Data.LegionModelData();
						global::ProtoBuf.ProtoReader.NoteObject(__vLegionModelData, __st);
						__instance = (global::TheWallData.Data.BattleUnitModelData)global::ProtoBuf.ProtoReader.Merge(__reader, __previous, __vLegionModelData);
					}
					global::TheWallData.Data.LegionModelData _fooLegionModelData = (global::TheWallData.Data.LegionModelData)__instance;
					__token_subtype = global::ProtoBuf.ProtoReader.StartSubItem(__st);
					__instance = ReadLegionModelData(_fooLegionModelData, __st);
					global::ProtoBuf.ProtoReader.EndSubItem(__token_subtype, __st);
					continue;
				}
				}
				// Unknown field numbers still force an instance into existence, as a plain
				// BattleUnitModelData if none exists yet. The field's bytes are then skipped.
				if (__instance == null)
				{
					global::TheWallData.Data.BattleUnitModelData __vBattleUnitModelData9 = new global::TheWallData.Data.BattleUnitModelData();
					global::ProtoBuf.ProtoReader.NoteObject(__vBattleUnitModelData9, __st);
					__instance = __vBattleUnitModelData9;
				}
				__st.SkipField();
			}
			// This is reached with null only for an empty message and a null input. It yields a
			// plain BattleUnitModelData, not a subtype.
			if (__instance == null)
			{
				global::TheWallData.Data.BattleUnitModelData __vBattleUnitModelData10 = new global::TheWallData.Data.BattleUnitModelData();
				global::ProtoBuf.ProtoReader.NoteObject(__vBattleUnitModelData10, __st);
				__instance = __vBattleUnitModelData10;
			}
			return __instance;
		}
		
		/// <summary>
		/// Writes the one field specific to BeastModelData, the beast reference, as field 1, and
		/// omits it when null. It runs inside the field-100 sub-item opened by
		/// WriteBattleUnitModelData, which writes level, hpIv and the other inherited fields
		/// itself. The exact-type check rejects any class deriving from BeastModelData.
		/// </summary>
		private static void WriteBeastModelData(global::TheWallData.Data.BeastModelData
		__instance, global::ProtoBuf.ProtoWriter
		__st)
		{
			if (__instance.GetType() != typeof(global::TheWallData.Data.BeastModelData))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.BeastModelData), __instance.GetType());
			}
			global::SolvaRexData.GameDataReference<global::TheWallData.Data.BeastData> _beast = __instance.beast;
			if (_beast != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, __st);
				// The reference object is passed to StartSubItem here, whereas the subtype
				// wrappers above pass null. WriteGameDataReference fills the nested message.
				global::ProtoBuf.SubItemToken __token_beast = global::ProtoBuf.ProtoWriter.StartSubItem(_beast, __st);
				WriteGameDataReference(_beast, __st);
				global::ProtoBuf.ProtoWriter.EndSubItem(__token_beast, __st);
			}
		}
		
		/// <summary>
		/// Reads the fields nested under tag 100. Field 1 is the beast reference: the current value
		/// is handed to ReadGameDataReference as its merge target and kept if the read returns
		/// null. When ReadBattleUnitModelData passes null, this method creates and registers the
		/// BeastModelData, and an empty sub-message still returns one.
		/// </summary>
		private static global::TheWallData.Data.BeastModelData ReadBeastModelData(global::TheWallData.Data.BeastModelData __instance, global::ProtoBuf.ProtoReader
		__st)
		{
			int num;
			while ((num = __st.ReadFieldHeader()) > 0)
			{
				// Only field 1 is known for this subtype. Any other number, including base-field
				// numbers that might appear inside the sub-item, is skipped below rather than
				// applied.
				if (num == 1)
				{
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.BeastData> beast;
					if (__instance == null)
					{
						global::TheWallData.Data.BeastModelData __vBeastModelData = new global::TheWallData.Data.BeastModelData();
						global::ProtoBuf.ProtoReader.NoteObject(__vBeastModelData, __st);
						__instance = __vBeastModelData;
					}
					beast = __instance.beast;
					global::ProtoBuf.SubItemToken __token_beast = global::ProtoBuf.ProtoReader.StartSubItem(__st);
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.BeastData> readBeast = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.BeastData>)ReadGameDataReference(beast, __st);
					global::ProtoBuf.ProtoReader.EndSubItem(__token_beast, __st);
					if (readBeast != null)
					{
						__instance.beast = readBeast;
					}
					continue;
				}
				// Unknown fields still force creation, so the caller's cast and assignment always
				// receive a BeastModelData.
				if (__instance == null)
				{
					global::TheWallData.Data.BeastModelData __vBeastModelData2 = new global::TheWallData.Data.BeastModelData();
					global::ProtoBuf.ProtoReader.NoteObject(__vBeastModelData2, __st);
					__instance = __vBeastModelData2;
				}
				__st.SkipField();
			}
			if (__instance == null)
			{
				global::TheWallData.Data.BeastModelData __vBeastModelData3 = new global::TheWallData.Data.BeastModelData();
				global::ProtoBuf.ProtoReader.NoteObject(__vBeastModelData3, __st);
				__instance = __vBeastModelData3;
			}
			return __instance;
		}
		
		/// <summary>
		/// Writes the HeroModelData-specific hero reference as field 1 inside the field-200
		/// sub-item, omitting it when null. Inherited fields are left to WriteBattleUnitModelData.
		/// The exact-type check throws for any further subclass.
		/// </summary>
		private static void WriteHeroModelData(global::TheWallData.Data.HeroModelData
		__instance, global::ProtoBuf.ProtoWriter
		__st)
		{
			if (__instance.GetType() != typeof(global::TheWallData.Data.HeroModelData))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.HeroModelData), __instance.GetType());
			}
			global::SolvaRexData.GameDataReference<global::TheWallData.Data.HeroData> _hero = __instance.hero;
			if (_hero != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, __st);
				global::ProtoBuf.SubItemToken __token_hero = global::ProtoBuf.ProtoWriter.StartSubItem(_hero, __st);
				WriteGameDataReference(_hero, __st);
				global::ProtoBuf.ProtoWriter.EndSubItem(__token_hero, __st);
			}
		}
		
		/// <summary>
		/// Reads the tag-200 payload. Field 1 updates the hero reference only when
		/// ReadGameDataReference returns non-null. Other fields are skipped, and the method always
		/// returns a HeroModelData, creating one when given null.
		/// </summary>
		private static global::TheWallData.Data.HeroModelData ReadHeroModelData(global::TheWallData.Data.HeroModelData __instance, global::ProtoBuf.ProtoReader
		__st)
		{
			int num;
			while ((num = __st.ReadFieldHeader()) > 0)
			{
				// The number here is local to the subtype's nested message. Field 1 inside tag 200
				// is the hero reference, not the level field 1 of the outer message.
				if (num == 1)
				{
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.HeroData> hero;
					if (__instance == null)
					{
						global::TheWallData.Data.HeroModelData __vHeroModelData = new global::TheWallData.Data.HeroModelData();
						global::ProtoBuf.ProtoReader.NoteObject(__vHeroModelData, __st);
						__instance = __vHeroModelData;
					}
					hero = __instance.hero;
					global::ProtoBuf.SubItemToken __token_hero = global::ProtoBuf.ProtoReader.StartSubItem(__st);
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.HeroData> readHero = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.HeroData>)ReadGameDataReference(hero, __st);
					global::ProtoBuf.ProtoReader.EndSubItem(__token_hero, __st);
					if (readHero != null)
					{
						__instance.hero = readHero;
					}
					continue;
				}
				if (__instance == null)
				{
					global::TheWallData.Data.HeroModelData __vHeroModelData2 = new global::TheWallData.Data.HeroModelData();
					global::ProtoBuf.ProtoReader.NoteObject(__vHeroModelData2, __st);
					__instance = __vHeroModelData2;
				}
				__st.SkipField();
			}
			if (__instance == null)
			{
				global::TheWallData.Data.HeroModelData __vHeroModelData3 = new global::TheWallData.Data.HeroModelData();
				global::ProtoBuf.ProtoReader.NoteObject(__vHeroModelData3, __st);
				__instance = __vHeroModelData3;
			}
			return __instance;
		}
		
		/// <summary>
		/// Writes the LegionModelData-specific legion reference as field 1 inside the field-300
		/// sub-item, omitting it when null. Like the other two subtype writers, it checks for the
		/// exact type first.
		/// </summary>
		private static void WriteLegionModelData(global::TheWallData.Data.LegionModelData
		__instance, global::ProtoBuf.ProtoWriter
		__st)
		{
			if (__instance.GetType() != typeof(global::TheWallData.Data.LegionModelData))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.LegionModelData), __instance.GetType());
			}
			global::SolvaRexData.GameDataReference<global::TheWallData.Data.LegionData> _legion = __instance.legion;
			if (_legion != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, __st);
				global::ProtoBuf.SubItemToken __token_legion = global::ProtoBuf.ProtoWriter.StartSubItem(_legion, __st);
				WriteGameDataReference(_legion, __st);
				global::ProtoBuf.ProtoWriter.EndSubItem(__token_legion, __st);
			}
		}
		
		/// <summary>
		/// Reads the tag-300 payload. The legion reference in field 1 is merged through
		/// ReadGameDataReference and kept when the result is null. Unknown fields are skipped, and
		/// a LegionModelData is always returned.
		/// </summary>
		private static global::TheWallData.Data.LegionModelData ReadLegionModelData(global::TheWallData.Data.LegionModelData __instance, global::ProtoBuf.ProtoReader
		__st)
		{
			int num;
			while ((num = __st.ReadFieldHeader()) > 0)
			{
				// The existing legion value is read before StartSubItem, so a reference already on
				// the object can be updated rather than replaced.
				if (num == 1)
				{
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.LegionData> legion;
					if (__instance == null)
					{
						global::TheWallData.Data.LegionModelData __vLegionModelData = new global::TheWallData.Data.LegionModelData();
						global::ProtoBuf.ProtoReader.NoteObject(__vLegionModelData, __st);
						__instance = __vLegionModelData;
					}
					legion = __instance.legion;
					global::ProtoBuf.SubItemToken __token_legion = global::ProtoBuf.ProtoReader.StartSubItem(__st);
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.LegionData> readLegion = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.LegionData>)ReadGameDataReference(legion, __st);
					global::ProtoBuf.ProtoReader.EndSubItem(__token_legion, __st);
					if (readLegion != null)
					{
						__instance.legion = readLegion;
					}
					continue;
				}
				if (__instance == null)
				{
					global::TheWallData.Data.LegionModelData __vLegionModelData2 = new global::TheWallData.Data.LegionModelData();
					global::ProtoBuf.ProtoReader.NoteObject(__vLegionModelData2, __st);
					__instance = __vLegionModelData2;
				}
				__st.SkipField();
			}
			if (__instance == null)
			{
				global::TheWallData.Data.LegionModelData __vLegionModelData3 = new global::TheWallData.Data.LegionModelData();
				global::ProtoBuf.ProtoReader.NoteObject(__vLegionModelData3, __st);
				__instance = __vLegionModelData3;
			}
			return __instance;
		}
		
		/// <summary>
		/// Writes a GameNotificationData as six fields. Strings 1, 2 and 6 and the startDate (4)
		/// and duration (5) sub-objects are omitted when null. position (3) is written without a
		/// null check and with no instance passed to StartSubItem, so every message contains a
		/// field 3.
		/// </summary>
		private static void WriteGameNotificationData(global::GameScripts.GameNotificationData
		__instance, global::ProtoBuf.ProtoWriter
		__st)
		{
			if (__instance.GetType() != typeof(global::GameScripts.GameNotificationData))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::GameScripts.GameNotificationData), __instance.GetType());
			}
			// A null string produces no field at all, while an empty string still writes a header
			// and a zero length. The two therefore read back differently: the empty string is
			// restored, and the null leaves the target untouched.
			string _notificationButtonName = __instance.notificationButtonName;
			if (_notificationButtonName != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, __st);
				global::ProtoBuf.ProtoWriter.WriteString(_notificationButtonName, __st);
			}
			string _interfaceSide = __instance.interfaceSide;
			if (_interfaceSide != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, __st);
				global::ProtoBuf.ProtoWriter.WriteString(_interfaceSide, __st);
			}
			// position is written unconditionally through WriteVector3Data. The reader assigns
			// whatever ReadVector3Data returns, with no null test.
			global::TheWallData.Data.Vector3Data _position = __instance.position;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, __st);
			global::ProtoBuf.SubItemToken __token_position = global::ProtoBuf.ProtoWriter.StartSubItem(null, __st);
			WriteVector3Data(_position, __st);
			global::ProtoBuf.ProtoWriter.EndSubItem(__token_position, __st);
			// startDate and duration are reference-typed sub-objects. They are passed to
			// StartSubItem as the instance, matching the other object-valued fields in this file.
			global::TheWallData.Data.TimeData _startDate = __instance.startDate;
			if (_startDate != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, __st);
				global::ProtoBuf.SubItemToken __token_startDate = global::ProtoBuf.ProtoWriter.StartSubItem(_startDate, __st);
				WriteTimeData(_startDate, __st);
				global::ProtoBuf.ProtoWriter.EndSubItem(__token_startDate, __st);
			}
			global::TheWallData.Data.TimeLength _duration = __instance.duration;
			if (_duration != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, __st);
				global::ProtoBuf.SubItemToken __token_duration = global::ProtoBuf.ProtoWriter.StartSubItem(_duration, __st);
				WriteTimeLength(_duration, __st);
				global::ProtoBuf.ProtoWriter.EndSubItem(__token_duration, __st);
			}
			string _onClickScript = __instance.onClickScript;
			if (_onClickScript != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, __st);
				global::ProtoBuf.ProtoWriter.WriteString(_onClickScript, __st);
			}
		}
		
		/// <summary>
		/// Reads a GameNotificationData. String fields and the TimeData and TimeLength sub-objects
		/// are assigned only when the read produces a non-null value, so existing values on a
		/// passed instance survive. position is assigned unconditionally after ReadVector3Data is
		/// given the current value as its merge target.
		/// </summary>
		private static global::GameScripts.GameNotificationData ReadGameNotificationData(global::GameScripts.GameNotificationData __instance, global::ProtoBuf.ProtoReader
		__st)
		{
			int num;
			while ((num = __st.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					string notificationButtonName;
					if (__instance == null)
					{
						global::GameScripts.GameNotificationData __vGameNotificationData = new global::GameScripts.GameNotificationData();
						global::ProtoBuf.ProtoReader.NoteObject(__vGameNotificationData, __st);
						__instance = __vGameNotificationData;
					}
					// ReadString consumes the length-delimited bytes. The null check keeps an
					// existing button name if the read yields null, mirroring the writer's habit
					// of omitting null strings.
					notificationButtonName = __st.ReadString();
					if (notificationButtonName != null)
					{
						__instance.notificationButtonName = notificationButtonName;
					}
					continue;
				}
				case 2:
				{
					string interfaceSide;
					if (__instance == null)
					{
						global::GameScripts.GameNotificationData __vGameNotificationData2 = new global::GameScripts.GameNotificationData();
						global::ProtoBuf.ProtoReader.NoteObject(__vGameNotificationData2, __st);
						__instance = __vGameNotificationData2;
					}
					interfaceSide = __st.ReadString();
					if (interfaceSide != null)
					{
						__instance.interfaceSide = interfaceSide;
					}
					continue;
				}
				case 3:
				{
					global::TheWallData.Data.Vector3Data position;
					if (__instance == null)
					{
						global::GameScripts.GameNotificationData __vGameNotificationData3 = new global::GameScripts.GameNotificationData();
						global::ProtoBuf.ProtoReader.NoteObject(__vGameNotificationData3, __st);
						__instance = __vGameNotificationData3;
					}
					// The current position is passed to ReadVector3Data as the value to merge
					// into, and its result is stored without a null test.
					position = __instance.position;
					global::ProtoBuf.SubItemToken __token_position = global::ProtoBuf.ProtoReader.StartSubItem(__st);
					global::TheWallData.Data.Vector3Data readPosition = ReadVector3Data(position, __st);
					global::ProtoBuf.ProtoReader.EndSubItem(__token_position, __st);
					__instance.position = readPosition;
					continue;
				}
				case 4:
				{
					global::TheWallData.Data.TimeData startDate;
					if (__instance == null)
					{
						global::GameScripts.GameNotificationData __vGameNotificationData4 = new global::GameScripts.GameNotificationData();
						global::ProtoBuf.ProtoReader.NoteObject(__vGameNotificationData4, __st);
						__instance = __vGameNotificationData4;
					}
					// The existing startDate is handed to ReadTimeData, so nested fields missing
					// from the stream leave the existing object's values as they were.
					startDate = __instance.startDate;
					global::ProtoBuf.SubItemToken __token_startDate = global::ProtoBuf.ProtoReader.StartSubItem(__st);
					global::TheWallData.Data.TimeData readStartDate = ReadTimeData(startDate, __st);
					global::ProtoBuf.ProtoReader.EndSubItem(__token_startDate, __st);
					if (readStartDate != null)
					{
						__instance.startDate = readStartDate;
					}
					continue;
				}
				case 5:
				{
					global::TheWallData.Data.TimeLength duration;
					if (__instance == null)
					{
						global::GameScripts.GameNotificationData __vGameNotificationData5 = new global::GameScripts.GameNotificationData();
						global::ProtoBuf.ProtoReader.NoteObject(__vGameNotificationData5, __st);
						__instance = __vGameNotificationData5;
					}
					// duration follows the same merge pattern through ReadTimeLength, and a null
					// result keeps the old value.
					duration = __instance.duration;
					global::ProtoBuf.SubItemToken __token_duration = global::ProtoBuf.ProtoReader.StartSubItem(__st);
					global::TheWallData.Data.TimeLength readDuration = ReadTimeLength(duration, __st);
					global::ProtoBuf.ProtoReader.EndSubItem(__token_duration, __st);
					if (readDuration != null)
					{
						__instance.duration = readDuration;
					}
					continue;
				}
				case 6:
				{
					string onClickScript;
					if (__instance == null)
					{
						global::GameScripts.GameNotificationData __vGameNotificationData6 = new global::GameScripts.GameNotificationData();
						global::ProtoBuf.ProtoReader.NoteObject(__vGameNotificationData6, __st);
						__instance = __vGameNotificationData6;
					}
					// The click script is restored as a plain string and replaced only by a
					// non-null read.
					onClickScript = __st.ReadString();
					if (onClickScript != null)
					{
						__instance.onClickScript = onClickScript;
					}
					continue;
				}
				}
				if (__instance == null)
				{
					global::GameScripts.GameNotificationData __vGameNotificationData7 = new global::GameScripts.GameNotificationData();
					global::ProtoBuf.ProtoReader.NoteObject(__vGameNotificationData7, __st);
					__instance = __vGameNotificationData7;
				}
				__st.SkipField();
			}
			if (__instance == null)
			{
				global::GameScripts.GameNotificationData __vGameNotificationData8 = new global::GameScripts.GameNotificationData();
				global::ProtoBuf.ProtoReader.NoteObject(__vGameNotificationData8, __st);
				__instance = __vGameNotificationData8;
			}
			return __instance;
		}
		
		/// <summary>
		/// Writes the three references of a SacrificeData as fields 1 (legion), 2 (beast) and 3
		/// (hero). Each is a length-delimited sub-item filled by WriteGameDataReference and omitted
		/// when null. These numbers must match the cases in ReadSacrificeData. A subclass of
		/// SacrificeData throws before any byte is written.
		/// </summary>
		private static void WriteSacrificeData(global::TheWallData.Data.SacrificeData obj, global::ProtoBuf.ProtoWriter dest)
		{
			// The exact GetType comparison rejects derived classes because this type has no
			// subtype tags. Serializing one would otherwise silently drop its extra members.
			if (obj.GetType() != typeof(global::TheWallData.Data.SacrificeData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.SacrificeData), obj.GetType());
			if (obj.legion != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.legion, dest); WriteGameDataReference(obj.legion, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
			if (obj.beast != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.beast, dest); WriteGameDataReference(obj.beast, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
			if (obj.hero != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.hero, dest); WriteGameDataReference(obj.hero, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
		}
		
		/// <summary>
		/// Writes each CurrencyRangeData in ranges as its own field-1 sub-item, repeating the
		/// header for every element. A null list and an empty list both write nothing. On reading,
		/// the absence of field 1 leaves ranges untouched.
		/// </summary>
		private static void WriteCurrencyConversionRate(global::GameScripts.CurrencyConversionRate obj, global::ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::GameScripts.CurrencyConversionRate)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::GameScripts.CurrencyConversionRate), obj.GetType());
			if (obj.ranges != null) foreach (global::GameScripts.CurrencyRangeData item in obj.ranges) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteCurrencyRangeData(item, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
		}
		
		/// <summary>
		/// Reads a CurrencyConversionRate. Unlike the readers above, the instance is created at the
		/// top of the loop for any field, known or not. Field 1 is a repeated nested message. Items
		/// are appended to the existing list, or to a new list if there is none, so merging into an
		/// instance that already has ranges keeps the old entries in front of the new ones.
		/// </summary>
		private static global::GameScripts.CurrencyConversionRate ReadCurrencyConversionRate(global::GameScripts.CurrencyConversionRate value, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				// Creating the object here, before the switch, covers known and unknown fields
				// alike, so the default branch needs no creation of its own.
				if (value == null) { value = new global::GameScripts.CurrencyConversionRate(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				switch (field)
				{
				// For three consecutive field-1 entries, the outer loop consumes the first header
				// and the do body reads item one. TryReadFieldHeader(1) then consumes headers two
				// and three and returns false at the next different header, leaving it unread for
				// the outer ReadFieldHeader. Each element is read with null as its target, so each
				// becomes a fresh CurrencyRangeData. Field-1 entries appearing later, after other
				// fields, re-enter this case and append to the same list.
				case 1: { global::System.Collections.Generic.List<global::GameScripts.CurrencyRangeData> list = value.ranges ?? new global::System.Collections.Generic.List<global::GameScripts.CurrencyRangeData>(); do { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); list.Add(ReadCurrencyRangeData(null, source)); global::ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(1)); value.ranges = list; break; }
				default: source.SkipField(); break;
				}
			}
			if (value == null) { value = new global::GameScripts.CurrencyConversionRate(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
			return value;
		}
		
		/// <summary>
		/// Writes poolLoot as repeated field 1, one LootData sub-item per element, followed by name
		/// (2) and defaultMysteryCardPrefab (3). Null members are omitted.
		/// </summary>
		private static void WriteLootPoolData(global::TheWallData.Data.LootPoolData obj, global::ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::TheWallData.Data.LootPoolData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.LootPoolData), obj.GetType());
			if (obj.poolLoot != null) foreach (global::TheWallData.Data.LootData item in obj.poolLoot) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteLootData(item, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
			if (obj.name != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.name, dest); }
			if (obj.defaultMysteryCardPrefab != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.defaultMysteryCardPrefab, dest); }
		}
		
		/// <summary>
		/// Reads a LootPoolData. The loot list is appended to in runs of consecutive field-1
		/// entries. The two strings are assigned straight from ReadString without the null test
		/// used in ReadGameNotificationData, so the last occurrence of each wins.
		/// </summary>
		private static global::TheWallData.Data.LootPoolData ReadLootPoolData(global::TheWallData.Data.LootPoolData value, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (value == null) { value = new global::TheWallData.Data.LootPoolData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				switch (field)
				{
				// Every LootData element is decoded by ReadLootData with a null target, so
				// existing list entries are never modified, only followed by new ones.
				case 1: { global::System.Collections.Generic.List<global::TheWallData.Data.LootData> list = value.poolLoot ?? new global::System.Collections.Generic.List<global::TheWallData.Data.LootData>(); do { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); list.Add(ReadLootData(null, source)); global::ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(1)); value.poolLoot = list; break; }
				case 2: value.name = source.ReadString(); break;
				case 3: value.defaultMysteryCardPrefab = source.ReadString(); break;
				default: source.SkipField(); break;
				}
			}
			if (value == null) { value = new global::TheWallData.Data.LootPoolData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
			return value;
		}
		
		/// <summary>
		/// Writes an EventData: eventName (1), previewInterfaceReference (2) and campaignData (3),
		/// each omitted when null. campaignData goes through WriteGameData rather than a writer for
		/// its own type.
		/// </summary>
		private static void WriteEventData(global::TheWallData.Data.EventData obj, global::ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::TheWallData.Data.EventData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.EventData), obj.GetType());
			if (obj.eventName != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.eventName, dest); }
			if (obj.previewInterfaceReference != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.previewInterfaceReference, dest); }
			// The nested object is written by WriteGameData. The reader must turn what
			// ReadGameData returns back into a CampaignData.
			if (obj.campaignData != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.campaignData, dest); WriteGameData(obj.campaignData, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
		}
		
		/// <summary>
		/// Reads an EventData. The two strings are assigned directly. Field 3 passes the current
		/// campaignData to ReadGameData and casts the result to CampaignData.
		/// </summary>
		private static global::TheWallData.Data.EventData ReadEventData(global::TheWallData.Data.EventData value, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (value == null) { value = new global::TheWallData.Data.EventData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				switch (field)
				{
				case 1: value.eventName = source.ReadString(); break;
				case 2: value.previewInterfaceReference = source.ReadString(); break;
				// The explicit cast throws InvalidCastException if the nested payload deserializes
				// to an object that is not a CampaignData. A null result simply clears the field,
				// because there is no null test here.
				case 3: { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); value.campaignData = (global::TheWallData.Data.CampaignData)ReadGameData(value.campaignData, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
				default: source.SkipField(); break;
				}
			}
			if (value == null) { value = new global::TheWallData.Data.EventData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
			return value;
		}
		
		/// <summary>
		/// Writes every TipsData in allTips as a separate field-1 sub-item. A null list writes no
		/// field.
		/// </summary>
		private static void WriteTipsCategoryData(global::TheWallData.Data.TipsCategoryData obj, global::ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::TheWallData.Data.TipsCategoryData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.TipsCategoryData), obj.GetType());
			if (obj.allTips != null) foreach (global::TheWallData.Data.TipsData item in obj.allTips) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteTipsData(item, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
		}
		
		/// <summary>
		/// Reads a TipsCategoryData. Consecutive field-1 entries are collected into allTips,
		/// reusing an existing list, and any other field is skipped.
		/// </summary>
		private static global::TheWallData.Data.TipsCategoryData ReadTipsCategoryData(global::TheWallData.Data.TipsCategoryData value, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (value == null) { value = new global::TheWallData.Data.TipsCategoryData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				switch (field)
				{
				// TryReadFieldHeader(1) keeps the do/while reading while the next header is
				// another tip. At the first different header it stops without consuming it.
				case 1: { global::System.Collections.Generic.List<global::TheWallData.Data.TipsData> list = value.allTips ?? new global::System.Collections.Generic.List<global::TheWallData.Data.TipsData>(); do { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); list.Add(ReadTipsData(null, source)); global::ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(1)); value.allTips = list; break; }
				default: source.SkipField(); break;
				}
			}
			if (value == null) { value = new global::TheWallData.Data.TipsCategoryData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
			return value;
		}
		
		/// <summary>
		/// Writes allQuest as repeated field 1, serializing each UnlockQuestEventData through its
		/// dedicated writer. A null list is omitted.
		/// </summary>
		private static void WriteQuestRandomPoolData(global::TheWallData.Data.QuestRandomPoolData obj, global::ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::TheWallData.Data.QuestRandomPoolData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.QuestRandomPoolData), obj.GetType());
			if (obj.allQuest != null) foreach (global::TheWallData.Data.UnlockQuestEventData item in obj.allQuest) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteUnlockQuestEventData(item, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
		}
		
		/// <summary>
		/// Reads a QuestRandomPoolData by appending each field-1 sub-message to allQuest. A new
		/// list is created only when the property is null.
		/// </summary>
		private static global::TheWallData.Data.QuestRandomPoolData ReadQuestRandomPoolData(global::TheWallData.Data.QuestRandomPoolData value, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (value == null) { value = new global::TheWallData.Data.QuestRandomPoolData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				switch (field)
				{
				// Each quest is decoded with a null target, so every entry is a newly created
				// UnlockQuestEventData, appended in stream order.
				case 1: { global::System.Collections.Generic.List<global::TheWallData.Data.UnlockQuestEventData> list = value.allQuest ?? new global::System.Collections.Generic.List<global::TheWallData.Data.UnlockQuestEventData>(); do { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); list.Add(ReadUnlockQuestEventData(null, source)); global::ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(1)); value.allQuest = list; break; }
				default: source.SkipField(); break;
				}
			}
			if (value == null) { value = new global::TheWallData.Data.QuestRandomPoolData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
			return value;
		}
		
		/// <summary>
		/// Writes a LeaderBoardDefinitionData as thirteen fields. Strings and the startDate and
		/// duration sub-objects are skipped when null. leaderboardReward is repeated field 8, with
		/// items written through WriteGameData. The three enums (7, 10 and 12) are always written
		/// as varints through switches that accept only listed members.
		/// </summary>
		private static void WriteLeaderBoardDefinitionData(global::TheWallData.Data.LeaderBoardDefinitionData obj, global::ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::TheWallData.Data.LeaderBoardDefinitionData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.LeaderBoardDefinitionData), obj.GetType());
			if (obj.leaderboardName != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.leaderboardName, dest); }
			if (obj.description != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.description, dest); }
			if (obj.iconName != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.iconName, dest); }
			if (obj.iconAtlas != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.iconAtlas, dest); }
			// startDate and duration use TimeData and TimeLength writers, the same types used by
			// notifications, mail and local messages in this file.
			if (obj.startDate != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.startDate, dest); WriteTimeData(obj.startDate, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
			if (obj.duration != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.duration, dest); WriteTimeLength(obj.duration, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
			// The header for field 7 is written before the switch checks the value. An unlisted
			// onEndBehaviour reaches ThrowEnumException after the header has already gone to the
			// writer.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
			// Only DISABLE, RESET, SEND_REWARD_AND_RESET and SEND_REWARD_AND_KEEP_SCORE are
			// accepted, and each is written as its int value. Any other value, for example an int
			// cast to the enum that matches no member, throws through ThrowEnumException.
			switch (obj.onEndBehaviour) { case global::TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.DISABLE: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.DISABLE, dest); break; case global::TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.RESET: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.RESET, dest); break; case global::TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.SEND_REWARD_AND_RESET: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.SEND_REWARD_AND_RESET, dest); break; case global::TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.SEND_REWARD_AND_KEEP_SCORE: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.SEND_REWARD_AND_KEEP_SCORE, dest); break; default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj.onEndBehaviour); break; }
			// Each reward element is serialized through WriteGameData as its own field-8 sub-item.
			// The reader casts each back to LeaderBoardRewardData.
			if (obj.leaderboardReward != null) foreach (global::TheWallData.Data.LeaderBoardRewardData item in obj.leaderboardReward) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteGameData(item, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
			if (obj.rewardMailReference != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.rewardMailReference, dest); }
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
			// scoreFormat accepts only NONE and TIME. Anything else throws rather than writing an
			// arbitrary number.
			switch (obj.scoreFormat) { case global::TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardScoreFormat.NONE: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardScoreFormat.NONE, dest); break; case global::TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardScoreFormat.TIME: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardScoreFormat.TIME, dest); break; default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj.scoreFormat); break; }
			if (obj.suffix != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.suffix, dest); }
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
			// updateScoreBehaviour accepts ONLY_HIGHER_SCORE, ANY_SCORE and ONLY_LOWER_SCORE. As
			// with the other two enums, field 12 is present in every message that serializes
			// successfully.
			switch (obj.updateScoreBehaviour) { case global::TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour.ONLY_HIGHER_SCORE: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour.ONLY_HIGHER_SCORE, dest); break; case global::TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour.ANY_SCORE: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour.ANY_SCORE, dest); break; case global::TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour.ONLY_LOWER_SCORE: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour.ONLY_LOWER_SCORE, dest); break; default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj.updateScoreBehaviour); break; }
			if (obj.handleRewardNotificationScript != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.handleRewardNotificationScript, dest); }
		}
		
		/// <summary>
		/// Reads a LeaderBoardDefinitionData. Strings and ints are assigned as read, so the last
		/// occurrence wins. The sub-objects at 5 and 6 receive their current value as merge target
		/// and are replaced by the result. The enum fields are decoded by the ReadLeaderBoard…
		/// helpers, each also given the current value. Rewards in field 8 are appended to the
		/// existing list.
		/// </summary>
		private static global::TheWallData.Data.LeaderBoardDefinitionData ReadLeaderBoardDefinitionData(global::TheWallData.Data.LeaderBoardDefinitionData value, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (value == null) { value = new global::TheWallData.Data.LeaderBoardDefinitionData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				switch (field)
				{
				case 1: value.leaderboardName = source.ReadString(); break;
				case 2: value.description = source.ReadString(); break;
				case 3: value.iconName = source.ReadString(); break;
				case 4: value.iconAtlas = source.ReadString(); break;
				// The result of ReadTimeData is assigned without a null test, unlike the startDate
				// handling in ReadGameNotificationData.
				case 5: { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); value.startDate = ReadTimeData(value.startDate, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
				case 6: { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); value.duration = ReadTimeLength(value.duration, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
				// The enum is delegated to ReadLeaderBoardOnEndBehaviour, which is passed the
				// current value and whose result replaces it.
				case 7: value.onEndBehaviour = ReadLeaderBoardOnEndBehaviour(value.onEndBehaviour, source); break;
				// Each reward is read by ReadGameData with a null target and cast to
				// LeaderBoardRewardData. The cast throws if an element deserializes to some other
				// type. Consecutive field-8 headers are consumed by TryReadFieldHeader(8).
				case 8: { global::System.Collections.Generic.List<global::TheWallData.Data.LeaderBoardRewardData> list = value.leaderboardReward ?? new global::System.Collections.Generic.List<global::TheWallData.Data.LeaderBoardRewardData>(); do { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); list.Add((global::TheWallData.Data.LeaderBoardRewardData)ReadGameData(null, source)); global::ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(8)); value.leaderboardReward = list; break; }
				case 9: value.rewardMailReference = source.ReadString(); break;
				case 10: value.scoreFormat = ReadLeaderBoardScoreFormat(value.scoreFormat, source); break;
				case 11: value.suffix = source.ReadString(); break;
				case 12: value.updateScoreBehaviour = ReadLeaderBoardUpdateScoreBehaviour(value.updateScoreBehaviour, source); break;
				case 13: value.handleRewardNotificationScript = source.ReadString(); break;
				default: source.SkipField(); break;
				}
			}
			if (value == null) { value = new global::TheWallData.Data.LeaderBoardDefinitionData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
			return value;
		}
		
		/// <summary>
		/// Writes a LeaderBoardRewardData. rank (1) and scoreRange (3) are written unconditionally
		/// through WriteIntInterval with null passed to StartSubItem, so both are always present.
		/// loot (2) is omitted when null.
		/// </summary>
		private static void WriteLeaderBoardRewardData(global::TheWallData.Data.LeaderBoardRewardData obj, global::ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::TheWallData.Data.LeaderBoardRewardData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.LeaderBoardRewardData), obj.GetType());
			// No null check guards rank, so every reward message carries field 1 even when rank
			// holds its default.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest); WriteIntInterval(obj.rank, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
			if (obj.loot != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.loot, dest); WriteLootData(obj.loot, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
			// scoreRange is handled exactly like rank, just under field 3.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest); WriteIntInterval(obj.scoreRange, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
		}
		
		/// <summary>
		/// Reads a LeaderBoardRewardData. Each nested field is decoded with its current value as
		/// merge target, and the result is stored. rank and scoreRange use ReadIntInterval and loot
		/// uses ReadLootData.
		/// </summary>
		private static global::TheWallData.Data.LeaderBoardRewardData ReadLeaderBoardRewardData(global::TheWallData.Data.LeaderBoardRewardData value, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (value == null) { value = new global::TheWallData.Data.LeaderBoardRewardData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				switch (field)
				{
				case 1: { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); value.rank = ReadIntInterval(value.rank, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
				case 2: { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); value.loot = ReadLootData(value.loot, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
				case 3: { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); value.scoreRange = ReadIntInterval(value.scoreRange, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
				default: source.SkipField(); break;
				}
			}
			if (value == null) { value = new global::TheWallData.Data.LeaderBoardRewardData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
			return value;
		}
		
		/// <summary>
		/// Writes a MailData. The string fields (1–6 and 8) and the duration sub-object (7) are
		/// omitted when null. prio (9) and forceOpen (10) are always written as varints, so 0 and
		/// false still produce bytes.
		/// </summary>
		private static void WriteMailData(global::TheWallData.MailData obj, global::ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::TheWallData.MailData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.MailData), obj.GetType());
			if (obj.from != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.from, dest); }
			if (obj.body != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.body, dest); }
			if (obj.shortName != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.shortName, dest); }
			if (obj.interfaceReference != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.interfaceReference, dest); }
			if (obj.customButton1String != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.customButton1String, dest); }
			if (obj.onButton1ClickScript != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.onButton1ClickScript, dest); }
			if (obj.duration != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.duration, dest); WriteTimeLength(obj.duration, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
			if (obj.mailIconReference != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.mailIconReference, dest); }
			// The int and bool are written even at their defaults. Every serialized mail therefore
			// carries fields 9 and 10, and reading always sets them.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(obj.prio, dest);
			// WriteBoolean encodes false as 0 and true as 1 under a Variant header. The reader
			// decodes it with ReadBoolean.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteBoolean(obj.forceOpen, dest);
		}
		
		/// <summary>
		/// Reads a MailData, assigning each string and scalar as read. duration is merged through
		/// ReadTimeLength with the existing value as target, and unknown fields are skipped.
		/// </summary>
		private static global::TheWallData.MailData ReadMailData(global::TheWallData.MailData value, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (value == null) { value = new global::TheWallData.MailData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				switch (field)
				{
				case 1: value.from = source.ReadString(); break;
				case 2: value.body = source.ReadString(); break;
				case 3: value.shortName = source.ReadString(); break;
				case 4: value.interfaceReference = source.ReadString(); break;
				case 5: value.customButton1String = source.ReadString(); break;
				case 6: value.onButton1ClickScript = source.ReadString(); break;
				// The existing duration is passed in so nested fields absent from the stream keep
				// their current values. The result replaces the property, even if it is null.
				case 7: { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); value.duration = ReadTimeLength(value.duration, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
				case 8: value.mailIconReference = source.ReadString(); break;
				case 9: value.prio = source.ReadInt32(); break;
				case 10: value.forceOpen = source.ReadBoolean(); break;
				default: source.SkipField(); break;
				}
			}
			if (value == null) { value = new global::TheWallData.MailData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
			return value;
		}
		
		/// <summary>
		/// Writes an ObjectiveData as fourteen fields. Strings are skipped when null, and the ints
		/// xp (4), gems (5), targetValue (7) and priority (10) are always written.
		/// objectivesToUnlock is repeated field 6, holding references to other ObjectiveData
		/// entries. storyData (14) is a single reference, and both go through
		/// WriteGameDataReference.
		/// </summary>
		private static void WriteObjectiveData(global::TheWallData.Data.ObjectiveData obj, global::ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::TheWallData.Data.ObjectiveData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.ObjectiveData), obj.GetType());
			if (obj.objectiveString != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.objectiveString, dest); }
			if (obj.GetPercentageScript != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.GetPercentageScript, dest); }
			if (obj.GetProgressStringScript != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.GetProgressStringScript, dest); }
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(obj.xp, dest);
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(obj.gems, dest);
			// Each element of objectivesToUnlock becomes its own field-6 sub-item holding a
			// reference, not a full ObjectiveData. Nested objectives are therefore not serialized
			// recursively here.
			if (obj.objectivesToUnlock != null) foreach (global::SolvaRexData.GameDataReference<global::TheWallData.Data.ObjectiveData> item in obj.objectivesToUnlock) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteGameDataReference(item, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(obj.targetValue, dest);
			if (obj.targetTutorialFinished != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.targetTutorialFinished, dest); }
			if (obj.OnClickScript != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.OnClickScript, dest); }
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(obj.priority, dest);
			if (obj.GetInitValueScript != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.GetInitValueScript, dest); }
			if (obj.iOSAchivementsId != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.iOSAchivementsId, dest); }
			if (obj.AndroidAchievementsId != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.AndroidAchievementsId, dest); }
			// storyData is also written as a reference. The reader casts it back to
			// GameDataReference<ShareStoryData>.
			if (obj.storyData != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.storyData, dest); WriteGameDataReference(obj.storyData, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
		}
		
		/// <summary>
		/// Reads an ObjectiveData. Strings and ints are assigned directly. Field 6 appends
		/// references to objectivesToUnlock, and field 14 casts the merged result of
		/// ReadGameDataReference to GameDataReference&lt;ShareStoryData&gt;.
		/// </summary>
		private static global::TheWallData.Data.ObjectiveData ReadObjectiveData(global::TheWallData.Data.ObjectiveData value, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (value == null) { value = new global::TheWallData.Data.ObjectiveData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				switch (field)
				{
				case 1: value.objectiveString = source.ReadString(); break;
				case 2: value.GetPercentageScript = source.ReadString(); break;
				case 3: value.GetProgressStringScript = source.ReadString(); break;
				case 4: value.xp = source.ReadInt32(); break;
				case 5: value.gems = source.ReadInt32(); break;
				// Elements are read with a null target and cast to
				// GameDataReference<ObjectiveData>. The cast throws if ReadGameDataReference
				// returns a reference of a different generic type.
				case 6: { global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.ObjectiveData>> list = value.objectivesToUnlock ?? new global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.ObjectiveData>>(); do { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); list.Add((global::SolvaRexData.GameDataReference<global::TheWallData.Data.ObjectiveData>)ReadGameDataReference(null, source)); global::ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(6)); value.objectivesToUnlock = list; break; }
				case 7: value.targetValue = source.ReadInt32(); break;
				case 8: value.targetTutorialFinished = source.ReadString(); break;
				case 9: value.OnClickScript = source.ReadString(); break;
				case 10: value.priority = source.ReadInt32(); break;
				case 11: value.GetInitValueScript = source.ReadString(); break;
				case 12: value.iOSAchivementsId = source.ReadString(); break;
				case 13: value.AndroidAchievementsId = source.ReadString(); break;
				// The current storyData is passed in as the merge target, and the cast result
				// replaces it, null included.
				case 14: { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); value.storyData = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.ShareStoryData>)ReadGameDataReference(value.storyData, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
				default: source.SkipField(); break;
				}
			}
			if (value == null) { value = new global::TheWallData.Data.ObjectiveData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
			return value;
		}
		
		/// <summary>
		/// Writes a PopUpData: popUpScript (1) when non-null and priority (2) always.
		/// </summary>
		private static void WritePopUpData(global::TheWallData.Data.PopUpData obj, global::ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::TheWallData.Data.PopUpData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.PopUpData), obj.GetType());
			if (obj.popUpScript != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.popUpScript, dest); }
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(obj.priority, dest);
		}
		
		/// <summary>
		/// Reads popUpScript and priority, skips unknown fields, and returns a PopUpData even for
		/// an empty message.
		/// </summary>
		private static global::TheWallData.Data.PopUpData ReadPopUpData(global::TheWallData.Data.PopUpData value, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (value == null) { value = new global::TheWallData.Data.PopUpData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				switch (field)
				{
				case 1: value.popUpScript = source.ReadString(); break;
				case 2: value.priority = source.ReadInt32(); break;
				default: source.SkipField(); break;
				}
			}
			if (value == null) { value = new global::TheWallData.Data.PopUpData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
			return value;
		}
		
		/// <summary>
		/// Writes a LocalMessageData. startDate (1), duration (2), the script strings (5 and 8) and
		/// the nested messageToPush (4), questToPush (6) and localNotifToPush (7) are each omitted
		/// when null. canBeAddedTwice (3) is always written as a varint boolean.
		/// </summary>
		private static void WriteLocalMessageData(global::TheWallData.Data.LocalMessageData obj, global::ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::TheWallData.Data.LocalMessageData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.LocalMessageData), obj.GetType());
			if (obj.startDate != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.startDate, dest); WriteTimeData(obj.startDate, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
			if (obj.duration != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.duration, dest); WriteTimeLength(obj.duration, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteBoolean(obj.canBeAddedTwice, dest);
			// messageToPush, questToPush and localNotifToPush all go through WriteGameData. The
			// reader casts them back to MailData, QuestData and LocalNotificationData
			// respectively.
			if (obj.messageToPush != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.messageToPush, dest); WriteGameData(obj.messageToPush, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
			if (obj.isForPlayerScript != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.isForPlayerScript, dest); }
			if (obj.questToPush != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.questToPush, dest); WriteGameData(obj.questToPush, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
			if (obj.localNotifToPush != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.localNotifToPush, dest); WriteGameData(obj.localNotifToPush, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
			if (obj.autoExecuteScript != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.autoExecuteScript, dest); }
		}
		
		/// <summary>
		/// Reads a LocalMessageData. Sub-objects get their current value as merge target, and the
		/// three WriteGameData-encoded fields are cast to their declared types, throwing if the
		/// payload deserializes to an incompatible type.
		/// </summary>
		private static global::TheWallData.Data.LocalMessageData ReadLocalMessageData(global::TheWallData.Data.LocalMessageData value, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (value == null) { value = new global::TheWallData.Data.LocalMessageData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				switch (field)
				{
				case 1: { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); value.startDate = ReadTimeData(value.startDate, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
				case 2: { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); value.duration = ReadTimeLength(value.duration, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
				case 3: value.canBeAddedTwice = source.ReadBoolean(); break;
				// The cast to MailData requires ReadGameData to yield a MailData or a subclass of
				// it. A null result clears messageToPush.
				case 4: { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); value.messageToPush = (global::TheWallData.MailData)ReadGameData(value.messageToPush, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
				case 5: value.isForPlayerScript = source.ReadString(); break;
				// questToPush is decoded through the same general ReadGameData path and must come
				// back as a QuestData.
				case 6: { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); value.questToPush = (global::TheWallData.Data.QuestData)ReadGameData(value.questToPush, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
				// localNotifToPush must deserialize to a LocalNotificationData for the cast to
				// succeed.
				case 7: { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); value.localNotifToPush = (global::TheWallData.Data.LocalNotificationData)ReadGameData(value.localNotifToPush, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
				case 8: value.autoExecuteScript = source.ReadString(); break;
				default: source.SkipField(); break;
				}
			}
			if (value == null) { value = new global::TheWallData.Data.LocalMessageData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
			return value;
		}
		
		/// <summary>
		/// Writes a WheelGiftPoolData: interfaceReference (1), name (2) and gifts as repeated field
		/// 3, one WheelGiftData sub-item per element. Null members are omitted.
		/// </summary>
		private static void WriteWheelGiftPoolData(global::GameScripts.WheelGiftPoolData obj, global::ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::GameScripts.WheelGiftPoolData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::GameScripts.WheelGiftPoolData), obj.GetType());
			if (obj.interfaceReference != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.interfaceReference, dest); }
			if (obj.name != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.name, dest); }
			if (obj.gifts != null) foreach (global::GameScripts.WheelGiftData item in obj.gifts) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteWheelGiftData(item, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
		}
		
		/// <summary>
		/// Reads a WheelGiftPoolData. The strings are assigned as read, and consecutive field-3
		/// entries are appended to gifts, reusing the existing list.
		/// </summary>
		private static global::GameScripts.WheelGiftPoolData ReadWheelGiftPoolData(global::GameScripts.WheelGiftPoolData value, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (value == null) { value = new global::GameScripts.WheelGiftPoolData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				switch (field)
				{
				case 1: value.interfaceReference = source.ReadString(); break;
				case 2: value.name = source.ReadString(); break;
				// TryReadFieldHeader is called with 3 here, not 1, because gifts lives in field 3.
				// The number must match the case label, or consecutive gifts would be split across
				// passes of the outer loop.
				case 3: { global::System.Collections.Generic.List<global::GameScripts.WheelGiftData> list = value.gifts ?? new global::System.Collections.Generic.List<global::GameScripts.WheelGiftData>(); do { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); list.Add(ReadWheelGiftData(null, source)); global::ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(3)); value.gifts = list; break; }
				default: source.SkipField(); break;
				}
			}
			if (value == null) { value = new global::GameScripts.WheelGiftPoolData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
			return value;
		}
		
		/// <summary>
		/// Writes a BoatMissionPool as repeated field 1, one BoatMissionData sub-item per mission.
		/// A null list is omitted.
		/// </summary>
		private static void WriteBoatMissionPool(global::TheWallData.Data.BoatMissionPool obj, global::ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::TheWallData.Data.BoatMissionPool)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.BoatMissionPool), obj.GetType());
			if (obj.missions != null) foreach (global::TheWallData.Data.BoatMissionData item in obj.missions) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteBoatMissionData(item, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
		}
		
		/// <summary>
		/// Reads a BoatMissionPool, appending each consecutive field-1 mission to the existing or a
		/// newly created list.
		/// </summary>
		private static global::TheWallData.Data.BoatMissionPool ReadBoatMissionPool(global::TheWallData.Data.BoatMissionPool value, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (value == null) { value = new global::TheWallData.Data.BoatMissionPool(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				switch (field)
				{
				case 1: { global::System.Collections.Generic.List<global::TheWallData.Data.BoatMissionData> list = value.missions ?? new global::System.Collections.Generic.List<global::TheWallData.Data.BoatMissionData>(); do { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); list.Add(ReadBoatMissionData(null, source)); global::ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(1)); value.missions = list; break; }
				default: source.SkipField(); break;
				}
			}
			if (value == null) { value = new global::TheWallData.Data.BoatMissionPool(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
			return value;
		}
		
		/// <summary>
		/// Writes an AdditionalPackageData: name (1) when non-null and version (2) always, as a
		/// varint.
		/// </summary>
		private static void WriteAdditionalPackageData(global::TheWallData.Data.AdditionalPackageData obj, global::ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::TheWallData.Data.AdditionalPackageData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.AdditionalPackageData), obj.GetType());
			if (obj.name != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.name, dest); }
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(obj.version, dest);
		}
		
		/// <summary>
		/// Reads name and version. A version that is absent from the stream leaves the property at
		/// whatever the object already held.
		/// </summary>
		private static global::TheWallData.Data.AdditionalPackageData ReadAdditionalPackageData(global::TheWallData.Data.AdditionalPackageData value, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (value == null) { value = new global::TheWallData.Data.AdditionalPackageData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				switch (field)
				{
				case 1: value.name = source.ReadString(); break;
				case 2: value.version = source.ReadInt32(); break;
				default: source.SkipField(); break;
				}
			}
			if (value == null) { value = new global::TheWallData.Data.AdditionalPackageData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
			return value;
		}
		
		/// <summary>
		/// Writes an ArenaLeagueData. Costs (1 and 6), refreshDuration (2) and rewards (4 and 5)
		/// are omitted when null, as are the two strings. restrictionLists (3) and
		/// possibleBattleArenaBackground (8) are repeated. Field numbers go from 6 straight to 8.
		/// scoreInterval (11) is always written through WriteIntInterval with a null instance.
		/// </summary>
		private static void WriteArenaLeagueData(global::GameScripts.ArenaLeagueData obj, global::ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::GameScripts.ArenaLeagueData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::GameScripts.ArenaLeagueData), obj.GetType());
			if (obj.costToFight != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.costToFight, dest); WriteCostData(obj.costToFight, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
			if (obj.refreshDuration != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.refreshDuration, dest); WriteTimeLength(obj.refreshDuration, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
			// Each TeamRestrictionData becomes its own field-3 sub-item through
			// WriteTeamRestrictionData.
			if (obj.restrictionLists != null) foreach (global::TheWallData.Data.TeamRestrictionData item in obj.restrictionLists) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteTeamRestrictionData(item, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
			if (obj.winningReward != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.winningReward, dest); WriteRewardData(obj.winningReward, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
			if (obj.losingReward != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.losingReward, dest); WriteRewardData(obj.losingReward, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
			if (obj.costToRefresh != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.costToRefresh, dest); WriteCostData(obj.costToRefresh, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
			// Arena backgrounds are written as references, one field-8 sub-item per element. The
			// reader casts them back to GameDataReference<BattleArenaData>.
			if (obj.possibleBattleArenaBackground != null) foreach (global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleArenaData> item in obj.possibleBattleArenaBackground) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteGameDataReference(item, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
			if (obj.leagueIconReference != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.leagueIconReference, dest); }
			if (obj.extraCardReference != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.extraCardReference, dest); }
			// scoreInterval has no null check, so field 11 is present in every serialized league.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token11 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest); WriteIntInterval(obj.scoreInterval, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token11, dest);
		}
		
		/// <summary>
		/// Reads an ArenaLeagueData. Sub-objects are merged into their current values, lists 3 and
		/// 8 are appended to, and strings are assigned as read. There is no case 7, so a field 7 is
		/// skipped like any unknown field.
		/// </summary>
		private static global::GameScripts.ArenaLeagueData ReadArenaLeagueData(global::GameScripts.ArenaLeagueData value, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (value == null) { value = new global::GameScripts.ArenaLeagueData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				switch (field)
				{
				case 1: { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); value.costToFight = ReadCostData(value.costToFight, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
				case 2: { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); value.refreshDuration = ReadTimeLength(value.refreshDuration, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
				// Restriction entries are read with a null target. TryReadFieldHeader(3) keeps
				// consuming consecutive field-3 headers.
				case 3: { global::System.Collections.Generic.List<global::TheWallData.Data.TeamRestrictionData> list = value.restrictionLists ?? new global::System.Collections.Generic.List<global::TheWallData.Data.TeamRestrictionData>(); do { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); list.Add(ReadTeamRestrictionData(null, source)); global::ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(3)); value.restrictionLists = list; break; }
				case 4: { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); value.winningReward = ReadRewardData(value.winningReward, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
				case 5: { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); value.losingReward = ReadRewardData(value.losingReward, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
				case 6: { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); value.costToRefresh = ReadCostData(value.costToRefresh, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
				// Each background reference is cast to GameDataReference<BattleArenaData>, and a
				// mismatch throws InvalidCastException.
				case 8: { global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleArenaData>> list = value.possibleBattleArenaBackground ?? new global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleArenaData>>(); do { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); list.Add((global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleArenaData>)ReadGameDataReference(null, source)); global::ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(8)); value.possibleBattleArenaBackground = list; break; }
				case 9: value.leagueIconReference = source.ReadString(); break;
				case 10: value.extraCardReference = source.ReadString(); break;
				// The existing scoreInterval is passed to ReadIntInterval as the merge target, and
				// its result is stored.
				case 11: { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); value.scoreInterval = ReadIntInterval(value.scoreInterval, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
				default: source.SkipField(); break;
				}
			}
			if (value == null) { value = new global::GameScripts.ArenaLeagueData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
			return value;
		}
		
		/// <summary>
		/// Writes an ArenaData. name (1), leaderboard (3), GetStartDateScript (4), duration (5) and
		/// referenceInterface (6) are omitted when null. Each league in leagues is written through
		/// WriteGameData as repeated field 2.
		/// </summary>
		private static void WriteArenaData(global::GameScripts.ArenaData obj, global::ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::GameScripts.ArenaData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::GameScripts.ArenaData), obj.GetType());
			if (obj.name != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.name, dest); }
			// The leagues are written via WriteGameData rather than WriteArenaLeagueData directly.
			// The reader casts each result back to ArenaLeagueData.
			if (obj.leagues != null) foreach (global::GameScripts.ArenaLeagueData item in obj.leagues) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteGameData(item, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
			if (obj.leaderboard != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.leaderboard, dest); WriteGameDataReference(obj.leaderboard, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
			if (obj.GetStartDateScript != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.GetStartDateScript, dest); }
			if (obj.duration != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.duration, dest); WriteTimeLength(obj.duration, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
			if (obj.referenceInterface != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.referenceInterface, dest); }
		}
		
		/// <summary>
		/// Reads an ArenaData. Leagues are appended to the existing list, and leaderboard is merged
		/// and cast to GameDataReference&lt;LeaderBoardDefinitionData&gt;. Strings and duration are
		/// assigned from their reads.
		/// </summary>
		private static global::GameScripts.ArenaData ReadArenaData(global::GameScripts.ArenaData value, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (value == null) { value = new global::GameScripts.ArenaData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				switch (field)
				{
				case 1: value.name = source.ReadString(); break;
				// Each league is read with a null target through ReadGameData. The cast throws if
				// an element is not an ArenaLeagueData.
				case 2: { global::System.Collections.Generic.List<global::GameScripts.ArenaLeagueData> list = value.leagues ?? new global::System.Collections.Generic.List<global::GameScripts.ArenaLeagueData>(); do { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); list.Add((global::GameScripts.ArenaLeagueData)ReadGameData(null, source)); global::ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(2)); value.leagues = list; break; }
				// The current leaderboard reference is the merge target, and the cast result
				// replaces it.
				case 3: { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); value.leaderboard = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.LeaderBoardDefinitionData>)ReadGameDataReference(value.leaderboard, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
				case 4: value.GetStartDateScript = source.ReadString(); break;
				case 5: { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); value.duration = ReadTimeLength(value.duration, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
				case 6: value.referenceInterface = source.ReadString(); break;
				default: source.SkipField(); break;
				}
			}
			if (value == null) { value = new global::GameScripts.ArenaData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
			return value;
		}
		
		/// <summary>
		/// Writes an EditableBadgeData: atlasName (1), spriteName (2) and color (3) when non-null,
		/// and minStars (4) always, as a varint.
		/// </summary>
		private static void WriteEditableBadgeData(global::TheWallData.Data.EditableBadgeData obj, global::ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::TheWallData.Data.EditableBadgeData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.EditableBadgeData), obj.GetType());
			if (obj.atlasName != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.atlasName, dest); }
			if (obj.spriteName != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.spriteName, dest); }
			if (obj.color != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(obj.color, dest); }
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(obj.minStars, dest);
		}
		
		/// <summary>
		/// Reads the three strings and minStars as they appear, with later duplicates overwriting
		/// earlier ones, and skips unknown fields.
		/// </summary>
		private static global::TheWallData.Data.EditableBadgeData ReadEditableBadgeData(global::TheWallData.Data.EditableBadgeData value, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (value == null) { value = new global::TheWallData.Data.EditableBadgeData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				switch (field)
				{
				case 1: value.atlasName = source.ReadString(); break;
				case 2: value.spriteName = source.ReadString(); break;
				case 3: value.color = source.ReadString(); break;
				case 4: value.minStars = source.ReadInt32(); break;
				default: source.SkipField(); break;
				}
			}
			if (value == null) { value = new global::TheWallData.Data.EditableBadgeData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
			return value;
		}
		
		/// <summary>
		/// Writes each EditableBadgeData in badges through WriteGameData as its own field-1
		/// sub-item. A null list writes nothing.
		/// </summary>
		private static void WriteEditableBadgeListData(global::TheWallData.Data.EditableBadgeListData obj, global::ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::TheWallData.Data.EditableBadgeListData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.EditableBadgeListData), obj.GetType());
			if (obj.badges != null) foreach (global::TheWallData.Data.EditableBadgeData item in obj.badges) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteGameData(item, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
		}
		
		/// <summary>
		/// Reads an EditableBadgeListData. Consecutive field-1 entries are decoded by ReadGameData,
		/// cast to EditableBadgeData, and appended to badges.
		/// </summary>
		private static global::TheWallData.Data.EditableBadgeListData ReadEditableBadgeListData(global::TheWallData.Data.EditableBadgeListData value, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (value == null) { value = new global::TheWallData.Data.EditableBadgeListData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				switch (field)
				{
				// The cast throws if an element deserializes to a type that is not an
				// EditableBadgeData. Elements already in the list remain ahead of the new ones.
				case 1: { global::System.Collections.Generic.List<global::TheWallData.Data.EditableBadgeData> list = value.badges ?? new global::System.Collections.Generic.List<global::TheWallData.Data.EditableBadgeData>(); do { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); list.Add((global::TheWallData.Data.EditableBadgeData)ReadGameData(null, source)); global::ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(1)); value.badges = list; break; }
				default: source.SkipField(); break;
				}
			}
			if (value == null) { value = new global::TheWallData.Data.EditableBadgeListData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
			return value;
		}
}
