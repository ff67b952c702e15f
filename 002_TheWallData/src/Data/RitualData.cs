/*
 * Holds a ritual's reward and its list of sacrifice entries as game data.
 */
using SolvaRexData;
using System.Collections.Generic;

namespace TheWallData.Data
{
	[ProtoBuf.ProtoContract]
	public class RitualData : GameData

	{
		/// <summary>
		/// This public field has no ProtoMember tag, so protobuf neither writes nor reads it.
		/// </summary>
		public string name;

		RewardData _reward;
		[ProtoBuf.ProtoMember(1)]
		public RewardData reward
		{
			get { return _reward; }
			set { _reward = value; }
		}

		List<SacrificeData> _sacrifices;
		[ProtoBuf.ProtoMember(2)]
		public List<SacrificeData> sacrifices
		{
			get { return _sacrifices; }
			set { _sacrifices = value; }
		}
	}
}
