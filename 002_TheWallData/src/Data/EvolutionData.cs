/*
 * Describes one evolution step as a protobuf record: a reference to a crafting cost, a float
 * multiplier, and two skill references, skill and skillToRemove. It is a plain holder with no
 * logic or constructor, so every member stays null or zero until set or deserialized.
 */
using SolvaRexData;
using ProtoBuf;

namespace TheWallData.Data
{
	[ProtoContract]
	public class EvolutionData
	{
		private global::SolvaRexData.GameDataReference<global::TheWallData.Data.CraftingCostData> _cost;
		private float _evoMultiplicator;
		private global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData> _skill;
		private global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData> _skillToRemove;

		[ProtoMember(1)]
		public GameDataReference<CraftingCostData> cost {
			get { return _cost; }
			set { _cost = value; }
		}

		[ProtoMember(2)]
		public float evoMultiplicator {
			get { return _evoMultiplicator; }
			set { _evoMultiplicator = value; }
		}

		[ProtoMember(3)]
		public global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData> skill {
			get { return _skill; }
			set { _skill = value; }
		}

		[ProtoMember(4)]
		public global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData> skillToRemove {
			get { return _skillToRemove; }
			set { _skillToRemove = value; }
		}
	}
}
