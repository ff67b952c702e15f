/*
 * Holds a list of cost entries for protobuf serialization; the constructor starts the list empty
 * rather than null.
 */
using System.Collections.Generic;
using SolvaRexData;
using ProtoBuf;

namespace TheWallData.Data
{
	[ProtoContract]
	public class CraftingCostData : GameData
	{
		private List<CostData> _allCost;

		public CraftingCostData()
		{
			allCost = new List<CostData>();
		}

		[ProtoMember(1)]
		public List<CostData> allCost {
			get { return _allCost; }
			set { _allCost = value; }
		}
	}
}
