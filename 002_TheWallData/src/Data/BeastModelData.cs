/*
 * Adds to the shared unit stats a reference to the beast definition, serialized under tag 1 of
 * this contract.
 */
using SolvaRexData;

namespace TheWallData.Data
{
	[ProtoBuf.ProtoContract]
	public class BeastModelData: BattleUnitModelData {

		GameDataReference<BeastData> _beast;
		[ProtoBuf.ProtoMember(1)]
		public GameDataReference<BeastData> beast
		{
			get { return _beast; }
			set { _beast = value; }
		}
	}
}
