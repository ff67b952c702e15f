/*
 * Defines a protobuf-net serializable GameData record describing a building: prefab and preview
 * assets with an offset, text and interface strings, left and right spacing, a price list,
 * per-level attributes, a citizen to unlock, a minimum level, a coming-soon flag and a story
 * reference. It holds only settable properties and no behavior.
 */
using System.Collections.Generic;
using SolvaRexData;
using ProtoBuf;

namespace TheWallData.Data
{
    [ProtoContract, System.Serializable]
    public class BuildingData : GameData
    {
        [ProtoMember(1)]
        public string prefabName { get; set; }

        [ProtoMember(2)]
        public string previewPrefabName { get; set; }

        [ProtoMember(3)]
        public Vector3Data previewOffset { get; set; }

        [ProtoMember(4)]
        public string name { get; set; }

        [ProtoMember(5)]
        public string functionDescription { get; set; }

        [ProtoMember(6)]
        public string longDescription { get; set; }

        [ProtoMember(7)]
        public string buildingInterface { get; set; }

        /// <summary>
        /// Tags 14 to 17 are declared ahead of 8 to 13; protobuf-net matches members by tag number
        /// rather than by position, so every existing tag must keep its number for stored data to
        /// read back into the right property.
        /// </summary>
        [ProtoMember(14)]
        public string readyToCollectInterface { get; set; }

        [ProtoMember(15)]
        public string notificationButton { get; set; }

        [ProtoMember(16)]
        public string actionBarTitle { get; set; }

        [ProtoMember(17)]
        public string customColor { get; set; }

        [ProtoMember(8)]
        public float rightSpace { get; set; }

        [ProtoMember(9)]
        public float leftSpace { get; set; }

        [ProtoMember(10)]
        public List<CostData> prices { get; set; }

        [ProtoMember(11)]
        public string OnBuildCompleteScript { get; set; }

        [ProtoMember(12)]
        public List<BuildingAttribute> levelAttribute { get; set; }

        [ProtoMember(13)]
        public GameDataReference<CitizenData> citizenToUnlock { get; set; }

        [ProtoMember(18)]
        public string OnOpenEvoInterface { get; set; }

        [ProtoMember(19)]
        public bool isComingSoon { get; set; }

        [ProtoMember(20)]
        public int minLevel { get; set; }

        [ProtoMember(21)]
        public GameDataReference<ShareStoryData> storyData { get; set; }
    }
}
