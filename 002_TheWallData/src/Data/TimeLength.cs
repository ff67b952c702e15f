/*
 * Expresses a length of time as a unit plus an amount. The values are stored through
 * ProxyWrapper's GetProperty and SetProperty under the string keys "Unit" and "Length", not in
 * fields of this class. GetTimeInSeconds scales the amount by a fixed factor for each unit, and
 * ToTimeSpan wraps that result in a TimeSpan.
 */
using Framework.Data;
using UnityEngine;
using ProtoBuf;
using System;

namespace TheWallData.Data
{
    [ProtoContract]
    [ProxyData(ProxyDataType.Create)]
    public class TimeLength : ProxyWrapper
    {
        public TimeLength() : base(Type.EmptyTypes, null) { }

        [ProtoMember(1)]
        public TimeUnit unit
        {
            // The getter and setter must use the same key string, here "Unit", or a stored value
            // will not be found when read back.
            get { return GetProperty<TimeUnit>("Unit"); }
            set { SetProperty<TimeUnit>("Unit", value); }
        }

        [ProtoMember(2)]
        public float length
        {
            get { return GetProperty<float>("Length"); }
            set { SetProperty<float>("Length", value); }
        }

        public float GetTimeInSeconds()
        {
            // Any unit that the switch below does not list leaves the result at 0.
            float seconds = 0;

            switch (unit)
            {
                case TimeUnit.SECONDS:
                    seconds = length;
                    break;
                case TimeUnit.MINUTES:
                    seconds = length * 60.0f;
                    break;
                case TimeUnit.HOURS:
                    seconds = length * 60.0f * 60.0f;
                    break;
                case TimeUnit.DAYS:
                    seconds = length * 60.0f * 60.0f * 24.0f;
                    break;
                case TimeUnit.WEEKS:
                    seconds = length * 60.0f * 60.0f * 24.0f * 7.0f;
                    break;
                // A month is counted as 30 days, so 2 months give 2 × 2,592,000 = 5,184,000
                // seconds.
                case TimeUnit.MONTH:
                    seconds = length * 60.0f * 60.0f * 24.0f * 30.0f;
                    break;
            }

            return seconds;
        }

        public TimeSpan ToTimeSpan()
        {
            // Inherits any unit that falls through the switch as a zero-length span.
            var span = TimeSpan.FromSeconds(GetTimeInSeconds());
            return span;
        }
    }
}
