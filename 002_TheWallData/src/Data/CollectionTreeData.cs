/*
 * Holds a collection tree as a protobuf list of collection groups, with a linear lookup of one
 * group by its ID.
 */
using ProtoBuf;
using System.Collections.Generic;
using SolvaRexData;

namespace TheWallData.Data
{
	[ProtoContract]
	public class CollectionTreeData : GameData
	{
		private List<CollectionGroupData> _collectionGroups;

		[ProtoMember(1)]
		public List<CollectionGroupData> collectionGroups
		{
			get
			{
				return this._collectionGroups;
			}
			set
			{
				this._collectionGroups = value;
			}
		}

		/// <summary>
		/// Scans groups in list order and returns the first match. Returns null for a null list or
		/// when no group matches.
		/// </summary>
		public CollectionGroupData GetDataByID(string id)
		{
			if (collectionGroups == null)
				return (null);
			foreach (CollectionGroupData data in collectionGroups)
			{
				if (data.ID == id)
				{
					return (data);
				}
			}
			return (null);
		}
	}
}
