/*
 * Serializable GameData record for a city: editor and display names, location type, description,
 * loot rewards, cycle and defense-reset lengths, display distance, defender cap, campaign and
 * secret campaign references, cities to unlock, unlock reward prefab, scale and loot, a star
 * threshold and a story reference.
 */
using System.Collections.Generic;
using SolvaRexData;
using ProtoBuf;

namespace TheWallData.Data
{
    [ProtoContract, System.Serializable]
    public class CityData : GameData
    {
		/// <summary>
		/// islandName is a public field rather than a property; protobuf-net still serializes it
		/// under tag 1.
		/// </summary>
		[ProtoMember(1)]
		public string islandName;
		
        [ProtoMember(2)]
        public string editorName { get; set; }
        
        [ProtoMember(3)]
        public string name { get; set; }

        [ProtoMember(4)]
        public LocationType locationType { get; set; }

        [ProtoMember(5)]
        public string description { get; set; }

        [ProtoMember(6)]
        public List<LootData> rewards { get; set; }

        [ProtoMember(7)]
        public TimeLength cycleLength { get; set; }

        [ProtoMember(8)]
        public TimeLength defenseReset { get; set; }

        [ProtoMember(9)]
        public float minDisplayDistance { get; set; }

        [ProtoMember(10)]
        public int maxDefenser { get; set; }

        [ProtoMember(11)]
        public GameDataReference<CampaignData> campaign { get; set; }

        [ProtoMember(12)]
        public GameDataReference<CampaignData> secretCampaign { get; set; }

        [ProtoMember(13)]
        public List<GameDataReference<CityData>> cityToUnlock { get; set; }

        [ProtoMember(14)]
        public string unlockRewardPrefab { get; set; }

        [ProtoMember(15)]
        public Vector3Data unlockRewardScale { get; set; }

        [ProtoMember(16)]
        public LootData unlockRewardLoot { get; set; }

        [ProtoMember(17)]
        public float minRequiredStars { get; set; }

        [ProtoMember(18)]
        public GameDataReference<ShareStoryData> storyData { get; set; }

        /// <summary>
        /// Joins editorName and name with a space; C# concatenation treats a null part as empty, so
        /// editorName "A" with a null name gives "A ".
        /// </summary>
        public override string ToString()
        {
            return editorName + " " + name;
        }
    }
}
