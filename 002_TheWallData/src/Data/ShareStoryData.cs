/*
 * Defines three protobuf contracts. The first is a battle sequence made of ordered waves with a
 * cost, reward, object id and story reference. The second is a beast with its definitions, skill
 * lists, armor, cost, evolutions and intervals. The third is a building attribute with cyclic
 * rewards, timings, prefabs, cost and research modifiers. Only the battle sequence routes most
 * properties through GetProperty and SetProperty with string keys; the other two use plain
 * auto-properties. Serialized data matches fields by tag number, so tags must stay fixed when
 * members are renamed or reordered.
 */
using Framework.Data;
using GameScripts;
using SolvaRexData;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace TheWallData.Data
{
    [ProtoContract]
    [ProxyData(Framework.Data.ProxyDataType.Entity)]
    public class BattleSequenceData : SolvaRexData.GameData
    {
        [ProtoMember(1)]
        public string battleName
        {
            get
            {
                return base.GetProperty<string>("battleName");
            }
            set
            {
                base.SetProperty<string>("battleName", value);
            }
        }

        /// <summary>
        /// Waves keep list order; the constructor stores an empty list through this setter, so
        /// callers can add waves without a null check.
        /// </summary>
        [ProtoMember(2)]
        public List<BattleWaveData> battleWaves
        {
            get
            {
                return base.GetProperty<List<BattleWaveData>>("battleWaves");
            }
            set
            {
                base.SetProperty<List<BattleWaveData>>("battleWaves", value);
            }
        }

        [ProtoMember(3)]
        public CostData cost
        {
            get
            {
                return base.GetProperty<CostData>("cost");
            }
            set
            {
                base.SetProperty<CostData>("cost", value);
            }
        }

        [ProtoMember(4)]
        public LootData reward
        {
            get
            {
                return base.GetProperty<LootData>("reward");
            }
            set
            {
                base.SetProperty<LootData>("reward", value);
            }
        }

        /// <summary>
        /// Exposed as ObjectId but stored under the key "objectId"; only the key string has to
        /// match between the getter and setter.
        /// </summary>
        [ProtoMember(5)]
        public string ObjectId
        {
            get
            {
                return base.GetProperty<string>("objectId");
            }
            set
            {
                base.SetProperty<string>("objectId", value);
            }
        }

        /// <summary>
        /// Unlike the members above, this is an auto-property outside the property store.
        /// </summary>
        [ProtoMember(6)]
        public GameDataReference<ShareStoryData> storyData { get; set; }

        /// <summary>
        /// Passes an empty type list and null to the GameData base, then stores a new empty wave
        /// list, so a fresh instance has zero waves rather than null.
        /// </summary>
        public BattleSequenceData() : base(Type.EmptyTypes, null)
        {
            this.battleWaves = new List<BattleWaveData>();
        }

        /// <summary>
        /// Empty in this class; it is virtual, so a derived sequence can override it with its own
        /// setup.
        /// </summary>
        public virtual void Initialize()
        {
        }
    }

    [ProtoContract]
    public class BeastData : SolvaRexData.GameData
    {
        [ProtoMember(1)]
        public BeastDefinitionData definition { get; set; }

        [ProtoMember(2)]
        public ObtainConditionData obtainCondition { get; set; }

        [ProtoMember(3)]
        public BattleDefinitionData battleDefinition { get; set; }

        [ProtoMember(4)]
        public SoundDefinitionData soundDefinition { get; set; }

        [ProtoMember(5)]
        public List<SolvaRexData.GameDataReference<SkillData>> skills { get; set; }

        [ProtoMember(6)]
        public List<SolvaRexData.GameDataReference<SkillData>> deathSkills { get; set; }

        [ProtoMember(7)]
        public List<SolvaRexData.GameDataReference<SkillData>> defensiveSkills { get; set; }

        /// <summary>
        /// Declared between tags 7 and 8 but numbered 16; protobuf-net matches by tag, not by
        /// declaration order, so the number must stay 16 to read existing data.
        /// </summary>
        [ProtoMember(16)]
        public List<PassiveSkillData> passiveSkills { get; set; }

        [ProtoMember(8)]
        public List<SolvaRexData.GameDataReference<SkillData>> battleSkills { get; set; }

        [ProtoMember(9)]
        public List<SolvaRexData.GameDataReference<ArmyUnitData>> extraArmyUnits { get; set; }

        [ProtoMember(10)]
        public SolvaRexData.GameDataReference<ArmorData> defaultArmor { get; set; }

        [ProtoMember(11)]
        public List<SolvaRexData.GameDataReference<ArmorData>> compatibleArmor { get; set; }

        [ProtoMember(12)]
        public CostData usageCost { get; set; }

        /// <summary>
        /// Evolution entries are embedded objects, unlike the skill, unit and armor lists, which
        /// hold references.
        /// </summary>
        [ProtoMember(13)]
        public List<EvolutionData> evos { get; set; }

        [ProtoMember(14)]
        public FloatInterval rentabilityInterval { get; set; }

        [ProtoMember(15)]
        public FloatInterval buildTimeInterval { get; set; }
    }

    /// <summary>
    /// Building settings with no base class and no property store; every member is an
    /// auto-property.
    /// </summary>
    [ProtoContract]
    public class BuildingAttribute
    {
        [ProtoMember(1)]
        public LootData cyclicReward { get; set; }

        [ProtoMember(2)]
        public TimeLength timeToCollect { get; set; }

        [ProtoMember(3)]
        public TimeLength buildingTime { get; set; }

        [ProtoMember(4)]
        public string description { get; set; }

        /// <summary>
        /// A plain count with no range check here, so zero or negative values are kept as set.
        /// </summary>
        [ProtoMember(5)]
        public int maxCycle { get; set; }

        [ProtoMember(6)]
        public List<string> AdditionalPrefabs { get; set; }

        [ProtoMember(7)]
        public CostData CostData { get; set; }

        [ProtoMember(8)]
        public List<ResearchValueData> techModificator { get; set; }
    }
}
