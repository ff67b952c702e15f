/*
 * Stores five float values named for offensive, defensive, buff, debuff and recovery behaviour, a
 * float interval for skills and an accuracy value, as a protobuf-serialized GameData record.
 */
using ProtoBuf;
using UnityEngine;
using Framework;
using SolvaRexData;


using Framework.Data;


namespace TheWallData.Data
{
    [ProtoContract]
    public class BattleIAData : GameData {
        [ProtoMember(1)]
        public float offensive { get; set; }
        [ProtoMember(2)]
        public float defensive { get; set; }
        [ProtoMember(3)]
        public float buff { get; set; }
        [ProtoMember(4)]
        public float debuff { get; set; }
        [ProtoMember(5)]
        public float recovery { get; set; }
        [ProtoMember(6)]
        public FloatInterval skillInterval { get; set; }
        [ProtoMember(7)]
        public float accurracy { get; set; }

	}

}
