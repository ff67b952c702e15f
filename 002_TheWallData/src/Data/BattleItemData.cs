/*
 * Describes one battle item as a protobuf contract with its name, icon, crafting cost, action
 * script, prefab, stack limit, description and player visibility; fields are matched by tag number
 * in stored data, so tags must stay fixed.
 */
using SolvaRexData;
using ProtoBuf;
using UnityEngine;

namespace TheWallData.Data
{
    [ProtoContract]
    public class BattleItemData : GameData
    {
        [ProtoMember(1)]
        public string name { get; set; }

        [ProtoMember(2)]
        public string iconTextureName { get; set; }

        [ProtoMember(3)]
        public CraftingCostData cost { get; set; }

        [ProtoMember(4)]
        public string actionScript { get; set; }

        [ProtoMember(5)]
        public string prefabName { get; set; }

        [ProtoMember(6)]
        public int maxQuantity { get; set; }

        [ProtoMember(7)]
        public string description { get; set; }

        [ProtoMember(8)]
        public bool visibleToPlayer { get; set; }
    }
}
