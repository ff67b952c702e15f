/*
 * Pairs an integer rarity with a CostData as a protobuf-net contract. Both are stored as given in
 * private fields, and cost stays null until it is set.
 */
using Framework.Data;
using Framework.Collections;
using Framework;
using ModifierClient.RPGDataSerializer;
using ProtoBuf;

namespace TheWallData.Data
{
    [ProtoContract]
    public class ObtainConditionData
    {
		private int m_rarity;
		
        [ProtoMember(1)]
        public int rarity
        {
            get { return m_rarity; }
            set { m_rarity = value; }
        }
		
		private CostData m_cost;
		
        [ProtoMember(2)]
        public CostData cost
        {
            get { return m_cost; }
            set { m_cost = value; }
        }
    }
}
