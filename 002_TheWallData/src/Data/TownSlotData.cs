/*
 * One town slot holding a position, an availability flag and a building reference, with two
 * constructors.
 */
using SolvaRexData;
using ProtoBuf;

namespace TheWallData.Data
{
	[ProtoContract]
	public class TownSlotData 
	{
		private Vector3Data _position;
		private bool _isAvailable;
		private global::SolvaRexData.GameDataReference<global::TheWallData.Data.BuildingData> _buildingDataReference;

		[ProtoMember(1)]
		public Vector3Data position {
			get { return _position; }
			set { _position = value; }
		}

		[ProtoMember(2)]
		public bool bIsAvailable {
			get { return _isAvailable; }
			set { _isAvailable = value; }
		}

		[ProtoMember(3)]
		public global::SolvaRexData.GameDataReference<global::TheWallData.Data.BuildingData> BuildingDataReference {
			get { return _buildingDataReference; }
			set { _buildingDataReference = value; }
		}

		/// <summary>
		/// Leaves every member at its default, so bIsAvailable starts false.
		/// </summary>
		public TownSlotData()
		{
		}

		/// <summary>
		/// Creates a slot at pos that is marked available and has no building reference.
		/// </summary>
		public TownSlotData(Vector3Data pos)
		{
			position = pos;
			bIsAvailable = true;
			BuildingDataReference = null;
		}
	}
}
