/*
 * Pairs a technology name string with a float value, serialized under protobuf tags 1 and 2.
 */
namespace TheWallData.Data
{
	[ProtoBuf.ProtoContract]
	public class ResearchValueData
	{
		string _techName;
		[ProtoBuf.ProtoMember(1)]
		public string techName
		{
			get { return _techName; }
			set { _techName = value; }
		}

		float _techValue;
		[ProtoBuf.ProtoMember(2)]
		public float techValue
		{
			get { return _techValue; }
			set { _techValue = value; }
		}
	}
}
