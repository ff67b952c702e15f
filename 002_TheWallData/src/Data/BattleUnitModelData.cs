/*
 * Holds the per-unit stats shared by the hero, beast and legion model records that extend it:
 * level, evolution level, two IV values, armor level, drop rate, a special scale and an XP
 * booster, all as a protobuf contract.
 */
namespace TheWallData.Data
{
	/// <summary>
	/// A private field stores each value, and the serializer reaches it through the tagged
	/// property, not the field.
	/// </summary>
	[ProtoBuf.ProtoContract]
	public class BattleUnitModelData
	{

		int _level;
		/// <summary>
		/// The tag number identifies each value in the serialized bytes, not the declaration order,
		/// so tags 1 to 8 must keep their numbers for stored data to read back.
		/// </summary>
		[ProtoBuf.ProtoMember(1)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}

		int _evoLevel;
		[ProtoBuf.ProtoMember(2)]
		public int evoLevel
		{
			get { return _evoLevel; }
			set { _evoLevel = value; }
		}

		/// <summary>
		/// The float values get no range check here, so whatever is assigned is stored and
		/// serialized as is.
		/// </summary>
		float _hpIv;
		[ProtoBuf.ProtoMember(3)]
		public float hpIv
		{
			get { return _hpIv; }
			set { _hpIv = value; }
		}

		float _actionIv;
		[ProtoBuf.ProtoMember(4)]
		public float actionIv
		{
			get { return _actionIv; }
			set { _actionIv = value; }
		}

		int _armorLevel;
		[ProtoBuf.ProtoMember(5)]
		public int armorLevel
		{
			get { return _armorLevel; }
			set { _armorLevel = value; }
		}

		float _dropRate;
		[ProtoBuf.ProtoMember(6)]
		public float dropRate
		{
			get { return _dropRate; }
			set { _dropRate = value; }
		}

		float _specialScale;
		[ProtoBuf.ProtoMember(7)]
		public float specialScale
		{
			get { return _specialScale; }
			set { _specialScale = value; }
		}

		float _xpBooster;
		[ProtoBuf.ProtoMember(8)]
		public float xpBooster
		{
			get { return _xpBooster; }
			set { _xpBooster = value; }
		}
	}
}
