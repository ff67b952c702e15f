/*
 * Declares two protobuf contract classes with no members and a one-value enum.
 */
using ProtoBuf;

namespace Framework.AssetManagement.Patch
{
    [ProtoContract]
    public class AssetIndex
    {
    }

    [ProtoContract]
    public class PackageInfo
    {
    }

    public enum PackageType
    {
        None
    }
}
