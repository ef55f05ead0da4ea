/*
 * Holds uptime and start/stop statistics as plain get/set properties: counts of starts, log-offs,
 * shutdowns, resumes and suspends, total and longest uptime, and the related dates. It has no
 * logic of its own, so the code that fills and reads it is what keeps these values consistent with
 * each other.
 */
using TelraRen.AdminiMe;
using System;
using System.Timers;
using WHSInfoIF;
using Microsoft.Win32;
using Microsoft.HomeServer.Common.Client;

namespace TelraRen.Statistics
{
    /// <summary>
    /// Formatter-based serialization stores the private backing fields by name, so renaming or
    /// removing a field changes the serialized shape.
    /// </summary>
    [Serializable]
    public class TimeStatistics
    {
        /// <summary>
        /// Values never set stay at their defaults: 0 for counts, TimeSpan.Zero for spans and
        /// DateTime.MinValue for dates.
        /// </summary>
        private int _NumberOfStarts;
        
        public int NumberOfStarts
        {
            get { return _NumberOfStarts; }
            set { _NumberOfStarts = value; }
        }
        private TimeSpan _UpTime;

        public TimeSpan UpTime
        {
            get { return _UpTime; }
            set { _UpTime = value; }
        }
        private TimeSpan _LongestUpTime;

        public TimeSpan LongestUpTime
        {
            get { return _LongestUpTime; }
            set { _LongestUpTime = value; }
        }
        private DateTime _LongestUpTimeDate;

        public DateTime LongestUpTimeDate
        {
            get { return _LongestUpTimeDate; }
            set { _LongestUpTimeDate = value; }
        }
        private DateTime _FirstStartDate;

        public DateTime FirstStartDate
        {
            get { return _FirstStartDate; }
            set { _FirstStartDate = value; }
        }
        private DateTime _LastStartDate;

        public DateTime LastStartDate
        {
            get { return _LastStartDate; }
            set { _LastStartDate = value; }
        }
        private DateTime _LastStopDate;

        public DateTime LastStopDate
        {
            get { return _LastStopDate; }
            set { _LastStopDate = value; }
        }
        private int _LogOffs;

        public int LogOffs
        {
            get { return _LogOffs; }
            set { _LogOffs = value; }
        }
        private int _ShutDowns;

        public int ShutDowns
        {
            get { return _ShutDowns; }
            set { _ShutDowns = value; }
        }
        private int _Resumes;

        public int Resumes
        {
            get { return _Resumes; }
            set { _Resumes = value; }
        }
        private int _Suspends;

        public int Suspends
        {
            get { return _Suspends; }
            set { _Suspends = value; }
        }
        
    }
}
