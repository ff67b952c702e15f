/*
 * Describes one boat mission as a protobuf-net message: a title and description, an interface
 * reference, a duration, a LootData reward, minStars and minPow values and a cost. It does not
 * derive from GameData; BoatMissionPool holds these in its missions list, so they are serialized
 * inside that pool. Each public property wraps a private field and carries the tag that identifies
 * it on the wire.
 */
using ProtoBuf;
namespace TheWallData.Data
{
    [ProtoContract]
    public class BoatMissionData
    {
        string _title;
        string _description;
        string _interfaceReference;
        TimeLength _duration;
        LootData _reward;
        int _minStars;
        int _minPow;
        CostData _cost;


        /// <summary>
        /// title uses tag 8 although it is declared first; protobuf-net matches fields by tag, not
        /// by declaration order, so tags 1 to 8 must keep their numbers for stored missions to load
        /// into the right properties.
        /// </summary>
        [ProtoMember(8)]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
        [ProtoMember(1)]
        public string description
        {
            get { return _description; }
            set { _description = value; }
        }
        [ProtoMember(2)]
        public string interfaceReference
        {
            get { return _interfaceReference; }
            set { _interfaceReference = value; }
        }

        [ProtoMember(3)]
        public TimeLength duration
        {
            get { return _duration; }
            set { _duration = value; }
        }
        [ProtoMember(4)]
        public LootData reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        [ProtoMember(5)]
        public int minStars
        {
            get { return _minStars; }
            set { _minStars = value; }
        }
        [ProtoMember(6)]
        public int minPow
        {
            get { return _minPow; }
            set { _minPow = value; }
        }
        [ProtoMember(7)]
        public CostData cost
        {
            get { return _cost; }
            set { _cost = value; }
        }
    }
}
