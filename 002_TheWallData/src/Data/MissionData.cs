/*
 * Defines a mission as protobuf data: its type, the names of its icons and interfaces, the battle
 * sequence inline or by reference, team restrictions, a quiz pool reference, replay and retry
 * settings, final loot, crafting cost and story. Unlike the other records here, it has no fields
 * of its own. Every property reads and writes through the ProxyWrapper base's GetProperty and
 * SetProperty, using a string key. The ProxyData attribute marks the class with the ProtoBuf proxy
 * kind.
 */
using System;
using System.Collections.Generic;
using SolvaRexData;

namespace TheWallData.Data
{
	[Framework.Data.ProxyData(Framework.Data.ProxyDataType.ProtoBuf)]
	[ProtoBuf.ProtoContract]
	public class MissionData : Framework.Data.ProxyWrapper
	{
		/// <summary>
		/// A public parameterless constructor lets the serializer create an instance before it
		/// fills the tags. The base receives an empty type array and null.
		/// </summary>
		public MissionData() : base(Type.EmptyTypes, null)
		{
		}

		[ProtoBuf.ProtoMember(1)]
		public MissionType missionType
		{
			// The string key repeats the property name, so renaming the property does not rename
			// the key. The getter and setter must keep using the same string.
			get { return GetProperty<MissionType>("missionType"); }
			set { SetProperty("missionType", value); }
		}

		[ProtoBuf.ProtoMember(2)]
		public string name
		{
			get { return GetProperty<string>("name"); }
			set { SetProperty("name", value); }
		}

		[ProtoBuf.ProtoMember(3)]
		public string iconPreviewName
		{
			get { return GetProperty<string>("iconPreviewName"); }
			set { SetProperty("iconPreviewName", value); }
		}

		[ProtoBuf.ProtoMember(4)]
		public string missionIconInterface
		{
			get { return GetProperty<string>("missionIconInterface"); }
			set { SetProperty("missionIconInterface", value); }
		}

		[ProtoBuf.ProtoMember(5)]
		public string missionObjectiveInterface
		{
			get { return GetProperty<string>("missionObjectiveInterface"); }
			set { SetProperty("missionObjectiveInterface", value); }
		}

		/// <summary>
		/// Tags are out of declaration order here (10 at this point, 12 and 13 further down). Each
		/// number must stay unique within the contract and unchanged for stored data to read back.
		/// </summary>
		[ProtoBuf.ProtoMember(10)]
		public string missionSpecialInterface
		{
			get { return GetProperty<string>("missionSpecialInterface"); }
			set { SetProperty("missionSpecialInterface", value); }
		}

		[ProtoBuf.ProtoMember(6)]
		public BattleSequenceData battleSequence
		{
			get { return GetProperty<BattleSequenceData>("battleSequence"); }
			set { SetProperty("battleSequence", value); }
		}

		[ProtoBuf.ProtoMember(7)]
		public GameDataReference<BattleSequenceData> battleSequenceRef
		{
			get { return GetProperty<GameDataReference<BattleSequenceData>>("battleSequenceRef"); }
			set { SetProperty("battleSequenceRef", value); }
		}
		
		[ProtoBuf.ProtoMember(9)]
		public List<TeamRestrictionData> restrictionList
		{
			get { return GetProperty<List<TeamRestrictionData>>("restrictionList"); }
			set { SetProperty("restrictionList", value); }
		}
		
		[ProtoBuf.ProtoMember(12)]
		public GameDataReference<QuizzPoolData> quizzPoolRef
		{
			get { return GetProperty<GameDataReference<QuizzPoolData>>("quizzPoolRef"); }
			set { SetProperty("quizzPoolRef", value); }
		}

		[ProtoBuf.ProtoMember(8)]
		public bool isReplayable
		{
			get { return GetProperty<bool>("isReplayable"); }
			set { SetProperty("isReplayable", value); }
		}
		
		[ProtoBuf.ProtoMember(13)]
		public int nbBattleRetry
		{
			get { return GetProperty<int>("nbBattleRetry"); }
			set { SetProperty("nbBattleRetry", value); }
		}
		
		[ProtoBuf.ProtoMember(11)]
		public LootData finalLoot
		{
			get { return GetProperty<LootData>("finalLoot"); }
			set { SetProperty("finalLoot", value); }
		}
		
		[ProtoBuf.ProtoMember(14)]
		public CraftingCostData craftingCost
		{
			get { return GetProperty<CraftingCostData>("craftingCost"); }
			set { SetProperty("craftingCost", value); }
		}

		[ProtoBuf.ProtoMember(15)]
		public TutorialData story
		{
			get { return GetProperty<TutorialData>("story"); }
			set { SetProperty("story", value); }
		}
	}
}
