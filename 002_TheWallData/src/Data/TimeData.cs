using UnityEngine;
using ProtoBuf;
using System;

namespace TheWallData.Data
{
    /// <summary>
    /// A point in time given either as a calendar date or as a duration counted from now.
    /// </summary>
    [ProtoContract]
    public class TimeData
    {
        public enum TimeType
        {
            DURATION,
            DATE
        }

        private TimeType _type;
        private int _year;
        private int _month;
        private int _day;
        private int _hour;
        private int _minute;
        private int _second;
        /// <summary>
        /// Stored here, but GetTargetDate does not read it.
        /// </summary>
        private bool _convertToUTC;

        /// <summary>
        /// Get/Sets whether its a duration or a Date (ie. 30 days 10 times vs. 9-28-2015)
        /// </summary>
        [ProtoMember(1)]
        public TimeType Config
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Holds year
        /// On Duration config = number of years (365 days each)
        /// </summary>
        [ProtoMember(2)]
        public int Year
        {
            get { return _year; }
            set { _year = value; }
        }

        /// <summary>
        /// Holds month (1-12)
        /// On Duration config = number of months (30 days each)
        /// </summary>
        [ProtoMember(3)]
        public int Month
        {
            get { return _month; }
            set { _month = value; }
        }

        /// <summary>
        /// Holds day (1-31)
        /// On Duration config = number of days
        /// </summary>
        [ProtoMember(4)]
        public int Day
        {
            get { return _day; }
            set { _day = value; }
        }

        /// <summary>
        /// Holds hour (0-23)
        /// </summary>
        [ProtoMember(5)]
        public int Hour
        {
            get { return _hour; }
            set { _hour = value; }
        }

        /// <summary>
        /// Holds minute (00-59)
        /// </summary>
        [ProtoMember(6)]
        public int Minute
        {
            get { return _minute; }
            set { _minute = value; }
        }

        /// <summary>
        /// Holds seconds (00-59)
        /// </summary>
        [ProtoMember(7)]
        public int Second
        {
            get { return _second; }
            set { _second = value; }
        }

        [ProtoMember(8)]
        public bool convertToUTC
        {
            get { return _convertToUTC; }
            set { _convertToUTC = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public TimeData() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="span"></param>
        public TimeData(TimeSpan span)
        {
            Day = span.Days;
            Hour = span.Hours;
            Minute = span.Minutes;
            Second = span.Seconds;
        }

        /// <summary>
        /// Gets a date from TimeData config
        /// </summary>
        /// <returns></returns>
        public DateTime GetTargetDate()
        {
            try
            {
                switch (Config)
                {
                    case TimeType.DATE:
                        // The result has an unspecified DateTimeKind. No UTC conversion happens
                        // here.
                        return new DateTime(Year, Month, Day, Hour, Minute, Second);
                    case TimeType.DURATION:
                        // These are fixed-length units. For example, 1 year, 2 months and 3 days
                        // give 365 + 60 + 3 = 428 days.
                        int days = Year * 365 + Month * 30 + Day;
                        TimeSpan span = new TimeSpan(days, Hour, Minute, Second);
                        // The duration is added to local time.
                        return DateTime.Now + span;
                    default: break;
                }
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }

            // This is reached when Config is not one of the known values, and also after an
            // exception.
            return DateTime.Now;
        }
    }
}
