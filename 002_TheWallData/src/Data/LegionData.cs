/*
 * Holds one legion's configuration as a protobuf-net contract derived from GameData. Each value
 * sits in a private field behind a public property tagged with a ProtoMember number, and the
 * properties only store and return that field. There is no constructor or other logic, so lists
 * and other reference members stay null and numeric members stay 0 until they are assigned or read
 * from serialized data. The tag numbers, not the order of declaration, decide how stored data maps
 * onto members.
 */
using System.Collections.Generic;
using ModifierClient.RPGDataSerializer;
using Framework.Data;
using Framework.Collections;
using Framework;
using ProtoBuf;
using SolvaRexData;
using DataAccess;
using AssetsLoader;
using TheWallData;
using GameScripts;

namespace TheWallData.Data
{
    [ProtoContract]
    public class LegionData : GameData
    {
                                #region Serialized data

		#region Serialized data (definition)
        private LegionDefinitionData m_definition;

        /// <summary>
        /// Tag numbers here run out of declaration order: passiveSkills uses 12 and soundDefinition
        /// uses 10. Changing or reusing a tag would make previously serialized legions load into
        /// the wrong member.
        /// </summary>
        [ProtoMember(1)]
        public LegionDefinitionData definition
        {
            get { return m_definition; }
            set { m_definition = value; }
        }
		#endregion
		
        /// <summary>
        /// This list holds GameDataReference wrappers around SkillData, not SkillData values
        /// themselves. The same holds for the other GameDataReference lists below.
        /// </summary>
        private List<GameDataReference<SkillData>> m_synergyPool;

        [ProtoMember(2)]
        public List<GameDataReference<SkillData>> synergyPool
        {
            get { return m_synergyPool; }
            set { m_synergyPool = value; }
        }

        private List<PassiveSkillData> m_passiveSkills;

        [ProtoMember(12)]
        public List<PassiveSkillData> passiveSkills
        {
            get { return m_passiveSkills; }
            set { m_passiveSkills = value; }
        }

        private List<GameDataReference<ArmyUnitData>> m_extraArmyUnits;

        [ProtoMember(3)]
        public List<GameDataReference<ArmyUnitData>> extraArmyUnits
        {
            get { return m_extraArmyUnits; }
            set { m_extraArmyUnits = value; }
        }

        private CostData m_usageCost;
        
        [ProtoMember(4)]
        public CostData usageCost
        {
            get { return m_usageCost; }
            set { m_usageCost = value; }
        }

        private SoundDefinitionData m_soundDefinition;

        [ProtoMember(10)]
        public SoundDefinitionData soundDefinition
        {
            get { return m_soundDefinition; }
            set { m_soundDefinition = value; }
        }

        private string m_introSound;

        [ProtoMember(5)]
        public string introSound
        {
            get { return m_introSound; }
            set { m_introSound = value; }
        }

        /// <summary>
        /// The setter is a plain float assignment with no range check, so any value, negative ones
        /// included, is stored as given.
        /// </summary>
        private float m_introSoundVolume;

        [ProtoMember(6)]
        public float introSoundVolume
        {
            get { return m_introSoundVolume; }
            set { m_introSoundVolume = value; }
        }

        private List<EvolutionData> m_evos;

        [ProtoMember(7)]
        public List<EvolutionData> evos
        {
            get { return m_evos; }
            set { m_evos = value; }
        }

        private List<GameDataReference<ArmorData>> m_compatibleArmor;

        [ProtoMember(8)]
        public List<GameDataReference<ArmorData>> compatibleArmor
        {
            get { return m_compatibleArmor; }
            set { m_compatibleArmor = value; }
        }

        private FloatInterval m_rentabilityInterval;
		
        [ProtoMember(9)]
        public FloatInterval rentabilityInterval
        {
            get { return m_rentabilityInterval; }
            set { m_rentabilityInterval = value; }
        }
		
        private FloatInterval m_buildTimeInterval;

        [ProtoMember(11)]
        public FloatInterval buildTimeInterval
        {
            get { return m_buildTimeInterval; }
            set { m_buildTimeInterval = value; }
        }
		
        /// <summary>
        /// actionIV and hpIV are two independent floats with tags 13 and 14, the highest in this
        /// class. A new member needs a tag not already taken here, such as 15.
        /// </summary>
        private float m_actionIV;

        [ProtoMember(13)]
        public float actionIV
        {
            get { return m_actionIV; }
            set { m_actionIV = value; }
        }

        private float m_hpIV;

        [ProtoMember(14)]
        public float hpIV
        {
            get { return m_hpIV; }
            set { m_hpIV = value; }
        }
        #endregion
    }
}
