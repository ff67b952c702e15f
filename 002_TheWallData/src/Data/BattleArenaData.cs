/*
 * Describes a battle arena as a protobuf-serialized GameData record: foreground and background
 * world objects with an offset, title and subtitle text, a stage music reference, the camera's
 * intro position, angle and field of view, and references to additional packages the arena
 * requires.
 */
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;
using Framework;
using Framework.Data;

using SolvaRexData;

namespace TheWallData.Data
{
    #region Arena Data

    [ProtoContract]
    public class BattleArenaData : GameData {
        [ProtoMember(1)]
        public List<WorldObjectData> firstGroundObjects { get; set; }
        [ProtoMember(2)]
        public List<WorldObjectData> backgroundObjects { get; set; }
        [ProtoMember(3)]
        public Vector3Data offSet { get; set; }
        [ProtoMember(4)]
        public string arenaTitle { get; set; }
        [ProtoMember(5)]
        public string arenaSubTitle { get; set; }
        [ProtoMember(6)]
        public GameDataReference<SoundData> stageMusic { get; set; }
        [ProtoMember(7)]
        public Vector3Data cameraIntroPosition { get; set; }
        [ProtoMember(8)]
        public Vector3Data cameraIntroAngle { get; set; }
        [ProtoMember(9)]
        public float cameraIntroFOV { get; set; }
        [ProtoMember(10)]
        public List<GameDataReference<AdditionalPackageData>> requiredAdditionnalData { get; set; }
    }

    #endregion

}
