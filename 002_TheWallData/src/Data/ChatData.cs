/*
 * Chat message record whose sender, text and channel public fields protobuf-net serializes under
 * tags 1 to 3.
 */
using SolvaRexData;
using ProtoBuf;


namespace TheWallData.Data
{
    [ProtoContract, System.Serializable]
    public class ChatData
    {
        [ProtoMember(1)]
        public string senderName;
        [ProtoMember(2)]
        public string text;
        [ProtoMember(3)]
        public string channel;

    }
}
