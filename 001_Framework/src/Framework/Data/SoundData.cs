/*
 * Declares four protobuf contract classes: sound and localized string data derive from GameData,
 * and the two spine switchable types derive from nothing.
 */
using ProtoBuf;
using SolvaRexData;

namespace Framework.Data
{
    [ProtoContract]
    public class SoundData : GameData
    {
    }

    [ProtoContract]
    public class LocalizedStringData : GameData
    {
    }

    [ProtoContract]
    public class SpineSwitchableData
    {
    }

    [ProtoContract]
    public class SpineSwitchablePresetData
    {
    }
}
