/*
 * Describes a price as a protobuf contract. Its values are not kept in fields: every property
 * reads and writes through the ProxyWrapper base under a string key. The getter and setter of a
 * property must use the same key, or a stored value will not be read back.
 */
using System;
using ProtoBuf;
using Framework.Data;

namespace TheWallData.Data
{
	[ProtoContract]
	[ProxyData]
	public class CostData : ProxyWrapper
	{
		/// <summary>
		/// Parameterless, so protobuf-net can create instances during deserialization.
		/// </summary>
		public CostData () : base (Type.EmptyTypes, null)
		{
		}
		[ProtoMember(1)]
		public Currencies currency
		{
			get { return GetProperty<Currencies> ("Currency"); }
			set { SetProperty<Currencies> ("Currency", value); }
		}
		[ProtoMember(2)]
		public int amount
		{
			get { return GetProperty<Int32> ("Amount"); }
			set { SetProperty<Int32> ("Amount", value); }
		}
		[ProtoMember(3)]
		public int paid
		{
			get { return GetProperty<Int32> ("Paid"); }
			set { SetProperty<Int32> ("Paid", value); }
		}
		/// <summary>
		/// Tag 5 is declared before tag 4. Protobuf identifies members by tag number, not source
		/// order, so moving members does not change the wire format.
		/// </summary>
		[ProtoMember(5)]
		public string bundleID
		{
			// The key casing here differs from "Currency" or "Amount". Each key must stay exactly
			// as written to reach its stored value.
			get { return GetProperty<String> ("bundleID"); }
			set { SetProperty<String> ("bundleID", value); }
		}
		[ProtoMember(4)]
		public SolvaRexData.GameDataReference<GenericResource> genericResource
		{
			get { return GetProperty<SolvaRexData.GameDataReference<GenericResource>> ("GenericResource"); }
			set { SetProperty<SolvaRexData.GameDataReference<GenericResource>> ("GenericResource", value); }
		}
		[ProtoMember(6)]
		public string trackingEventID
		{
			get { return GetProperty<String> ("trackingEventID"); }
			set { SetProperty<String> ("trackingEventID", value); }
		}
		
	}
}
