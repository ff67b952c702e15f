/*
 * A GameData record that embeds a list of BoatMissionData under tag 1.
 */
using SolvaRexData;
using ProtoBuf;
using System.Collections.Generic;
namespace TheWallData.Data
{
    [ProtoContract]
    public class BoatMissionPool : GameData
    {
        
        /// <summary>
        /// protobuf-net writes no entries for an empty list, so a pool saved with no missions can
        /// load with this field null.
        /// </summary>
        List<BoatMissionData> _missions;
        [ProtoMember(1)]
        public List<BoatMissionData> missions
        {
            get { return _missions; }
            set { _missions = value; }
        }
    }
}
