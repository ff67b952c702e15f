/*
 * Describes one visual element that a skill effect spawns, as a protobuf-net contract. An element
 * gives a Spine texture and animation or a prefab, a looping flag, a parent name, a sound with its
 * volume, a scale, a start delay and a special object type. It holds a list of
 * SkillEffectAnimationData steps and a SkillEffectData for its special object. Because
 * SkillEffectData in turn lists these elements in elementsToSpawn, data can nest effects within
 * elements within effects.
 */
using System.Collections.Generic;
using SolvaRexData;
using ProtoBuf;

namespace TheWallData.Data
{
    [ProtoContract]
    public class SkillEffectAnimationElementData
    {
        private string m_spineTextureName;
        private string m_spineAnimation;
        private string m_prefab;
        private bool m_animationIsLooping;
        private string m_parent;
        /// <summary>
        /// Stored as a plain name, while SkillEffectData refers to its sound through
        /// GameDataReference&lt;SoundData&gt;.
        /// </summary>
        private string m_playSound;
        private float m_soundVolume;
        /// <summary>
        /// Null unless assigned or read from data; nothing in this class supplies a default scale.
        /// </summary>
        private Vector3Data m_scale;
        private float m_delay;
        private SpecialObjectType m_specialObjectType;
        /// <summary>
        /// Has no initializer, so it is null when no steps were set or stored.
        /// </summary>
        private List<SkillEffectAnimationData> m_animations;
        /// <summary>
        /// Points back to SkillEffectData, whose elementsToSpawn holds more of these elements. This
        /// is what lets the data form a nested tree of effects and spawned elements.
        /// </summary>
        private SkillEffectData m_specialObjectEffect;

        [ProtoMember (1)]
        public string spineTextureName
        {
            get
            {
                return this.m_spineTextureName;
            }
            set
            {
                this.m_spineTextureName = value;
            }
        }

        [ProtoMember(2)]
        public string spineAnimation
        {
            get
            {
                return this.m_spineAnimation;
            }
            set
            {
                this.m_spineAnimation = value;
            }
        }

        [ProtoMember(3)]
        public string prefab
        {
            get
            {
                return this.m_prefab;
            }
            set
            {
                this.m_prefab = value;
            }
        }


        [ProtoMember(4)]
        public bool animationIsLooping
        {
            get
            {
                return this.m_animationIsLooping;
            }
            set
            {
                this.m_animationIsLooping = value;
            }
        }

        [ProtoMember (5)]
        public string parent
        {
            get
            {
                return this.m_parent;
            }
            set
            {
                this.m_parent = value;
            }
        }

        [ProtoMember (6)]
        public string playSound
        {
            get
            {
                return this.m_playSound;
            }
            set
            {
                this.m_playSound = value;
            }
        }

        [ProtoMember(7)]
        public float soundVolume
        {
            get
            {
                return this.m_soundVolume;
            }
            set
            {
                this.m_soundVolume = value;
            }
        }

        [ProtoMember(8)]
        public Vector3Data scale
        {
            get
            {
                return this.m_scale;
            }
            set
            {
                this.m_scale = value;
            }
        }

        [ProtoMember (9)]
        public float delay
        {
            get
            {
                return this.m_delay;
            }
            set
            {
                this.m_delay = value;
            }
        }

        /// <summary>
        /// An enum, so protobuf-net writes it as its numeric value. Reordering the members of
        /// SpecialObjectType would change how saved data is read.
        /// </summary>
        [ProtoMember (10)]
        public SpecialObjectType specialObjectType
        {
            get
            {
                return this.m_specialObjectType;
            }
            set
            {
                this.m_specialObjectType = value;
            }
        }

        [ProtoMember(11)]
        public List<SkillEffectAnimationData> animations
        {
            get
            {
                return this.m_animations;
            }
            set
            {
                this.m_animations = value;
            }
        }

        [ProtoMember(12)]
        public SkillEffectData specialObjectEffect
        {
            get
            {
                return this.m_specialObjectEffect;
            }
            set
            {
                this.m_specialObjectEffect = value;
            }
        }
     
    }
}
