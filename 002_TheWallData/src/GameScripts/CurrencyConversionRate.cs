/*
 * Stores a list of currency ranges as game data, each range with a maximum value and a gems
 * conversion rate.
 */
using System.Collections.Generic;
using SolvaRexData;

namespace GameScripts
{
	[ProtoBuf.ProtoContract]
	public class CurrencyConversionRate : GameData
	{
		List<CurrencyRangeData> _ranges;
		[ProtoBuf.ProtoMember(1)]
		public List<CurrencyRangeData> ranges
		{
			get { return _ranges; }
			set { _ranges = value; }
		}
	}
}
