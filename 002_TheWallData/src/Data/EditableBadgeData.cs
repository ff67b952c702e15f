/*
 * Describes one badge as a GameData record: an atlas name, a sprite name, a color kept as a string
 * and a minimum star count, under tags 1 to 4. The base class is written as SolvaRexData.GameData
 * because this file imports only the ProtoBuf namespace.
 */
using ProtoBuf;
namespace TheWallData.Data
{
    [ProtoContract]
    public class EditableBadgeData : SolvaRexData.GameData
    {
        string _atlasName;
        string _spriteName;
        string _color;
        int _minStars;

        [ProtoMember(1)]
        public string atlasName
        {
            get { return this._atlasName; }
            set { this._atlasName = value; }
        }
        [ProtoMember(2)]
        public string spriteName
        {
            get { return this._spriteName; }
            set { this._spriteName = value; }
        }
        [ProtoMember(3)]
        public string color
        {
            get { return this._color; }
            set { this._color = value; }
        }

        [ProtoMember(4)]
        public int minStars
        {
            get { return this._minStars; }
            set { this._minStars = value; }
        }
    }
}
