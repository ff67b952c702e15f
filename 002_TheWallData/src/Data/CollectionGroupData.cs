/*
 * Collection group record with a reward, a list of collection lines, a name, a star minimum and a
 * final-reward flag, plus a lookup of lines by ID.
 */
using SolvaRexData;
using ProtoBuf;
using System.Collections.Generic;

namespace TheWallData.Data
{
    [ProtoContract, System.Serializable]
    public class CollectionGroupData : GameData
    {
        [ProtoMember(1)]
        public RewardData reward { get; set; }

        [ProtoMember(2)]
        public List<CollectionLineData> lines { get; set; }

		[ProtoMember(3)]
		public string name { get; set; }

		[ProtoMember(4)]
		public int minStars { get; set; }

		[ProtoMember(5)]
		public bool canCollectFinalReward { get; set; }

		/// <summary>
		/// Linear scan returning the first line whose ID equals id, so duplicate IDs resolve to the
		/// earliest; returns null when lines is null or nothing matches.
		/// </summary>
		public CollectionLineData GetDataByID(string id)
		{
			if (this.lines == null)
				return null;
			foreach (CollectionLineData line in this.lines) {
				if (line.ID == id)
					return line;
			}
			return null;
		}
    }
}
