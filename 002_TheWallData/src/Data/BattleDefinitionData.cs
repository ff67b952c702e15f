/*
 * Holds a unit's battle stat ranges and turns them into concrete numbers by sampling intervals at
 * a percentage with an interpolation; GetPowForLevel combines hit points and action into one power
 * score.
 */
using ProtoBuf;
using UnityEngine;
using Framework;
using Framework.Data;
using SolvaRexData;

namespace TheWallData.Data
{
    #region Battle Data
    [ProtoContract]
    public class BattleDefinitionData {
        [ProtoMember(1)]
        public IntInterval hpInterval { get; set; }

        [ProtoMember(2)]
        public FloatInterval actionInterval { get; set; }

        [ProtoMember(3)]
        public ValueInterpolation hpInterpolation { get; set; }

        [ProtoMember(4)]
        public ValueInterpolation actionInterpolation { get; set; }

        [ProtoMember(5)]
        public IntInterval shieldDefense { get; set; }

        [ProtoMember(6)]
        public float speed {
            get { return _speed; }
            set { _speed = value; }
        }
        /// <summary>
        /// Starts at 1, so a definition that never sets speed reads 1 rather than 0.
        /// </summary>
        private float _speed= 1f;

        [ProtoMember(7)]
        public float powFactor { get; set; }

        /// <summary>
        /// Always samples the midpoint linearly and ignores hpInterpolation.
        /// </summary>
        public int GetInterpolatedHp() {
            return hpInterval.GetInterpolatedValue(0.5f, ValueInterpolation.LINEAR);
        }
        public int GetInterpolatedActionValue(float actionIV) {
            return (int)actionInterval.GetInterpolatedValue(0.5f, ValueInterpolation.LINEAR, actionIV);
        }

        /// <summary>
        /// Example with powFactor 2: hp 100 plus action 7.9 gives 100 + 35 = 135, doubled to 270,
        /// then 270 / 20 = 13 by integer division; a powFactor of 0 or below skips the scaling.
        /// </summary>
        public int GetPowForLevel(float percentage, float hpIv, float actionIv) {
            int result = 0;
            result += hpInterval.GetInterpolatedValue(percentage, hpInterpolation, hpIv);
            // The cast truncates before multiplying, so action 7.9 adds 35.
            result += (int)actionInterval.GetInterpolatedValue(percentage, actionInterpolation, actionIv) * 5;
            if (powFactor>0)
                result = Mathf.RoundToInt(result * powFactor);
            return result / 20;
        }

    }



    #endregion
}
