/*
 * Groups sound settings as a protobuf-net contract. Hurt and dead sounds are stored as plain name
 * strings (tags 1 and 2), and hurt, attack and roar are stored as GameDataReference<SoundData>
 * entries (tags 3 to 5). No member is derived from another; each is read and written on its own.
 */
using UnityEngine;
using SolvaRexData;
using ProtoBuf;
using Framework.Data;

namespace TheWallData.Data
{
    [ProtoContract]
    public class SoundDefinitionData
    {
        /// <summary>
        /// hurtSound and the hurt reference below cover a similar sound with different types.
        /// Setting one does not change the other.
        /// </summary>
        private string m_hurtSound;
        private string m_deadSound;
        /// <summary>
        /// These three references have no default, so they are null unless set or filled from data.
        /// </summary>
        private GameDataReference<SoundData> m_hurt;
        private GameDataReference<SoundData> m_attack;
        private GameDataReference<SoundData> m_roar;


        [ProtoMember(1)]
        public string hurtSound
        {
            get
            {
                return this.m_hurtSound;
            }
            set
            {
                this.m_hurtSound = value;
            }
        }


        [ProtoMember(2)]
        public string deadSound
        {
            get
            {
                return this.m_deadSound;
            }
            set
            {
                this.m_deadSound = value;
            }
        }


        [ProtoMember(3)]
        public GameDataReference<SoundData> hurt
        {
            get
            {
                return this.m_hurt;
            }
            set
            {
                this.m_hurt = value;
            }
        }

        [ProtoMember(4)]
        public GameDataReference<SoundData> attack
        {
            get
            {
                return this.m_attack;
            }
            set
            {
                this.m_attack = value;
            }
        }


        [ProtoMember(5)]
        public GameDataReference<SoundData> roar
        {
            get
            {
                return this.m_roar;
            }
            set
            {
                this.m_roar = value;
            }
        }
    }
}
