/*
 * Citizen record extending GameData that combines a visual definition, a basic definition and a
 * reference typed to ShareStoryData.
 */
using SolvaRexData;
using ProtoBuf;

namespace TheWallData.Data
{
    [ProtoContract, System.Serializable]
    public class CitizenData : GameData
    {
        [ProtoMember(1)]
        public VisualDefinitionData visualData { get; set; }

        [ProtoMember(2)]
        public BasicDefinitionData definition { get; set; }

        [ProtoMember(3)]
        public GameDataReference<ShareStoryData> storyData { get; set; }
    }
}
