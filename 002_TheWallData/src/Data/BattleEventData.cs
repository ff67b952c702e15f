/*
 * Describes a battle event: a behaviour kind with free-form vector, number and string parameters,
 * a Spine animation with looping, time scale and durations, a sound with its volume, a skill
 * effect, and lists of cinematic actions and projectiles.
 */
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;
using Framework;
using Framework.Data;
using SolvaRexData;


namespace TheWallData.Data
{
    #region BattleEvent Data


    [ProtoContract]
    public class BattleEventData {
        [ProtoMember(1)]
        public BattleEventBehavior behaviour { get; set; }
        [ProtoMember(2)]
        public Vector3Data customVector { get; set; }
        [ProtoMember(3)]
        public float customValue { get; set; }
        [ProtoMember(4)]
        public string spineAnimation { get; set; }
        [ProtoMember(5)]
        public bool spineAnimationIsLooping { get; set; }
        [ProtoMember(6)]
        public float timeScale { get; set; }
        [ProtoMember(7)]
        public float animationDuration { get; set; }
        /// <summary>
        /// animationDuration and duration are separate fields, so an event's length need not match
        /// its animation's length.
        /// </summary>
        [ProtoMember(8)]
        public float duration { get; set; }
        [ProtoMember(9)]
        public string customString { get; set; }
        [ProtoMember(10)]
        public GameDataReference<SoundData> playSound { get; set; }
        [ProtoMember(11)]
        public float soundVolume { get; set; }
        [ProtoMember(12)]
        public SkillEffectData effectData { get; set; }
        [ProtoMember(13)]
        public List<CinematicActionData> cinematicData { get; set; }
        [ProtoMember(14)]
        public List<ProjectileData> projectiles { get; set; }
    }

    #endregion

}
