/*
 * Maps integer keys to per-type protobuf-net writers and readers for a large set of game data,
 * enum and UI model types, and holds hand-written encoders for a tree of UI element models.
 * Serialize and Deserialize pick a type-specific Write or Read method by key. The UI writers first
 * emit the concrete subtype's fields as a nested block under a tag chosen by type, then the shared
 * base fields, so a button nests as element, then container, then button. The UI readers walk
 * field headers until the block ends and take the concrete object from the first subtype block
 * they meet. Containers recurse through the element reader and writer for their Children.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using AssemblyCSharp;
using GameScripts;
using TheWallData;
using TheWallData.Data;
using Framework.Data;
using SolvaRexData;
using Framework.Core;
using Framework.AssetManagement.Patch;
using Framework.ValvaLin;
using Framework.SocialManagement;
using Holoville.HOTween;

public sealed partial class ProtobufSerializer : TypeModel
{
		/// <summary>
		/// Writes obj through the writer chosen by key. Each case casts obj to one type before
		/// calling its writer, so a key paired with an object of another type fails with
		/// InvalidCastException before anything reaches dest. A key with no case falls out of the
		/// switch and writes nothing. The numbering must stay in step with Deserialize, which uses
		/// the same numbers to choose readers.
		/// </summary>
		protected override void Serialize (int key, object obj, ProtoWriter dest)
		{
		// Keys run densely from 0 to 243 and each appears once. Inserting a type in the middle
		// would renumber every later key here and in Deserialize, so data saved under the old
		// numbers would be read with the wrong readers.
		switch (key)
		{
		// Keys 0 to 70 are data classes, each with a writer named after its type. The cast decides
		// which overload runs, so key and object type must agree.
		case 0:
			WriteArmorData((ArmorData)obj, dest);
			return;
		case 1:
			WriteArmyUnitData((ArmyUnitData)obj, dest);
			return;
		case 2:
			WriteBattleArenaData((BattleArenaData)obj, dest);
			return;
		case 3:
			WriteBattleIAData((BattleIAData)obj, dest);
			return;
		case 4:
			WriteBattleItemData((BattleItemData)obj, dest);
			return;
		case 5:
			WriteBattleSequenceData((BattleSequenceData)obj, dest);
			return;
		case 6:
			WriteBattleSupportData((BattleSupportData)obj, dest);
			return;
		case 7:
			WriteBeastData((BeastData)obj, dest);
			return;
		case 8:
			WriteBuildingData((BuildingData)obj, dest);
			return;
		case 9:
			WriteCitizenData((CitizenData)obj, dest);
			return;
		case 10:
			WriteCityData((CityData)obj, dest);
			return;
		case 11:
			WriteShareStoryData((ShareStoryData)obj, dest);
			return;
		case 12:
			WriteCollectionGroupData((CollectionGroupData)obj, dest);
			return;
		case 13:
			WriteCollectionItemData((CollectionItemData)obj, dest);
			return;
		case 14:
			WriteCollectionLineData((CollectionLineData)obj, dest);
			return;
		case 15:
			WriteCollectionTreeData((CollectionTreeData)obj, dest);
			return;
		case 16:
			WriteDungeonGroup((DungeonGroup)obj, dest);
			return;
		case 17:
			WriteGachaData((GachaData)obj, dest);
			return;
		case 18:
			WriteGameValues((GameValues)obj, dest);
			return;
		case 19:
			WriteGameValuesSet((GameValuesSet)obj, dest);
			return;
		case 20:
			WriteGenericResource((GenericResource)obj, dest);
			return;
		case 21:
			WriteHeritageData((HeritageData)obj, dest);
			return;
		case 22:
			WriteHeroData((HeroData)obj, dest);
			return;
		case 23:
			WriteIslandData((IslandData)obj, dest);
			return;
		case 24:
			WriteLegionData((LegionData)obj, dest);
			return;
		case 25:
			WriteLocalNotificationData((LocalNotificationData)obj, dest);
			return;
		case 26:
			WriteQuestData((QuestData)obj, dest);
			return;
		case 27:
			WriteResourcesPackData((ResourcesPackData)obj, dest);
			return;
		case 28:
			WriteSkillData((SkillData)obj, dest);
			return;
		case 29:
			WriteSkillDataReference((SkillDataReference)obj, dest);
			return;
		case 30:
			WriteTownData((TownData)obj, dest);
			return;
		case 31:
			WriteTutorialData((TutorialData)obj, dest);
			return;
		case 32:
			WriteXpTableData((XpTableData)obj, dest);
			return;
		case 33:
			WriteCraftingCostData((CraftingCostData)obj, dest);
			return;
		case 34:
			WriteResearchGroupData((ResearchGroupData)obj, dest);
			return;
		case 35:
			WriteResearchItemData((ResearchItemData)obj, dest);
			return;
		case 36:
			WriteRitualData((RitualData)obj, dest);
			return;
		case 37:
			WriteSacrificeData((SacrificeData)obj, dest);
			return;
		case 38:
			WriteGameNotificationData((GameNotificationData)obj, dest);
			return;
		case 39:
			WriteCampaignData((CampaignData)obj, dest);
			return;
		case 40:
			WriteCurrencyConversionRate((CurrencyConversionRate)obj, dest);
			return;
		case 41:
			WriteLootPoolData((LootPoolData)obj, dest);
			return;
		case 42:
			WriteEventData((EventData)obj, dest);
			return;
		case 43:
			WriteTipsCategoryData((TipsCategoryData)obj, dest);
			return;
		case 44:
			WriteQuestRandomPoolData((QuestRandomPoolData)obj, dest);
			return;
		case 45:
			WriteLeaderBoardDefinitionData((LeaderBoardDefinitionData)obj, dest);
			return;
		case 46:
			WriteLeaderBoardRewardData((LeaderBoardRewardData)obj, dest);
			return;
		case 47:
			WriteMailData((MailData)obj, dest);
			return;
		case 48:
			WriteObjectiveData((ObjectiveData)obj, dest);
			return;
		case 49:
			WritePopUpData((PopUpData)obj, dest);
			return;
		case 50:
			WriteLocalMessageData((LocalMessageData)obj, dest);
			return;
		case 51:
			WriteQuizzPoolData((QuizzPoolData)obj, dest);
			return;
		case 52:
			WriteDailyAdventureData((DailyAdventureData)obj, dest);
			return;
		case 53:
			WriteDailyAdventureCategoryData((DailyAdventureCategoryData)obj, dest);
			return;
		case 54:
			WriteWheelGiftPoolData((WheelGiftPoolData)obj, dest);
			return;
		case 55:
			WriteBoatMissionPool((BoatMissionPool)obj, dest);
			return;
		case 56:
			WriteAdditionalPackageData((AdditionalPackageData)obj, dest);
			return;
		case 57:
			WriteArenaLeagueData((ArenaLeagueData)obj, dest);
			return;
		case 58:
			WriteArenaData((ArenaData)obj, dest);
			return;
		case 59:
			WriteEditableBadgeData((EditableBadgeData)obj, dest);
			return;
		case 60:
			WriteEditableBadgeListData((EditableBadgeListData)obj, dest);
			return;
		case 61:
			WriteSoundData((SoundData)obj, dest);
			return;
		case 62:
			WriteLocalizedStringData((LocalizedStringData)obj, dest);
			return;
		case 63:
			WriteArmyUnitDefinitionData((ArmyUnitDefinitionData)obj, dest);
			return;
		case 64:
			WriteHeroDefinitionData((HeroDefinitionData)obj, dest);
			return;
		case 65:
			WriteBeastDefinitionData((BeastDefinitionData)obj, dest);
			return;
		case 66:
			WriteLegionDefinitionData((LegionDefinitionData)obj, dest);
			return;
		case 67:
			WriteCoinPackData((CoinPackData)obj, dest);
			return;
		case 68:
			WriteBeastModelData((BeastModelData)obj, dest);
			return;
		case 69:
			WriteHeroModelData((HeroModelData)obj, dest);
			return;
		case 70:
			WriteLegionModelData((LegionModelData)obj, dest);
			return;
		case 71:
			// Keys 71 to 99 all go to one generic writer, WriteGameDataReference<T>, with a
			// different type argument per key. The explicit argument selects the closed type, and
			// the cast must match it exactly: a GameDataReference<SkillData> passed with key 71
			// fails the cast. Key 178 is the non-generic GameDataReference, which has its own
			// overload.
			WriteGameDataReference<CraftingCostData>((GameDataReference<CraftingCostData>)obj, dest);
			return;
		case 72:
			WriteGameDataReference<SkillData>((GameDataReference<SkillData>)obj, dest);
			return;
		case 73:
			WriteGameDataReference<ArmorData>((GameDataReference<ArmorData>)obj, dest);
			return;
		case 74:
			WriteGameDataReference<XpTableData>((GameDataReference<XpTableData>)obj, dest);
			return;
		case 75:
			WriteGameDataReference<ShareStoryData>((GameDataReference<ShareStoryData>)obj, dest);
			return;
		case 76:
			WriteGameDataReference<SoundData>((GameDataReference<SoundData>)obj, dest);
			return;
		case 77:
			WriteGameDataReference<AdditionalPackageData>((GameDataReference<AdditionalPackageData>)obj, dest);
			return;
		case 78:
			WriteGameDataReference<BattleSupportData>((GameDataReference<BattleSupportData>)obj, dest);
			return;
		case 79:
			WriteGameDataReference<BattleIAData>((GameDataReference<BattleIAData>)obj, dest);
			return;
		case 80:
			WriteGameDataReference<BattleArenaData>((GameDataReference<BattleArenaData>)obj, dest);
			return;
		case 81:
			WriteGameDataReference<LootPoolData>((GameDataReference<LootPoolData>)obj, dest);
			return;
		case 82:
			WriteGameDataReference<ArmyUnitData>((GameDataReference<ArmyUnitData>)obj, dest);
			return;
		case 83:
			WriteGameDataReference<CitizenData>((GameDataReference<CitizenData>)obj, dest);
			return;
		case 84:
			WriteGameDataReference<CampaignData>((GameDataReference<CampaignData>)obj, dest);
			return;
		case 85:
			WriteGameDataReference<CityData>((GameDataReference<CityData>)obj, dest);
			return;
		case 86:
			WriteGameDataReference<HeroData>((GameDataReference<HeroData>)obj, dest);
			return;
		case 87:
			WriteGameDataReference<BeastData>((GameDataReference<BeastData>)obj, dest);
			return;
		case 88:
			WriteGameDataReference<LegionData>((GameDataReference<LegionData>)obj, dest);
			return;
		case 89:
			WriteGameDataReference<GachaData>((GameDataReference<GachaData>)obj, dest);
			return;
		case 90:
			WriteGameDataReference<GenericResource>((GameDataReference<GenericResource>)obj, dest);
			return;
		case 91:
			WriteGameDataReference<BattleItemData>((GameDataReference<BattleItemData>)obj, dest);
			return;
		case 92:
			WriteGameDataReference<HeritageData>((GameDataReference<HeritageData>)obj, dest);
			return;
		case 93:
			WriteGameDataReference<BuildingData>((GameDataReference<BuildingData>)obj, dest);
			return;
		case 94:
			WriteGameDataReference<ResearchGroupData>((GameDataReference<ResearchGroupData>)obj, dest);
			return;
		case 95:
			WriteGameDataReference<BattleSequenceData>((GameDataReference<BattleSequenceData>)obj, dest);
			return;
		case 96:
			WriteGameDataReference<QuizzPoolData>((GameDataReference<QuizzPoolData>)obj, dest);
			return;
		case 97:
			WriteGameDataReference<QuestData>((GameDataReference<QuestData>)obj, dest);
			return;
		case 98:
			WriteGameDataReference<ObjectiveData>((GameDataReference<ObjectiveData>)obj, dest);
			return;
		case 99:
			WriteGameDataReference<LeaderBoardDefinitionData>((GameDataReference<LeaderBoardDefinitionData>)obj, dest);
			return;
		case 100:
			// Keys 100 to 111 reach the UI model writers directly. Called this way they write only
			// their own level, not the base element fields: key 100 gives the container's subtype
			// block and children but no position or size. Only key 184, through
			// WriteOBWElementModel, writes a whole element.
			WriteOBWContainerModel((OBWContainerModel)obj, dest);
			return;
		case 101:
			WriteOBWSpriteModel((OBWSpriteModel)obj, dest);
			return;
		case 102:
			WriteOBWProgressBarModel((OBWProgressBarModel)obj, dest);
			return;
		case 103:
			WriteOBWButtonModel((OBWButtonModel)obj, dest);
			return;
		case 104:
			WriteOBWEditTextModel((OBWEditTextModel)obj, dest);
			return;
		case 105:
			WriteOBWImageModel((OBWImageModel)obj, dest);
			return;
		case 106:
			WriteOBWLabelModel((OBWLabelModel)obj, dest);
			return;
		case 107:
			WriteOBWScrollAreaModel((OBWScrollAreaModel)obj, dest);
			return;
		case 108:
			WriteOBWScrollBarModel((OBWScrollBarModel)obj, dest);
			return;
		case 109:
			WriteOBWSkeletonModel((OBWSkeletonModel)obj, dest);
			return;
		case 110:
			WriteOBWReferenceModel((OBWReferenceModel)obj, dest);
			return;
		case 111:
			WriteOBWToggleModel((OBWToggleModel)obj, dest);
			return;
		case 112:
			WriteGameData((GameData)obj, dest);
			return;
		case 113:
			WriteBasicDefinitionData((BasicDefinitionData)obj, dest);
			return;
		case 114:
			WriteBattleDefinitionData((BattleDefinitionData)obj, dest);
			return;
		case 115:
			WriteBattleEventData((BattleEventData)obj, dest);
			return;
		case 116:
			WriteBattleTargetDefinition((BattleTargetDefinition)obj, dest);
			return;
		case 117:
			WriteBattleTeamData((BattleTeamData)obj, dest);
			return;
		case 118:
			WriteBattleWaveData((BattleWaveData)obj, dest);
			return;
		case 119:
			WriteBuildingAttribute((BuildingAttribute)obj, dest);
			return;
		case 120:
			WriteChatData((ChatData)obj, dest);
			return;
		case 121:
			WriteCinematicActionData((CinematicActionData)obj, dest);
			return;
		case 122:
			WriteCinematicData((CinematicData)obj, dest);
			return;
		case 123:
			WriteCinematicSequenceData((CinematicSequenceData)obj, dest);
			return;
		case 124:
			WriteCurrencyPackData((CurrencyPackData)obj, dest);
			return;
		case 125:
			WriteConfigData((ConfigData)obj, dest);
			return;
		case 126:
			WriteCostData((CostData)obj, dest);
			return;
		case 127:
			WriteCraftingSlotData((CraftingSlotData)obj, dest);
			return;
		case 128:
			WriteGameAnimationData((GameAnimationData)obj, dest);
			return;
		case 129:
			WriteGemPackData((GemPackData)obj, dest);
			return;
		case 130:
			// From about here the keys include small value-like types such as intervals, vectors
			// and colours. Deserialize guards these against a null value before the cast.
			WriteIntInterval((IntInterval)obj, dest);
			return;
		case 131:
			WriteFloatInterval((FloatInterval)obj, dest);
			return;
		case 132:
			WriteDecayData((DecayData)obj, dest);
			return;
		case 133:
			WriteVector3Data((Vector3Data)obj, dest);
			return;
		case 134:
			WriteVecto2Data((Vecto2Data)obj, dest);
			return;
		case 135:
			WriteLevelData((LevelData)obj, dest);
			return;
		case 136:
			WriteColor4BData((Color4BData)obj, dest);
			return;
		case 137:
			WriteIslandLocationData((IslandLocationData)obj, dest);
			return;
		case 138:
			WriteLootData((LootData)obj, dest);
			return;
		case 139:
			WriteObtainConditionData((ObtainConditionData)obj, dest);
			return;
		case 140:
			WritePredicateData((PredicateData)obj, dest);
			return;
		case 141:
			WriteProjectileData((ProjectileData)obj, dest);
			return;
		case 142:
			WriteRewardData((RewardData)obj, dest);
			return;
		case 143:
			WriteSkillEffectAnimationData((SkillEffectAnimationData)obj, dest);
			return;
		case 144:
			WriteSkillEffectAnimationElementData((SkillEffectAnimationElementData)obj, dest);
			return;
		case 145:
			WriteSkillEffectData((SkillEffectData)obj, dest);
			return;
		case 146:
			WriteSoundDefinitionData((SoundDefinitionData)obj, dest);
			return;
		case 147:
			WriteTimeData((TimeData)obj, dest);
			return;
		case 148:
			WriteTimeLength((TimeLength)obj, dest);
			return;
		case 149:
			WriteTowerData((TowerData)obj, dest);
			return;
		case 150:
			WriteTownSlotData((TownSlotData)obj, dest);
			return;
		case 151:
			WriteTravelEventData((TravelEventData)obj, dest);
			return;
		case 152:
			WriteTutorialDialogData((TutorialDialogData)obj, dest);
			return;
		case 153:
			WriteVisualDefinitionData((VisualDefinitionData)obj, dest);
			return;
		case 154:
			WriteWorldMapLocation((WorldMapLocation)obj, dest);
			return;
		case 155:
			WriteWorldObjectData((WorldObjectData)obj, dest);
			return;
		case 156:
			WriteEvolutionData((EvolutionData)obj, dest);
			return;
		case 157:
			WriteGachaPackData((GachaPackData)obj, dest);
			return;
		case 158:
			WriteBattleUnitModelData((BattleUnitModelData)obj, dest);
			return;
		case 159:
			WriteMissionData((MissionData)obj, dest);
			return;
		case 160:
			WriteRefillCurrencyData((RefillCurrencyData)obj, dest);
			return;
		case 161:
			WriteCurrencyRangeData((CurrencyRangeData)obj, dest);
			return;
		case 162:
			WriteCinematicInterfaceData((CinematicInterfaceData)obj, dest);
			return;
		case 163:
			WriteCinematicCharacterData((CinematicCharacterData)obj, dest);
			return;
		case 164:
			WriteTeamRestrictionData((TeamRestrictionData)obj, dest);
			return;
		case 165:
			WritePassiveSkillData((PassiveSkillData)obj, dest);
			return;
		case 166:
			WriteResearchValueData((ResearchValueData)obj, dest);
			return;
		case 167:
			WriteTipsData((TipsData)obj, dest);
			return;
		case 168:
			WriteUnlockQuestEventData((UnlockQuestEventData)obj, dest);
			return;
		case 169:
			WriteOnlineSaveFrequencyData((OnlineSaveFrequencyData)obj, dest);
			return;
		case 170:
			WriteInAppBundleData((InAppBundleData)obj, dest);
			return;
		case 171:
			WriteSpecialOfferData((SpecialOfferData)obj, dest);
			return;
		case 172:
			WriteQuizzData((QuizzData)obj, dest);
			return;
		case 173:
			WriteQuizzAnswerData((QuizzAnswerData)obj, dest);
			return;
		case 174:
			WriteEvoVisualData((EvoVisualData)obj, dest);
			return;
		case 175:
			WriteWheelGiftData((WheelGiftData)obj, dest);
			return;
		case 176:
			WriteBoatMissionData((BoatMissionData)obj, dest);
			return;
		case 177:
			WriteSpineSwitchableData((SpineSwitchableData)obj, dest);
			return;
		case 178:
			WriteGameDataReference((GameDataReference)obj, dest);
			return;
		case 179:
			WriteAssetIndex((AssetIndex)obj, dest);
			return;
		case 180:
			WritePackageInfo((PackageInfo)obj, dest);
			return;
		case 181:
			WriteByteData((ByteData)obj, dest);
			return;
		case 182:
			WriteSpineSwitchablePresetData((SpineSwitchablePresetData)obj, dest);
			return;
		case 183:
			WriteOBWBehaviorModel((OBWBehaviorModel)obj, dest);
			return;
		case 184:
			WriteOBWElementModel((OBWElementModel)obj, dest);
			return;
		case 185:
			WriteAchievement((Achievement)obj, dest);
			return;
		case 186:
			// Keys 186 to 229 and 232 to 243 go to per-enum writers. The OBW enum readers with the
			// same names are also what the UI model readers call for their enum fields, while the
			// UI model writers below handle their enum fields inline instead.
			WriteUnitGenders((UnitGenders)obj, dest);
			return;
		case 187:
			WriteAgeGroup((AgeGroup)obj, dest);
			return;
		case 188:
			WriteRaces((Races)obj, dest);
			return;
		case 189:
			WriteUnitClasses((UnitClasses)obj, dest);
			return;
		case 190:
			WriteUnitElements((UnitElements)obj, dest);
			return;
		case 191:
			WriteLegionFormationType((LegionFormationType)obj, dest);
			return;
		case 192:
			WriteValueInterpolation((ValueInterpolation)obj, dest);
			return;
		case 193:
			WriteBattleEventBehavior((BattleEventBehavior)obj, dest);
			return;
		case 194:
			WriteBattleSide((BattleSide)obj, dest);
			return;
		case 195:
			WriteBattleTarget((BattleTarget)obj, dest);
			return;
		case 196:
			WriteBattlePriorityTarget((BattlePriorityTarget)obj, dest);
			return;
		case 197:
			WriteLocationType((LocationType)obj, dest);
			return;
		case 198:
			WriteCurrencies((Currencies)obj, dest);
			return;
		case 199:
			WriteGameAnimationType((GameAnimationType)obj, dest);
			return;
		case 200:
			WriteGenericResourceType((GenericResourceType)obj, dest);
			return;
		case 201:
			WriteIslandLocationType((IslandLocationType)obj, dest);
			return;
		case 202:
			// The enum here is nested inside LocalNotificationData, but its writer name drops the
			// outer type. Keys 213 and 227 to 229 follow the same pattern for other nested enums.
			WriteDisplayActionType((LocalNotificationData.DisplayActionType)obj, dest);
			return;
		case 203:
			WriteQuestType((QuestType)obj, dest);
			return;
		case 204:
			WriteQuestCategory((QuestCategory)obj, dest);
			return;
		case 205:
			WriteAISkillGoal((AISkillGoal)obj, dest);
			return;
		case 206:
			WriteAISkillZone((AISkillZone)obj, dest);
			return;
		case 207:
			WriteAISkillPower((AISkillPower)obj, dest);
			return;
		case 208:
			WriteAnimationType((AnimationType)obj, dest);
			return;
		case 209:
			WriteEaseType((EaseType)obj, dest);
			return;
		case 210:
			WriteSpecialObjectType((SpecialObjectType)obj, dest);
			return;
		case 211:
			WriteActionType((ActionType)obj, dest);
			return;
		case 212:
			WriteExplosionTarget((ExplosionTarget)obj, dest);
			return;
		case 213:
			WriteTimeType((TimeData.TimeType)obj, dest);
			return;
		case 214:
			WriteTimeUnit((TimeUnit)obj, dest);
			return;
		case 215:
			WriteTravelEventType((TravelEventType)obj, dest);
			return;
		case 216:
			WriteTravelPriorityRoute((TravelPriorityRoute)obj, dest);
			return;
		case 217:
			WriteTutorialOpeningBehavior((TutorialOpeningBehavior)obj, dest);
			return;
		case 218:
			WriteTutorialDisplaySide((TutorialDisplaySide)obj, dest);
			return;
		case 219:
			WriteIslandType((IslandType)obj, dest);
			return;
		case 220:
			WriteShakeBehavior((ShakeBehavior)obj, dest);
			return;
		case 221:
			WriteTechGroup((TechGroup)obj, dest);
			return;
		case 222:
			WriteMissionType((MissionType)obj, dest);
			return;
		case 223:
			WriteDynamicCharacter((DynamicCharacter)obj, dest);
			return;
		case 224:
			WriteSEASON((SEASON)obj, dest);
			return;
		case 225:
			WriteRestrictionTarget((RestrictionTarget)obj, dest);
			return;
		case 226:
			WriteEffectApplicationTime((EffectApplicationTime)obj, dest);
			return;
		case 227:
			WriteLeaderBoardOnEndBehaviour((LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour)obj, dest);
			return;
		case 228:
			WriteLeaderBoardUpdateScoreBehaviour((LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour)obj, dest);
			return;
		case 229:
			WriteLeaderBoardScoreFormat((LeaderBoardDefinitionData.LeaderBoardScoreFormat)obj, dest);
			return;
		case 230:
			// Keys 230 and 231 write KeyValuePair entries through one generic Write<TKey, TValue>.
			// obj must box exactly that pair type, so a pair with other type arguments fails the
			// cast.
			Write<string, string>((KeyValuePair<string, string>)obj, dest);
			return;
		case 231:
			Write<string, PackageInfo>((KeyValuePair<string, PackageInfo>)obj, dest);
			return;
		case 232:
			WritePackageType((PackageType)obj, dest);
			return;
		case 233:
			WriteOBWStretch((OBWStretch)obj, dest);
			return;
		case 234:
			WriteOBWTextAlignment((OBWTextAlignment)obj, dest);
			return;
		case 235:
			WriteOBWLabelOverflow((OBWLabelOverflow)obj, dest);
			return;
		case 236:
			WriteOBWLabelEffect((OBWLabelEffect)obj, dest);
			return;
		case 237:
			WriteOBWInputType((OBWInputType)obj, dest);
			return;
		case 238:
			WriteOBWKeyboardType((OBWKeyboardType)obj, dest);
			return;
		case 239:
			WriteOBWValidationType((OBWValidationType)obj, dest);
			return;
		case 240:
			WriteOBWKeyboardButton((OBWKeyboardButton)obj, dest);
			return;
		case 241:
			WriteOBWLabelVerticalAlign((OBWLabelVerticalAlign)obj, dest);
			return;
		case 242:
			WriteOBWScrollMovement((OBWScrollMovement)obj, dest);
			return;
		case 243:
			WriteOBWScrollBarDirection((OBWScrollBarDirection)obj, dest);
			return;
		}
}

		/// <summary>
		/// Reads into value with the reader chosen by key: the mirror of Serialize. A key with no
		/// case reads nothing and gives null.
		/// </summary>
		protected override object Deserialize (int key, object value, ProtoReader source)
		{
		// Each case pairs with the Serialize case of the same number and returns the reader's
		// result. That result may be a different object from value, because a reader given null
		// creates its own instance. Callers must therefore keep the returned object, not the one
		// they passed in.
		switch (key)
		{
		case 0:
			// For reference types the cast lets null through unchanged. The UI model readers below
			// respond to null by creating a new instance on the first field header, or at the end
			// if the block is empty.
			return ReadArmorData((ArmorData)value, source);
		case 1:
			return ReadArmyUnitData((ArmyUnitData)value, source);
		case 2:
			return ReadBattleArenaData((BattleArenaData)value, source);
		case 3:
			return ReadBattleIAData((BattleIAData)value, source);
		case 4:
			return ReadBattleItemData((BattleItemData)value, source);
		case 5:
			return ReadBattleSequenceData((BattleSequenceData)value, source);
		case 6:
			return ReadBattleSupportData((BattleSupportData)value, source);
		case 7:
			return ReadBeastData((BeastData)value, source);
		case 8:
			return ReadBuildingData((BuildingData)value, source);
		case 9:
			return ReadCitizenData((CitizenData)value, source);
		case 10:
			return ReadCityData((CityData)value, source);
		case 11:
			return ReadShareStoryData((ShareStoryData)value, source);
		case 12:
			return ReadCollectionGroupData((CollectionGroupData)value, source);
		case 13:
			return ReadCollectionItemData((CollectionItemData)value, source);
		case 14:
			return ReadCollectionLineData((CollectionLineData)value, source);
		case 15:
			return ReadCollectionTreeData((CollectionTreeData)value, source);
		case 16:
			return ReadDungeonGroup((DungeonGroup)value, source);
		case 17:
			return ReadGachaData((GachaData)value, source);
		case 18:
			return ReadGameValues((GameValues)value, source);
		case 19:
			return ReadGameValuesSet((GameValuesSet)value, source);
		case 20:
			return ReadGenericResource((GenericResource)value, source);
		case 21:
			return ReadHeritageData((HeritageData)value, source);
		case 22:
			return ReadHeroData((HeroData)value, source);
		case 23:
			return ReadIslandData((IslandData)value, source);
		case 24:
			return ReadLegionData((LegionData)value, source);
		case 25:
			return ReadLocalNotificationData((LocalNotificationData)value, source);
		case 26:
			return ReadQuestData((QuestData)value, source);
		case 27:
			return ReadResourcesPackData((ResourcesPackData)value, source);
		case 28:
			return ReadSkillData((SkillData)value, source);
		case 29:
			return ReadSkillDataReference((SkillDataReference)value, source);
		case 30:
			return ReadTownData((TownData)value, source);
		case 31:
			return ReadTutorialData((TutorialData)value, source);
		case 32:
			return ReadXpTableData((XpTableData)value, source);
		case 33:
			return ReadCraftingCostData((CraftingCostData)value, source);
		case 34:
			return ReadResearchGroupData((ResearchGroupData)value, source);
		case 35:
			return ReadResearchItemData((ResearchItemData)value, source);
		case 36:
			return ReadRitualData((RitualData)value, source);
		case 37:
			return ReadSacrificeData((SacrificeData)value, source);
		case 38:
			return ReadGameNotificationData((GameNotificationData)value, source);
		case 39:
			return ReadCampaignData((CampaignData)value, source);
		case 40:
			return ReadCurrencyConversionRate((CurrencyConversionRate)value, source);
		case 41:
			return ReadLootPoolData((LootPoolData)value, source);
		case 42:
			return ReadEventData((EventData)value, source);
		case 43:
			return ReadTipsCategoryData((TipsCategoryData)value, source);
		case 44:
			return ReadQuestRandomPoolData((QuestRandomPoolData)value, source);
		case 45:
			return ReadLeaderBoardDefinitionData((LeaderBoardDefinitionData)value, source);
		case 46:
			return ReadLeaderBoardRewardData((LeaderBoardRewardData)value, source);
		case 47:
			return ReadMailData((MailData)value, source);
		case 48:
			return ReadObjectiveData((ObjectiveData)value, source);
		case 49:
			return ReadPopUpData((PopUpData)value, source);
		case 50:
			return ReadLocalMessageData((LocalMessageData)value, source);
		case 51:
			return ReadQuizzPoolData((QuizzPoolData)value, source);
		case 52:
			return ReadDailyAdventureData((DailyAdventureData)value, source);
		case 53:
			return ReadDailyAdventureCategoryData((DailyAdventureCategoryData)value, source);
		case 54:
			return ReadWheelGiftPoolData((WheelGiftPoolData)value, source);
		case 55:
			return ReadBoatMissionPool((BoatMissionPool)value, source);
		case 56:
			return ReadAdditionalPackageData((AdditionalPackageData)value, source);
		case 57:
			return ReadArenaLeagueData((ArenaLeagueData)value, source);
		case 58:
			return ReadArenaData((ArenaData)value, source);
		case 59:
			return ReadEditableBadgeData((EditableBadgeData)value, source);
		case 60:
			return ReadEditableBadgeListData((EditableBadgeListData)value, source);
		case 61:
			return ReadSoundData((SoundData)value, source);
		case 62:
			return ReadLocalizedStringData((LocalizedStringData)value, source);
		case 63:
			return ReadArmyUnitDefinitionData((ArmyUnitDefinitionData)value, source);
		case 64:
			return ReadHeroDefinitionData((HeroDefinitionData)value, source);
		case 65:
			return ReadBeastDefinitionData((BeastDefinitionData)value, source);
		case 66:
			return ReadLegionDefinitionData((LegionDefinitionData)value, source);
		case 67:
			return ReadCoinPackData((CoinPackData)value, source);
		case 68:
			return ReadBeastModelData((BeastModelData)value, source);
		case 69:
			return ReadHeroModelData((HeroModelData)value, source);
		case 70:
			return ReadLegionModelData((LegionModelData)value, source);
		case 71:
			// Keys 71 to 99 all reach one generic ReadGameDataReference, with the type argument
			// inferred from the cast in each case. The cast is the only thing that separates these
			// keys, so a boxed value whose closed type does not match the key fails here.
			return ReadGameDataReference((GameDataReference<CraftingCostData>)value, source);
		case 72:
			return ReadGameDataReference((GameDataReference<SkillData>)value, source);
		case 73:
			return ReadGameDataReference((GameDataReference<ArmorData>)value, source);
		case 74:
			return ReadGameDataReference((GameDataReference<XpTableData>)value, source);
		case 75:
			return ReadGameDataReference((GameDataReference<ShareStoryData>)value, source);
		case 76:
			return ReadGameDataReference((GameDataReference<SoundData>)value, source);
		case 77:
			return ReadGameDataReference((GameDataReference<AdditionalPackageData>)value, source);
		case 78:
			return ReadGameDataReference((GameDataReference<BattleSupportData>)value, source);
		case 79:
			return ReadGameDataReference((GameDataReference<BattleIAData>)value, source);
		case 80:
			return ReadGameDataReference((GameDataReference<BattleArenaData>)value, source);
		case 81:
			return ReadGameDataReference((GameDataReference<LootPoolData>)value, source);
		case 82:
			return ReadGameDataReference((GameDataReference<ArmyUnitData>)value, source);
		case 83:
			return ReadGameDataReference((GameDataReference<CitizenData>)value, source);
		case 84:
			return ReadGameDataReference((GameDataReference<CampaignData>)value, source);
		case 85:
			return ReadGameDataReference((GameDataReference<CityData>)value, source);
		case 86:
			return ReadGameDataReference((GameDataReference<HeroData>)value, source);
		case 87:
			return ReadGameDataReference((GameDataReference<BeastData>)value, source);
		case 88:
			return ReadGameDataReference((GameDataReference<LegionData>)value, source);
		case 89:
			return ReadGameDataReference((GameDataReference<GachaData>)value, source);
		case 90:
			return ReadGameDataReference((GameDataReference<GenericResource>)value, source);
		case 91:
			return ReadGameDataReference((GameDataReference<BattleItemData>)value, source);
		case 92:
			return ReadGameDataReference((GameDataReference<HeritageData>)value, source);
		case 93:
			return ReadGameDataReference((GameDataReference<BuildingData>)value, source);
		case 94:
			return ReadGameDataReference((GameDataReference<ResearchGroupData>)value, source);
		case 95:
			return ReadGameDataReference((GameDataReference<BattleSequenceData>)value, source);
		case 96:
			return ReadGameDataReference((GameDataReference<QuizzPoolData>)value, source);
		case 97:
			return ReadGameDataReference((GameDataReference<QuestData>)value, source);
		case 98:
			return ReadGameDataReference((GameDataReference<ObjectiveData>)value, source);
		case 99:
			return ReadGameDataReference((GameDataReference<LeaderBoardDefinitionData>)value, source);
		case 100:
			return ReadOBWContainerModel((OBWContainerModel)value, source);
		case 101:
			return ReadOBWSpriteModel((OBWSpriteModel)value, source);
		case 102:
			return ReadOBWProgressBarModel((OBWProgressBarModel)value, source);
		case 103:
			return ReadOBWButtonModel((OBWButtonModel)value, source);
		case 104:
			return ReadOBWEditTextModel((OBWEditTextModel)value, source);
		case 105:
			return ReadOBWImageModel((OBWImageModel)value, source);
		case 106:
			return ReadOBWLabelModel((OBWLabelModel)value, source);
		case 107:
			return ReadOBWScrollAreaModel((OBWScrollAreaModel)value, source);
		case 108:
			return ReadOBWScrollBarModel((OBWScrollBarModel)value, source);
		case 109:
			return ReadOBWSkeletonModel((OBWSkeletonModel)value, source);
		case 110:
			return ReadOBWReferenceModel((OBWReferenceModel)value, source);
		case 111:
			return ReadOBWToggleModel((OBWToggleModel)value, source);
		case 112:
			return ReadGameData((GameData)value, source);
		case 113:
			return ReadBasicDefinitionData((BasicDefinitionData)value, source);
		case 114:
			return ReadBattleDefinitionData((BattleDefinitionData)value, source);
		case 115:
			return ReadBattleEventData((BattleEventData)value, source);
		case 116:
			return ReadBattleTargetDefinition((BattleTargetDefinition)value, source);
		case 117:
			return ReadBattleTeamData((BattleTeamData)value, source);
		case 118:
			return ReadBattleWaveData((BattleWaveData)value, source);
		case 119:
			return ReadBuildingAttribute((BuildingAttribute)value, source);
		case 120:
			return ReadChatData((ChatData)value, source);
		case 121:
			return ReadCinematicActionData((CinematicActionData)value, source);
		case 122:
			return ReadCinematicData((CinematicData)value, source);
		case 123:
			return ReadCinematicSequenceData((CinematicSequenceData)value, source);
		case 124:
			return ReadCurrencyPackData((CurrencyPackData)value, source);
		case 125:
			return ReadConfigData((ConfigData)value, source);
		case 126:
			return ReadCostData((CostData)value, source);
		case 127:
			return ReadCraftingSlotData((CraftingSlotData)value, source);
		case 128:
			return ReadGameAnimationData((GameAnimationData)value, source);
		case 129:
			return ReadGemPackData((GemPackData)value, source);
		case 130:
			// Keys that may carry value types test for null before the cast. Unboxing null into a
			// value type throws NullReferenceException, while default(T) gives the reader a zeroed
			// starting value. For example, key 130 with a null value reads into
			// default(IntInterval).
			return ReadIntInterval(value == null ? default(IntInterval) : (IntInterval)value, source);
		case 131:
			return ReadFloatInterval(value == null ? default(FloatInterval) : (FloatInterval)value, source);
		case 132:
			return ReadDecayData(value == null ? default(DecayData) : (DecayData)value, source);
		case 133:
			return ReadVector3Data(value == null ? default(Vector3Data) : (Vector3Data)value, source);
		case 134:
			return ReadVecto2Data(value == null ? default(Vecto2Data) : (Vecto2Data)value, source);
		case 135:
			return ReadLevelData((LevelData)value, source);
		case 136:
			return ReadColor4BData(value == null ? default(Color4BData) : (Color4BData)value, source);
		case 137:
			return ReadIslandLocationData((IslandLocationData)value, source);
		case 138:
			return ReadLootData((LootData)value, source);
		case 139:
			return ReadObtainConditionData((ObtainConditionData)value, source);
		case 140:
			return ReadPredicateData((PredicateData)value, source);
		case 141:
			return ReadProjectileData((ProjectileData)value, source);
		case 142:
			return ReadRewardData((RewardData)value, source);
		case 143:
			return ReadSkillEffectAnimationData((SkillEffectAnimationData)value, source);
		case 144:
			return ReadSkillEffectAnimationElementData((SkillEffectAnimationElementData)value, source);
		case 145:
			return ReadSkillEffectData((SkillEffectData)value, source);
		case 146:
			return ReadSoundDefinitionData((SoundDefinitionData)value, source);
		case 147:
			return ReadTimeData((TimeData)value, source);
		case 148:
			return ReadTimeLength((TimeLength)value, source);
		case 149:
			return ReadTowerData((TowerData)value, source);
		case 150:
			return ReadTownSlotData((TownSlotData)value, source);
		case 151:
			return ReadTravelEventData((TravelEventData)value, source);
		case 152:
			return ReadTutorialDialogData((TutorialDialogData)value, source);
		case 153:
			return ReadVisualDefinitionData((VisualDefinitionData)value, source);
		case 154:
			return ReadWorldMapLocation((WorldMapLocation)value, source);
		case 155:
			return ReadWorldObjectData((WorldObjectData)value, source);
		case 156:
			return ReadEvolutionData((EvolutionData)value, source);
		case 157:
			return ReadGachaPackData((GachaPackData)value, source);
		case 158:
			return ReadBattleUnitModelData((BattleUnitModelData)value, source);
		case 159:
			return ReadMissionData((MissionData)value, source);
		case 160:
			return ReadRefillCurrencyData((RefillCurrencyData)value, source);
		case 161:
			return ReadCurrencyRangeData((CurrencyRangeData)value, source);
		case 162:
			return ReadCinematicInterfaceData((CinematicInterfaceData)value, source);
		case 163:
			return ReadCinematicCharacterData((CinematicCharacterData)value, source);
		case 164:
			return ReadTeamRestrictionData((TeamRestrictionData)value, source);
		case 165:
			return ReadPassiveSkillData((PassiveSkillData)value, source);
		case 166:
			return ReadResearchValueData((ResearchValueData)value, source);
		case 167:
			return ReadTipsData((TipsData)value, source);
		case 168:
			return ReadUnlockQuestEventData((UnlockQuestEventData)value, source);
		case 169:
			return ReadOnlineSaveFrequencyData((OnlineSaveFrequencyData)value, source);
		case 170:
			return ReadInAppBundleData((InAppBundleData)value, source);
		case 171:
			return ReadSpecialOfferData((SpecialOfferData)value, source);
		case 172:
			return ReadQuizzData((QuizzData)value, source);
		case 173:
			return ReadQuizzAnswerData((QuizzAnswerData)value, source);
		case 174:
			return ReadEvoVisualData((EvoVisualData)value, source);
		case 175:
			return ReadWheelGiftData((WheelGiftData)value, source);
		case 176:
			return ReadBoatMissionData((BoatMissionData)value, source);
		case 177:
			return ReadSpineSwitchableData((SpineSwitchableData)value, source);
		case 178:
			return ReadGameDataReference((GameDataReference)value, source);
		case 179:
			return ReadAssetIndex((AssetIndex)value, source);
		case 180:
			return ReadPackageInfo((PackageInfo)value, source);
		case 181:
			return ReadByteData((ByteData)value, source);
		case 182:
			return ReadSpineSwitchablePresetData((SpineSwitchablePresetData)value, source);
		case 183:
			return ReadOBWBehaviorModel((OBWBehaviorModel)value, source);
		case 184:
			return ReadOBWElementModel((OBWElementModel)value, source);
		case 185:
			return ReadAchievement((Achievement)value, source);
		case 186:
			// Enum keys use the same guard. A missing value starts the reader at the enum's
			// default, which is the member whose underlying value is 0, or a bare 0 if no member
			// has it.
			return ReadUnitGenders(value == null ? default(UnitGenders) : (UnitGenders)value, source);
		case 187:
			return ReadAgeGroup(value == null ? default(AgeGroup) : (AgeGroup)value, source);
		case 188:
			return ReadRaces(value == null ? default(Races) : (Races)value, source);
		case 189:
			return ReadUnitClasses(value == null ? default(UnitClasses) : (UnitClasses)value, source);
		case 190:
			return ReadUnitElements(value == null ? default(UnitElements) : (UnitElements)value, source);
		case 191:
			return ReadLegionFormationType(value == null ? default(LegionFormationType) : (LegionFormationType)value, source);
		case 192:
			return ReadValueInterpolation(value == null ? default(ValueInterpolation) : (ValueInterpolation)value, source);
		case 193:
			return ReadBattleEventBehavior(value == null ? default(BattleEventBehavior) : (BattleEventBehavior)value, source);
		case 194:
			return ReadBattleSide(value == null ? default(BattleSide) : (BattleSide)value, source);
		case 195:
			return ReadBattleTarget(value == null ? default(BattleTarget) : (BattleTarget)value, source);
		case 196:
			return ReadBattlePriorityTarget(value == null ? default(BattlePriorityTarget) : (BattlePriorityTarget)value, source);
		case 197:
			return ReadLocationType(value == null ? default(LocationType) : (LocationType)value, source);
		case 198:
			return ReadCurrencies(value == null ? default(Currencies) : (Currencies)value, source);
		case 199:
			return ReadGameAnimationType(value == null ? default(GameAnimationType) : (GameAnimationType)value, source);
		case 200:
			return ReadGenericResourceType(value == null ? default(GenericResourceType) : (GenericResourceType)value, source);
		case 201:
			return ReadIslandLocationType(value == null ? default(IslandLocationType) : (IslandLocationType)value, source);
		case 202:
			return ReadDisplayActionType(value == null ? default(LocalNotificationData.DisplayActionType) : (LocalNotificationData.DisplayActionType)value, source);
		case 203:
			return ReadQuestType(value == null ? default(QuestType) : (QuestType)value, source);
		case 204:
			return ReadQuestCategory(value == null ? default(QuestCategory) : (QuestCategory)value, source);
		case 205:
			return ReadAISkillGoal(value == null ? default(AISkillGoal) : (AISkillGoal)value, source);
		case 206:
			return ReadAISkillZone(value == null ? default(AISkillZone) : (AISkillZone)value, source);
		case 207:
			return ReadAISkillPower(value == null ? default(AISkillPower) : (AISkillPower)value, source);
		case 208:
			return ReadAnimationType(value == null ? default(AnimationType) : (AnimationType)value, source);
		case 209:
			return ReadEaseType(value == null ? default(EaseType) : (EaseType)value, source);
		case 210:
			return ReadSpecialObjectType(value == null ? default(SpecialObjectType) : (SpecialObjectType)value, source);
		case 211:
			return ReadActionType(value == null ? default(ActionType) : (ActionType)value, source);
		case 212:
			return ReadExplosionTarget(value == null ? default(ExplosionTarget) : (ExplosionTarget)value, source);
		case 213:
			return ReadTimeType(value == null ? default(TimeData.TimeType) : (TimeData.TimeType)value, source);
		case 214:
			return ReadTimeUnit(value == null ? default(TimeUnit) : (TimeUnit)value, source);
		case 215:
			return ReadTravelEventType(value == null ? default(TravelEventType) : (TravelEventType)value, source);
		case 216:
			return ReadTravelPriorityRoute(value == null ? default(TravelPriorityRoute) : (TravelPriorityRoute)value, source);
		case 217:
			return ReadTutorialOpeningBehavior(value == null ? default(TutorialOpeningBehavior) : (TutorialOpeningBehavior)value, source);
		case 218:
			return ReadTutorialDisplaySide(value == null ? default(TutorialDisplaySide) : (TutorialDisplaySide)value, source);
		case 219:
			return ReadIslandType(value == null ? default(IslandType) : (IslandType)value, source);
		case 220:
			return ReadShakeBehavior(value == null ? default(ShakeBehavior) : (ShakeBehavior)value, source);
		case 221:
			return ReadTechGroup(value == null ? default(TechGroup) : (TechGroup)value, source);
		case 222:
			return ReadMissionType(value == null ? default(MissionType) : (MissionType)value, source);
		case 223:
			return ReadDynamicCharacter(value == null ? default(DynamicCharacter) : (DynamicCharacter)value, source);
		case 224:
			return ReadSEASON(value == null ? default(SEASON) : (SEASON)value, source);
		case 225:
			return ReadRestrictionTarget(value == null ? default(RestrictionTarget) : (RestrictionTarget)value, source);
		case 226:
			return ReadEffectApplicationTime(value == null ? default(EffectApplicationTime) : (EffectApplicationTime)value, source);
		case 227:
			return ReadLeaderBoardOnEndBehaviour(value == null ? default(LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour) : (LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour)value, source);
		case 228:
			return ReadLeaderBoardUpdateScoreBehaviour(value == null ? default(LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour) : (LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour)value, source);
		case 229:
			return ReadLeaderBoardScoreFormat(value == null ? default(LeaderBoardDefinitionData.LeaderBoardScoreFormat) : (LeaderBoardDefinitionData.LeaderBoardScoreFormat)value, source);
		case 230:
			// The pair keys are guarded as well, because KeyValuePair is a struct. With a null
			// value the reader starts from a pair whose Key is null and whose Value is the default
			// of its type.
			return Read<string, string>(value == null ? default(KeyValuePair<string, string>) : (KeyValuePair<string, string>)value, source);
		case 231:
			return Read<string, PackageInfo>(value == null ? default(KeyValuePair<string, PackageInfo>) : (KeyValuePair<string, PackageInfo>)value, source);
		case 232:
			return ReadPackageType(value == null ? default(PackageType) : (PackageType)value, source);
		case 233:
			return ReadOBWStretch(value == null ? default(OBWStretch) : (OBWStretch)value, source);
		case 234:
			return ReadOBWTextAlignment(value == null ? default(OBWTextAlignment) : (OBWTextAlignment)value, source);
		case 235:
			return ReadOBWLabelOverflow(value == null ? default(OBWLabelOverflow) : (OBWLabelOverflow)value, source);
		case 236:
			return ReadOBWLabelEffect(value == null ? default(OBWLabelEffect) : (OBWLabelEffect)value, source);
		case 237:
			return ReadOBWInputType(value == null ? default(OBWInputType) : (OBWInputType)value, source);
		case 238:
			return ReadOBWKeyboardType(value == null ? default(OBWKeyboardType) : (OBWKeyboardType)value, source);
		case 239:
			return ReadOBWValidationType(value == null ? default(OBWValidationType) : (OBWValidationType)value, source);
		case 240:
			return ReadOBWKeyboardButton(value == null ? default(OBWKeyboardButton) : (OBWKeyboardButton)value, source);
		case 241:
			return ReadOBWLabelVerticalAlign(value == null ? default(OBWLabelVerticalAlign) : (OBWLabelVerticalAlign)value, source);
		case 242:
			return ReadOBWScrollMovement(value == null ? default(OBWScrollMovement) : (OBWScrollMovement)value, source);
		case 243:
			return ReadOBWScrollBarDirection(value == null ? default(OBWScrollBarDirection) : (OBWScrollBarDirection)value, source);
		}
		return null;
}

		/// <summary>
		/// Writes a whole UI element in two steps. It first writes the concrete subtype's fields as
		/// a nested block, tagged 100 for containers, 200 for references, 300 for skeletons and 400
		/// for toggles. It then writes the shared fields 1 to 29. The tests run in order and the
		/// first match wins, and every container subclass passes the first test. A button is
		/// therefore written as tag 100 holding the container block, which itself holds tag 100
		/// with the button's fields. An object matching none of the tests goes to
		/// ThrowUnexpectedSubtype before any base field is written.
		/// </summary>
		private static void WriteOBWElementModel(OBWElementModel obj, ProtoWriter dest)
		{
			// The String wire type marks a length-prefixed block. StartSubItem opens it and
			// returns the token that EndSubItem needs to close it. Null is passed as the instance
			// because the block describes obj itself; the list loops below pass each child object
			// instead.
			if (obj is OBWContainerModel) { ProtoWriter.WriteFieldHeader(100, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteOBWContainerModel((OBWContainerModel)obj, dest); ProtoWriter.EndSubItem(token, dest); }
			else if (obj is OBWReferenceModel) { ProtoWriter.WriteFieldHeader(200, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteOBWReferenceModel((OBWReferenceModel)obj, dest); ProtoWriter.EndSubItem(token, dest); }
			else if (obj is OBWSkeletonModel) { ProtoWriter.WriteFieldHeader(300, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteOBWSkeletonModel((OBWSkeletonModel)obj, dest); ProtoWriter.EndSubItem(token, dest); }
			else if (obj is OBWToggleModel) { ProtoWriter.WriteFieldHeader(400, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteOBWToggleModel((OBWToggleModel)obj, dest); ProtoWriter.EndSubItem(token, dest); }
			else TypeModel.ThrowUnexpectedSubtype(typeof(OBWElementModel), obj.GetType());
			// Each behavior becomes its own field-1 entry with its own block, one per list item in
			// list order. A null list and an empty list both write nothing, so the reader cannot
			// tell them apart and leaves OBWBehaviors as it was.
			if (obj.OBWBehaviors != null) foreach (OBWBehaviorModel item in obj.OBWBehaviors) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WriteOBWBehaviorModel(item, dest); ProtoWriter.EndSubItem(token, dest); }
			// Floats use Fixed32, four bytes each whatever the value. They are written even when
			// zero, so a round trip restores 0f instead of leaving the property unset.
			ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.X, dest);
			ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.Y, dest);
			// Strings are written only when non-null. An empty Id is still written, as a
			// zero-length field, and reads back as empty. A null Id writes nothing, so after
			// reading the property keeps whatever the receiving object already held.
			if (obj.Id != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(obj.Id, dest); }
			ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.Width, dest);
			ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.Height, dest);
			if (obj.Script != null) { ProtoWriter.WriteFieldHeader(7, WireType.String, dest); ProtoWriter.WriteString(obj.Script, dest); }
			ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.XRotation, dest);
			ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.YRotation, dest);
			ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.ZRotation, dest);
			ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.XScale, dest);
			ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.YScale, dest);
			ProtoWriter.WriteFieldHeader(13, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.Opacity, dest);
			ProtoWriter.WriteFieldHeader(14, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.TouchTolerance, dest);
			ProtoWriter.WriteFieldHeader(15, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.RightMargin, dest);
			ProtoWriter.WriteFieldHeader(16, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.LeftMargin, dest);
			ProtoWriter.WriteFieldHeader(17, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.TopMargin, dest);
			ProtoWriter.WriteFieldHeader(18, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.BottomMargin, dest);
			// Integers use Variant (varint) encoding. Under standard protobuf rules a negative
			// int32 takes ten bytes, so negative paddings survive a round trip but cost more space
			// than positive ones.
			ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.BorderXPadding, dest);
			ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.BorderYPadding, dest);
			if (obj.StretchId != null) { ProtoWriter.WriteFieldHeader(21, WireType.String, dest); ProtoWriter.WriteString(obj.StretchId, dest); }
			ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest);
			// Only OBWStretch.Both has a case, and it is written as its underlying integer. Any
			// other StretchStyle goes to ThrowEnumException, so every member that may appear on a
			// saved model needs its own case here. The header for field 22 is written before this
			// check runs.
			switch (obj.StretchStyle) { case OBWStretch.Both: ProtoWriter.WriteInt32((int)OBWStretch.Both, dest); break; default: ProtoWriter.ThrowEnumException(dest, obj.StretchStyle); break; }
			if (obj.Anchor != null) { ProtoWriter.WriteFieldHeader(23, WireType.String, dest); ProtoWriter.WriteString(obj.Anchor, dest); }
			if (obj.Color != null) { ProtoWriter.WriteFieldHeader(24, WireType.String, dest); ProtoWriter.WriteString(obj.Color, dest); }
			if (obj.Style != null) { ProtoWriter.WriteFieldHeader(25, WireType.String, dest); ProtoWriter.WriteString(obj.Style, dest); }
			// Booleans go out as Variant 0 or 1. Like the numeric fields they are written
			// unconditionally, so a false value survives a round trip.
			ProtoWriter.WriteFieldHeader(26, WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.Enabled, dest);
			ProtoWriter.WriteFieldHeader(27, WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.Visible, dest);
			ProtoWriter.WriteFieldHeader(28, WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.AutoScaleWithAspectRatio, dest);
			ProtoWriter.WriteFieldHeader(29, WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.AutoPositionWithAspectRatio, dest);
		}

		/// <summary>
		/// Reads a whole element in the layout WriteOBWElementModel produces. The object itself
		/// only comes from a subtype block, 100 to 400: the matching reader gets value cast to its
		/// type, creates the instance when value is null, and its result replaces value. Base
		/// fields 1 to 29 need value to exist already. A stream where a base field comes before
		/// every subtype block, or that has no subtype block at all, therefore ends in
		/// ThrowCannotCreateInstance. The writer's subtype-first order satisfies this.
		/// </summary>
		private static OBWElementModel ReadOBWElementModel(OBWElementModel value, ProtoReader source)
		{
			int field;
			// ReadFieldHeader returns 0 at the end of the current block or stream, which ends the
			// loop. Fields may arrive in any order, and a scalar field that appears twice simply
			// overwrites the earlier value.
			while ((field = source.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
					// Tracing a button through this case: tag 100 opens the container block, and
					// value is null. The container reader meets its inner tag 100, and the button
					// reader creates an OBWButtonModel, which comes back here as value. The base
					// fields that follow are then set on that button. If value already holds a
					// non-container subtype, the cast throws InvalidCastException.
					case 100: { SubItemToken token = ProtoReader.StartSubItem(source); value = ReadOBWContainerModel((OBWContainerModel)value, source); ProtoReader.EndSubItem(token, source); break; }
					case 200: { SubItemToken token = ProtoReader.StartSubItem(source); value = ReadOBWReferenceModel((OBWReferenceModel)value, source); ProtoReader.EndSubItem(token, source); break; }
					case 300: { SubItemToken token = ProtoReader.StartSubItem(source); value = ReadOBWSkeletonModel((OBWSkeletonModel)value, source); ProtoReader.EndSubItem(token, source); break; }
					case 400: { SubItemToken token = ProtoReader.StartSubItem(source); value = ReadOBWToggleModel((OBWToggleModel)value, source); ProtoReader.EndSubItem(token, source); break; }
					// Any field other than a subtype tag needs an existing object, because this
					// method never creates an OBWElementModel itself. The null check throws before
					// the inner switch would dereference null.
					default:
						if (value == null) TypeModel.ThrowCannotCreateInstance(typeof(OBWElementModel));
						switch (field)
						{
							// A run of consecutive field-1 entries is read in one pass. The
							// do-while reads one behavior, then TryReadFieldHeader(1) takes the
							// next header only if it is also field 1. Entries are appended to any
							// existing list, so reading into a populated element adds behaviors
							// rather than replacing them. Each behavior is read from null and so
							// is a new object.
							case 1: { List<OBWBehaviorModel> list = value.OBWBehaviors ?? new List<OBWBehaviorModel>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add(ReadOBWBehaviorModel(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(1)); value.OBWBehaviors = list; break; }
							case 2: value.X = source.ReadSingle(); break;
							case 3: value.Y = source.ReadSingle(); break;
							case 4: value.Id = source.ReadString(); break;
							case 5: value.Width = source.ReadSingle(); break;
							case 6: value.Height = source.ReadSingle(); break;
							case 7: value.Script = source.ReadString(); break;
							case 8: value.XRotation = source.ReadSingle(); break;
							case 9: value.YRotation = source.ReadSingle(); break;
							case 10: value.ZRotation = source.ReadSingle(); break;
							case 11: value.XScale = source.ReadSingle(); break;
							case 12: value.YScale = source.ReadSingle(); break;
							case 13: value.Opacity = source.ReadSingle(); break;
							case 14: value.TouchTolerance = source.ReadSingle(); break;
							case 15: value.RightMargin = source.ReadSingle(); break;
							case 16: value.LeftMargin = source.ReadSingle(); break;
							case 17: value.TopMargin = source.ReadSingle(); break;
							case 18: value.BottomMargin = source.ReadSingle(); break;
							case 19: value.BorderXPadding = source.ReadInt32(); break;
							case 20: value.BorderYPadding = source.ReadInt32(); break;
							case 21: value.StretchId = source.ReadString(); break;
							// Enum fields go through the enum's own reader, which receives the
							// current value as its starting point and returns the value to store.
							case 22: value.StretchStyle = ReadOBWStretch(value.StretchStyle, source); break;
							case 23: value.Anchor = source.ReadString(); break;
							case 24: value.Color = source.ReadString(); break;
							case 25: value.Style = source.ReadString(); break;
							case 26: value.Enabled = source.ReadBoolean(); break;
							case 27: value.Visible = source.ReadBoolean(); break;
							case 28: value.AutoScaleWithAspectRatio = source.ReadBoolean(); break;
							case 29: value.AutoPositionWithAspectRatio = source.ReadBoolean(); break;
							// An unknown field number is skipped according to its wire type. A
							// stream carrying extra fields therefore still loads, and those fields
							// are dropped.
							default: source.SkipField(); break;
						}
						break;
				}
			}
			// This is reached when no value was supplied and the block had no fields at all. An
			// element with no subtype block cannot be built.
			if (value == null) TypeModel.ThrowCannotCreateInstance(typeof(OBWElementModel));
			return value;
		}

		/// <summary>
		/// Writes a container in two parts. When obj is one of the eight container subclasses, its
		/// block goes first under tags 100 to 800, chosen in test order with the first match
		/// winning. Every child follows under field 1. An object that is exactly OBWContainerModel
		/// writes no subtype block, and the reader treats that as a plain container. Any other
		/// derived type goes to ThrowUnexpectedSubtype.
		/// </summary>
		private static void WriteOBWContainerModel(OBWContainerModel obj, ProtoWriter dest)
		{
			if (obj is OBWButtonModel) { ProtoWriter.WriteFieldHeader(100, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteOBWButtonModel((OBWButtonModel)obj, dest); ProtoWriter.EndSubItem(token, dest); }
			else if (obj is OBWEditTextModel) { ProtoWriter.WriteFieldHeader(200, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteOBWEditTextModel((OBWEditTextModel)obj, dest); ProtoWriter.EndSubItem(token, dest); }
			else if (obj is OBWImageModel) { ProtoWriter.WriteFieldHeader(300, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteOBWImageModel((OBWImageModel)obj, dest); ProtoWriter.EndSubItem(token, dest); }
			else if (obj is OBWLabelModel) { ProtoWriter.WriteFieldHeader(400, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteOBWLabelModel((OBWLabelModel)obj, dest); ProtoWriter.EndSubItem(token, dest); }
			else if (obj is OBWProgressBarModel) { ProtoWriter.WriteFieldHeader(500, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteOBWProgressBarModel((OBWProgressBarModel)obj, dest); ProtoWriter.EndSubItem(token, dest); }
			else if (obj is OBWScrollAreaModel) { ProtoWriter.WriteFieldHeader(600, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteOBWScrollAreaModel((OBWScrollAreaModel)obj, dest); ProtoWriter.EndSubItem(token, dest); }
			else if (obj is OBWScrollBarModel) { ProtoWriter.WriteFieldHeader(700, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteOBWScrollBarModel((OBWScrollBarModel)obj, dest); ProtoWriter.EndSubItem(token, dest); }
			else if (obj is OBWSpriteModel) { ProtoWriter.WriteFieldHeader(800, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteOBWSpriteModel((OBWSpriteModel)obj, dest); ProtoWriter.EndSubItem(token, dest); }
			else if (obj.GetType() != typeof(OBWContainerModel)) TypeModel.ThrowUnexpectedSubtype(typeof(OBWContainerModel), obj.GetType());
			// Each child is written through WriteOBWElementModel, so it carries its own subtype
			// tag and base fields, and the tree is written depth first. Field 1 here does not
			// clash with the behaviors' field 1 because each level is its own block. The child
			// object is passed to StartSubItem, unlike the null passed for subtype blocks.
			if (obj.Children != null) foreach (OBWElementModel item in obj.Children) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WriteOBWElementModel(item, dest); ProtoWriter.EndSubItem(token, dest); }
		}

		/// <summary>
		/// Reads a container into value or into a new object. Unlike ReadOBWElementModel, it can
		/// create a plain OBWContainerModel, and it does so on the first field that is not a
		/// subtype tag. If a subtype block arrives after that plain object exists, a subtype
		/// instance replaces it. For example, a stream with field 1 before tag 100 first builds a
		/// container holding the children. ProtoReader.Merge then carries that state into a new
		/// OBWButtonModel, which reads the button fields.
		/// </summary>
		private static OBWContainerModel ReadOBWContainerModel(OBWContainerModel value, ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
					// Children are collected like behaviors: a run of field-1 entries is read in
					// one pass and appended to any existing list. Each child is read by
					// ReadOBWElementModel from null, so the child's concrete type comes from its
					// own subtype tag.
					case 1: { if (value == null) { value = new OBWContainerModel(); ProtoReader.NoteObject(value, source); } List<OBWElementModel> list = value.Children ?? new List<OBWElementModel>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add(ReadOBWElementModel(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(1)); value.Children = list; break; }
					// The replacement happens only when value is exactly OBWContainerModel. When
					// value is null, the cast passes null through and ReadOBWButtonModel creates
					// the instance. When value is already a button, it is read into directly, and
					// a value of another container subtype fails the cast. NoteObject registers
					// the new object with the reader before the merge copies state into it.
					case 100: { if (value != null && value.GetType() == typeof(OBWContainerModel)) { OBWButtonModel created = new OBWButtonModel(); ProtoReader.NoteObject(created, source); value = (OBWContainerModel)ProtoReader.Merge(source, value, created); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadOBWButtonModel((OBWButtonModel)value, source); ProtoReader.EndSubItem(token, source); break; }
					case 200: { if (value != null && value.GetType() == typeof(OBWContainerModel)) { OBWEditTextModel created = new OBWEditTextModel(); ProtoReader.NoteObject(created, source); value = (OBWContainerModel)ProtoReader.Merge(source, value, created); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadOBWEditTextModel((OBWEditTextModel)value, source); ProtoReader.EndSubItem(token, source); break; }
					case 300: { if (value != null && value.GetType() == typeof(OBWContainerModel)) { OBWImageModel created = new OBWImageModel(); ProtoReader.NoteObject(created, source); value = (OBWContainerModel)ProtoReader.Merge(source, value, created); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadOBWImageModel((OBWImageModel)value, source); ProtoReader.EndSubItem(token, source); break; }
					case 400: { if (value != null && value.GetType() == typeof(OBWContainerModel)) { OBWLabelModel created = new OBWLabelModel(); ProtoReader.NoteObject(created, source); value = (OBWContainerModel)ProtoReader.Merge(source, value, created); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadOBWLabelModel((OBWLabelModel)value, source); ProtoReader.EndSubItem(token, source); break; }
					case 500: { if (value != null && value.GetType() == typeof(OBWContainerModel)) { OBWProgressBarModel created = new OBWProgressBarModel(); ProtoReader.NoteObject(created, source); value = (OBWContainerModel)ProtoReader.Merge(source, value, created); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadOBWProgressBarModel((OBWProgressBarModel)value, source); ProtoReader.EndSubItem(token, source); break; }
					case 600: { if (value != null && value.GetType() == typeof(OBWContainerModel)) { OBWScrollAreaModel created = new OBWScrollAreaModel(); ProtoReader.NoteObject(created, source); value = (OBWContainerModel)ProtoReader.Merge(source, value, created); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadOBWScrollAreaModel((OBWScrollAreaModel)value, source); ProtoReader.EndSubItem(token, source); break; }
					case 700: { if (value != null && value.GetType() == typeof(OBWContainerModel)) { OBWScrollBarModel created = new OBWScrollBarModel(); ProtoReader.NoteObject(created, source); value = (OBWContainerModel)ProtoReader.Merge(source, value, created); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadOBWScrollBarModel((OBWScrollBarModel)value, source); ProtoReader.EndSubItem(token, source); break; }
					case 800: { if (value != null && value.GetType() == typeof(OBWContainerModel)) { OBWSpriteModel created = new OBWSpriteModel(); ProtoReader.NoteObject(created, source); value = (OBWContainerModel)ProtoReader.Merge(source, value, created); } SubItemToken token = ProtoReader.StartSubItem(source); value = ReadOBWSpriteModel((OBWSpriteModel)value, source); ProtoReader.EndSubItem(token, source); break; }
					// An unknown field still creates a plain container before it is skipped. A
					// subtype block arriving later then goes through the merge path rather than
					// the null path.
					default: if (value == null) { value = new OBWContainerModel(); ProtoReader.NoteObject(value, source); } source.SkipField(); break;
				}
			}
			// An empty block yields a plain OBWContainerModel rather than null. This is what lets
			// an element written as an exact container, with no children, read back.
			if (value == null) { value = new OBWContainerModel(); ProtoReader.NoteObject(value, source); }
			return value;
		}

		private static void WriteOBWSpriteModel(OBWSpriteModel obj, ProtoWriter dest)
		{
			// A sprite has no fields of its own, so only the exact-type test runs and the block
			// stays empty. Its data lives in the container and element levels that wrap it.
			if (obj.GetType() != typeof(OBWSpriteModel)) TypeModel.ThrowUnexpectedSubtype(typeof(OBWSpriteModel), obj.GetType());
		}

		/// <summary>
		/// Every field is skipped, but the object is still created, either on the first field or
		/// after the loop. An empty block therefore yields a new OBWSpriteModel, never null.
		/// </summary>
		private static OBWSpriteModel ReadOBWSpriteModel(OBWSpriteModel value, ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (value == null) { value = new OBWSpriteModel(); ProtoReader.NoteObject(value, source); }
				source.SkipField();
			}
			if (value == null) { value = new OBWSpriteModel(); ProtoReader.NoteObject(value, source); }
			return value;
		}

		private static void WriteOBWProgressBarModel(OBWProgressBarModel obj, ProtoWriter dest)
		{
			// The exact-type test means an object of a class derived from OBWProgressBarModel
			// cannot be written through this method.
			if (obj.GetType() != typeof(OBWProgressBarModel)) TypeModel.ThrowUnexpectedSubtype(typeof(OBWProgressBarModel), obj.GetType());
			// Value is always written as Fixed32, so a bar at 0 reads back as 0. ProgressionColor
			// is written only when set.
			ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.Value, dest);
			if (obj.ProgressionColor != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(obj.ProgressionColor, dest); }
		}

		private static OBWProgressBarModel ReadOBWProgressBarModel(OBWProgressBarModel value, ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				// The object is created inside the loop, at the first header, so each case can
				// assign without its own null check. A supplied value is reused, and NoteObject
				// runs once, only for an object made here.
				if (value == null) { value = new OBWProgressBarModel(); ProtoReader.NoteObject(value, source); }
				switch (field)
				{
					case 1: value.Value = source.ReadSingle(); break;
					case 2: value.ProgressionColor = source.ReadString(); break;
					default: source.SkipField(); break;
				}
			}
			if (value == null) { value = new OBWProgressBarModel(); ProtoReader.NoteObject(value, source); }
			return value;
		}

		private static void WriteOBWButtonModel(OBWButtonModel obj, ProtoWriter dest)
		{
			// Field numbers are local to each model. A button puts TextSize at 4 while a label
			// puts it at 2, so each type's reader must follow its own writer's table.
			if (obj.GetType() != typeof(OBWButtonModel)) TypeModel.ThrowUnexpectedSubtype(typeof(OBWButtonModel), obj.GetType());
			if (obj.Text != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.Text, dest); }
			if (obj.TextColor != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(obj.TextColor, dest); }
			if (obj.FontPath != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(obj.FontPath, dest); }
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.TextSize, dest);
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			// Only Center is accepted for TextAlignment, written as its integer; any other value
			// goes to ThrowEnumException. Adding an alignment that should be saved needs a case
			// here and in the edit-text and label writers.
			switch (obj.TextAlignment) { case OBWTextAlignment.Center: ProtoWriter.WriteInt32((int)OBWTextAlignment.Center, dest); break; default: ProtoWriter.ThrowEnumException(dest, obj.TextAlignment); break; }
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			// Overflow is restricted in the same way, accepting only ShrinkContent.
			switch (obj.Overflow) { case OBWLabelOverflow.ShrinkContent: ProtoWriter.WriteInt32((int)OBWLabelOverflow.ShrinkContent, dest); break; default: ProtoWriter.ThrowEnumException(dest, obj.Overflow); break; }
			if (obj.TopGradientColor != null) { ProtoWriter.WriteFieldHeader(7, WireType.String, dest); ProtoWriter.WriteString(obj.TopGradientColor, dest); }
			if (obj.BottomGradientColor != null) { ProtoWriter.WriteFieldHeader(8, WireType.String, dest); ProtoWriter.WriteString(obj.BottomGradientColor, dest); }
			if (obj.StrokeOrShadowColor != null) { ProtoWriter.WriteFieldHeader(9, WireType.String, dest); ProtoWriter.WriteString(obj.StrokeOrShadowColor, dest); }
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			// Effect accepts only None. effectX and effectY below are written as plain Variant
			// integers regardless of Effect.
			switch (obj.Effect) { case OBWLabelEffect.None: ProtoWriter.WriteInt32((int)OBWLabelEffect.None, dest); break; default: ProtoWriter.ThrowEnumException(dest, obj.Effect); break; }
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.effectX, dest);
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.effectY, dest);
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.SpaceX, dest);
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.SpaceY, dest);
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.MaxLine, dest);
		}

		/// <summary>
		/// Reads fields in any order into value or a new button, following the writer's numbering 1
		/// to 15. Fields missing from the stream keep the object's current values, so strings the
		/// writer skipped as null come back as whatever the object held.
		/// </summary>
		private static OBWButtonModel ReadOBWButtonModel(OBWButtonModel value, ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (value == null) { value = new OBWButtonModel(); ProtoReader.NoteObject(value, source); }
				switch (field)
				{
					case 1: value.Text = source.ReadString(); break;
					case 2: value.TextColor = source.ReadString(); break;
					case 3: value.FontPath = source.ReadString(); break;
					case 4: value.TextSize = source.ReadInt32(); break;
					case 5: value.TextAlignment = ReadOBWTextAlignment(value.TextAlignment, source); break;
					// The current Overflow is passed to the enum reader as its starting point, and
					// the value it returns is stored.
					case 6: value.Overflow = ReadOBWLabelOverflow(value.Overflow, source); break;
					case 7: value.TopGradientColor = source.ReadString(); break;
					case 8: value.BottomGradientColor = source.ReadString(); break;
					case 9: value.StrokeOrShadowColor = source.ReadString(); break;
					case 10: value.Effect = ReadOBWLabelEffect(value.Effect, source); break;
					case 11: value.effectX = source.ReadInt32(); break;
					case 12: value.effectY = source.ReadInt32(); break;
					case 13: value.SpaceX = source.ReadInt32(); break;
					case 14: value.SpaceY = source.ReadInt32(); break;
					case 15: value.MaxLine = source.ReadInt32(); break;
					default: source.SkipField(); break;
				}
			}
			if (value == null) { value = new OBWButtonModel(); ProtoReader.NoteObject(value, source); }
			return value;
		}

		private static void WriteOBWEditTextModel(OBWEditTextModel obj, ProtoWriter dest)
		{
			// Edit text repeats the button's text styling under its own numbering and adds input
			// settings. Every enum field accepts a single member: Center for TextAlignment and
			// None for the rest.
			if (obj.GetType() != typeof(OBWEditTextModel)) TypeModel.ThrowUnexpectedSubtype(typeof(OBWEditTextModel), obj.GetType());
			if (obj.PlaceHolder != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.PlaceHolder, dest); }
			if (obj.Text != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(obj.Text, dest); }
			if (obj.TextColor != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(obj.TextColor, dest); }
			if (obj.FontPath != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(obj.FontPath, dest); }
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.TextSize, dest);
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			switch (obj.TextAlignment) { case OBWTextAlignment.Center: ProtoWriter.WriteInt32((int)OBWTextAlignment.Center, dest); break; default: ProtoWriter.ThrowEnumException(dest, obj.TextAlignment); break; }
			if (obj.TopGradientColor != null) { ProtoWriter.WriteFieldHeader(7, WireType.String, dest); ProtoWriter.WriteString(obj.TopGradientColor, dest); }
			if (obj.BottomGradientColor != null) { ProtoWriter.WriteFieldHeader(8, WireType.String, dest); ProtoWriter.WriteString(obj.BottomGradientColor, dest); }
			if (obj.StrokeOrShadowColor != null) { ProtoWriter.WriteFieldHeader(9, WireType.String, dest); ProtoWriter.WriteString(obj.StrokeOrShadowColor, dest); }
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			switch (obj.Effect) { case OBWLabelEffect.None: ProtoWriter.WriteInt32((int)OBWLabelEffect.None, dest); break; default: ProtoWriter.ThrowEnumException(dest, obj.Effect); break; }
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.effectX, dest);
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.effectY, dest);
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
			// InputType, KeyboardType, ValidationType and KeyboardButton each accept only None. A
			// model holding any other member cannot be written until a case for it is added.
			switch (obj.InputType) { case OBWInputType.None: ProtoWriter.WriteInt32((int)OBWInputType.None, dest); break; default: ProtoWriter.ThrowEnumException(dest, obj.InputType); break; }
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
			switch (obj.KeyboardType) { case OBWKeyboardType.None: ProtoWriter.WriteInt32((int)OBWKeyboardType.None, dest); break; default: ProtoWriter.ThrowEnumException(dest, obj.KeyboardType); break; }
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
			switch (obj.ValidationType) { case OBWValidationType.None: ProtoWriter.WriteInt32((int)OBWValidationType.None, dest); break; default: ProtoWriter.ThrowEnumException(dest, obj.ValidationType); break; }
			if (obj.PlaceHolderColor != null) { ProtoWriter.WriteFieldHeader(16, WireType.String, dest); ProtoWriter.WriteString(obj.PlaceHolderColor, dest); }
			// MaxLine and MaxCharacters are written even when 0, so a 0 read back is a stored
			// value, not a missing one.
			ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.MaxLine, dest);
			ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.MaxCharacters, dest);
			ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
			switch (obj.KeyboardButton) { case OBWKeyboardButton.None: ProtoWriter.WriteInt32((int)OBWKeyboardButton.None, dest); break; default: ProtoWriter.ThrowEnumException(dest, obj.KeyboardButton); break; }
		}

		/// <summary>
		/// Follows the edit-text writer's numbering 1 to 19. Each enum field is read through its
		/// own reader starting from the current value, and unknown fields are skipped.
		/// </summary>
		private static OBWEditTextModel ReadOBWEditTextModel(OBWEditTextModel value, ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (value == null) { value = new OBWEditTextModel(); ProtoReader.NoteObject(value, source); }
				switch (field)
				{
					case 1: value.PlaceHolder = source.ReadString(); break;
					case 2: value.Text = source.ReadString(); break;
					case 3: value.TextColor = source.ReadString(); break;
					case 4: value.FontPath = source.ReadString(); break;
					case 5: value.TextSize = source.ReadInt32(); break;
					case 6: value.TextAlignment = ReadOBWTextAlignment(value.TextAlignment, source); break;
					case 7: value.TopGradientColor = source.ReadString(); break;
					case 8: value.BottomGradientColor = source.ReadString(); break;
					case 9: value.StrokeOrShadowColor = source.ReadString(); break;
					case 10: value.Effect = ReadOBWLabelEffect(value.Effect, source); break;
					case 11: value.effectX = source.ReadInt32(); break;
					case 12: value.effectY = source.ReadInt32(); break;
					case 13: value.InputType = ReadOBWInputType(value.InputType, source); break;
					case 14: value.KeyboardType = ReadOBWKeyboardType(value.KeyboardType, source); break;
					case 15: value.ValidationType = ReadOBWValidationType(value.ValidationType, source); break;
					case 16: value.PlaceHolderColor = source.ReadString(); break;
					case 17: value.MaxLine = source.ReadInt32(); break;
					case 18: value.MaxCharacters = source.ReadInt32(); break;
					case 19: value.KeyboardButton = ReadOBWKeyboardButton(value.KeyboardButton, source); break;
					default: source.SkipField(); break;
				}
			}
			if (value == null) { value = new OBWEditTextModel(); ProtoReader.NoteObject(value, source); }
			return value;
		}

		private static void WriteOBWImageModel(OBWImageModel obj, ProtoWriter dest)
		{
			// Writes the optional Uri, then the UV rectangle as four Fixed32 floats, then
			// PixelPefect as a Variant boolean.
			if (obj.GetType() != typeof(OBWImageModel)) TypeModel.ThrowUnexpectedSubtype(typeof(OBWImageModel), obj.GetType());
			if (obj.Uri != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.Uri, dest); }
			// The four UV values are written unconditionally, so a rectangle of 0, 0, 0, 0 is
			// stored as such and restored on read.
			ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.UVRectX, dest);
			ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.UVRectY, dest);
			ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.UVRectWidth, dest);
			ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.UVRectHeight, dest);
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.PixelPefect, dest);
		}

		/// <summary>
		/// Fields 1 to 6 match the image writer. An empty block still produces a new OBWImageModel.
		/// </summary>
		private static OBWImageModel ReadOBWImageModel(OBWImageModel value, ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (value == null) { value = new OBWImageModel(); ProtoReader.NoteObject(value, source); }
				switch (field)
				{
					case 1: value.Uri = source.ReadString(); break;
					case 2: value.UVRectX = source.ReadSingle(); break;
					case 3: value.UVRectY = source.ReadSingle(); break;
					case 4: value.UVRectWidth = source.ReadSingle(); break;
					case 5: value.UVRectHeight = source.ReadSingle(); break;
					case 6: value.PixelPefect = source.ReadBoolean(); break;
					default: source.SkipField(); break;
				}
			}
			if (value == null) { value = new OBWImageModel(); ProtoReader.NoteObject(value, source); }
			return value;
		}

		private static void WriteOBWLabelModel(OBWLabelModel obj, ProtoWriter dest)
		{
			// A label carries the same styling fields as a button under a different numbering and
			// adds VerticalAlign. Extending any of these enums means checking this writer and the
			// button writer.
			if (obj.GetType() != typeof(OBWLabelModel)) TypeModel.ThrowUnexpectedSubtype(typeof(OBWLabelModel), obj.GetType());
			if (obj.Text != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.Text, dest); }
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.TextSize, dest);
			if (obj.FontPath != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(obj.FontPath, dest); }
			if (obj.TextColor != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(obj.TextColor, dest); }
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			switch (obj.TextAlignment) { case OBWTextAlignment.Center: ProtoWriter.WriteInt32((int)OBWTextAlignment.Center, dest); break; default: ProtoWriter.ThrowEnumException(dest, obj.TextAlignment); break; }
			if (obj.TopGradientColor != null) { ProtoWriter.WriteFieldHeader(6, WireType.String, dest); ProtoWriter.WriteString(obj.TopGradientColor, dest); }
			if (obj.BottomGradientColor != null) { ProtoWriter.WriteFieldHeader(7, WireType.String, dest); ProtoWriter.WriteString(obj.BottomGradientColor, dest); }
			if (obj.StrokeOrShadowColor != null) { ProtoWriter.WriteFieldHeader(8, WireType.String, dest); ProtoWriter.WriteString(obj.StrokeOrShadowColor, dest); }
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			switch (obj.Effect) { case OBWLabelEffect.None: ProtoWriter.WriteInt32((int)OBWLabelEffect.None, dest); break; default: ProtoWriter.ThrowEnumException(dest, obj.Effect); break; }
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			// VerticalAlign accepts only None, written as its integer.
			switch (obj.VerticalAlign) { case OBWLabelVerticalAlign.None: ProtoWriter.WriteInt32((int)OBWLabelVerticalAlign.None, dest); break; default: ProtoWriter.ThrowEnumException(dest, obj.VerticalAlign); break; }
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
			switch (obj.Overflow) { case OBWLabelOverflow.ShrinkContent: ProtoWriter.WriteInt32((int)OBWLabelOverflow.ShrinkContent, dest); break; default: ProtoWriter.ThrowEnumException(dest, obj.Overflow); break; }
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.effectX, dest);
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.effectY, dest);
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.SpaceX, dest);
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.SpaceY, dest);
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.MaxLine, dest);
		}

		/// <summary>
		/// Follows the label writer's numbering 1 to 16, not the button's, even though many
		/// property names are shared.
		/// </summary>
		private static OBWLabelModel ReadOBWLabelModel(OBWLabelModel value, ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (value == null) { value = new OBWLabelModel(); ProtoReader.NoteObject(value, source); }
				switch (field)
				{
					case 1: value.Text = source.ReadString(); break;
					case 2: value.TextSize = source.ReadInt32(); break;
					case 3: value.FontPath = source.ReadString(); break;
					case 4: value.TextColor = source.ReadString(); break;
					case 5: value.TextAlignment = ReadOBWTextAlignment(value.TextAlignment, source); break;
					case 6: value.TopGradientColor = source.ReadString(); break;
					case 7: value.BottomGradientColor = source.ReadString(); break;
					case 8: value.StrokeOrShadowColor = source.ReadString(); break;
					case 9: value.Effect = ReadOBWLabelEffect(value.Effect, source); break;
					case 10: value.VerticalAlign = ReadOBWLabelVerticalAlign(value.VerticalAlign, source); break;
					case 11: value.Overflow = ReadOBWLabelOverflow(value.Overflow, source); break;
					case 12: value.effectX = source.ReadInt32(); break;
					case 13: value.effectY = source.ReadInt32(); break;
					case 14: value.SpaceX = source.ReadInt32(); break;
					case 15: value.SpaceY = source.ReadInt32(); break;
					case 16: value.MaxLine = source.ReadInt32(); break;
					default: source.SkipField(); break;
				}
			}
			if (value == null) { value = new OBWLabelModel(); ProtoReader.NoteObject(value, source); }
			return value;
		}

		private static void WriteOBWScrollAreaModel(OBWScrollAreaModel obj, ProtoWriter dest)
		{
			// Fields 1 to 9 hold softness, content offset, the ids of linked scroll bars and two
			// flags. UseOptimisation is written under 50, and the reader uses the same number.
			if (obj.GetType() != typeof(OBWScrollAreaModel)) TypeModel.ThrowUnexpectedSubtype(typeof(OBWScrollAreaModel), obj.GetType());
			ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.SoftnessX, dest);
			ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.SoftnessY, dest);
			ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.ContentOffsetX, dest);
			ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.ContentOffsetY, dest);
			if (obj.ScrollHorizontalId != null) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); ProtoWriter.WriteString(obj.ScrollHorizontalId, dest); }
			if (obj.ScrollVerticalId != null) { ProtoWriter.WriteFieldHeader(6, WireType.String, dest); ProtoWriter.WriteString(obj.ScrollVerticalId, dest); }
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			// ScrollMovement accepts only None, written as its integer.
			switch (obj.ScrollMovement) { case OBWScrollMovement.None: ProtoWriter.WriteInt32((int)OBWScrollMovement.None, dest); break; default: ProtoWriter.ThrowEnumException(dest, obj.ScrollMovement); break; }
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.InfiniteScroll, dest);
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.DisableDragIfFits, dest);
			ProtoWriter.WriteFieldHeader(50, WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.UseOptimisation, dest);
		}

		/// <summary>
		/// Reads the scroll area's fields, including field 50. Unknown numbers between them are
		/// skipped.
		/// </summary>
		private static OBWScrollAreaModel ReadOBWScrollAreaModel(OBWScrollAreaModel value, ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (value == null) { value = new OBWScrollAreaModel(); ProtoReader.NoteObject(value, source); }
				switch (field)
				{
					case 1: value.SoftnessX = source.ReadSingle(); break;
					case 2: value.SoftnessY = source.ReadSingle(); break;
					case 3: value.ContentOffsetX = source.ReadSingle(); break;
					case 4: value.ContentOffsetY = source.ReadSingle(); break;
					case 5: value.ScrollHorizontalId = source.ReadString(); break;
					case 6: value.ScrollVerticalId = source.ReadString(); break;
					case 7: value.ScrollMovement = ReadOBWScrollMovement(value.ScrollMovement, source); break;
					case 8: value.InfiniteScroll = source.ReadBoolean(); break;
					case 9: value.DisableDragIfFits = source.ReadBoolean(); break;
					case 50: value.UseOptimisation = source.ReadBoolean(); break;
					default: source.SkipField(); break;
				}
			}
			if (value == null) { value = new OBWScrollAreaModel(); ProtoReader.NoteObject(value, source); }
			return value;
		}

		private static void WriteOBWScrollBarModel(OBWScrollBarModel obj, ProtoWriter dest)
		{
			// Writes the optional indicator colour. Direction accepts only None.
			if (obj.GetType() != typeof(OBWScrollBarModel)) TypeModel.ThrowUnexpectedSubtype(typeof(OBWScrollBarModel), obj.GetType());
			if (obj.ScrollIndicatorColor != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.ScrollIndicatorColor, dest); }
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			switch (obj.Direction) { case OBWScrollBarDirection.None: ProtoWriter.WriteInt32((int)OBWScrollBarDirection.None, dest); break; default: ProtoWriter.ThrowEnumException(dest, obj.Direction); break; }
		}

		/// <summary>
		/// Reads the two scroll bar fields, creating the object on the first header or after the
		/// loop.
		/// </summary>
		private static OBWScrollBarModel ReadOBWScrollBarModel(OBWScrollBarModel value, ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (value == null) { value = new OBWScrollBarModel(); ProtoReader.NoteObject(value, source); }
				switch (field)
				{
					case 1: value.ScrollIndicatorColor = source.ReadString(); break;
					case 2: value.Direction = ReadOBWScrollBarDirection(value.Direction, source); break;
					default: source.SkipField(); break;
				}
			}
			if (value == null) { value = new OBWScrollBarModel(); ProtoReader.NoteObject(value, source); }
			return value;
		}

		private static void WriteOBWSkeletonModel(OBWSkeletonModel obj, ProtoWriter dest)
		{
			// Writes Loop and Scale unconditionally and the four path and name strings only when
			// set. A skeleton with no AnimationName therefore reads back with that property
			// untouched.
			if (obj.GetType() != typeof(OBWSkeletonModel)) TypeModel.ThrowUnexpectedSubtype(typeof(OBWSkeletonModel), obj.GetType());
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.Loop, dest);
			if (obj.TexturePath != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(obj.TexturePath, dest); }
			if (obj.AtlasPath != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(obj.AtlasPath, dest); }
			if (obj.JsonPath != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(obj.JsonPath, dest); }
			if (obj.AnimationName != null) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); ProtoWriter.WriteString(obj.AnimationName, dest); }
			ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.Scale, dest);
		}

		/// <summary>
		/// Reads fields 1 to 6 of the skeleton writer into value or a new object.
		/// </summary>
		private static OBWSkeletonModel ReadOBWSkeletonModel(OBWSkeletonModel value, ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (value == null) { value = new OBWSkeletonModel(); ProtoReader.NoteObject(value, source); }
				switch (field)
				{
					case 1: value.Loop = source.ReadBoolean(); break;
					case 2: value.TexturePath = source.ReadString(); break;
					case 3: value.AtlasPath = source.ReadString(); break;
					case 4: value.JsonPath = source.ReadString(); break;
					case 5: value.AnimationName = source.ReadString(); break;
					case 6: value.Scale = source.ReadSingle(); break;
					default: source.SkipField(); break;
				}
			}
			if (value == null) { value = new OBWSkeletonModel(); ProtoReader.NoteObject(value, source); }
			return value;
		}

		private static void WriteOBWReferenceModel(OBWReferenceModel obj, ProtoWriter dest)
		{
			// Writes the WindowId when non-null and AllowResize unconditionally.
			if (obj.GetType() != typeof(OBWReferenceModel)) TypeModel.ThrowUnexpectedSubtype(typeof(OBWReferenceModel), obj.GetType());
			if (obj.WindowId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.WindowId, dest); }
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.AllowResize, dest);
		}

		/// <summary>
		/// Reads the two reference fields, creating the object on the first header or after the
		/// loop.
		/// </summary>
		private static OBWReferenceModel ReadOBWReferenceModel(OBWReferenceModel value, ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (value == null) { value = new OBWReferenceModel(); ProtoReader.NoteObject(value, source); }
				switch (field)
				{
					case 1: value.WindowId = source.ReadString(); break;
					case 2: value.AllowResize = source.ReadBoolean(); break;
					default: source.SkipField(); break;
				}
			}
			if (value == null) { value = new OBWReferenceModel(); ProtoReader.NoteObject(value, source); }
			return value;
		}

		private static void WriteOBWToggleModel(OBWToggleModel obj, ProtoWriter dest)
		{
			// Like the sprite, a toggle adds no fields: the writer only runs the exact-type test
			// and the block stays empty, with all of the toggle's data at the element level.
			if (obj.GetType() != typeof(OBWToggleModel)) TypeModel.ThrowUnexpectedSubtype(typeof(OBWToggleModel), obj.GetType());
		}

		/// <summary>
		/// Skips every field and still returns an instance, so the empty block written for a toggle
		/// reads back as a new OBWToggleModel.
		/// </summary>
		private static OBWToggleModel ReadOBWToggleModel(OBWToggleModel value, ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (value == null) { value = new OBWToggleModel(); ProtoReader.NoteObject(value, source); }
				source.SkipField();
			}
			if (value == null) { value = new OBWToggleModel(); ProtoReader.NoteObject(value, source); }
			return value;
		}
}
