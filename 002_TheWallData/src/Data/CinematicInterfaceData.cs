/*
 * Pairs an interface name string with the character shown in it during a cinematic, both
 * serialized by protobuf tag.
 */
namespace TheWallData.Data
{
	[ProtoBuf.ProtoContract]
	public class CinematicInterfaceData 
	{
		string _interfaceReference;
		[ProtoBuf.ProtoMember(1)]
		public string interfaceReference
		{
			get { return _interfaceReference; }
			set { _interfaceReference = value; }
		}

		CinematicCharacterData _character;
		[ProtoBuf.ProtoMember(2)]
		public CinematicCharacterData character
		{
			get { return _character; }
			set { _character = value; }
		}		
	}
}
