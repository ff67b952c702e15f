/*
 * Holds the criteria of a team restriction as protobuf data used by missions and passive skills:
 * required race, gender and star range, the allowed element and season, and the target it applies
 * to.
 */
using SolvaRexData;

namespace TheWallData.Data
{
	[ProtoBuf.ProtoContract]
	public class TeamRestrictionData
	{

		Races _requiredRace;
		[ProtoBuf.ProtoMember(3)]
		public Races requiredRace
		{
			get { return _requiredRace; }
			set { _requiredRace = value; }
		}

		UnitGenders _requiredGender;
		[ProtoBuf.ProtoMember(4)]
		public UnitGenders requiredGender
		{
			get { return _requiredGender; }
			set { _requiredGender = value; }
		}

		IntInterval _requiredStarRange;
		[ProtoBuf.ProtoMember(5)]
		public IntInterval requiredStarRange
		{
			get { return _requiredStarRange; }
			set { _requiredStarRange = value; }
		}

		UnitElements _AllowedElement;
		/// <summary>
		/// AllowedElement has tag 1 and restrictionTarget has tag 2 even though both are declared
		/// later; the serializer goes by tag, not position.
		/// </summary>
		[ProtoBuf.ProtoMember(1)]
		public UnitElements AllowedElement
		{
			get { return _AllowedElement; }
			set { _AllowedElement = value; }
		}

		SEASON _allowedSeason;
		[ProtoBuf.ProtoMember(6)]
		public SEASON allowedSeason
		{
			get { return _allowedSeason; }
			set { _allowedSeason = value; }
		}

		RestrictionTarget _restrictionTarget;
		[ProtoBuf.ProtoMember(2)]
		public RestrictionTarget restrictionTarget
		{
			get { return _restrictionTarget; }
			set { _restrictionTarget = value; }
		}
	}
}
