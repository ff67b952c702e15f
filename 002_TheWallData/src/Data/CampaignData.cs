/*
 * Describes a campaign as stored game data: its missions, name, interface name, menu background
 * URL, start date, duration and quest-unlock events, each read and written by its protobuf tag.
 */
using SolvaRexData;
using System.Collections.Generic;
using Framework.Data;

namespace TheWallData.Data
{
	[ProtoBuf.ProtoContract]
	public class CampaignData : GameData
	{
		/// <summary>
		/// Missions are held inline as full MissionData objects, not as references to them.
		/// </summary>
		List<MissionData> _allMissions;
		[ProtoBuf.ProtoMember(1)]
		public List<MissionData> allMissions
		{
			get { return _allMissions; }
			set { _allMissions = value; }
		}

		string _name;
		[ProtoBuf.ProtoMember(2)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		string _campaignInterfaceName;
		[ProtoBuf.ProtoMember(3)]
		public string campaignInterfaceName
		{
			get { return _campaignInterfaceName; }
			set { _campaignInterfaceName = value; }
		}
		
		/// <summary>
		/// Tag 7 is declared between tags 3 and 4, but only the number matters to the serializer,
		/// so a new field needs a number no other field in this contract uses, wherever it is
		/// declared.
		/// </summary>
		string _missionMenuBgUrl;
		[ProtoBuf.ProtoMember(7)]
		public string missionMenuBgUrl
		{
			get { return _missionMenuBgUrl; }
			set { _missionMenuBgUrl = value; }
		}

		TimeLength _startDate;
		[ProtoBuf.ProtoMember(4)]
		public TimeLength startDate
		{
			get { return _startDate; }
			set { _startDate = value; }
		}

		TimeLength _duration;
		[ProtoBuf.ProtoMember(5)]
		public TimeLength duration
		{
			get { return _duration; }
			set { _duration = value; }
		}
		
		List<UnlockQuestEventData> _questToUnlock;
		[ProtoBuf.ProtoMember(6)]
		public List<UnlockQuestEventData> questToUnlock
		{
			get { return _questToUnlock; }
			set { _questToUnlock = value; }
		}
	}
}
