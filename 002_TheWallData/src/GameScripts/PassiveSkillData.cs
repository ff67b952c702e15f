/*
 * Ties a passive effect to the skill definition it references, the point at which it applies, a
 * float value interval and a list of team restrictions, each serialized by protobuf tag.
 */
using SolvaRexData;
using System.Collections.Generic;
using TheWallData.Data;

namespace GameScripts
{
	[ProtoBuf.ProtoContract]
	public class PassiveSkillData
	{
		
		EffectApplicationTime _applicationTime;
		[ProtoBuf.ProtoMember(1)]
		public EffectApplicationTime applicationTime
		{
			get { return _applicationTime; }
			set { _applicationTime = value; }
		}

		GameDataReference<SkillData> _skillReference;
		[ProtoBuf.ProtoMember(2)]
		public GameDataReference<SkillData> skillReference
		{
			get { return _skillReference; }
			set { _skillReference = value; }
		}

		float _valueInterval;
		[ProtoBuf.ProtoMember(3)]
		public float valueInterval
		{
			get { return _valueInterval; }
			set { _valueInterval = value; }
		}

		/// <summary>
		/// The restriction list stays null until assigned, because no default list is created here.
		/// </summary>
		List<TeamRestrictionData> _teamRestrictions;
		[ProtoBuf.ProtoMember(4)]
		public List<TeamRestrictionData> teamRestrictions
		{
			get { return _teamRestrictions; }
			set { _teamRestrictions = value; }
		}

	}
}
