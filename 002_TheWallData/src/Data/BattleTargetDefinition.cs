/*
 * Protobuf-serialized description of which targets a battle action picks: the side, the target
 * group, the priority rule and the count.
 */
using ProtoBuf;
using System.Linq;

namespace TheWallData.Data
{
    [ProtoContract]
    public class BattleTargetDefinition
    {
        [ProtoMember(1)]
        public BattleSide battleSide { get; set; }

        [ProtoMember(2)]
        public BattleTarget battleTarget { get; set; }

        [ProtoMember(3)]
        public BattlePriorityTarget priorityTarget { get; set; }

        [ProtoMember(4)]
        public int targetAmount { get; set; }

        /// <summary>
        /// Builds a readable summary; with targetAmount 2 it gives "x 2 " followed by the priority
        /// name, the side name, " from " and the target name.
        /// </summary>
        public override string ToString()
        {
            return "x " + this.targetAmount + " " + this.priorityTarget + " " + this.battleSide + " from " + this.battleTarget;
        }
    }
}
