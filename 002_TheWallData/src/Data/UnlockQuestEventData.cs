/*
 * Describes one quest unlock for protobuf-net: a GameDataReference to a QuestData, a start time, a
 * TimeLength fire delay and a float weight. QuestRandomPoolData collects these entries in its
 * allQuest list.
 */
using SolvaRexData;
using ProtoBuf;

namespace TheWallData.Data
{
	[ProtoContract]
	public class UnlockQuestEventData
	{
		private GameDataReference<QuestData> _questToUnlock;
		private TimeData _startDate;
		private TimeLength _fireDelay;
		private float _weight;
	
		[ProtoMember(1)]
		public GameDataReference<QuestData> questToUnlock {
			get { return _questToUnlock; }
			set { _questToUnlock = value; }
		}

		[ProtoMember(2)]
		public TimeData startDate {
			get { return _startDate; }
			set { _startDate = value; }
		}

		[ProtoMember(3)]
		public TimeLength fireDelay {
			get { return _fireDelay; }
			set { _fireDelay = value; }
		}

		[ProtoMember(4)]
		public float weight {
			get { return _weight; }
			set { _weight = value; }
		}
	};
}
