/*
 * Groups daily adventures into one GameData category that embeds its DailyAdventureData list, with
 * a button interface reference, a priority number and an isDataForUserScript string. Tags do not
 * follow declaration order: isDataForUserScript, declared first, uses tag 3, while allAdventures
 * uses 1.
 */
using SolvaRexData;
using ProtoBuf;
using System.Collections.Generic;
namespace TheWallData.Data
{
    [ProtoContract]
    public class DailyAdventureCategoryData : GameData
    {
        
        string _isDataForUserScript;
        
        /// <summary>
        /// Adventures are embedded, not referenced, and keep their list order through save and
        /// load; an empty list is written as nothing and can come back null.
        /// </summary>
        List<DailyAdventureData> _allAdventures;
        string _buttonInterface;
        int _prio;

        [ProtoMember(3)]
        public string isDataForUserScript
        {
            get { return _isDataForUserScript; }
            set { _isDataForUserScript = value; }
        }
        [ProtoMember(1)]
        public List<DailyAdventureData> allAdventures
        {
            get { return _allAdventures; }
            set { _allAdventures = value; }
        }
        [ProtoMember(2)]
        public string buttonInterface
        {
            get { return _buttonInterface; }
            set { _buttonInterface = value; }
        }
        [ProtoMember(4)]
        public int prio
        {
            get { return _prio; }
            set { _prio = value; }
        }
    }
}
