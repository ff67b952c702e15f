/*
 * One gift entry as a protobuf-net message: an interface reference, an integer weight and a
 * RewardData reward under tags 1 to 3. It does not derive from GameData and is stored embedded in
 * WheelGiftPoolData.gifts.
 */
using TheWallData.Data;
using ProtoBuf;
namespace GameScripts
{
    [ProtoContract]
    public class WheelGiftData
    {
        private string _interfaceReference;
        private int _weight;
        private RewardData _reward;

        [ProtoMember(1)]
        public string interfaceReference
        {
            get { return _interfaceReference; }
            set { _interfaceReference = value; }
        }
        [ProtoMember(2)]
        public int weight
        {
            get { return _weight; }
            set { _weight = value; }
        }
        [ProtoMember(3)]
        public RewardData reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
    }
}
