/*
 * Declares Achievement as a protobuf contract class with no members.
 */
using ProtoBuf;

namespace Framework.SocialManagement
{
    [ProtoContract]
    public class Achievement
    {
    }
}
