/*
 * Groups battle sequences under a name for protobuf serialization and finds one sequence by ID.
 */
using System.Collections.Generic;
using SolvaRexData;
using ProtoBuf;

namespace TheWallData.Data
{
	[ProtoContract]
	public class DungeonGroup : GameData
	{

		private string _name;
		private List<BattleSequenceData> _dungeons;

		[ProtoMember(1)]
		public string name {
			get {
				return _name;
			}
			set {
				_name = value;
			}
		}

		[ProtoMember(2)]
		public List<BattleSequenceData> dungeons {
			get {
				return _dungeons;
			}
			set {
				_dungeons = value;
			}
		}

		/// <summary>
		/// Walks the list by index and returns the first sequence with a matching ID. Returns null
		/// when dungeons is null or nothing matches.
		/// </summary>
		public BattleSequenceData GetSequenceById (string id)
		{
			if (dungeons == null)
				return null;
			for (int i = 0; i < dungeons.Count; i++) {	
				if (dungeons [i].ID == id)
					return dungeons [i];
			}
			return null;
		}
	}
}
