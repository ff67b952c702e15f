/*
 * Protobuf record that pairs one cost with an integer amount and a free-text string; it has no
 * logic and no constructor.
 */
using ProtoBuf;

namespace TheWallData.Data
{
	[ProtoContract]
	public class GachaPackData 
	{
		private CostData _cost;
		private int _amount;
		private string _extraText;

		[ProtoMember(1)]
		public CostData cost {
			get { return _cost; }
			set { _cost = value; }
		}

		[ProtoMember(2)]
		public int amount {
			get { return _amount; }
			set { _amount = value; }
		}

		[ProtoMember(3)]
		public string extraText {
			get { return _extraText; }
			set { _extraText = value; }
		}
	}
}
