/*
 * Holds one skill effect as a protobuf-net contract. The data covers an action type with a min/max
 * interval, a decay table, explosion radius, power and target, effect length, a repeat count,
 * timing values, a sound reference, elements to spawn, a target definition and an optional script
 * text. RunActionScript compiles that text into a RalneTorProgram on its first call, caches it in
 * _actionScript and calls the script's runScript function. GetInterpolatedActionValue and
 * GetRandomActionValue both reduce actionInterval to one number, so actionInterval must be set
 * before either is called.
 */
using UnityEngine;
using SolvaRexData;
using RalneTor;
using System;
using System.Collections.Generic;
using ProtoBuf;
using Framework.Data;

namespace TheWallData.Data
{
    [ProtoContract]
    public class SkillEffectData
    {
        /// <summary>
        /// Has no ProtoMember tag, so it is never serialized. After loading it starts null and is
        /// built from actionScript on the first RunActionScript call, then reused on later calls.
        /// </summary>
        private RalneTorProgram _actionScript;
        private ActionType m_actionType;
        private FloatInterval m_actionInterval;
        private DecayData m_decayTable;
        private float m_explosionRadius;
        private float m_explosionPower;
        private ExplosionTarget m_explosionTarget;
        private float m_effectLength;
        private int m_repeat;
        private string m_actionScript;
        private GameDataReference<SoundData> m_playSound;
        private float m_soundVolume;
        private float m_duration;
        private float m_delay;
        private float m_pauseBetweenEffect;
        private bool m_displayVisualOnAllTargets;
        /// <summary>
        /// Lists the SkillEffectAnimationElementData to spawn, and each element can carry its own
        /// SkillEffectData. That is how nested effects are expressed.
        /// </summary>
        private List<SkillEffectAnimationElementData> m_elementsToSpawn;
        private BattleTargetDefinition m_targetDefinition;


        [ProtoMember(1)]
        public ActionType actionType
        {
            get
            {
                return this.m_actionType;
            }
            set
            {
                this.m_actionType = value;
            }
        }

        [ProtoMember(2)]
        public FloatInterval actionInterval
        {
            get
            {
                return this.m_actionInterval;
            }
            set
            {
                this.m_actionInterval = value;
            }
        }

        [ProtoMember(3)]
        public DecayData decayTable
        {
            get
            {
                return this.m_decayTable;
            }
            set
            {
                this.m_decayTable = value;
            }
        }

        [ProtoMember(4)]
        public float explosionRadius
        {
            get
            {
                return this.m_explosionRadius;
            }
            set
            {
                this.m_explosionRadius = value;
            }
        }

        [ProtoMember(5)]
        public float explosionPower
        {
            get
            {
                return this.m_explosionPower;
            }
            set
            {
                this.m_explosionPower = value;
            }
        }

        [ProtoMember(6)]
        public ExplosionTarget explosionTarget
        {
            get
            {
                return this.m_explosionTarget;
            }
            set
            {
                this.m_explosionTarget = value;
            }
        }


        [ProtoMember(7)]
        public float effectLength
        {
            get
            {
                return this.m_effectLength;
            }
            set
            {
                this.m_effectLength = value;
            }
        }


        /// <summary>
        /// Uses tag 17 although it is declared between the tag 7 and tag 8 members. The tags, not
        /// the declaration order, decide the stored layout.
        /// </summary>
        [ProtoMember(17)]
        public int repeat
        {
            get
            {
                return this.m_repeat;
            }
            set
            {
                this.m_repeat = value;
            }
        }


        /// <summary>
        /// Script source that RunActionScript compiles. A null or empty value makes RunActionScript
        /// return without doing anything.
        /// </summary>
        [ProtoMember(8)]
        public string actionScript
        {
            get
            {
                return this.m_actionScript;
            }
            set
            {
                this.m_actionScript = value;
            }
        }

        /// <summary>
        /// Refers to a SoundData through GameDataReference rather than storing a sound name string
        /// as the animation classes do.
        /// </summary>
        [ProtoMember(9)]
        public GameDataReference<SoundData> playSound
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

        [ProtoMember(11)]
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

        [ProtoMember(12)]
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

        [ProtoMember(13)]
        public float pauseBetweenEffect
        {
            get
            {
                return this.m_pauseBetweenEffect;
            }
            set
            {
                this.m_pauseBetweenEffect = value;
            }
        }

        [ProtoMember(14)]
        public bool displayVisualOnAllTargets
        {
            get
            {
                return this.m_displayVisualOnAllTargets;
            }
            set
            {
                this.m_displayVisualOnAllTargets = value;
            }
        }


        [ProtoMember (15)]
        public List<SkillEffectAnimationElementData> elementsToSpawn
        {
            get
            {
                return this.m_elementsToSpawn;
            }
            set
            {
                this.m_elementsToSpawn = value;
            }
        }

        [ProtoMember(16)]
        public BattleTargetDefinition targetDefinition
        {
            get
            {
                return this.m_targetDefinition;
            }
            set
            {
                this.m_targetDefinition = value;
            }
        }

        //----------------------------------------------------------------------------------------	
        public void RunActionScript()
        {
            // A null or empty script skips both compilation and the call.
            if (!string.IsNullOrEmpty(actionScript))
            {
                // Compiles only when no program is cached yet, so the cost of building it is paid
                // once per instance.
                if (_actionScript == null)
                    _actionScript = new RalneTorProgram(actionScript);
                // Looks runScript up by name on every call and passes it an empty argument array,
                // so the script is expected to define runScript with no parameters.
                var scriptFunction = _actionScript.GetFunction("runScript");
                scriptFunction.CallFunction(new object[0]);
            }
        }

        //----------------------------------------------------------------------------------------
        public int GetInterpolatedActionValue()
        {
            // The cast applies to the sum, and the result is then halved by integer division, so
            // an odd total loses its half. For example, min 3 and max 6 give 9 / 2 = 4.
            return (int)(actionInterval.min + actionInterval.max) / 2;
        }

        //----------------------------------------------------------------------------------------
        public float GetRandomActionValue()
        {
            // Fully qualified because both System and UnityEngine are imported and each has a
            // Random class, which would make a bare Random ambiguous. Each call can return a
            // different value.
            return UnityEngine.Random.Range(actionInterval.min, actionInterval.max);
        }
    }
}
