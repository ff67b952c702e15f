/*
 * Describes a cinematic as a list of actions, each naming a target object and carrying a list of
 * animation data, a script string and a float executeNextActionIn value, all stored as
 * protobuf-net members.
 */
using SolvaRexData;
using ProtoBuf;
using System.Collections.Generic;
using UnityEngine;

namespace TheWallData.Data
{
    /// <summary>
    /// Container class with all cinematic actions
    /// </summary>
    [ProtoContract, System.Serializable]
    public class CinematicData
    {
        [ProtoMember(1)]
        public List<CinematicActionData> actions { get; set; }
    }

    [ProtoContract, System.Serializable]
    public class CinematicActionData
    {
        [ProtoMember(1)]
        public string objectName { get; set; }

        [ProtoMember(2)]
        public List<GameAnimationData> animations { get; set; }

        [ProtoMember(3)]
        public string actionScript { get; set; }

        [ProtoMember(4)]
        public float executeNextActionIn { get; set; }
    }
}
