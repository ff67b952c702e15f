using System;
using GameScripts;
using TheWallData.Data;
using SolvaRexData;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
		/// <summary>
		/// This reads a SacrificeData whose legion, beast and hero references sit in fields 1, 2
		/// and 3. It may fill an existing instance or create one, and it returns whichever object
		/// it filled.
		/// </summary>
		private static global::TheWallData.Data.SacrificeData ReadSacrificeData(global::TheWallData.Data.SacrificeData __instance, global::ProtoBuf.ProtoReader
		__st)
		{
			int num;
			while ((num = __st.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.LegionData> legion;
					if (__instance == null)
					{
						global::TheWallData.Data.SacrificeData __vSacrificeData = new global::TheWallData.Data.SacrificeData();
						global::ProtoBuf.ProtoReader.NoteObject(__vSacrificeData, __st);
						__instance = __vSacrificeData;
					}
					// The current reference is handed to ReadGameDataReference so it can merge
					// into the existing object. The field is replaced only when a non-null result
					// comes back, so a null result keeps the old reference.
					legion = __instance.legion;
					// StartSubItem and EndSubItem must stay paired around the nested read. They
					// bound the length-prefixed sub-message, and leaving one out would misread
					// every later field.
					global::ProtoBuf.SubItemToken __token_legion = global::ProtoBuf.ProtoReader.StartSubItem(__st);
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.LegionData> readLegion = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.LegionData>)ReadGameDataReference(legion, __st);
					global::ProtoBuf.ProtoReader.EndSubItem(__token_legion, __st);
					if (readLegion != null)
					{
						__instance.legion = readLegion;
					}
					continue;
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
				if (__instance == null)
				{
					global::TheWallData.Data.SacrificeData __vSacrificeData4 = new global::TheWallData.Data.SacrificeData();
					global::ProtoBuf.ProtoReader.NoteObject(__vSacrificeData4, __st);
					__instance = __vSacrificeData4;
				}
				// Unknown field numbers are skipped, so data written with extra fields still
				// loads. The instance is created first so that the object noted for reference
				// tracking exists before the skip.
				__st.SkipField();
			}
			// A message with no fields at all never enters the loop. This block still returns a
			// new, empty SacrificeData rather than null.
			if (__instance == null)
			{
				global::TheWallData.Data.SacrificeData __vSacrificeData5 = new global::TheWallData.Data.SacrificeData();
				global::ProtoBuf.ProtoReader.NoteObject(__vSacrificeData5, __st);
				__instance = __vSacrificeData5;
			}
			return __instance;
		}
		
		/// <summary>
		/// This writes a BattleUnitModelData, or one of its three known subtypes, as a single
		/// message. The order of steps matters for the reader, as described below.
		/// </summary>
		private static void WriteBattleUnitModelData(global::TheWallData.Data.BattleUnitModelData
		__instance, global::ProtoBuf.ProtoWriter
		__st)
		{
			// Subtype data is written first, under fields 100, 200 and 300, before the base fields
			// 1 to 8. The reader then picks the concrete type as early as it can, and the later
			// base fields land on the final object without another merge.
			global::TheWallData.Data.BeastModelData _fooBeastModelData = __instance as global::TheWallData.Data.BeastModelData;
			if (__instance is global::TheWallData.Data.BeastModelData)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(100, global::ProtoBuf.WireType.String, __st);
				// A null object is passed to StartSubItem here, unlike the reference fields below,
				// so this subtype block is not tracked for object identity.
				global::ProtoBuf.SubItemToken __token_fooBeastModelData = global::ProtoBuf.ProtoWriter.StartSubItem(null, __st);
				WriteBeastModelData(_fooBeastModelData, __st);
				global::ProtoBuf.ProtoWriter.EndSubItem(__token_fooBeastModelData, __st);
			}
			else
			{
				global::TheWallData.Data.HeroModelData _fooHeroModelData = __instance as global::TheWallData.Data.HeroModelData;
				if (__instance is global::TheWallData.Data.HeroModelData)
				{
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
			// The base fields are written every time, even when their value is zero. A round trip
			// therefore always sets all eight fields and never depends on the defaults.
			int _level = __instance.level;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, __st);
			global::ProtoBuf.ProtoWriter.WriteInt32(_level, __st);
			int _evoLevel = __instance.evoLevel;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, __st);
			global::ProtoBuf.ProtoWriter.WriteInt32(_evoLevel, __st);
			float _hpIv = __instance.hpIv;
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
		/// The concrete type is not known until a subtype field appears, so the instance starts as
		/// the base type and may be swapped for a subtype along the way.
		/// </summary>
		private static global::TheWallData.Data.BattleUnitModelData ReadBattleUnitModelData(global::TheWallData.Data.BattleUnitModelData __instance, global::ProtoBuf.ProtoReader
		__st)
		{
			int num;
			// ReadFieldHeader returns 0 at the end of the message or sub-item, and that ends the
			// loop. Every branch creates the instance on demand, so an empty message still yields
			// a fresh object rather than null.
			while ((num = __st.ReadFieldHeader()) > 0)
			{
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
				case 100:
				{
					if (__instance != null && !(__instance is global::TheWallData.Data.BeastModelData))
					{
						global::ProtoBuf.ProtoReader __reader = __st;
						global::TheWallData.Data.BattleUnitModelData __previous = __instance;
						global::TheWallData.Data.BeastModelData __vBeastModelData = new global::TheWallData.Data.BeastModelData();
						global::ProtoBuf.ProtoReader.NoteObject(__vBeastModelData, __st);
						// The fields already read into the base instance are carried over to a new
						// BeastModelData by Merge, and the result replaces __instance. A field 1
						// that comes before field 100 therefore keeps its value after the switch
						// to the subtype.
						__instance = (global::TheWallData.Data.BattleUnitModelData)global::ProtoBuf.ProtoReader.Merge(__reader, __previous, __vBeastModelData);
					}
					// This cast always succeeds. Either __instance was just replaced with a
					// BeastModelData, or it already was one. If __instance is still null, the cast
					// passes null along and ReadBeastModelData creates the instance itself.
					global::TheWallData.Data.BeastModelData _fooBeastModelData = (global::TheWallData.Data.BeastModelData)__instance;
					__token_subtype = global::ProtoBuf.ProtoReader.StartSubItem(__st);
					// The subtype reader returns the instance it filled. It is stored back into
					// __instance because it is a new object whenever null was passed in.
					__instance = ReadBeastModelData(_fooBeastModelData, __st);
					global::ProtoBuf.ProtoReader.EndSubItem(__token_subtype, __st);
					continue;
				}
				case 200:
				{
					if (__instance != null && !(__instance is global::TheWallData.Data.HeroModelData))
					{
						global::ProtoBuf.ProtoReader __reader = __st;
						global::TheWallData.Data.BattleUnitModelData __previous = __instance;
						global::TheWallData.Data.HeroModelData __vHeroModelData = new global::TheWallData.Data.HeroModelData();
						global::ProtoBuf.ProtoReader.NoteObject(__vHeroModelData, __st);
						// This is the same carry-over as field 100, but to HeroModelData. A stream
						// that holds both 100 and 200 ends up as whichever subtype came last, and
						// it keeps the base fields.
						__instance = (global::TheWallData.Data.BattleUnitModelData)global::ProtoBuf.ProtoReader.Merge(__reader, __previous, __vHeroModelData);
					}
					global::TheWallData.Data.HeroModelData _fooHeroModelData = (global::TheWallData.Data.HeroModelData)__instance;
					__token_subtype = global::ProtoBuf.ProtoReader.StartSubItem(__st);
					__instance = ReadHeroModelData(_fooHeroModelData, __st);
					global::ProtoBuf.ProtoReader.EndSubItem(__token_subtype, __st);
					continue;
				}
				case 300:
				{
					if (__instance != null && !(__instance is global::TheWallData.Data.LegionModelData))
					{
						global::ProtoBuf.ProtoReader __reader = __st;
						global::TheWallData.Data.BattleUnitModelData __previous = __instance;
						global::TheWallData.Data.LegionModelData __vLegionModelData = new global::TheWallData.Data.LegionModelData();
						global::ProtoBuf.ProtoReader.NoteObject(__vLegionModelData, __st);
						// This is the same carry-over as field 100, but to LegionModelData.
						__instance = (global::TheWallData.Data.BattleUnitModelData)global::ProtoBuf.ProtoReader.Merge(__reader, __previous, __vLegionModelData);
					}
					global::TheWallData.Data.LegionModelData _fooLegionModelData = (global::TheWallData.Data.LegionModelData)__instance;
					__token_subtype = global::ProtoBuf.ProtoReader.StartSubItem(__st);
					__instance = ReadLegionModelData(_fooLegionModelData, __st);
					global::ProtoBuf.ProtoReader.EndSubItem(__token_subtype, __st);
					continue;
				}
				}
				if (__instance == null)
				{
					global::TheWallData.Data.BattleUnitModelData __vBattleUnitModelData9 = new global::TheWallData.Data.BattleUnitModelData();
					global::ProtoBuf.ProtoReader.NoteObject(__vBattleUnitModelData9, __st);
					__instance = __vBattleUnitModelData9;
				}
				__st.SkipField();
			}
			if (__instance == null)
			{
				global::TheWallData.Data.BattleUnitModelData __vBattleUnitModelData10 = new global::TheWallData.Data.BattleUnitModelData();
				global::ProtoBuf.ProtoReader.NoteObject(__vBattleUnitModelData10, __st);
				__instance = __vBattleUnitModelData10;
			}
			return __instance;
		}
		
		private static void WriteBeastModelData(global::TheWallData.Data.BeastModelData
		__instance, global::ProtoBuf.ProtoWriter
		__st)
		{
			// Only exactly this type is accepted. A further derived class throws, because the
			// writer has no fields for it.
			if (__instance.GetType() != typeof(global::TheWallData.Data.BeastModelData))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.BeastModelData), __instance.GetType());
			}
			global::SolvaRexData.GameDataReference<global::TheWallData.Data.BeastData> _beast = __instance.beast;
			// A null beast reference writes nothing. On reading it back, the field keeps whatever
			// the target instance already held.
			if (_beast != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, __st);
				global::ProtoBuf.SubItemToken __token_beast = global::ProtoBuf.ProtoWriter.StartSubItem(_beast, __st);
				WriteGameDataReference(_beast, __st);
				global::ProtoBuf.ProtoWriter.EndSubItem(__token_beast, __st);
			}
		}
		
		/// <summary>
		/// This fills a BeastModelData, either the one passed in or a new one, from field 1. Other
		/// fields are skipped.
		/// </summary>
		private static global::TheWallData.Data.BeastModelData ReadBeastModelData(global::TheWallData.Data.BeastModelData __instance, global::ProtoBuf.ProtoReader
		__st)
		{
			int num;
			while ((num = __st.ReadFieldHeader()) > 0)
			{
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
		
		private static void WriteHeroModelData(global::TheWallData.Data.HeroModelData
		__instance, global::ProtoBuf.ProtoWriter
		__st)
		{
			// As with the beast writer, only exactly HeroModelData is accepted.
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
		/// This mirrors ReadBeastModelData for the hero reference in field 1.
		/// </summary>
		private static global::TheWallData.Data.HeroModelData ReadHeroModelData(global::TheWallData.Data.HeroModelData __instance, global::ProtoBuf.ProtoReader
		__st)
		{
			int num;
			while ((num = __st.ReadFieldHeader()) > 0)
			{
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
		
		private static void WriteLegionModelData(global::TheWallData.Data.LegionModelData
		__instance, global::ProtoBuf.ProtoWriter
		__st)
		{
			// Only exactly LegionModelData is accepted.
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
		/// This mirrors ReadBeastModelData for the legion reference in field 1.
		/// </summary>
		private static global::TheWallData.Data.LegionModelData ReadLegionModelData(global::TheWallData.Data.LegionModelData __instance, global::ProtoBuf.ProtoReader
		__st)
		{
			int num;
			while ((num = __st.ReadFieldHeader()) > 0)
			{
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
		/// This writes a notification. Null strings and null time objects are left out of the
		/// stream, while position in field 3 is always written.
		/// </summary>
		private static void WriteGameNotificationData(global::GameScripts.GameNotificationData
		__instance, global::ProtoBuf.ProtoWriter
		__st)
		{
			if (__instance.GetType() != typeof(global::GameScripts.GameNotificationData))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::GameScripts.GameNotificationData), __instance.GetType());
			}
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
			// Position is written without a null check, and with null as the sub-item owner, so it
			// is never left out of the stream.
			global::TheWallData.Data.Vector3Data _position = __instance.position;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, __st);
			global::ProtoBuf.SubItemToken __token_position = global::ProtoBuf.ProtoWriter.StartSubItem(null, __st);
			WriteVector3Data(_position, __st);
			global::ProtoBuf.ProtoWriter.EndSubItem(__token_position, __st);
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
		/// This reads a notification. Absent fields keep the values the instance already had, or
		/// its defaults when a new one is created.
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
					notificationButtonName = __st.ReadString();
					// A null string from the reader leaves the existing value in place instead of
					// clearing it.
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
					position = __instance.position;
					global::ProtoBuf.SubItemToken __token_position = global::ProtoBuf.ProtoReader.StartSubItem(__st);
					global::TheWallData.Data.Vector3Data readPosition = ReadVector3Data(position, __st);
					global::ProtoBuf.ProtoReader.EndSubItem(__token_position, __st);
					// Unlike the other nested fields, position is assigned unconditionally with
					// whatever ReadVector3Data returns.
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
					startDate = __instance.startDate;
					global::ProtoBuf.SubItemToken __token_startDate = global::ProtoBuf.ProtoReader.StartSubItem(__st);
					global::TheWallData.Data.TimeData readStartDate = ReadTimeData(startDate, __st);
					global::ProtoBuf.ProtoReader.EndSubItem(__token_startDate, __st);
					// A null result keeps the previous start date.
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
					duration = __instance.duration;
					global::ProtoBuf.SubItemToken __token_duration = global::ProtoBuf.ProtoReader.StartSubItem(__st);
					global::TheWallData.Data.TimeLength readDuration = ReadTimeLength(duration, __st);
					global::ProtoBuf.ProtoReader.EndSubItem(__token_duration, __st);
					// A null result keeps the previous duration.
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
}
