/*
 * Describes an armor piece as a protobuf-serialized GameData record: its Spine texture and
 * switchable parts, its battle stats, a reference to its crafting cost, a name, and float
 * modifiers for action and hit points.
 */
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;
using Framework;
using Framework.Data;
using SolvaRexData;

namespace TheWallData.Data
{
    #region Armor Data
    [ProtoContract]
    public class ArmorData : GameData {
        /// <summary>
        /// The ProtoMember numbers are the wire identifiers, so renumbering one stops existing
        /// serialized data from reading back.
        /// </summary>
        [ProtoMember(1)]
        public string spineTextureName { get; set; }
        [ProtoMember(2)]
        public List<SpineSwitchableData> switchables { get; set; }
        [ProtoMember(3)]
        public BattleDefinitionData BattleDefinition { get; set; }
        [ProtoMember(4)]
        public GameDataReference<CraftingCostData> craftingCost { get; set; }
        [ProtoMember(5)]
        public string name { get; set; }
        [ProtoMember(6)]
        public float actionModifier { get; set; }
        [ProtoMember(7)]
        public float hpModifier { get; set; }
    }
    #endregion
}
