/*
 * Holds the name and integer version of an additional package as a GameData record; protobuf-net
 * maps the two public properties, each wrapping a plain private field, with tags 1 and 2.
 */
using SolvaRexData;
using ProtoBuf;
namespace TheWallData.Data
{
    [ProtoContract]
    public class AdditionalPackageData : GameData
    {
        string _name;
        int _version;
        [ProtoMember(1)]
        public string name
        {
            get { return this._name; }
            set { this._name = value; }
        }
        [ProtoMember(2)]
        public int version
        {
            get { return this._version; }
            set { this._version = value; }
        }
    }
}
