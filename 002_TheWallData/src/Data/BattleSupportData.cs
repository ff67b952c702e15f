/*
 * Bundles a support unit's army-unit definition, battle definition and skills into one
 * protobuf-serialized game data record, with skills held as references rather than embedded
 * copies.
 */
using SolvaRexData;
using ProtoBuf;
using System.Collections.Generic;
using UnityEngine;

namespace TheWallData.Data
{
    [ProtoContract]
    public class BattleSupportData : GameData
    {
        [ProtoMember(1)]
        public ArmyUnitDefinitionData definition { get; set; }

        [ProtoMember(2)]
        public BattleDefinitionData battleDefinition { get; set; }

        [ProtoMember(3)]
        public List<GameDataReference<SkillData>> skill { get; set; }
    }
}
