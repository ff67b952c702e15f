/*
 * Describes one battle wave: the arena, two opposing teams, intro texts, scripts for intro,
 * between rounds, win and loss, loot pools, dialogs and a time length. Tags 1 to 5 are proxy
 * properties kept in the ProxyWrapper store under capitalized string keys. Tags 6 to 13 are plain
 * auto-properties held in ordinary fields. Protobuf-net serializes both kinds by tag number.
 */
using Framework.Data;
using SolvaRexData;
using ProtoBuf;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace TheWallData.Data
{
    [ProtoContract]
    [ProxyData(Framework.Data.ProxyDataType.Entity)]
    public class BattleWaveData : ProxyWrapper
    {
        public BattleWaveData() : base(Type.EmptyTypes, null)
        {

        }

        [ProtoMember(1)]
        public GameDataReference<BattleArenaData> arenaData
        {
            get
            {
                return base.GetProperty<GameDataReference<BattleArenaData>>("ArenaData");
            }
            set
            {
                base.SetProperty<GameDataReference<BattleArenaData>>("ArenaData", value);
            }
        }

        /// <summary>
        /// teamA and teamB are nested BattleTeamData proxies, so each team's own values sit in that
        /// team object's store, not in this wave's.
        /// </summary>
        [ProtoMember(2)]
        public BattleTeamData teamA
        {
            get
            {
                return base.GetProperty<BattleTeamData>("TeamA");
            }
            set
            {
                base.SetProperty<BattleTeamData>("TeamA", value);
            }
        }

        [ProtoMember(3)]
        public BattleTeamData teamB
        {
            get
            {
                return base.GetProperty<BattleTeamData>("TeamB");
            }
            set
            {
                base.SetProperty<BattleTeamData>("TeamB", value);
            }
        }

        [ProtoMember(4)]
        public string introTitle
        {
            get
            {
                return base.GetProperty<string>("IntroTitle");
            }
            set
            {
                base.SetProperty<string>("IntroTitle", value);
            }
        }

        [ProtoMember(5)]
        public string introSubtitle
        {
            get
            {
                return base.GetProperty<string>("IntroSubtitle");
            }
            set
            {
                base.SetProperty<string>("IntroSubtitle", value);
            }
        }

        /// <summary>
        /// From here on values are kept in compiler-generated fields and never pass through
        /// GetProperty or SetProperty.
        /// </summary>
        [ProtoMember(6)]
        public string introScript { get; set; }

        [ProtoMember(7)]
        public string betweenRoundScript { get; set; }

        [ProtoMember(8)]
        public string winningScript { get; set; }

        [ProtoMember(9)]
        public string losingScript { get; set; }

        /// <summary>
        /// Holds references to loot pools, not copies; nothing here creates the list, so it stays
        /// null until assigned or filled by deserialization.
        /// </summary>
        [ProtoMember(10)]
        public List<GameDataReference<LootPoolData>> drawFromPool { get; set; }

        [ProtoMember(11)]
        public TutorialData introDialog { get; set; }

        [ProtoMember(12)]
        public TutorialData outroDialog { get; set; }

        [ProtoMember(13)]
        public float timeLength { get; set; }
    }
}
