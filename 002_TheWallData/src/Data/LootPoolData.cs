/*
 * Groups a list of loot entries with a pool name and a default mystery card prefab name, stored as
 * game data under protobuf tags 1 to 3.
 */
using SolvaRexData;
using System.Collections.Generic;

namespace TheWallData.Data
{
	[ProtoBuf.ProtoContract]
	public class LootPoolData : GameData
	{

		List<LootData> _poolLoot;
		[ProtoBuf.ProtoMember(1)]
		public List<LootData> poolLoot
		{
			get { return _poolLoot; }
			set { _poolLoot = value; }
		}

		string _name;
		[ProtoBuf.ProtoMember(2)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		
		string _defaultMysteryCardPrefab;
		[ProtoBuf.ProtoMember(3)]
		public string defaultMysteryCardPrefab
		{
			get { return _defaultMysteryCardPrefab; }
			set { _defaultMysteryCardPrefab = value; }
		}
		
	}

	
}
