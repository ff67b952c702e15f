/*
 * Declares an empty protobuf contract that serializes no members.
 */
namespace TheWallData.Data
{
    [ProtoBuf.ProtoContract]
    public class GemPackData
    {}
}
