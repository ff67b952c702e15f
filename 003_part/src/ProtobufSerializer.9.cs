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
		/// Writes obj with the writer chosen by key. Each key is tied to exactly one concrete type,
		/// so key and obj must agree. If they don't, the cast in that case throws
		/// InvalidCastException before anything is written to dest.
		/// </summary>
		protected internal void Serialize (int key, object obj, ProtoWriter dest)
		{
		// A key with no case here falls out of the switch and returns silently. Nothing is written
		// and no exception is raised, so an unmapped type produces an empty payload rather than an
		// error.
		switch (key)
		{
		// A null obj passes the cast for every class type and reaches its writer as null. For the
		// struct and enum cases further down, null fails the unboxing cast and throws
		// NullReferenceException.
		case 0:
			this.WriteArmorData((ArmorData)obj, dest);
			return;
		case 1:
			this.WriteArmyUnitData((ArmyUnitData)obj, dest);
			return;
		case 2:
			this.WriteBattleArenaData((BattleArenaData)obj, dest);
			return;
		case 3:
			this.WriteBattleIAData((BattleIAData)obj, dest);
			return;
		case 4:
			this.WriteBattleItemData((BattleItemData)obj, dest);
			return;
		case 5:
			this.WriteBattleSequenceData((BattleSequenceData)obj, dest);
			return;
		case 6:
			this.WriteBattleSupportData((BattleSupportData)obj, dest);
			return;
		case 7:
			this.WriteBeastData((BeastData)obj, dest);
			return;
		case 8:
			this.WriteBuildingData((BuildingData)obj, dest);
			return;
		case 9:
			this.WriteCitizenData((CitizenData)obj, dest);
			return;
		case 10:
			this.WriteCityData((CityData)obj, dest);
			return;
		case 11:
			this.WriteShareStoryData((ShareStoryData)obj, dest);
			return;
		case 12:
			this.WriteCollectionGroupData((CollectionGroupData)obj, dest);
			return;
		case 13:
			this.WriteCollectionItemData((CollectionItemData)obj, dest);
			return;
		case 14:
			this.WriteCollectionLineData((CollectionLineData)obj, dest);
			return;
		case 15:
			this.WriteCollectionTreeData((CollectionTreeData)obj, dest);
			return;
		case 16:
			this.WriteDungeonGroup((DungeonGroup)obj, dest);
			return;
		case 17:
			this.WriteGachaData((GachaData)obj, dest);
			return;
		case 18:
			this.WriteGameValues((GameValues)obj, dest);
			return;
		case 19:
			this.WriteGameValuesSet((GameValuesSet)obj, dest);
			return;
		case 20:
			this.WriteGenericResource((GenericResource)obj, dest);
			return;
		case 21:
			this.WriteHeritageData((HeritageData)obj, dest);
			return;
		case 22:
			this.WriteHeroData((HeroData)obj, dest);
			return;
		case 23:
			this.WriteIslandData((IslandData)obj, dest);
			return;
		case 24:
			this.WriteLegionData((LegionData)obj, dest);
			return;
		case 25:
			this.WriteLocalNotificationData((LocalNotificationData)obj, dest);
			return;
		case 26:
			this.WriteQuestData((QuestData)obj, dest);
			return;
		case 27:
			this.WriteResourcesPackData((ResourcesPackData)obj, dest);
			return;
		case 28:
			this.WriteSkillData((SkillData)obj, dest);
			return;
		case 29:
			this.WriteSkillDataReference((SkillDataReference)obj, dest);
			return;
		case 30:
			this.WriteTownData((TownData)obj, dest);
			return;
		case 31:
			this.WriteTutorialData((TutorialData)obj, dest);
			return;
		case 32:
			this.WriteXpTableData((XpTableData)obj, dest);
			return;
		case 33:
			this.WriteCraftingCostData((CraftingCostData)obj, dest);
			return;
		case 34:
			this.WriteResearchGroupData((ResearchGroupData)obj, dest);
			return;
		case 35:
			this.WriteResearchItemData((ResearchItemData)obj, dest);
			return;
		case 36:
			this.WriteRitualData((RitualData)obj, dest);
			return;
		case 37:
			this.WriteSacrificeData((SacrificeData)obj, dest);
			return;
		case 38:
			this.WriteGameNotificationData((GameNotificationData)obj, dest);
			return;
		case 39:
			this.WriteCampaignData((CampaignData)obj, dest);
			return;
		case 40:
			this.WriteCurrencyConversionRate((CurrencyConversionRate)obj, dest);
			return;
		case 41:
			this.WriteLootPoolData((LootPoolData)obj, dest);
			return;
		case 42:
			this.WriteEventData((EventData)obj, dest);
			return;
		case 43:
			this.WriteTipsCategoryData((TipsCategoryData)obj, dest);
			return;
		case 44:
			this.WriteQuestRandomPoolData((QuestRandomPoolData)obj, dest);
			return;
		case 45:
			this.WriteLeaderBoardDefinitionData((LeaderBoardDefinitionData)obj, dest);
			return;
		case 46:
			this.WriteLeaderBoardRewardData((LeaderBoardRewardData)obj, dest);
			return;
		case 47:
			this.WriteMailData((MailData)obj, dest);
			return;
		case 48:
			this.WriteObjectiveData((ObjectiveData)obj, dest);
			return;
		case 49:
			this.WritePopUpData((PopUpData)obj, dest);
			return;
		case 50:
			this.WriteLocalMessageData((LocalMessageData)obj, dest);
			return;
		case 51:
			this.WriteQuizzPoolData((QuizzPoolData)obj, dest);
			return;
		case 52:
			this.WriteDailyAdventureData((DailyAdventureData)obj, dest);
			return;
		case 53:
			this.WriteDailyAdventureCategoryData((DailyAdventureCategoryData)obj, dest);
			return;
		case 54:
			this.WriteWheelGiftPoolData((WheelGiftPoolData)obj, dest);
			return;
		case 55:
			this.WriteBoatMissionPool((BoatMissionPool)obj, dest);
			return;
		case 56:
			this.WriteAdditionalPackageData((AdditionalPackageData)obj, dest);
			return;
		case 57:
			this.WriteArenaLeagueData((ArenaLeagueData)obj, dest);
			return;
		case 58:
			this.WriteArenaData((ArenaData)obj, dest);
			return;
		case 59:
			this.WriteEditableBadgeData((EditableBadgeData)obj, dest);
			return;
		case 60:
			this.WriteEditableBadgeListData((EditableBadgeListData)obj, dest);
			return;
		case 61:
			this.WriteSoundData((SoundData)obj, dest);
			return;
		case 62:
			this.WriteLocalizedStringData((LocalizedStringData)obj, dest);
			return;
		case 63:
			this.WriteArmyUnitDefinitionData((ArmyUnitDefinitionData)obj, dest);
			return;
		case 64:
			this.WriteHeroDefinitionData((HeroDefinitionData)obj, dest);
			return;
		case 65:
			this.WriteBeastDefinitionData((BeastDefinitionData)obj, dest);
			return;
		case 66:
			this.WriteLegionDefinitionData((LegionDefinitionData)obj, dest);
			return;
		case 67:
			this.WriteCoinPackData((CoinPackData)obj, dest);
			return;
		case 68:
			this.WriteBeastModelData((BeastModelData)obj, dest);
			return;
		case 69:
			this.WriteHeroModelData((HeroModelData)obj, dest);
			return;
		case 70:
			this.WriteLegionModelData((LegionModelData)obj, dest);
			return;
		// Cases 71 to 99 each handle one closed generic GameDataReference<T>. Every T needs its
		// own key because the writer is chosen by key, not by runtime type.
		case 71:
			this.WriteGameDataReference<CraftingCostData>((GameDataReference<CraftingCostData>)obj, dest);
			return;
		case 72:
			this.WriteGameDataReference<SkillData>((GameDataReference<SkillData>)obj, dest);
			return;
		case 73:
			this.WriteGameDataReference<ArmorData>((GameDataReference<ArmorData>)obj, dest);
			return;
		case 74:
			this.WriteGameDataReference<XpTableData>((GameDataReference<XpTableData>)obj, dest);
			return;
		case 75:
			this.WriteGameDataReference<ShareStoryData>((GameDataReference<ShareStoryData>)obj, dest);
			return;
		case 76:
			this.WriteGameDataReference<SoundData>((GameDataReference<SoundData>)obj, dest);
			return;
		case 77:
			this.WriteGameDataReference<AdditionalPackageData>((GameDataReference<AdditionalPackageData>)obj, dest);
			return;
		case 78:
			this.WriteGameDataReference<BattleSupportData>((GameDataReference<BattleSupportData>)obj, dest);
			return;
		case 79:
			this.WriteGameDataReference<BattleIAData>((GameDataReference<BattleIAData>)obj, dest);
			return;
		case 80:
			this.WriteGameDataReference<BattleArenaData>((GameDataReference<BattleArenaData>)obj, dest);
			return;
		case 81:
			this.WriteGameDataReference<LootPoolData>((GameDataReference<LootPoolData>)obj, dest);
			return;
		case 82:
			this.WriteGameDataReference<ArmyUnitData>((GameDataReference<ArmyUnitData>)obj, dest);
			return;
		case 83:
			this.WriteGameDataReference<CitizenData>((GameDataReference<CitizenData>)obj, dest);
			return;
		case 84:
			this.WriteGameDataReference<CampaignData>((GameDataReference<CampaignData>)obj, dest);
			return;
		case 85:
			this.WriteGameDataReference<CityData>((GameDataReference<CityData>)obj, dest);
			return;
		case 86:
			this.WriteGameDataReference<HeroData>((GameDataReference<HeroData>)obj, dest);
			return;
		case 87:
			this.WriteGameDataReference<BeastData>((GameDataReference<BeastData>)obj, dest);
			return;
		case 88:
			this.WriteGameDataReference<LegionData>((GameDataReference<LegionData>)obj, dest);
			return;
		case 89:
			this.WriteGameDataReference<GachaData>((GameDataReference<GachaData>)obj, dest);
			return;
		case 90:
			this.WriteGameDataReference<GenericResource>((GameDataReference<GenericResource>)obj, dest);
			return;
		case 91:
			this.WriteGameDataReference<BattleItemData>((GameDataReference<BattleItemData>)obj, dest);
			return;
		case 92:
			this.WriteGameDataReference<HeritageData>((GameDataReference<HeritageData>)obj, dest);
			return;
		case 93:
			this.WriteGameDataReference<BuildingData>((GameDataReference<BuildingData>)obj, dest);
			return;
		case 94:
			this.WriteGameDataReference<ResearchGroupData>((GameDataReference<ResearchGroupData>)obj, dest);
			return;
		case 95:
			this.WriteGameDataReference<BattleSequenceData>((GameDataReference<BattleSequenceData>)obj, dest);
			return;
		case 96:
			this.WriteGameDataReference<QuizzPoolData>((GameDataReference<QuizzPoolData>)obj, dest);
			return;
		case 97:
			this.WriteGameDataReference<QuestData>((GameDataReference<QuestData>)obj, dest);
			return;
		case 98:
			this.WriteGameDataReference<ObjectiveData>((GameDataReference<ObjectiveData>)obj, dest);
			return;
		case 99:
			this.WriteGameDataReference<LeaderBoardDefinitionData>((GameDataReference<LeaderBoardDefinitionData>)obj, dest);
			return;
		case 100:
			this.WriteOBWContainerModel((OBWContainerModel)obj, dest);
			return;
		case 101:
			this.WriteOBWSpriteModel((OBWSpriteModel)obj, dest);
			return;
		case 102:
			this.WriteOBWProgressBarModel((OBWProgressBarModel)obj, dest);
			return;
		case 103:
			this.WriteOBWButtonModel((OBWButtonModel)obj, dest);
			return;
		case 104:
			this.WriteOBWEditTextModel((OBWEditTextModel)obj, dest);
			return;
		case 105:
			this.WriteOBWImageModel((OBWImageModel)obj, dest);
			return;
		case 106:
			this.WriteOBWLabelModel((OBWLabelModel)obj, dest);
			return;
		case 107:
			this.WriteOBWScrollAreaModel((OBWScrollAreaModel)obj, dest);
			return;
		case 108:
			this.WriteOBWScrollBarModel((OBWScrollBarModel)obj, dest);
			return;
		case 109:
			this.WriteOBWSkeletonModel((OBWSkeletonModel)obj, dest);
			return;
		case 110:
			this.WriteOBWReferenceModel((OBWReferenceModel)obj, dest);
			return;
		case 111:
			this.WriteOBWToggleModel((OBWToggleModel)obj, dest);
			return;
		case 112:
			this.WriteGameData((GameData)obj, dest);
			return;
		case 113:
			this.WriteBasicDefinitionData((BasicDefinitionData)obj, dest);
			return;
		case 114:
			this.WriteBattleDefinitionData((BattleDefinitionData)obj, dest);
			return;
		case 115:
			this.WriteBattleEventData((BattleEventData)obj, dest);
			return;
		case 116:
			this.WriteBattleTargetDefinition((BattleTargetDefinition)obj, dest);
			return;
		case 117:
			this.WriteBattleTeamData((BattleTeamData)obj, dest);
			return;
		case 118:
			this.WriteBattleWaveData((BattleWaveData)obj, dest);
			return;
		case 119:
			this.WriteBuildingAttribute((BuildingAttribute)obj, dest);
			return;
		case 120:
			this.WriteChatData((ChatData)obj, dest);
			return;
		case 121:
			this.WriteCinematicActionData((CinematicActionData)obj, dest);
			return;
		case 122:
			this.WriteCinematicData((CinematicData)obj, dest);
			return;
		case 123:
			this.WriteCinematicSequenceData((CinematicSequenceData)obj, dest);
			return;
		case 124:
			this.WriteCurrencyPackData((CurrencyPackData)obj, dest);
			return;
		case 125:
			this.WriteConfigData((ConfigData)obj, dest);
			return;
		case 126:
			this.WriteCostData((CostData)obj, dest);
			return;
		case 127:
			this.WriteCraftingSlotData((CraftingSlotData)obj, dest);
			return;
		case 128:
			this.WriteGameAnimationData((GameAnimationData)obj, dest);
			return;
		case 129:
			this.WriteGemPackData((GemPackData)obj, dest);
			return;
		case 130:
			this.WriteIntInterval((IntInterval)obj, dest);
			return;
		case 131:
			this.WriteFloatInterval((FloatInterval)obj, dest);
			return;
		case 132:
			this.WriteDecayData((DecayData)obj, dest);
			return;
		case 133:
			this.WriteVector3Data((Vector3Data)obj, dest);
			return;
		case 134:
			this.WriteVecto2Data((Vecto2Data)obj, dest);
			return;
		case 135:
			this.WriteLevelData((LevelData)obj, dest);
			return;
		case 136:
			this.WriteColor4BData((Color4BData)obj, dest);
			return;
		case 137:
			this.WriteIslandLocationData((IslandLocationData)obj, dest);
			return;
		case 138:
			this.WriteLootData((LootData)obj, dest);
			return;
		case 139:
			this.WriteObtainConditionData((ObtainConditionData)obj, dest);
			return;
		case 140:
			this.WritePredicateData((PredicateData)obj, dest);
			return;
		case 141:
			this.WriteProjectileData((ProjectileData)obj, dest);
			return;
		case 142:
			this.WriteRewardData((RewardData)obj, dest);
			return;
		case 143:
			this.WriteSkillEffectAnimationData((SkillEffectAnimationData)obj, dest);
			return;
		case 144:
			this.WriteSkillEffectAnimationElementData((SkillEffectAnimationElementData)obj, dest);
			return;
		case 145:
			this.WriteSkillEffectData((SkillEffectData)obj, dest);
			return;
		case 146:
			this.WriteSoundDefinitionData((SoundDefinitionData)obj, dest);
			return;
		case 147:
			this.WriteTimeData((TimeData)obj, dest);
			return;
		case 148:
			this.WriteTimeLength((TimeLength)obj, dest);
			return;
		case 149:
			this.WriteTowerData((TowerData)obj, dest);
			return;
		case 150:
			this.WriteTownSlotData((TownSlotData)obj, dest);
			return;
		case 151:
			this.WriteTravelEventData((TravelEventData)obj, dest);
			return;
		case 152:
			this.WriteTutorialDialogData((TutorialDialogData)obj, dest);
			return;
		case 153:
			this.WriteVisualDefinitionData((VisualDefinitionData)obj, dest);
			return;
		case 154:
			this.WriteWorldMapLocation((WorldMapLocation)obj, dest);
			return;
		case 155:
			this.WriteWorldObjectData((WorldObjectData)obj, dest);
			return;
		case 156:
			this.WriteEvolutionData((EvolutionData)obj, dest);
			return;
		case 157:
			this.WriteGachaPackData((GachaPackData)obj, dest);
			return;
		case 158:
			this.WriteBattleUnitModelData((BattleUnitModelData)obj, dest);
			return;
		case 159:
			this.WriteMissionData((MissionData)obj, dest);
			return;
		case 160:
			this.WriteRefillCurrencyData((RefillCurrencyData)obj, dest);
			return;
		case 161:
			this.WriteCurrencyRangeData((CurrencyRangeData)obj, dest);
			return;
		case 162:
			this.WriteCinematicInterfaceData((CinematicInterfaceData)obj, dest);
			return;
		case 163:
			this.WriteCinematicCharacterData((CinematicCharacterData)obj, dest);
			return;
		case 164:
			this.WriteTeamRestrictionData((TeamRestrictionData)obj, dest);
			return;
		case 165:
			this.WritePassiveSkillData((PassiveSkillData)obj, dest);
			return;
		case 166:
			this.WriteResearchValueData((ResearchValueData)obj, dest);
			return;
		case 167:
			this.WriteTipsData((TipsData)obj, dest);
			return;
		case 168:
			this.WriteUnlockQuestEventData((UnlockQuestEventData)obj, dest);
			return;
		case 169:
			this.WriteOnlineSaveFrequencyData((OnlineSaveFrequencyData)obj, dest);
			return;
		case 170:
			this.WriteInAppBundleData((InAppBundleData)obj, dest);
			return;
		case 171:
			this.WriteSpecialOfferData((SpecialOfferData)obj, dest);
			return;
		case 172:
			this.WriteQuizzData((QuizzData)obj, dest);
			return;
		case 173:
			this.WriteQuizzAnswerData((QuizzAnswerData)obj, dest);
			return;
		case 174:
			this.WriteEvoVisualData((EvoVisualData)obj, dest);
			return;
		case 175:
			this.WriteWheelGiftData((WheelGiftData)obj, dest);
			return;
		case 176:
			this.WriteBoatMissionData((BoatMissionData)obj, dest);
			return;
		case 177:
			this.WriteSpineSwitchableData((SpineSwitchableData)obj, dest);
			return;
		// This non-generic GameDataReference has its own key, separate from the generic
		// GameDataReference<T> cases above. It is a different type, so a GameDataReference<T>
		// passed with key 178 fails the cast.
		case 178:
			this.WriteGameDataReference((GameDataReference)obj, dest);
			return;
		case 179:
			this.WriteAssetIndex((AssetIndex)obj, dest);
			return;
		case 180:
			this.WritePackageInfo((PackageInfo)obj, dest);
			return;
		case 181:
			this.WriteByteData((ByteData)obj, dest);
			return;
		case 182:
			this.WriteSpineSwitchablePresetData((SpineSwitchablePresetData)obj, dest);
			return;
		case 183:
			this.WriteOBWBehaviorModel((OBWBehaviorModel)obj, dest);
			return;
		case 184:
			this.WriteOBWElementModel((OBWElementModel)obj, dest);
			return;
		case 185:
			this.WriteAchievement((Achievement)obj, dest);
			return;
		// From here on, most cases handle enums, which arrive boxed in obj. Unboxing needs the
		// exact enum type: an int, or a boxed value of another enum, throws InvalidCastException
		// even when the numeric value is the same.
		case 186:
			this.WriteUnitGenders((UnitGenders)obj, dest);
			return;
		case 187:
			this.WriteAgeGroup((AgeGroup)obj, dest);
			return;
		case 188:
			this.WriteRaces((Races)obj, dest);
			return;
		case 189:
			this.WriteUnitClasses((UnitClasses)obj, dest);
			return;
		case 190:
			this.WriteUnitElements((UnitElements)obj, dest);
			return;
		case 191:
			this.WriteLegionFormationType((LegionFormationType)obj, dest);
			return;
		case 192:
			this.WriteValueInterpolation((ValueInterpolation)obj, dest);
			return;
		case 193:
			this.WriteBattleEventBehavior((BattleEventBehavior)obj, dest);
			return;
		case 194:
			this.WriteBattleSide((BattleSide)obj, dest);
			return;
		case 195:
			this.WriteBattleTarget((BattleTarget)obj, dest);
			return;
		case 196:
			this.WriteBattlePriorityTarget((BattlePriorityTarget)obj, dest);
			return;
		case 197:
			this.WriteLocationType((LocationType)obj, dest);
			return;
		case 198:
			this.WriteCurrencies((Currencies)obj, dest);
			return;
		case 199:
			this.WriteGameAnimationType((GameAnimationType)obj, dest);
			return;
		case 200:
			this.WriteGenericResourceType((GenericResourceType)obj, dest);
			return;
		case 201:
			this.WriteIslandLocationType((IslandLocationType)obj, dest);
			return;
		// DisplayActionType is nested in LocalNotificationData. Another enum with the same simple
		// name would not match this case.
		case 202:
			this.WriteDisplayActionType((LocalNotificationData.DisplayActionType)obj, dest);
			return;
		case 203:
			this.WriteQuestType((QuestType)obj, dest);
			return;
		case 204:
			this.WriteQuestCategory((QuestCategory)obj, dest);
			return;
		case 205:
			this.WriteAISkillGoal((AISkillGoal)obj, dest);
			return;
		case 206:
			this.WriteAISkillZone((AISkillZone)obj, dest);
			return;
		case 207:
			this.WriteAISkillPower((AISkillPower)obj, dest);
			return;
		case 208:
			this.WriteAnimationType((AnimationType)obj, dest);
			return;
		case 209:
			this.WriteEaseType((EaseType)obj, dest);
			return;
		case 210:
			this.WriteSpecialObjectType((SpecialObjectType)obj, dest);
			return;
		case 211:
			this.WriteActionType((ActionType)obj, dest);
			return;
		case 212:
			this.WriteExplosionTarget((ExplosionTarget)obj, dest);
			return;
		// TimeType is nested in TimeData, and the cast needs that exact nested type.
		case 213:
			this.WriteTimeType((TimeData.TimeType)obj, dest);
			return;
		case 214:
			this.WriteTimeUnit((TimeUnit)obj, dest);
			return;
		case 215:
			this.WriteTravelEventType((TravelEventType)obj, dest);
			return;
		case 216:
			this.WriteTravelPriorityRoute((TravelPriorityRoute)obj, dest);
			return;
		case 217:
			this.WriteTutorialOpeningBehavior((TutorialOpeningBehavior)obj, dest);
			return;
		case 218:
			this.WriteTutorialDisplaySide((TutorialDisplaySide)obj, dest);
			return;
		case 219:
			this.WriteIslandType((IslandType)obj, dest);
			return;
		case 220:
			this.WriteShakeBehavior((ShakeBehavior)obj, dest);
			return;
		case 221:
			this.WriteTechGroup((TechGroup)obj, dest);
			return;
		case 222:
			this.WriteMissionType((MissionType)obj, dest);
			return;
		case 223:
			this.WriteDynamicCharacter((DynamicCharacter)obj, dest);
			return;
		case 224:
			this.WriteSEASON((SEASON)obj, dest);
			return;
		case 225:
			this.WriteRestrictionTarget((RestrictionTarget)obj, dest);
			return;
		case 226:
			this.WriteEffectApplicationTime((EffectApplicationTime)obj, dest);
			return;
		// Cases 227 to 229 are enums nested in LeaderBoardDefinitionData. Each must be passed as
		// its own nested type.
		case 227:
			this.WriteLeaderBoardOnEndBehaviour((LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour)obj, dest);
			return;
		case 228:
			this.WriteLeaderBoardUpdateScoreBehaviour((LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour)obj, dest);
			return;
		case 229:
			this.WriteLeaderBoardScoreFormat((LeaderBoardDefinitionData.LeaderBoardScoreFormat)obj, dest);
			return;
		// Cases 230 and 231 take KeyValuePair structs, boxed in obj. Both type arguments must
		// match exactly, so a KeyValuePair<string, object> will not unbox here. A null obj throws
		// instead of reaching the writer.
		case 230:
			this.Write<string, string>((KeyValuePair<string, string>)obj, dest);
			return;
		// This is the key/value entry whose value is a PackageInfo. A PackageInfo passed alone
		// uses key 180.
		case 231:
			this.Write<string, PackageInfo>((KeyValuePair<string, PackageInfo>)obj, dest);
			return;
		case 232:
			this.WritePackageType((PackageType)obj, dest);
			return;
		case 233:
			this.WriteOBWStretch((OBWStretch)obj, dest);
			return;
		case 234:
			this.WriteOBWTextAlignment((OBWTextAlignment)obj, dest);
			return;
		case 235:
			this.WriteOBWLabelOverflow((OBWLabelOverflow)obj, dest);
			return;
		case 236:
			this.WriteOBWLabelEffect((OBWLabelEffect)obj, dest);
			return;
		case 237:
			this.WriteOBWInputType((OBWInputType)obj, dest);
			return;
		case 238:
			this.WriteOBWKeyboardType((OBWKeyboardType)obj, dest);
			return;
		case 239:
			this.WriteOBWValidationType((OBWValidationType)obj, dest);
			return;
		case 240:
			this.WriteOBWKeyboardButton((OBWKeyboardButton)obj, dest);
			return;
		case 241:
			this.WriteOBWLabelVerticalAlign((OBWLabelVerticalAlign)obj, dest);
			return;
		case 242:
			this.WriteOBWScrollMovement((OBWScrollMovement)obj, dest);
			return;
		case 243:
			this.WriteOBWScrollBarDirection((OBWScrollBarDirection)obj, dest);
			return;
		}
}

}
