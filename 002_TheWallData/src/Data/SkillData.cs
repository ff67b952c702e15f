/*
 * Defines skill configuration as protobuf-net contracts. SkillData holds a skill's definition, its
 * targeting, a list of battle events, orb texture and atlas names, cooldown, cost, AI hints,
 * element, weight and two description lines, each behind a plain get/set property that carries a
 * ProtoMember tag. SkillDataReference inherits all of that and adds a string skillID. The
 * properties neither check nor copy what they are given, so a list or nested object read from them
 * is the same instance that was assigned, and changes made through it show up in the skill.
 */
using System.Collections.Generic;
using SolvaRexData;
using ProtoBuf;

namespace TheWallData.Data
{
    /// <summary>
    /// Members are serialized by their tag number, not their name or position. The tags here are
    /// not in declaration order: orbAtlasName is 11, weight 12, descriptionLine1 and
    /// descriptionLine2 are 13 and 14, and element is 15. A new member needs a tag not yet used in
    /// this class, and an existing member must keep its number or data written earlier will not
    /// read back into it.
    /// </summary>
    [ProtoContract]
    public class SkillData:GameData
    {
        private BasicDefinitionData m_definition;        
        private BattleTargetDefinition m_targetDefintion;
        /// <summary>
        /// Has no initializer, so it stays null until it is set through eventList or filled from
        /// serialized data. Callers that loop over it need to handle null.
        /// </summary>
        private List<BattleEventData> m_eventList;
        private string m_orbTextureName;
        private string m_orbSymbolTextureName;        
        private string m_orbAtlasName;
        private float m_coolDown;
        /// <summary>
        /// A reference type with no default, so cost is null unless assigned or read from data.
        /// </summary>
        private CostData m_cost;
        private AISkillGoal m_AIGoal;
        private AISkillZone m_AIZone;
        private AISkillPower m_AISkillPower;        
        private UnitElements m_element;        
        private float m_weight;        
        private string m_descriptionLine1;
        private string m_descriptionLine2;

        [ProtoMember(1)]
        public BasicDefinitionData definition
        {
            get
            {
                return this.m_definition;
            }
            set
            {
                this.m_definition = value;
            }
        }

        [ProtoMember(2)]
        public BattleTargetDefinition targetDefintion
        {
            get
            {
                return this.m_targetDefintion;
            }
            set
            {
                this.m_targetDefintion = value;
            }
        }

        [ProtoMember(3)]
        public List<BattleEventData> eventList
        {
            get
            {
                return this.m_eventList;
            }
            set
            {
                this.m_eventList = value;
            }
        }

        [ProtoMember(4)]
        public string orbTextureName
        {
            get
            {
                return this.m_orbTextureName;
            }
            set
            {
                this.m_orbTextureName = value;
            }
        }

        [ProtoMember(5)]
        public string orbSymbolTextureName
        {
            get
            {
                return this.m_orbSymbolTextureName;
            }
            set
            {
                this.m_orbSymbolTextureName = value;
            }
        }

        /// <summary>
        /// Uses tag 11 although it is declared among the tag 4 and 5 orb fields. The tag alone ties
        /// it to stored data, so reordering these declarations is harmless.
        /// </summary>
        [ProtoMember(11)]
        public string orbAtlasName
        {
            get
            {
                return this.m_orbAtlasName;
            }
            set
            {
                this.m_orbAtlasName = value;
            }
        }

        [ProtoMember(6)]
        public float coolDown
        {
            get
            {
                return this.m_coolDown;
            }
            set
            {
                this.m_coolDown = value;
            }
        }


        [ProtoMember(7)]
        public CostData cost
        {
            get
            {
                return this.m_cost;
            }
            set
            {
                this.m_cost = value;
            }
        }


        [ProtoMember(8)]
        public AISkillGoal AIGoal
        {
            get
            {
                return this.m_AIGoal;
            }
            set
            {
                this.m_AIGoal = value;
            }
        }


        [ProtoMember(9)]
        public AISkillZone AIZone
        {
            get
            {
                return this.m_AIZone;
            }
            set
            {
                this.m_AIZone = value;
            }
        }


        [ProtoMember(10)]
        public AISkillPower AISkillPower
        {
            get
            {
                return this.m_AISkillPower;
            }
            set
            {
                this.m_AISkillPower = value;
            }
        }

        /// <summary>
        /// Uses tag 15 and is declared before weight (12). It has the highest tag in the class,
        /// which is worth checking before choosing a tag for a new member.
        /// </summary>
        [ProtoMember(15)]
        public UnitElements element
        {
            get
            {
                return this.m_element;
            }
            set
            {
                this.m_element = value;
            }
        }

        [ProtoMember(12)]
        public float weight
        {
            get
            {
                return this.m_weight;
            }
            set
            {
                this.m_weight = value;
            }
        }

        [ProtoMember(13)]
        public string descriptionLine1
        {
            get
            {
                return this.m_descriptionLine1;
            }
            set
            {
                this.m_descriptionLine1 = value;
            }
        }

        [ProtoMember(14)]
        public string descriptionLine2
        {
            get
            {
                return this.m_descriptionLine2;
            }
            set
            {
                this.m_descriptionLine2 = value;
            }
        }
    }

    /// <summary>
    /// Inherits every SkillData property unchanged and adds only the skillID string below.
    /// </summary>
    [ProtoContract]
    public class SkillDataReference:SkillData
    {
        private string m_skillID;

        /// <summary>
        /// Tag 1 is also the tag of definition in SkillData, so changing either tag affects how the
        /// two share numbering in stored data.
        /// </summary>
        [ProtoMember(1)]
        public string skillID
        {
            get
            {
                return this.m_skillID;
            }
            set
            {
                this.m_skillID = value;
            }
        }

    }
}
