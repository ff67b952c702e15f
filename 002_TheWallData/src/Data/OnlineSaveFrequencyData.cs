/*
 * Pairs a storage string with a float frequency for protobuf-net serialization. It does not derive
 * from GameData.
 */
using ProtoBuf;
using SolvaRexData;

namespace TheWallData.Data
{
	[ProtoContract]
	public class OnlineSaveFrequencyData {
		string _storage;
		float _frequency;
		
		[ProtoMember(1)]
		public string storage {
			get { return _storage; }
			set { _storage = value; }
		}
		
		[ProtoMember(2)]
		public float frequency {
			get { return _frequency; }
			set { _frequency = value; }
		}
		
	};

}
