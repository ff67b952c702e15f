/*
 * A GameData record that embeds a list of EditableBadgeData under tag 1, keeping the badges in
 * list order.
 */
using SolvaRexData;
using ProtoBuf;
using System.Collections.Generic;
namespace TheWallData.Data
{
    [ProtoContract]
    public class EditableBadgeListData : GameData
    {
        List<EditableBadgeData> _badges;

        [ProtoMember(1)]
        public List<EditableBadgeData> badges
        {
            get { return this._badges; }
            set { this._badges = value; }
        }
    }
}
