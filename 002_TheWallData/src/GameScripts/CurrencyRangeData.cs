/*
 * Pairs an integer maximum value with a float gems conversion rate, and nothing here orders or
 * validates the ranges.
 */
namespace GameScripts
{
	[ProtoBuf.ProtoContract]
	public class CurrencyRangeData
	{
		int _maxValue;
		[ProtoBuf.ProtoMember(1)]
		public int maxValue
		{
			get { return _maxValue; }
			set { _maxValue = value; }
		}

		float _gemsConversionRate;
		[ProtoBuf.ProtoMember(2)]
		public float gemsConversionRate
		{
			get { return _gemsConversionRate; }
			set { _gemsConversionRate = value; }
		}
		
	}
}
