/*
 * Maps runtime types to the integer keys that this protobuf-net TypeModel works with. A static
 * constructor fills one lookup table once, and GetKeyImpl answers every later query from it. Of
 * the 244 entries, 132 give each key from 112 through 243 to a single type, one key per type. The
 * other 112 entries reuse six of those keys (112, 113, 124, 158, 178, 184), so each group of types
 * shares one key. Lookup matches the exact type only, so any type without its own entry yields -1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using Framework.ValvaLin;

using TheWallData;
using TheWallData.Data;
using GameScripts;
using SolvaRexData;
using AssemblyCSharp;
using Holoville.HOTween;
using Framework.Data;
using Framework.Core;
using Framework.AssetManagement.Patch;
using Framework.SocialManagement;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Pairs each listed type with its key. Only the static constructor writes it; GetKeyImpl only
    /// reads it afterwards. Several types share a key, so the table cannot be inverted to recover
    /// one type from a key.
    /// </summary>
    static readonly Dictionary<System.Type, int> knownTypes;

    /// <summary>
    /// Runs once, before the class is first used, so the table is complete before any GetKeyImpl
    /// call. Dictionary.Add throws on a type that is already present. Thrown inside a static
    /// constructor, that becomes a TypeInitializationException, and the class stays unusable for
    /// the rest of the process. So each type may be added only once, even when it shares its key
    /// with others.
    /// </summary>
    static ProtobufSerializer()
    {
        // The initial capacity of 244 equals the number of Add calls below: 112 grouped entries
        // plus 132 entries with their own keys. Filling the table therefore never resizes it.
        // Adding entries past this count only costs a resize, not a wrong result.
        knownTypes = new Dictionary<System.Type, int>(	244);		
		// These 63 entries all share key 112, the key GameData gets further down. Looking up
		// HeroData returns 112, just as typeof(GameData) does. A type joins a group only by being
		// added with that key, because GetKeyImpl never searches base types.
		knownTypes.Add(typeof(ArmorData)		                        ,	112);		
		knownTypes.Add(typeof(ArmyUnitData)		                        ,	112);		
		knownTypes.Add(typeof(BattleArenaData)		                    ,	112);		
		knownTypes.Add(typeof(BattleIAData)		                        ,	112);		
		knownTypes.Add(typeof(BattleItemData)		                    ,	112);		
		knownTypes.Add(typeof(BattleSequenceData)		                ,	112);		
		knownTypes.Add(typeof(BattleSupportData)		                ,	112);		
		knownTypes.Add(typeof(BeastData)		                        ,	112);		
		knownTypes.Add(typeof(BuildingData)		                        ,	112);		
		knownTypes.Add(typeof(CitizenData)		                        ,	112);		
		knownTypes.Add(typeof(CityData)		                            ,	112);		
		knownTypes.Add(typeof(ShareStoryData)		                    ,	112);		
		knownTypes.Add(typeof(CollectionGroupData)		                ,	112);		
		knownTypes.Add(typeof(CollectionItemData)		                ,	112);		
		knownTypes.Add(typeof(CollectionLineData)		                ,	112);		
		knownTypes.Add(typeof(CollectionTreeData)		                ,	112);		
		knownTypes.Add(typeof(DungeonGroup)		                        ,	112);		
		knownTypes.Add(typeof(GachaData)		                        ,	112);		
		knownTypes.Add(typeof(GameValues)		                        ,	112);		
		knownTypes.Add(typeof(GameValuesSet)		                    ,	112);		
		knownTypes.Add(typeof(GenericResource)		                    ,	112);		
		knownTypes.Add(typeof(HeritageData)		                        ,	112);		
		knownTypes.Add(typeof(HeroData)		                            ,	112);		
		knownTypes.Add(typeof(IslandData)		                        ,	112);		
		knownTypes.Add(typeof(LegionData)		                        ,	112);		
		knownTypes.Add(typeof(LocalNotificationData)		            ,	112);		
		knownTypes.Add(typeof(QuestData)		                        ,	112);		
		knownTypes.Add(typeof(ResourcesPackData)		                ,	112);		
		knownTypes.Add(typeof(SkillData)		                        ,	112);		
		knownTypes.Add(typeof(SkillDataReference)		                ,	112);		
		knownTypes.Add(typeof(TownData)		                            ,	112);		
		knownTypes.Add(typeof(TutorialData)		                        ,	112);		
		knownTypes.Add(typeof(XpTableData)		                        ,	112);		
		knownTypes.Add(typeof(CraftingCostData)		                    ,	112);		
		knownTypes.Add(typeof(ResearchGroupData)		                ,	112);		
		knownTypes.Add(typeof(ResearchItemData)		                    ,	112);		
		knownTypes.Add(typeof(RitualData)		                        ,	112);		
		knownTypes.Add(typeof(SacrificeData)		                    ,	112);		
		knownTypes.Add(typeof(GameNotificationData)		                ,	112);		
		knownTypes.Add(typeof(CampaignData)		                        ,	112);		
		knownTypes.Add(typeof(CurrencyConversionRate)		            ,	112);		
		knownTypes.Add(typeof(LootPoolData)		                        ,	112);		
		knownTypes.Add(typeof(EventData)		                        ,	112);		
		knownTypes.Add(typeof(TipsCategoryData)		                    ,	112);		
		knownTypes.Add(typeof(QuestRandomPoolData)		                ,	112);		
		knownTypes.Add(typeof(LeaderBoardDefinitionData)		        ,	112);		
		knownTypes.Add(typeof(LeaderBoardRewardData)		            ,	112);		
		knownTypes.Add(typeof(MailData)		                            ,	112);		
		knownTypes.Add(typeof(ObjectiveData)		                    ,	112);		
		knownTypes.Add(typeof(PopUpData)		                        ,	112);		
		knownTypes.Add(typeof(LocalMessageData)		                    ,	112);		
		knownTypes.Add(typeof(QuizzPoolData)		                    ,	112);		
		knownTypes.Add(typeof(DailyAdventureData)		                ,	112);		
		knownTypes.Add(typeof(DailyAdventureCategoryData)		        ,	112);		
		knownTypes.Add(typeof(WheelGiftPoolData)		                ,	112);		
		knownTypes.Add(typeof(BoatMissionPool)		                    ,	112);		
		knownTypes.Add(typeof(AdditionalPackageData)		            ,	112);		
		knownTypes.Add(typeof(ArenaLeagueData)		                    ,	112);		
		knownTypes.Add(typeof(ArenaData)		                        ,	112);		
		knownTypes.Add(typeof(EditableBadgeData)		                ,	112);		
		knownTypes.Add(typeof(EditableBadgeListData)		            ,	112);		
		knownTypes.Add(typeof(SoundData)		                        ,	112);		
		knownTypes.Add(typeof(LocalizedStringData)		                ,	112);		
		// These four share key 113 with BasicDefinitionData, listed below; HeroDefinitionData and
		// BasicDefinitionData both return 113.
		knownTypes.Add(typeof(ArmyUnitDefinitionData)		            ,	113);		
		knownTypes.Add(typeof(HeroDefinitionData)		                ,	113);		
		knownTypes.Add(typeof(BeastDefinitionData)		                ,	113);		
		knownTypes.Add(typeof(LegionDefinitionData)		                ,	113);		
		// CoinPackData borrows 124, which the run below gives to CurrencyPackData.
		knownTypes.Add(typeof(CoinPackData)		                        ,	124);		
		// These three share 158 with BattleUnitModelData, listed below.
		knownTypes.Add(typeof(BeastModelData)		                    ,	158);		
		knownTypes.Add(typeof(HeroModelData)		                    ,	158);		
		knownTypes.Add(typeof(LegionModelData)		                    ,	158);		
		// Each closed GameDataReference<T> is a distinct Type and needs its own entry. These 29
		// all map to 178, the key of the non-generic GameDataReference. A T without an entry here
		// leaves that closed form unknown. For example, GameDataReference<TownData> returns -1
		// even though TownData itself maps to 112.
		knownTypes.Add(typeof(GameDataReference<CraftingCostData>)		,	178);		
		knownTypes.Add(typeof(GameDataReference<SkillData>)		        ,	178);		
		knownTypes.Add(typeof(GameDataReference<ArmorData>)		        ,	178);		
		knownTypes.Add(typeof(GameDataReference<XpTableData>)		        ,	178);		
		knownTypes.Add(typeof(GameDataReference<ShareStoryData>)		    ,	178);		
		knownTypes.Add(typeof(GameDataReference<SoundData>)		            ,	178);		
		knownTypes.Add(typeof(GameDataReference<AdditionalPackageData>)		,	178);		
		knownTypes.Add(typeof(GameDataReference<BattleSupportData>)		    ,	178);		
		knownTypes.Add(typeof(GameDataReference<BattleIAData>)		            ,	178);		
		knownTypes.Add(typeof(GameDataReference<BattleArenaData>)		        ,	178);		
		knownTypes.Add(typeof(GameDataReference<LootPoolData>)		            ,	178);		
		knownTypes.Add(typeof(GameDataReference<ArmyUnitData>)		            ,	178);		
		knownTypes.Add(typeof(GameDataReference<CitizenData>)		            ,	178);		
		knownTypes.Add(typeof(GameDataReference<CampaignData>)		            ,	178);		
		knownTypes.Add(typeof(GameDataReference<CityData>)		                ,	178);		
		knownTypes.Add(typeof(GameDataReference<HeroData>)		                ,	178);		
		knownTypes.Add(typeof(GameDataReference<BeastData>)		                ,	178);		
		knownTypes.Add(typeof(GameDataReference<LegionData>)		            ,	178);		
		knownTypes.Add(typeof(GameDataReference<GachaData>)		                ,	178);		
		knownTypes.Add(typeof(GameDataReference<GenericResource>)		        ,	178);		
		knownTypes.Add(typeof(GameDataReference<BattleItemData>)		        ,	178);		
		knownTypes.Add(typeof(GameDataReference<HeritageData>)		            ,	178);		
		knownTypes.Add(typeof(GameDataReference<BuildingData>)		            ,	178);		
		knownTypes.Add(typeof(GameDataReference<ResearchGroupData>)		    ,	178);		
		knownTypes.Add(typeof(GameDataReference<BattleSequenceData>)		    ,	178);		
		knownTypes.Add(typeof(GameDataReference<QuizzPoolData>)		        ,	178);		
		knownTypes.Add(typeof(GameDataReference<QuestData>)		            ,	178);		
		knownTypes.Add(typeof(GameDataReference<ObjectiveData>)		        ,	178);		
		knownTypes.Add(typeof(GameDataReference<LeaderBoardDefinitionData>)	,	178);		
		// These twelve share 184 with OBWElementModel, which is listed below.
		knownTypes.Add(typeof(OBWContainerModel)		                        ,	184);		
		knownTypes.Add(typeof(OBWSpriteModel)		                            ,	184);		
		knownTypes.Add(typeof(OBWProgressBarModel)		                        ,	184);		
		knownTypes.Add(typeof(OBWButtonModel)		                            ,	184);		
		knownTypes.Add(typeof(OBWEditTextModel)		                            ,	184);		
		knownTypes.Add(typeof(OBWImageModel)		                            ,	184);		
		knownTypes.Add(typeof(OBWLabelModel)		                            ,	184);		
		knownTypes.Add(typeof(OBWScrollAreaModel)		                        ,	184);		
		knownTypes.Add(typeof(OBWScrollBarModel)		                        ,	184);		
		knownTypes.Add(typeof(OBWSkeletonModel)		                            ,	184);		
		knownTypes.Add(typeof(OBWReferenceModel)		                        ,	184);		
		knownTypes.Add(typeof(OBWToggleModel)		                            ,	184);		
		// From here each entry gets its own key, rising by one per entry from 112 to 243. The key
		// is 112 plus the entry's position in this run, counted from zero. For example,
		// IntInterval is the nineteenth entry, so it gets 112 + 18 = 130. This run also gives out
		// the six keys that the grouped entries above share.
		knownTypes.Add(typeof(GameData)		                                    ,	112);		
		knownTypes.Add(typeof(BasicDefinitionData)		                        ,	113);		
		knownTypes.Add(typeof(BattleDefinitionData)		                        ,	114);		
		knownTypes.Add(typeof(BattleEventData)		                            ,	115);		
		knownTypes.Add(typeof(BattleTargetDefinition)		                    ,	116);		
		knownTypes.Add(typeof(BattleTeamData)		                            ,	117);		
		knownTypes.Add(typeof(BattleWaveData)		                            ,	118);		
		knownTypes.Add(typeof(BuildingAttribute)		                        ,	119);		
		knownTypes.Add(typeof(ChatData)		                                    ,	120);		
		knownTypes.Add(typeof(CinematicActionData)		                        ,	121);		
		knownTypes.Add(typeof(CinematicData)		                            ,	122);		
		knownTypes.Add(typeof(CinematicSequenceData)		                    ,	123);		
		// This is the 124 that CoinPackData shares above; no other type has it.
		knownTypes.Add(typeof(CurrencyPackData)		                            ,	124);		
		knownTypes.Add(typeof(ConfigData)		                                ,	125);		
		knownTypes.Add(typeof(CostData)		                                    ,	126);		
		knownTypes.Add(typeof(CraftingSlotData)		                            ,	127);		
		knownTypes.Add(typeof(GameAnimationData)		                        ,	128);		
		knownTypes.Add(typeof(GemPackData)		                                ,	129);		
		knownTypes.Add(typeof(IntInterval)		                                ,	130);		
		knownTypes.Add(typeof(FloatInterval)		                            ,	131);		
		knownTypes.Add(typeof(DecayData)		                                ,	132);		
		knownTypes.Add(typeof(Vector3Data)		                                ,	133);		
		knownTypes.Add(typeof(Vecto2Data)		                                ,	134);		
		knownTypes.Add(typeof(LevelData)		                                ,	135);		
		knownTypes.Add(typeof(Color4BData)		                                ,	136);		
		knownTypes.Add(typeof(IslandLocationData)		                        ,	137);		
		knownTypes.Add(typeof(LootData)		                                    ,	138);		
		knownTypes.Add(typeof(ObtainConditionData)		                        ,	139);		
		knownTypes.Add(typeof(PredicateData)		                            ,	140);		
		knownTypes.Add(typeof(ProjectileData)		                            ,	141);		
		knownTypes.Add(typeof(RewardData)		                                ,	142);		
		knownTypes.Add(typeof(SkillEffectAnimationData)		                    ,	143);		
		knownTypes.Add(typeof(SkillEffectAnimationElementData)		            ,	144);		
		knownTypes.Add(typeof(SkillEffectData)		                            ,	145);		
		knownTypes.Add(typeof(SoundDefinitionData)		                        ,	146);		
		knownTypes.Add(typeof(TimeData)		                                    ,	147);		
		knownTypes.Add(typeof(TimeLength)		                                ,	148);		
		knownTypes.Add(typeof(TowerData)		                                ,	149);		
		knownTypes.Add(typeof(TownSlotData)		                                ,	150);		
		knownTypes.Add(typeof(TravelEventData)		                            ,	151);		
		knownTypes.Add(typeof(TutorialDialogData)		                        ,	152);		
		knownTypes.Add(typeof(VisualDefinitionData)		                        ,	153);		
		knownTypes.Add(typeof(WorldMapLocation)		                            ,	154);		
		knownTypes.Add(typeof(WorldObjectData)		                            ,	155);		
		knownTypes.Add(typeof(EvolutionData)		                            ,	156);		
		knownTypes.Add(typeof(GachaPackData)		                            ,	157);		
		// This is the 158 that the three ModelData entries above share.
		knownTypes.Add(typeof(BattleUnitModelData)		                        ,	158);		
		knownTypes.Add(typeof(MissionData)		                                ,	159);		
		knownTypes.Add(typeof(RefillCurrencyData)		                        ,	160);		
		knownTypes.Add(typeof(CurrencyRangeData)		                        ,	161);		
		knownTypes.Add(typeof(CinematicInterfaceData)		                    ,	162);		
		knownTypes.Add(typeof(CinematicCharacterData)		                    ,	163);		
		knownTypes.Add(typeof(TeamRestrictionData)		                        ,	164);		
		knownTypes.Add(typeof(PassiveSkillData)		                            ,	165);		
		knownTypes.Add(typeof(ResearchValueData)		                        ,	166);		
		knownTypes.Add(typeof(TipsData)		                                    ,	167);		
		knownTypes.Add(typeof(UnlockQuestEventData)		                        ,	168);		
		knownTypes.Add(typeof(OnlineSaveFrequencyData)		                    ,	169);		
		knownTypes.Add(typeof(InAppBundleData)		                            ,	170);		
		knownTypes.Add(typeof(SpecialOfferData)		                            ,	171);		
		knownTypes.Add(typeof(QuizzData)		                                ,	172);		
		knownTypes.Add(typeof(QuizzAnswerData)		                            ,	173);		
		knownTypes.Add(typeof(EvoVisualData)		                            ,	174);		
		knownTypes.Add(typeof(WheelGiftData)		                            ,	175);		
		knownTypes.Add(typeof(BoatMissionData)		                            ,	176);		
		knownTypes.Add(typeof(SpineSwitchableData)		                        ,	177);		
		// This is the 178 that all 29 closed GameDataReference<T> entries above share. The open
		// generic form has no entry.
		knownTypes.Add(typeof(GameDataReference)		                        ,	178);		
		knownTypes.Add(typeof(AssetIndex)		                                ,	179);		
		knownTypes.Add(typeof(PackageInfo)		                                ,	180);		
		knownTypes.Add(typeof(ByteData)		                                    ,	181);		
		knownTypes.Add(typeof(SpineSwitchablePresetData)		                ,	182);		
		// OBWBehaviorModel keeps 183 to itself and is not one of the 184 group.
		knownTypes.Add(typeof(OBWBehaviorModel)		                            ,	183);		
		// This is the 184 that the twelve OBW model entries above share.
		knownTypes.Add(typeof(OBWElementModel)		                            ,	184);		
		knownTypes.Add(typeof(Achievement)		                                ,	185);		
		knownTypes.Add(typeof(UnitGenders)		                                ,	186);		
		knownTypes.Add(typeof(AgeGroup)		                                    ,	187);		
		knownTypes.Add(typeof(Races)		                                    ,	188);		
		knownTypes.Add(typeof(UnitClasses)		                                ,	189);		
		knownTypes.Add(typeof(UnitElements)		                                ,	190);		
		knownTypes.Add(typeof(LegionFormationType)		                        ,	191);		
		knownTypes.Add(typeof(ValueInterpolation)		                        ,	192);		
		knownTypes.Add(typeof(BattleEventBehavior)		                        ,	193);		
		knownTypes.Add(typeof(BattleSide)		                                ,	194);		
		knownTypes.Add(typeof(BattleTarget)		                                ,	195);		
		knownTypes.Add(typeof(BattlePriorityTarget)		                        ,	196);		
		knownTypes.Add(typeof(LocationType)		                                ,	197);		
		knownTypes.Add(typeof(Currencies)		                                ,	198);		
		knownTypes.Add(typeof(GameAnimationType)		                        ,	199);		
		knownTypes.Add(typeof(GenericResourceType)		                        ,	200);		
		knownTypes.Add(typeof(IslandLocationType)		                        ,	201);		
		// A nested type is a separate Type from the type that contains it.
		// LocalNotificationData.DisplayActionType gets 202, while LocalNotificationData maps to
		// 112.
		knownTypes.Add(typeof(LocalNotificationData.DisplayActionType)	,	202);		
		knownTypes.Add(typeof(QuestType)		                        ,	203);		
		knownTypes.Add(typeof(QuestCategory)		                    ,	204);		
		knownTypes.Add(typeof(AISkillGoal)		                        ,	205);		
		knownTypes.Add(typeof(AISkillZone)		                        ,	206);		
		knownTypes.Add(typeof(AISkillPower)		                        ,	207);		
		knownTypes.Add(typeof(AnimationType)		                    ,	208);		
		knownTypes.Add(typeof(EaseType)		                            ,	209);		
		knownTypes.Add(typeof(SpecialObjectType)		                ,	210);		
		knownTypes.Add(typeof(ActionType)		                        ,	211);		
		knownTypes.Add(typeof(ExplosionTarget)		                    ,	212);		
		// In the same way, TimeData.TimeType has key 213, separate from TimeData at 147.
		knownTypes.Add(typeof(TimeData.TimeType)		                ,	213);		
		knownTypes.Add(typeof(TimeUnit)		                            ,	214);		
		knownTypes.Add(typeof(TravelEventType)		                    ,	215);		
		knownTypes.Add(typeof(TravelPriorityRoute)		                ,	216);		
		knownTypes.Add(typeof(TutorialOpeningBehavior)		            ,	217);		
		knownTypes.Add(typeof(TutorialDisplaySide)		                ,	218);		
		knownTypes.Add(typeof(IslandType)		                        ,	219);		
		knownTypes.Add(typeof(ShakeBehavior)		                    ,	220);		
		knownTypes.Add(typeof(TechGroup)		                        ,	221);		
		knownTypes.Add(typeof(MissionType)		                        ,	222);		
		knownTypes.Add(typeof(DynamicCharacter)		                    ,	223);		
		knownTypes.Add(typeof(SEASON)		                            ,	224);		
		knownTypes.Add(typeof(RestrictionTarget)		                ,	225);		
		knownTypes.Add(typeof(EffectApplicationTime)		            ,	226);		
		// These three nested types of LeaderBoardDefinitionData take 227, 228 and 229.
		// LeaderBoardDefinitionData itself is in the 112 group.
		knownTypes.Add(typeof(LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour)	,	227);		
		knownTypes.Add(typeof(LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour)	,	228);		
		knownTypes.Add(typeof(LeaderBoardDefinitionData.LeaderBoardScoreFormat)	,	229);		
		// KeyValuePair with different type arguments gives different Type objects, so these two
		// get separate keys, 230 and 231. Any other KeyValuePair combination is not listed and
		// returns -1.
		knownTypes.Add(typeof(KeyValuePair<string, string>)		                ,	230);		
		knownTypes.Add(typeof(KeyValuePair<string, PackageInfo>)		        ,	231);		
		knownTypes.Add(typeof(PackageType)		                                ,	232);		
		knownTypes.Add(typeof(OBWStretch)		                                ,	233);		
		knownTypes.Add(typeof(OBWTextAlignment)		                            ,	234);		
		knownTypes.Add(typeof(OBWLabelOverflow)		                            ,	235);		
		knownTypes.Add(typeof(OBWLabelEffect)		                            ,	236);		
		knownTypes.Add(typeof(OBWInputType)		                                ,	237);		
		knownTypes.Add(typeof(OBWKeyboardType)		                            ,	238);		
		knownTypes.Add(typeof(OBWValidationType)		                        ,	239);		
		knownTypes.Add(typeof(OBWKeyboardButton)		                        ,	240);		
		knownTypes.Add(typeof(OBWLabelVerticalAlign)		                    ,	241);		
		knownTypes.Add(typeof(OBWScrollMovement)		                        ,	242);		
		// The last entry holds the highest key, 243. Every key GetKeyImpl returns therefore lies
		// between 112 and 243, or is -1.
		knownTypes.Add(typeof(OBWScrollBarDirection)		                    ,	243);		
     }

    /// <summary>
    /// The key of a listed type, or -1 for a type that is not listed.
    /// </summary>
    protected override int GetKeyImpl(System.Type type)
    {
        // The out variable stays at its default of 0 when the lookup fails, and the ternary below
        // never returns that value.
        int key;
        // TryGetValue matches Type objects exactly. Any type without its own entry is not found,
        // including a subclass or a nested type of a listed one, and yields -1. Examples: HeroData
        // gives 112, TimeUnit gives 214, typeof(string) gives -1. A null type makes TryGetValue
        // throw ArgumentNullException rather than return -1.
        return knownTypes.TryGetValue(type, out key) ? key : -1;
    }
}
