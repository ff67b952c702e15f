/*
 * Pairs a currency with a float refill rate and a float gems conversion rate, serialized under
 * protobuf tags 1 to 3.
 */
using TheWallData.Data;

namespace GameScripts
{
	[ProtoBuf.ProtoContract]
	public class RefillCurrencyData
	{
		Currencies _currency;
		[ProtoBuf.ProtoMember(1)]
		public Currencies currency
		{
			get { return _currency; }
			set { _currency = value; }
		}

		float _refillRate;
		[ProtoBuf.ProtoMember(2)]
		public float refillRate
		{
			get { return _refillRate; }
			set { _refillRate = value; }
		}
		
		float _gemsConversionRate;
		[ProtoBuf.ProtoMember(3)]
		public float gemsConversionRate
		{
			get { return _gemsConversionRate; }
			set { _gemsConversionRate = value; }
		}
		
	}
}
