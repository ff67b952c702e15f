/*
 * Describes one animation step of a skill effect as a protobuf-net contract. A step has a script
 * name, a duration, a wait before the next step, start and end vectors, one custom float, an
 * animation type, a HOTween EaseType, and a sound with its volume. SkillEffectAnimationElementData
 * holds these steps in its animations list, and the list order is the order in which they are
 * stored.
 */
using SolvaRexData;
using ProtoBuf;
using Holoville.HOTween;

namespace TheWallData.Data
{
    [ProtoContract]
    public class SkillEffectAnimationData
    {
        private string m_animationScript;
        private float m_duration;
        private float m_executeNextAnimationIn;
        private Vector3Data m_initVector;
        private Vector3Data m_endVector;
        private float m_customValue1;
        private AnimationType m_animationType;
        private EaseType m_easeType;
        private string m_playSound;
        private float m_soundVolume;


        [ProtoMember(1)]
        public string animationScript
        {
            get
            {
                return this.m_animationScript;
            }
            set
            {
                this.m_animationScript = value;
            }
        }

        [ProtoMember(2)]
        public float duration
        {
            get
            {
                return this.m_duration;
            }
            set
            {
                this.m_duration = value;
            }
        }


        /// <summary>
        /// Stored separately from duration, so the wait before the next step does not have to equal
        /// this step's own length.
        /// </summary>
        [ProtoMember(3)]
        public float executeNextAnimationIn
        {
            get
            {
                return this.m_executeNextAnimationIn;
            }
            set
            {
                this.m_executeNextAnimationIn = value;
            }
        }
        /// <summary>
        /// Vector3Data is a reference type here, so initVector and endVector are null unless they
        /// are set or read from data.
        /// </summary>
        [ProtoMember(4)]
        public Vector3Data initVector
        {
            get
            {
                return this.m_initVector;
            }
            set
            {
                this.m_initVector = value;
            }
        }
        [ProtoMember(5)]
        public Vector3Data endVector
        {
            get
            {
                return this.m_endVector;
            }
            set
            {
                this.m_endVector = value;
            }
        }

        [ProtoMember(6)]
        public float customValue1
        {
            get
            {
                return this.m_customValue1;
            }
            set
            {
                this.m_customValue1 = value;
            }
        }

        [ProtoMember(7)]
        public AnimationType animationType
        {
            get
            {
                return this.m_animationType;
            }
            set
            {
                this.m_animationType = value;
            }
        }

        /// <summary>
        /// EaseType is HOTween's easing enum. protobuf-net stores enums by their numeric value, so
        /// renumbering that enum would change what saved data means.
        /// </summary>
        [ProtoMember (8)]
        public EaseType easeType
        {
            get
            {
                return this.m_easeType;
            }
            set
            {
                this.m_easeType = value;
            }
        }


        /// <summary>
        /// A plain sound name string, unlike SkillEffectData.playSound, which is a
        /// GameDataReference&lt;SoundData&gt;.
        /// </summary>
        [ProtoMember(9)]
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

        [ProtoMember(10)]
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


    }
}
