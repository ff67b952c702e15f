/*
 * Wraps a list of UnlockQuestEventData entries, each carrying a float weight, as one serializable
 * GameData pool. The list is null until it is assigned.
 */
using System.Collections.Generic;
using SolvaRexData;
using ProtoBuf;
using TheWallData.Data;

namespace TheWallData.Data
{
	[ProtoContract]
	public class QuestRandomPoolData : GameData
	{
		private List<UnlockQuestEventData> _allQuest;
		
		[ProtoMember(1)]
		public List<UnlockQuestEventData> allQuest {
			get { return _allQuest; }
			set { _allQuest = value; }
		}
	};
}
