/*
 * A GameData record for a named pool of gifts with its own interface reference; the gifts are
 * embedded WheelGiftData entries under tag 3, so each gift's weight and reward are saved together
 * with the pool.
 */
using SolvaRexData;
using ProtoBuf;
using System.Collections.Generic;
namespace GameScripts
{
    [ProtoContract]
    public class WheelGiftPoolData : GameData
    {

        private string _interfaceReference;
        private string _name;
        private List<WheelGiftData> _gifts;


        [ProtoMember(1)]
        public string interfaceReference
        {
            get { return _interfaceReference; }
            set { _interfaceReference = value; }
        }
        [ProtoMember(2)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// The gifts keep their list order through save and load; a pool saved with no gifts writes
        /// nothing for this tag and can load with gifts null.
        /// </summary>
        [ProtoMember(3)]
        public List<WheelGiftData> gifts
        {
            get { return _gifts; }
            set { _gifts = value; }
        }
    }
}
