/*
 * Declares ByteData as a protobuf contract class with no members.
 */
using ProtoBuf;

namespace Framework.Core
{
    [ProtoContract]
    public class ByteData
    {
    }
}
