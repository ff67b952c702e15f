/*
 * Groups several CinematicData entries into one serializable list under protobuf tag 1.
 */
using SolvaRexData;
using ProtoBuf;
using System.Collections.Generic;
using UnityEngine;

namespace TheWallData.Data
{
    [ProtoContract, System.Serializable]
    public class CinematicSequenceData  
    {
        [ProtoMember(1)]
        public List<CinematicData> cinematicDatas { get; set; }
    }
}
