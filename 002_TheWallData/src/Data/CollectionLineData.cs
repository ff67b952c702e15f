/*
 * Holds one collection line for protobuf serialization: the reward it grants, the items it
 * contains and a reference to a story to share. GetDataByID searches the item list linearly by ID.
 */
using ProtoBuf;
using System.Collections.Generic;
using SolvaRexData;

namespace TheWallData.Data
{
	[ProtoContract]
	public class CollectionLineData : GameData
	{
		private RewardData _reward;
		[ProtoMember(1)]
		public RewardData reward
		{
			get
			{
				return _reward;
			}
			set
			{
				_reward = value;
			}
		}

		private List<CollectionItemData> _items;
		[ProtoMember(2)]
		public List<CollectionItemData> items
		{
			get
			{
				return _items;
			}
			set
			{
				_items = value;
			}
		}

		private GameDataReference<ShareStoryData> _storyData;
		[ProtoMember(3)]
		public GameDataReference<ShareStoryData> storyData
		{
			get
			{
				return _storyData;
			}
			set
			{
				_storyData = value;
			}
		}

		/// <summary>
		/// Returns the first item whose ID equals id, so the earliest entry wins when IDs repeat.
		/// Returns null when items is null or nothing matches.
		/// </summary>
		public CollectionItemData GetDataByID(string id)
		{
			if (this.items == null)
				return (null);
			foreach (CollectionItemData eachItem in this.items)
			{
				if (eachItem.ID == id)
				{
					return (eachItem);
				}
			}
			return (null);
		}
	}
}
