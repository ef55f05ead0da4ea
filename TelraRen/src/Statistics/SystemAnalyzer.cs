/*
 * Watches the server's uptime and its client computers on a timer, and can shut the machine down
 * when no client is online. The analysis timer, which Start runs only in service mode, calls
 * CheckForTooLongUpTime and then CheckForActivity on each tick. The first reads UpTime and raises
 * a warning above the threshold. The second starts or stops a separate shutdown timer depending on
 * whether any client is online. When that timer elapses, DoAutoShutDown shuts down if
 * GlobalSettings allows it. Warnings and caught exceptions go to OnError and OnFailure
 * subscribers, or to the log when there are none.
 */
using TelraRen.AdminiMe;
using System;
using System.Text;
using System.Timers;
using System.Diagnostics;
using WHSInfoIF;
using Microsoft.Win32;
using Microsoft.HomeServer.Common.Client;

namespace TelraRen.Statistics
{
    class SystemAnalyzer: IAnalyzer
    {
        const string LogPrefix = "System Analyzer";

        private ErrorEventDelegate OnErrorEvent;
        private ErrorEventDelegate OnFailureEvent;
        private TimeSpan _UpTime = TimeSpan.Zero;
        /// <summary>
        /// Default warning threshold of one day; Start replaces it with
        /// GlobalSettings.UpTimeThresHold.
        /// </summary>
        private TimeSpan _UpTimeThreshold = new TimeSpan(1, 0, 0, 0);
        private PerformanceCounter _PerfCounter;
        /// <summary>
        /// Last sampled uptime; only refreshed when UpTime is read (also by CheckForTooLongUpTime),
        /// and TotalUpTime uses this cached value.
        /// </summary>
        private TimeSpan lastUpTime = TimeSpan.FromMilliseconds(0);
        private TimeSpan _UpIdleTimeThreshold = new TimeSpan(0,0,5,0);
        private TelraRenTimer m_AnalysisTimer;
        private bool m_fIsService = false;
        private AdminiMe.AdminiMeModule myModule;
        private TelraRenTimer _ShutDownTimer;

        /// <summary>
        /// Stores the module and mode, creates the analysis timer with analysisInterval, loads the
        /// stored total uptime from the registry and opens the "System Up Time" counter. Any
        /// exception goes to Fail with id 0; no handler can be subscribed while the constructor
        /// runs, so that failure is only logged.
        /// </summary>
        public SystemAnalyzer(int analysisInterval, bool serviceMode, AdminiMe.AdminiMeModule adminimeModule)
        {
            try
            {
                myModule = adminimeModule;
                m_fIsService = serviceMode;
                Utilities.WriteToLog(LogPrefix, String.Format(" SystemAnalyzer constructor enter, servicemode:{0},analysisInterval:{1}", serviceMode, analysisInterval), myModule);
                m_AnalysisTimer = new TelraRenTimer(analysisInterval);
                m_AnalysisTimer.Elapsed += new ElapsedEventHandler(AnalysisTimer_Elapsed);

                _UpTime = RegistryUtilities.RegistryReadTimeSpanTelraRen("Stats", "TotalUptime");

                // Ten minutes (600000) as a first interval; Start overwrites it from
                // GlobalSettings.AutoShutdownTimeSpan.
                _ShutDownTimer = new TelraRenTimer(10 * 60 * 1000);
                _ShutDownTimer.Elapsed += ShutDownTimer_Elapsed;

                _PerfCounter = new PerformanceCounter("System", "System Up Time");
                Utilities.WriteToLog(LogPrefix, " SystemAnalyzer constructor exit,TotalUptime:" + _UpTime.ToString(), myModule);
            }
            catch (Exception ex)
            {
                Fail(0, "APP:SA000", ex, null);
            }
        }

        public event ErrorEventDelegate OnError
        {
            add { OnErrorEvent += value; }
            remove { OnErrorEvent -= value; }
        }

