/*
 * Travel event record whose five properties store nothing locally: each getter and setter passes
 * through the base ProxyWrapper's GetProperty and SetProperty under a fixed string key, while the
 * ProtoMember tags let protobuf-net serialize them like ordinary properties.
 */
using System;
using Framework.Data;
using ProtoBuf;

namespace TheWallData.Data
{
	[ProtoContract]
	[ProxyData(ProxyDataType.HandCoded)]
	public class TravelEventData : ProxyWrapper
	{
		public TravelEventData() : base(Type.EmptyTypes,  null)
		{
		}

		/// <summary>
		/// A getter and its setter must use the same key string; otherwise a value written under
		/// one key would be read back from another.
		/// </summary>
		[ProtoMember(1)]
		public TravelEventType eventType
		{
			get {
				return GetProperty<TravelEventType>("EventType");
			}
			set {
				SetProperty<TravelEventType>("EventType", value);
			}
		}

		[ProtoMember(2)]
		public TravelPriorityRoute priorityRoute
		{
			get {
				return GetProperty<TravelPriorityRoute>("PriorityRoute");
			}
			set {
				SetProperty<TravelPriorityRoute>("PriorityRoute", value);
			}
		}

		[ProtoMember(3)]
		public WorldMapLocation location
		{
			get {
				return GetProperty<WorldMapLocation>("Location");
			}
			set {
				SetProperty<WorldMapLocation>("Location", value);
			}
		}

		[ProtoMember(4)]
		public TimeLength timeLength
		{
			get {
				return GetProperty<TimeLength>("TimeLength");
			}
			set {
				SetProperty<TimeLength>("TimeLength", value);
			}
		}

		[ProtoMember(5)]
		public string customValue
		{
			get {
				return GetProperty<string>("CustomValue");
			}
			set {
				SetProperty<string>("CustomValue", value);
			}
		}
	}
}
