/*
 * Describes an offer window for protobuf-net as a start time and a duration, plus an integer
 * specialPackIndex that stays 0 when unset. Every property only forwards to its field.
 */
using ProtoBuf;
using SolvaRexData;
using TheWallData.Data;

namespace TheWallData.Data
{
	[ProtoContract]
	public class SpecialOfferData
	{
		TimeData _startDate;
		TimeLength _duration;
		int _specialPackIndex;

		[ProtoMember(1)]
		public TimeData startDate {
			get { return _startDate; }
			set { _startDate = value; }
		}

		[ProtoMember(2)]
		public TimeLength duration {
			get { return _duration; }
			set { _duration = value; }
		}		

		[ProtoMember(3)]
		public int specialPackIndex {
			get { return _specialPackIndex; }
			set { _specialPackIndex = value; }
		}		
	};
}
