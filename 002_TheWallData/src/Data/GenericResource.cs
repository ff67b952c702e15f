/*
 * Describes one resource kind as protobuf data: display assets, coin and gem conversion rates,
 * capacity, type, rarity, expiry and where it can be found. Only ToString holds logic.
 */
using System.Collections.Generic;
using SolvaRexData;
using ProtoBuf;
using UnityEngine;

namespace TheWallData.Data
{
    [ProtoContract]
    public class GenericResource : GameData
    {
        [ProtoMember(1)]
        public string name { get; set; }     // name of resource (used as id)

        [ProtoMember(2)]
        public string iconName { get; set; }

        /// <summary>
        /// Tag 6 is declared out of numeric order; protobuf-net matches by tag, so moving this line
        /// changes nothing.
        /// </summary>
        [ProtoMember(6)]
        public string prefabName { get; set; }

        [ProtoMember(3)]
        public float coinsConversionRate { get; set; }   // value of this resources compared to all the others

        [ProtoMember(4)]
        public int maxCapacity { get; set; }

        [ProtoMember(5)]
        public float gemsConversionRate { get; set; }

        [ProtoMember(7)]
        public GenericResourceType type { get; set; }

        [ProtoMember(8)]
        public string leaderboardID{ get; set; }

        [ProtoMember(9)]
        public TimeData expirationDate{ get; set; }

        [ProtoMember(10)]
        public List<GameDataReference<GachaData>> foundInGacha { get; set; }

        [ProtoMember(11)]
        public List<GameDataReference<CityData>> foundInCity { get; set; }

        [ProtoMember(12)]
        public string customHuntAdvice { get; set; }

        [ProtoMember(13)]
        public int rarity { get; set; }

        [ProtoMember(14)]
        public string rarityString { get; set; }

        public override string ToString()
        {
            // With name "Iron", maxCapacity 500 and coinsConversionRate 2, this yields "Iron
            // max:500 CR:2". A null name gives the fixed text "GenericResource".
            return name != null ? name + " max:" + maxCapacity + " CR:" + coinsConversionRate : "GenericResource";
        }
    }
}
