/*
 * Groups research items under a tech group, with a lock level, references to further groups and a
 * lookup of an item by ID.
 */
using System.Collections.Generic;
using SolvaRexData;
using ProtoBuf;

namespace TheWallData.Data
{
	[ProtoContract]
	public class ResearchGroupData : GameData
	{
		/// <summary>
		/// Public field with no ProtoMember attribute, so protobuf-net neither writes nor reads it.
		/// </summary>
		public int minEvoRequirement;
		private List<ResearchItemData> _researches;
		private TechGroup _techGroup;
		private List<GameDataReference<ResearchGroupData>> _groupToUnlock;
		private int _lockLevel;

		public ResearchGroupData()
		{
			researches = new List<ResearchItemData>();
		}

		/// <summary>
		/// Linear scan that returns the first item whose ID equals id, or null when nothing matches
		/// or the list is empty.
		/// </summary>
		public ResearchItemData GetResearchItemByID(string id)
		{
			for (int i = 0; i < researches.Count; i++)
			{
				if (researches[i].ID == id)
					return researches[i];
			}
	
			return null;
		}

		[ProtoMember(1)]
		public List<ResearchItemData> researches {
			get { return _researches; }
			set { _researches = value; }
		}

		[ProtoMember(2)]
		public TechGroup techGroup {
			get { return _techGroup; }
			set { _techGroup = value; }
		}

		[ProtoMember(3)]
		public List<GameDataReference<ResearchGroupData>> groupToUnlock 
		{
			get { return _groupToUnlock; }
			set { _groupToUnlock = value; }
		}

		[ProtoMember(4)]
		public int lockLevel
		{
			get { return _lockLevel; }
			set { _lockLevel = value; }
		}
	}
}
