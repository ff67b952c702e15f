/*
 * Collection item record that can point to a hero, a beast and a legion through typed references,
 * lists the gacha and city records it is found in, and carries a custom hunt advice string, all as
 * protobuf-net members.
 */
using SolvaRexData;
using ProtoBuf;
using System.Collections.Generic;
using TheWallData.Data;

/**
 *	Data definitions for collection items
 * 
**/

namespace TheWallData.Data
{
    [ProtoContract, System.Serializable]
    public class CollectionItemData : GameData
    {

		[ProtoMember(1)]
		public GameDataReference<HeroData> hero { get; set; }

		[ProtoMember(2)]
		public GameDataReference<BeastData> beast { get; set; }

		[ProtoMember(3)]
		public GameDataReference<LegionData> legion { get; set; }

		[ProtoMember(4)]
		public List<GameDataReference<GachaData>> foundInGacha { get; set; }

		[ProtoMember(5)]
		public List<GameDataReference<CityData>> foundInCity { get; set; }

		[ProtoMember(6)]
		public string customHuntAdvice { get; set; }
    }
}
