/*
 * Defines leaderboard configuration as two protobuf-net contracts. LeaderBoardDefinitionData holds
 * the board's display text and icon, a start time and duration, enum rules for score updates,
 * end-of-period handling and score display, and a list of LeaderBoardRewardData entries. Each
 * reward entry pairs a rank interval and a score interval with a LootData. Properties only pass
 * values to and from their fields.
 */
using ProtoBuf;
using SolvaRexData;
using System.Collections.Generic;
using TheWallData.Data;

namespace TheWallData.Data
{
	/*
	 * Leader board definition
	 */
	[ProtoContract]
	public class LeaderBoardDefinitionData : GameData
	{
		/// <summary>
		/// Enum members have explicit values so the integers written to serialized data stay
		/// stable. Renumbering or reordering them would change what stored values decode to.
		/// DISABLE is 0, so a definition whose onEndBehaviour was never set holds DISABLE.
		/// </summary>
		public enum LeaderBoardOnEndBehaviour {
			DISABLE = 0,
			RESET = 1,
			SEND_REWARD_AND_RESET = 2,
			SEND_REWARD_AND_KEEP_SCORE = 3
		}

		public enum LeaderBoardScoreFormat {
			NONE = 0,
			TIME = 1,
		}

		/// <summary>
		/// ONLY_HIGHER_SCORE is 0, so an updateScoreBehaviour that was never assigned defaults to
		/// it.
		/// </summary>
		public enum LeaderBoardUpdateScoreBehaviour {
			ONLY_HIGHER_SCORE = 0,
			ANY_SCORE = 1,
			ONLY_LOWER_SCORE = 2
		}

		private string _GDDLeaderboardName;
		private string _GDDDescription;
		private string _GDDIconName;
		private string _GDDIconAtlas;
		private TimeData _GDDStartDate;
		private TimeLength _GDDDuration;
		private LeaderBoardOnEndBehaviour _GDDOnEndBehaviour;
		private LeaderBoardUpdateScoreBehaviour _GDDScoreBehaviour;
		private List<LeaderBoardRewardData> _GDDRewardRanks;
		private string _GDDRewardMail;
		private LeaderBoardScoreFormat _GDDScoreFormat;
		private string _GDDSuffix;
		private string _GDDHandleRewardNotification;

		[ProtoMember(1)]
		public string leaderboardName {
			get { return _GDDLeaderboardName; }
			set { _GDDLeaderboardName = value; }
		}

		[ProtoMember(2)]
		public string description {
			get { return _GDDDescription; }
			set { _GDDDescription = value; }
		}

		[ProtoMember(3)]
		public string iconName {
			get { return _GDDIconName; }
			set { _GDDIconName = value; }
		}

		[ProtoMember(4)]
		public string iconAtlas {
			get { return _GDDIconAtlas; }
			set { _GDDIconAtlas = value; }
		}

		[ProtoMember(5)]
		public TimeData startDate {
			get { return _GDDStartDate; }
			set { _GDDStartDate = value; }
		}

		[ProtoMember(6)]
		public TimeLength duration {
			get { return _GDDDuration; }
			set { _GDDDuration = value; }
		}

		[ProtoMember(7)]
		public LeaderBoardOnEndBehaviour onEndBehaviour {
			get { return _GDDOnEndBehaviour; }
			set { _GDDOnEndBehaviour = value; }
		}

		/// <summary>
		/// Tag 12 here and tag 13 further down are declared out of numeric order. The serializer
		/// identifies members only by these tags, never by their position.
		/// </summary>
		[ProtoMember(12)]
		public LeaderBoardUpdateScoreBehaviour updateScoreBehaviour {
			get { return _GDDScoreBehaviour; }
			set { _GDDScoreBehaviour = value; }
		}
		
		[ProtoMember(8)]
		public List<LeaderBoardRewardData> leaderboardReward {
			get { return _GDDRewardRanks; }
			set { _GDDRewardRanks = value; }
		}

		[ProtoMember(9)]
		public string rewardMailReference {
			get { return _GDDRewardMail; }
			set { _GDDRewardMail = value; }
		}

		[ProtoMember(10)]
		public LeaderBoardScoreFormat scoreFormat {
			get { return _GDDScoreFormat; }
			set { _GDDScoreFormat = value; }
		}

		[ProtoMember(11)]
		public string suffix {
			get { return _GDDSuffix; }
			set { _GDDSuffix = value; }
		}

		[ProtoMember(13)]
		public string handleRewardNotificationScript {
			get { return _GDDHandleRewardNotification; }
			set { _GDDHandleRewardNotification = value; }

		}
	}

	/*
	 * Leader board reward data
	 */
	[ProtoContract]
	public class LeaderBoardRewardData : GameData
	{
		private IntInterval _rank;
		private IntInterval _scoreRange;
		private LootData _loot;

		[ProtoMember(1)]
		public IntInterval rank {
			get { return _rank; }
			set { _rank = value; }
		}
		
		/// <summary>
		/// scoreRange uses tag 3 even though it is declared before loot's tag 2. Serialized data
		/// relies on the tag numbers, not on this order.
		/// </summary>
		[ProtoMember(3)]
		public IntInterval scoreRange {
			get { return _scoreRange; }
			set { _scoreRange = value; }
		}

		[ProtoMember(2)]
		public LootData loot {
			get { return _loot; }
			set { _loot = value; }
		}
		
	}
}
