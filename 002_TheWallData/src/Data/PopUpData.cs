/*
 * Stores a popup script string and an integer priority as a protobuf-net GameData contract. An
 * unset priority stays 0.
 */
using ProtoBuf;
using SolvaRexData;
using TheWallData.Data;

namespace TheWallData.Data
{
	[ProtoContract]

	public class PopUpData : GameData
	{
		
		private string _popUpScript;
		private int _priority;

		[ProtoMember(1)]
		public string popUpScript {
			get { return _popUpScript; }
			set { _popUpScript = value; }
		}

		
		[ProtoMember(2)]
		public int priority {
			get { return _priority; }
			set { _priority = value; }
		}

	}
}
