/*
 * Declares an empty protobuf contract class with no serialized members.
 */
using ProtoBuf;

namespace AssemblyCSharp
{
	[ProtoContract]
	public class ConfigData
	{
	}
}
