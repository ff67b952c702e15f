/*
 * Location on the world map stored through the base ProxyWrapper: each property reads and writes a
 * keyed value via GetProperty and SetProperty, and protobuf-net serializes them by tag.
 */
using System;
using Framework.Data;
using ProtoBuf;

namespace TheWallData.Data
{
	[ProtoContract]
	[ProxyData(ProxyDataType.HandCoded)]
	public class WorldMapLocation : ProxyWrapper
	{
		public WorldMapLocation() : base(Type.EmptyTypes,  null)
		{
		}

		[ProtoMember(1)]
		public IslandType island
		{
			get {
				return GetProperty<IslandType>("Island");
			}
			set {
				SetProperty<IslandType>("Island", value);
			}
		}

		[ProtoMember(2)]
		public string locationID
		{
			get {
				return GetProperty<string>("LocationID");
			}
			set {
				SetProperty<string>("LocationID", value);
			}
		}

		[ProtoMember(3)]
		public Vector3Data spawnLocation
		{
			get {
				return GetProperty<Vector3Data>("spawnLocation");
			}
			set {
				SetProperty<Vector3Data>("spawnLocation", value);
			}
		}

		[ProtoMember(4)]
		public Vector3Data spawnOrientation
		{
			get {
				return GetProperty<Vector3Data>("spawnOrientation");
			}
			set {
				SetProperty<Vector3Data>("spawnOrientation", value);
			}
		}

		/// <summary>
		/// Returns the underlying integer of the island enum; for example, a member whose value is
		/// 2 yields 2. No range check is done.
		/// </summary>
		public int GetIndexOfIsland()
		{
			return (int)island;
		}	
	}
}
