/*
 * Lists what a sacrifice takes through three references, to a legion, a beast and a hero
 * definition, each under its own tag.
 */
using SolvaRexData;

namespace TheWallData.Data
{
	[ProtoBuf.ProtoContract]
	public class SacrificeData : GameData
	{

		/// <summary>
		/// The three references are independent, and nothing here requires or limits how many are
		/// set.
		/// </summary>
		GameDataReference<LegionData> _legion;
		[ProtoBuf.ProtoMember(1)]
		public GameDataReference<LegionData> legion
		{
			get { return _legion; }
			set { _legion = value; }
		}

		GameDataReference<BeastData> _beast;
		[ProtoBuf.ProtoMember(2)]
		public GameDataReference<BeastData> beast
		{
			get { return _beast; }
			set { _beast = value; }
		}

		GameDataReference<HeroData> _hero;
		[ProtoBuf.ProtoMember(3)]
		public GameDataReference<HeroData> hero
		{
			get { return _hero; }
			set { _hero = value; }
		}
	}
}