        public event ErrorEventDelegate OnFailure
        {
            add { OnFailureEvent += value; }
            remove { OnFailureEvent -= value; }
        }

        public TimeSpan UpTime
        {
            get
            {
                try
                {
                    if (_PerfCounter != null)
                    {
                        // The first NextValue call primes the counter; only the second reading is
                        // used, as seconds of uptime.
                        _PerfCounter.NextValue();
                        lastUpTime = TimeSpan.FromSeconds(_PerfCounter.NextValue());
                        // Mono has the counter but always reads 0; the tick count is used then.
                        if (lastUpTime == TimeSpan.Zero)
                            lastUpTime = TimeSpan.FromMilliseconds(Environment.TickCount);
                    }
                    else
                    {
                        lastUpTime = TimeSpan.FromMilliseconds(Environment.TickCount);
                    }

                    return lastUpTime;
                }
                catch (Exception ex)
                {
                    Fail(1, "APP:SA001", ex, null);
                    return TimeSpan.Zero;
                }
            }
        }

        /// <summary>
        /// Sum of the uptime loaded from the registry at construction and the current session's
        /// last sample, e.g. a stored 2 days plus a sampled 3 hours gives 2.03:00:00.
        /// </summary>
        public TimeSpan TotalUpTime
        {
            get
            {
                try
                {
                    // Uses the cached lastUpTime, so it is stale until UpTime has been read.
                    return _UpTime.Add(lastUpTime);
                }
                catch (Exception ex)
                {
                    Fail(2, "APP:SA002", ex, null);
                    return TimeSpan.Zero;
                }
            }
        }


        #region PRIVATE METHODS
        /// <summary>
        /// Builds an AMError for the System analyzer with the given type and passes it to OnError
        /// subscribers, or writes it to the log if there are none.
        /// </summary>
        private void Error(int id, string code, string message, ErrorType type, object info)
        {
            AMError myError = new AMError(AnalyzerType.System, id, code, message, LogPrefix, type, info);
            if (OnErrorEvent != null)
                OnErrorEvent(myError);
            else
                Utilities.WriteToLog(LogPrefix, myError.ToString(), myModule);
        }
        
        /// <summary>
        /// Like Error but always Fatal and carrying the exception's message; each caller passes its
        /// own id with a matching APP:SA code, so a logged failure points back to the method it
        /// came from.
        /// </summary>
        private void Fail(int id, string code, Exception ex, object info)
        {
            AMError myError = new AMError(AnalyzerType.System, id, code, ex.Message, LogPrefix, ErrorType.Fatal, info);
            if (OnFailureEvent != null)
                OnFailureEvent(myError);
            else
                Utilities.WriteToLog(LogPrefix, myError.ToString(), myModule);
        }
        #endregion



        #region EVENTHANDLERS
        private void AnalysisTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Each check catches its own exceptions, so a failure in the uptime check still lets
            // the activity check run.
            CheckForTooLongUpTime();
            CheckForActivity();
        }
        #endregion

