/*
 * Adds to the shared unit stats a reference to the legion definition, serialized under tag 1 of
 * this contract.
 */
using SolvaRexData;

namespace TheWallData.Data
{
	[ProtoBuf.ProtoContract]
	public class LegionModelData : BattleUnitModelData
	{
		
		GameDataReference<LegionData> _legion;
		[ProtoBuf.ProtoMember(1)]
		public GameDataReference<LegionData> legion
		{
			get { return _legion; }
			set { _legion = value; }
		}
	}
}
