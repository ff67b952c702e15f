/*
 * Adds to the shared unit stats a reference to the hero definition, serialized under tag 1 of this
 * contract.
 */
using SolvaRexData;

namespace TheWallData.Data
{
	[ProtoBuf.ProtoContract]
	public class HeroModelData: BattleUnitModelData {

		GameDataReference<HeroData> _hero;
		[ProtoBuf.ProtoMember(1)]
		public GameDataReference<HeroData> hero
		{
			get { return _hero; }
			set { _hero = value; }
		}
	}
}
