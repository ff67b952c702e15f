/*
 * Names a town and lists its slots for protobuf serialization; the slot list has no default and
 * stays null until set.
 */
using System.Collections.Generic;
using SolvaRexData;
using ProtoBuf;

namespace TheWallData.Data
{
	[ProtoContract]
	public class TownData : GameData
	{
		private string _name;
		private List<TownSlotData> _slots;

		[ProtoMember(1)]
		public string name {
			get { return _name; }
			set { _name = value; }
		}
		
		[ProtoMember(2)]
		public List<TownSlotData> slots {
			get { return _slots; }
			set { _slots = value; }
		}
	}
}
