/*
 * Serializable currency pack record: name, loot contents, refill data, cost, image and preview
 * assets, interface and extra references, start time, duration, a script string and a priority.
 * ToString returns name.
 */
using SolvaRexData;
using ProtoBuf;
using GameScripts;

namespace TheWallData.Data
{
    [ProtoContract, System.Serializable]
    public class CurrencyPackData
    {
        [ProtoMember(1)]
        public string name { get; set; }

        [ProtoMember(2)]
        public LootData itemList { get; set; }

        /// <summary>
        /// Tag 6 is declared between tags 2 and 3; protobuf-net identifies members by tag, so
        /// declaration order does not change the serialized form.
        /// </summary>
        [ProtoMember(6)]
        public RefillCurrencyData refill { get; set; }

        [ProtoMember(3)]
        public CostData cost { get; set; }

        [ProtoMember(4)]
        public string imageTexture { get; set; }

        [ProtoMember(5)]
        public string previewPrefabName { get; set; }

        [ProtoMember(7)]
        public string cardInterfaceReference { get; set; }

        [ProtoMember(8)]
        public string extraReference { get; set; }

        [ProtoMember(10)]
        public TimeData startDate { get; set; }

        [ProtoMember(11)]
        public TimeLength duration { get; set; }

        [ProtoMember(12)]
        public string IsDataForPlayerScript { get; set; }



		[ProtoMember(13)]
		public int prio { get; set; }

        public override string ToString()
        {
            return name;
        }
    }
}
