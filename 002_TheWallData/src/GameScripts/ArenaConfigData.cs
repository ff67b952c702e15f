/*
 * Defines an arena and its leagues as protobuf-net GameData records. ArenaData is the outer
 * record: it names the arena, embeds a list of ArenaLeagueData, points to a leaderboard definition
 * through a GameDataReference, and carries a start-date string, a duration and an interface
 * reference. Each ArenaLeagueData holds the costs to fight and to refresh, a refresh duration,
 * team restrictions, winning and losing rewards, possible battle arena backgrounds, icon and card
 * references and a score interval. Because leagues are embedded rather than referenced, they are
 * serialized as part of their arena.
 */
using SolvaRexData;
using ProtoBuf;
using System.Collections.Generic;
using TheWallData.Data;
namespace GameScripts
{
    [ProtoContract]
    public class ArenaLeagueData : GameData
    {
        private CostData _costToFight;
        private TimeLength _refreshDuration;
        private List<TeamRestrictionData> _restrictionLists;
        private RewardData _winningReward;
        private RewardData _losingReward;
        private CostData _costToRefresh;
        /// <summary>
        /// Each background entry is a reference to a BattleArenaData, not an embedded copy; an
        /// empty list is written as nothing and can load as null.
        /// </summary>
        private List<GameDataReference<BattleArenaData>> _possibleBattleArenaBackground;
        private string _leagueIconReference;
        private string _extraCardReference;
        private IntInterval _scoreInterval;

        /// <summary>
        /// Tags run 1 to 6 and 8 to 11, with tag 7 not assigned in this class; tags must only be
        /// unique within the class, and changing an existing one would make stored leagues read
        /// into the wrong property.
        /// </summary>
        [ProtoMember(1)]
        public CostData costToFight
        {
            get { return this._costToFight; }
            set { this._costToFight = value; }
        }
        [ProtoMember(2)]
        public TimeLength refreshDuration
        {
            get { return this._refreshDuration; }
            set { this._refreshDuration = value; }
        }
        [ProtoMember(3)]
        public List<TeamRestrictionData> restrictionLists
        {
            get { return this._restrictionLists; }
            set { this._restrictionLists = value; }
        }
        [ProtoMember(4)]
        public RewardData winningReward
        {
            get { return this._winningReward; }
            set { this._winningReward = value; }
        }
        [ProtoMember(5)]
        public RewardData losingReward
        {
            get { return this._losingReward; }
            set { this._losingReward = value; }
        }
        [ProtoMember(6)]
        public CostData costToRefresh
        {
            get { return this._costToRefresh; }
            set { this._costToRefresh = value; }
        }
        [ProtoMember(8)]
        public List<GameDataReference<BattleArenaData>> possibleBattleArenaBackground
        {
            get { return this._possibleBattleArenaBackground; }
            set { this._possibleBattleArenaBackground = value; }
        }
        [ProtoMember(9)]
        public string leagueIconReference
        {
            get { return this._leagueIconReference; }
            set { this._leagueIconReference = value; }
        }
        [ProtoMember(10)]
        public string extraCardReference
        {
            get { return this._extraCardReference; }
            set { this._extraCardReference = value; }
        }
        [ProtoMember(11)]
        public IntInterval scoreInterval
        {
            get { return this._scoreInterval; }
            set { this._scoreInterval = value; }
        }
    }
    [ProtoContract]
    public class ArenaData : GameData
    {
        private string _name;
        /// <summary>
        /// protobuf-net writes and reads repeated fields in sequence, so the order of leagues in
        /// this list is kept across save and load.
        /// </summary>
        private List<ArenaLeagueData> _leagues;
        private GameDataReference<LeaderBoardDefinitionData> _leaderboard;
        private string _GetStartDateScript;
        private TimeLength _duration;
        private string _referenceInterface;

        [ProtoMember(1)]
        public string name
        {
            get { return this._name; }
            set { this._name = value; }
        }
        [ProtoMember(2)]
        public List<ArenaLeagueData> leagues
        {
            get { return this._leagues; }
            set { this._leagues = value; }
        }
        [ProtoMember(3)]
        public GameDataReference<LeaderBoardDefinitionData> leaderboard
        {
            get { return this._leaderboard; }
            set { this._leaderboard = value; }
        }
        [ProtoMember(4)]
        public string GetStartDateScript
        {
            get { return this._GetStartDateScript; }
            set { this._GetStartDateScript = value; }
        }
        [ProtoMember(5)]
        public TimeLength duration
        {
            get { return this._duration; }
            set { this._duration = value; }
        }
        [ProtoMember(6)]
        public string referenceInterface
        {
            get { return this._referenceInterface; }
            set { this._referenceInterface = value; }
        }
    }
}
