/*
 * Names the character shown in a cinematic: a hero or beast with its own unit stats, references to
 * an army unit or citizen definition, a dynamic character value and the display side.
 */
using SolvaRexData;
namespace TheWallData.Data
{
	[ProtoBuf.ProtoContract]
	public class CinematicCharacterData 
	{
		/// <summary>
		/// Hero and beast are stored as full model records that carry level and other stats, while
		/// army unit and citizen are only references to definitions.
		/// </summary>
		HeroModelData _hero;
		[ProtoBuf.ProtoMember(1)]
		public HeroModelData hero
		{
			get { return _hero; }
			set { _hero = value; }
		}

		BeastModelData _beast;
		[ProtoBuf.ProtoMember(2)]
		public BeastModelData beast 
		{
			get { return _beast; }
			set { _beast = value; }
		}

		GameDataReference<ArmyUnitData> _armyUnit;
		[ProtoBuf.ProtoMember(3)]
		public GameDataReference<ArmyUnitData> armyUnit
		{
			get { return _armyUnit; }
			set { _armyUnit = value; }
		}

		GameDataReference<CitizenData> _citizen;
		[ProtoBuf.ProtoMember(4)]
		public GameDataReference<CitizenData> citizen
		{
			get { return _citizen; }
			set { _citizen = value; }
		}

		DynamicCharacter _DynamicCharacter;
		[ProtoBuf.ProtoMember(5)]
		public DynamicCharacter DynamicCharacter
		{
			get { return _DynamicCharacter; }
			set { _DynamicCharacter = value; }
		}

		TutorialDisplaySide _side;
		[ProtoBuf.ProtoMember(6)]
		public TutorialDisplaySide side
		{
			get { return _side; }
			set { _side = value; }
		}
	}
}
