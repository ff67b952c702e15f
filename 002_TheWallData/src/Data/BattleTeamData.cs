/*
 * Holds one battle team's support reference, hero, beast and legion models and battle AI
 * reference. Every property reads and writes through the ProxyWrapper's GetProperty and
 * SetProperty under a string key, so values live in the base class store rather than in fields of
 * this class. The ProtoMember tags let protobuf-net serialize them through those same accessors.
 */
using Framework.Data;
using SolvaRexData;
using ProtoBuf;
using System;
using UnityEngine;

namespace TheWallData.Data
{
    [ProtoContract]
    [ProxyData(Framework.Data.ProxyDataType.Entity)]
    public class BattleTeamData : ProxyWrapper
    {
        /// <summary>
        /// Passes an empty type list and null to the base; protobuf-net creates instances through a
        /// parameterless constructor like this one.
        /// </summary>
        public BattleTeamData() : base(Type.EmptyTypes, null)
        {

        }

        [ProtoMember(4)]
        public GameDataReference<BattleSupportData> support
        {
            get
            {
                // The key is "Support" with a capital S while the other keys here are lowercase;
                // the getter and setter must use the identical string to reach the same stored
                // value.
                return GetProperty<GameDataReference<BattleSupportData>>("Support");
            }
            set
            {
                SetProperty<GameDataReference<BattleSupportData>>("Support", value);
            }
        }

        [ProtoMember(5)]
        public HeroModelData heroModel
        {
            get
            {
                return GetProperty<HeroModelData>("heroModel");
            }
            set
            {
                SetProperty<HeroModelData>("heroModel", value);
            }
        }

        [ProtoMember(6)]
        public BeastModelData beastModel
        {
            get
            {
                return GetProperty<BeastModelData>("beastModel");
            }
            set
            {
                SetProperty<BeastModelData>("beastModel", value);
            }
        }

        [ProtoMember(7)]
        public LegionModelData legionModel
        {
            get
            {
                return GetProperty<LegionModelData>("legionModel");
            }
            set
            {
                SetProperty<LegionModelData>("legionModel", value);
            }
        }

        [ProtoMember(8)]
        public GameDataReference<BattleIAData> battleIA
        {
            get
            {
                return GetProperty<GameDataReference<BattleIAData>>("battleIA");
            }
            set
            {
                SetProperty<GameDataReference<BattleIAData>>("battleIA", value);
            }
        }
    }
}
