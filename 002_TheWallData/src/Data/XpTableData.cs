/*
 * Protobuf record holding a list of level entries in order; the list is null until set.
 */
using System.Collections.Generic;
using SolvaRexData;
using ProtoBuf;

namespace TheWallData.Data
{
	[ProtoContract]
	public class XpTableData : GameData
	{
		private List<LevelData> _levels;

		[ProtoMember(1)]
		public List<LevelData> levels {
			get { return _levels; }
			set { _levels = value; }
		}
	}
}
