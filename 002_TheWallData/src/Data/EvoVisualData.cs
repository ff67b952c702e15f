/*
 * Pairs an IntInterval of evo levels with a VisualDefinitionData value, as a protobuf-net message
 * that is not itself a GameData record.
 */
using ProtoBuf;
namespace TheWallData.Data
{
    [ProtoContract]
    public class EvoVisualData
    {
        private IntInterval _evoLevels;
        private VisualDefinitionData _visualDefinition;

        [ProtoMember(1)]
        public IntInterval evoLevels
        {
            get { return _evoLevels; }
            set { _evoLevels = value; }
        }
        [ProtoMember(2)]
        public VisualDefinitionData visualDefinition
        {
            get { return _visualDefinition; }
            set { _visualDefinition = value; }
        }
    }
}
