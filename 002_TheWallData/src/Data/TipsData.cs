/*
 * Holds the text of one tip as a single protobuf-net member with tag 1.
 */
using ProtoBuf;

namespace TheWallData.Data
{
	[ProtoContract]
	public class TipsData
	{
		private string _toolTip;

		[ProtoMember(1)]
		public string tipsText {
			get { return _toolTip; }
			set { _toolTip = value; }
		}
	};
}
