/*
 * Shareable story record extending GameData, holding a title, a description and an image string.
 */
using SolvaRexData;
using ProtoBuf;

namespace TheWallData.Data
{
    [ProtoContract, System.Serializable]
    public class ShareStoryData : GameData
    {

        [ProtoMember(1)]
        public string title { get; set; }

        [ProtoMember(2)]
        public string description { get; set; }

        [ProtoMember(3)]
        public string image { get; set; }
    }
}