        void ShutDownTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
                DoAutoShutDown();
        }

        #region METHODS

        private bool CheckForTooLongUpTime()
        {
            try
            {
                // Reading UpTime refreshes lastUpTime.
                if (UpTime > _UpTimeThreshold)
                {
                    // The comparison is strict, so an uptime equal to the threshold raises
                    // nothing; above it, the warning is raised again on every analysis tick. The
                    // message formats lastUpTime, e.g. 1 day 2 h 3 min 4 s becomes 01d02h03m04s.
                    Error(1, "SYS01", String.Format(LanguageResources.GetString("Warning_SYS01", "The system is already running {0:00}d{1:00}h{2:00}m{3:00}s!"), lastUpTime.Days, lastUpTime.Hours, lastUpTime.Minutes, lastUpTime.Seconds), ErrorType.Warning, null);
                }

                return true;
            }
            catch (Exception ex)
            {
                Fail(4, "APP:SA004", ex, null);
                return false;
            }
        }

        private bool CheckForActivity()
        {
            try
            {
                WHSInfoClass myWHSInfo = new WHSInfoClass();
                
                bool fActiveClients = false;
                foreach (IComputerInfo myCompInfo in myWHSInfo.GetClientComputerInfo())
                {
                    // The loop stops at the first client whose IsOnline is 1; an empty client list
                    // leaves fActiveClients false, which counts as idle.
                    if (myCompInfo.IsOnline == 1) { fActiveClients = true; break; }
                }
                
                // The timer is touched only when the state changes: an online client stops a
                // running countdown, and the countdown starts only when no client is online and it
                // is not already running. A countdown that is already running therefore keeps
                // counting on later idle ticks instead of starting over.
                if (fActiveClients && _ShutDownTimer.Enabled)
                {
                    _ShutDownTimer.Stop();
                }
                else if (!fActiveClients && !_ShutDownTimer.Enabled)
                {
                    _ShutDownTimer.Start();
                }

                return true;
            }
            catch (Exception ex)
            {
                Fail(5, "APP:SA005", ex, null);
                return false;
            }
        }

        private void DoAutoShutDown()
        {
            try
            {
                // The shutdown timer runs whatever this setting is; the setting is checked only
                // here, when the timer fires.
                if (GlobalSettings.AutoShutdown)
                {
                    Utilities.WriteToLog(LogPrefix, "Shutting down because no clients are active anymore, and AutoShutdown is enabled", myModule);
                    QShutdown.Shutdown();
                }
            }
            catch (Exception ex)
            {
                Fail(3, "APP:SA003", ex, null);
            }

        }
        #endregion


        #region IAnalyzer Members

        /// <summary>
        /// Does nothing and returns false outside service mode. Otherwise it rereads the uptime
        /// threshold and shutdown interval from GlobalSettings, so Restart applies changed
        /// settings, and starts the analysis timer. The shutdown timer is left for CheckForActivity
        /// to start.
        /// </summary>
        public bool Start()
        {
            try
            {
                if (!m_fIsService) 
                    return false;

                _UpTimeThreshold = GlobalSettings.UpTimeThresHold;
                // Minutes to milliseconds, e.g. 30 becomes 1800000; the cast to long comes first,
                // so the multiplication is done in 64 bits.
                _ShutDownTimer.Interval = (long)GlobalSettings.AutoShutdownTimeSpan * 60L * 1000L;
                Utilities.WriteToLog(LogPrefix, String.Format("AutoShutdown Interval:{0}", _ShutDownTimer.Interval), myModule);
                
                if (!m_AnalysisTimer.Enabled) m_AnalysisTimer.Start();

                return m_AnalysisTimer.Enabled;
            }
            catch (Exception ex)
            {
                Fail(6, "APP:SA006", ex, null);
                return false;
            }
        }

        /// <summary>
        /// Outside service mode, returns false without touching the timers. Otherwise it stops both
        /// timers and returns the analysis timer's Enabled state after the stop.
        /// </summary>
        public bool Stop()
        {
            try
            {
                if (!m_fIsService)
                    return false;

                if (m_AnalysisTimer.Enabled) m_AnalysisTimer.Stop();
                if (_ShutDownTimer.Enabled) _ShutDownTimer.Stop();
                
                return m_AnalysisTimer.Enabled;
            }
            catch (Exception ex)
            {
                Fail(7, "APP:SA007", ex, null);
                return false;
            }
        }

        /// <summary>
        /// Stop followed by Start, so the settings are read again; the result is the analysis
        /// timer's state after Start.
        /// </summary>
        public bool Restart()
        {
            try
            {
                if (!m_fIsService)
                    return false;
                
                this.Stop();
                this.Start();
                
                return m_AnalysisTimer.Enabled;
            }
            catch (Exception ex)
            {
                Fail(8, "APP:SA008", ex, null);
                return false;
            }
        }
        #endregion
    }
}
