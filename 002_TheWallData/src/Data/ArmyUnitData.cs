/*
 * Defines the serialized data for army units. ArmyUnitData bundles a unit's definition with battle
 * and sound data, while its skills, death skills and compatible armor are lists of
 * GameDataReference entries. The definition is a protobuf-net inheritance chain:
 * BasicDefinitionData holds naming, visuals, description, restrictions, gender and age group, and
 * ArmyUnitDefinitionData adds race, class, elements, rarity, build time and progression. Hero,
 * beast and legion subtypes are told apart on the wire by their ProtoInclude tags.
 */
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;
using Framework;
using Framework.Data;
using SolvaRexData;

namespace TheWallData.Data
{
    #region ArmyUnit Generic Data

    [ProtoContract]
    public class ArmyUnitData : GameData {
        [ProtoMember(1)]
        public ArmyUnitDefinitionData definition { get; set; }
        [ProtoMember(2)]
        public BattleDefinitionData battleDefinition { get; set; }
        [ProtoMember(3)]
        public SoundDefinitionData soundDefinition { get; set; }
        [ProtoMember(4)]
        public List<GameDataReference<SkillData>> skills { get; set; }
        [ProtoMember(5)]
        public List<GameDataReference<SkillData>> deathSkills { get; set; }
        [ProtoMember(6)]
        public List<GameDataReference<ArmorData>> compatibleArmor { get; set; }
        }

    /// <summary>
    /// Tag 100 shares the number space with this class's own member tags 1 to 8, so any new field
    /// here needs a tag other than 100.
    /// </summary>
    [ProtoContract]
    [ProtoInclude(100, typeof(ArmyUnitDefinitionData))]
    public class BasicDefinitionData {

        [ProtoMember(1)]
        public string name { get; set; }
        [ProtoMember(2)]
        public string surName { get; set; }
		[ProtoMember(3)]
		public VisualDefinitionData visualData { get; set; }
        /// <summary>
        /// Declaration order has no effect on the wire format and only the tag counts, so this
        /// field keeps tag 8 despite sitting between tags 3 and 4.
        /// </summary>
        [ProtoMember(8)]
        public List<EvoVisualData> evoVisualData { get; set; }
        [ProtoMember(4)]
        public string description { get; set; }
        [ProtoMember(5)]
        public List<PredicateData> restrictions { get; set; }
        [ProtoMember(6)]
        public UnitGenders gender { get; set; }
        [ProtoMember(7)]
        public AgeGroup ageGroup { get; set; }
    }


    /// <summary>
    /// Subclass tags 1 to 9 restart from 1; with protobuf-net inheritance this works because the
    /// base type declares this subtype through ProtoInclude, as this one declares its own.
    /// </summary>
    [ProtoContract]
    [ProtoInclude(200, typeof(HeroDefinitionData))]
    [ProtoInclude(300, typeof(BeastDefinitionData))]
    [ProtoInclude(400, typeof(LegionDefinitionData))]
    public class ArmyUnitDefinitionData : BasicDefinitionData {

        [ProtoMember(1)]
        public Races race { get; set; }
        [ProtoMember(2)]
        public UnitClasses unitClass { get; set; }
        [ProtoMember(3)]
        public UnitElements element { get; set; }
        [ProtoMember(4)]
        public UnitElements element2 { get; set; }
        [ProtoMember(5)]
        public GameDataReference<XpTableData> xpData { get; set; }
        [ProtoMember(6)]
        public int rarity { get; set; }
        [ProtoMember(7)]
        public TimeLength buildTime { get; set; }
        [ProtoMember(8)]
        public string customClassName { get; set; }
        [ProtoMember(9)]
        public GameDataReference<ShareStoryData> storyData { get; set; }
    }

    #endregion

    #region ArmyUnit Hero Data

    /// <summary>
    /// Has no fields of its own, yet a message under tag 200 still deserializes to this type, so
    /// code can test a definition's runtime type to find heroes.
    /// </summary>
    [ProtoContract]
    public class HeroDefinitionData : ArmyUnitDefinitionData {

    }

    #endregion

    #region ArmyUnit Beast Data

    [ProtoContract]
    public class BeastDefinitionData : ArmyUnitDefinitionData {
        /// <summary>
        /// Tag 1 here lives in the beast's own subtype message, so it does not clash with race,
        /// which also uses tag 1 in the parent class.
        /// </summary>
        [ProtoMember(1)]
        public float flyingHeight { get; set; }
    }

    #endregion

    #region ArmyUnit Legion Data

    [ProtoContract]
    public class LegionDefinitionData : ArmyUnitDefinitionData {

        [ProtoMember(1)]
        public LegionFormationType formationType { get; set; }
    }

    #endregion
    

}
