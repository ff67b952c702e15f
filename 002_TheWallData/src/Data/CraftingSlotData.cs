/*
 * Describes a crafting slot for protobuf. It has a reference to a generic resource and one to a
 * battle item that the slot produces, plus a maximum capacity.
 */
using SolvaRexData;
using ProtoBuf;

namespace TheWallData.Data
{
	[ProtoContract]
	public class CraftingSlotData
	{
		private GameDataReference<GenericResource> _resourceProduce;
		[ProtoMember(1)]
		public GameDataReference<GenericResource> resourceProduce
		{
			get { return (this._resourceProduce); }
			set { this._resourceProduce = value; }
		}

		private GameDataReference<BattleItemData> _itemProduce;
		[ProtoMember(2)]
		public GameDataReference<BattleItemData> itemProduce
		{
			get { return (this._itemProduce); }
			set { this._itemProduce = value; }
		}

		/// <summary>
		/// Stays 0 when tag 3 is absent from the serialized data.
		/// </summary>
		private int _maxCapacity;
		[ProtoMember(3)]
		public int maxCapacity
		{
			get { return (this._maxCapacity); }
			set { this._maxCapacity = value; }
		}
	}
}
