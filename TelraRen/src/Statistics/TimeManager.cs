using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using TelraRen.AdminiMe;

namespace TelraRen.Statistics
{
    /// <summary>
    /// Manages the class used to figure the length of a usage against a DataSet/DataTable
    /// </summary>
    internal class TimeManager : MarshalByRefObject
    {
        #region Private Fields

        /// <summary>
        /// Logging identifier
        /// </summary>
        private const string LogIdentifier = "Time Manager";

        /// <summary>
        /// OnFailure event listener
        /// </summary>
        private ErrorEventDelegate OnFailureDelegate = null;

        /// <summary>
        /// Linked AdminiMe Module object
        /// </summary>
        private AdminiMeModule _adminimeModule = AdminiMeModule.Undetected;

        /// <summary>
        /// Contains the timing data that is displayed (this gets written to/read from a file)
        /// </summary>
        private static DataTable _timeStatistics = null;

        /// <summary>
        /// A stopwatch
        /// </summary>
        private static Stopwatch _stopwatch = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes the instance (Constructor)
        /// </summary>
        public TimeManager(AdminiMeModule adminimeModule)
        {
            this._adminimeModule = adminimeModule;
            Utilities.WriteToLog(LogIdentifier, " TimeManager constructor enter+exit", this._adminimeModule);
        }

        #endregion

        #region Public Events

        /// <summary>
        /// Fires when an error occurs within the time manager
        /// The event parameter will contain information about the error and it's type
        /// </summary>
        public event ErrorEventDelegate OnFailure
        {
            // Delegates are immutable, so Combine builds a new list; the compare-exchange loop
            // retries until no other thread replaced the field between the read and the write.
            add
            {
                //Adds a handler to the delegate
                ErrorEventDelegate priorHandler;
                ErrorEventDelegate handler = OnFailureDelegate;
                do
                {
                    priorHandler = handler;
                    ErrorEventDelegate changedHandler = (ErrorEventDelegate)Delegate.Combine(priorHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<ErrorEventDelegate>(ref OnFailureDelegate, changedHandler, priorHandler);
                } while (handler != priorHandler);
            }
            // Same retry loop as add; removing a handler that was never added leaves the list
            // unchanged.
            remove
            {
                //Removes a handler from the delegate
                ErrorEventDelegate priorHandler;
                ErrorEventDelegate handler = OnFailureDelegate;
                do
                {
                    priorHandler = handler;
                    ErrorEventDelegate changedHandler = (ErrorEventDelegate)Delegate.Remove(priorHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<ErrorEventDelegate>(ref OnFailureDelegate, changedHandler, priorHandler);
                } while (handler != priorHandler);
            }
        }

        /// <summary>
        /// Notification of "OnFailure" event. This is typically on exceptions. Without listeners it will write the error to AdminiMe's logger.
        /// </summary>
        /// <param name="errorNumber">The current error number</param>
        /// <param name="errorCode">The current error code</param>
        /// <param name="ex">The exception that may have been thrown</param>
        /// <param name="state">Any additional information that may be available</param>
        private void RaiseFailure(int errorNumber, string errorCode, Exception ex, object state)
        {
            // ex must not be null, since its Message is read here; every caller passes a caught
            // exception. Every failure is reported as Fatal.
            AMError error = new AMError(AnalyzerType.None, errorNumber, errorCode, ex.Message, LogIdentifier, ErrorType.Fatal, state);
            if (OnFailureDelegate != null) OnFailureDelegate(error);
            else Utilities.WriteToLog(LogIdentifier, error.ToString(), _adminimeModule);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Create a new DataTable to store timing statistics
        /// </summary>
        /// <returns>a datatable</returns>
        private static DataTable InitDataTable()
        {
            // Column order must stay Start, Stop, Duration, because rows are read and written by
            // position through Columns.
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("Start", typeof(DateTime));
            dataTable.Columns.Add("Stop", typeof(DateTime));
            // Duration is display text only; longest uptime is always recomputed from Start and
            // Stop.
            dataTable.Columns.Add("Duration", typeof(string));
            return dataTable;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Collect statistics from the registry and the statistics file
        /// </summary>
        public TimeStatistics GetStatistics()
        {
            Int32 numberOfStarts = 0;
            Int32 logOffs = 0;
            Int32 shutDowns = 0;
            Int32 resumes = 0;
            Int32 suspends = 0;

            // If a registry read throws, the reads after it are skipped, so those dates stay at
            // now and those counts stay at 0.
            DateTime firstStartDate = DateTime.Now, lastStartDate = DateTime.Now, lastStopDate = DateTime.Now;
            TimeSpan longestUpTime = new TimeSpan(0,0,0,0);
            // Tick 0 (DateTime.MinValue) remains when no row is longer than zero, for example when
            // the table is empty.
            DateTime longestUpTimeDate = new DateTime(0);

            try
            {
                numberOfStarts = RegistryUtilities.RegistryReadInt32TelraRen("Stats", "Starts", 0);
                firstStartDate = RegistryUtilities.RegistryReadDateTimeTelraRen("Stats", "FirstStart");
                lastStartDate = RegistryUtilities.RegistryReadDateTimeTelraRen("Stats", "LastStart");
                lastStopDate = RegistryUtilities.RegistryReadDateTimeTelraRen("Stats", "LastStop");

                logOffs = RegistryUtilities.RegistryReadInt32TelraRen("Stats", "LogOffs", 0);
                shutDowns = RegistryUtilities.RegistryReadInt32TelraRen("Stats", "ShutDowns", 0);
                resumes = RegistryUtilities.RegistryReadInt32TelraRen("Stats", "Resumes", 0);
                suspends = RegistryUtilities.RegistryReadInt32TelraRen("Stats", "Suspends", 0);
            }
            catch(Exception ex)
            {
                RaiseFailure(1, "APP:TA001", ex, null);
            }

            // Never null: a missing or unreadable file yields a new empty table.
            _timeStatistics = LoadDataSource();

            // find longest uptime
            try
            {
                foreach (DataRow row in _timeStatistics.Rows)
                {
                    // A null or non-date cell throws here, which ends the scan but keeps the
                    // longest value found so far.
                    DateTime st = (DateTime)row.ItemArray[(int)Columns.Start];
                    DateTime sp = (DateTime)row.ItemArray[(int)Columns.Stop];
                    TimeSpan ts = sp - st;

                    // Strict comparison keeps the earliest row on a tie: durations 2h, 3h, 3h
                    // report the start of the first 3h row.
                    if (ts > longestUpTime)
                    {
                        longestUpTime = ts;
                        longestUpTimeDate = st;
                    }
                }
            }
            catch (Exception ex)
            {
                RaiseFailure(2, "APP:TA002", ex, null);
            }

            TimeStatistics ret = new TimeStatistics();
            ret.FirstStartDate = firstStartDate;
            ret.LastStartDate = lastStartDate;
            ret.LastStopDate = lastStopDate;
            ret.LongestUpTime = longestUpTime;
            ret.LongestUpTimeDate = longestUpTimeDate;
            ret.NumberOfStarts = numberOfStarts;
            ret.LogOffs = logOffs;
            ret.ShutDowns = shutDowns;
            ret.Resumes = resumes;
            ret.Suspends = suspends;
            return ret;
        }

        public void AddStarts()
        {
            try
            {
                try
                {
                    DateTime firstStart = RegistryUtilities.RegistryReadDateTimeTelraRen("Stats", "FirstStart");
                    if ((DateTime.Now - firstStart).TotalSeconds < 30) RegistryUtilities.RegistryWriteTelraRen("Stats", "FirstStart", DateTime.Now);
                }
                catch(Exception ex)
                {
                    RaiseFailure(3, "APP:TA003", ex, null);
                }

                try
                {
                    RegistryUtilities.RegistryWriteTelraRen("Stats", "LastStart", DateTime.Now);
                }
                catch(Exception ex)
                {
                    RaiseFailure(4, "APP:TA004", ex, null);
                }

                try
                {
                    // A new stopwatch on every start; it is static, so all instances share it with
                    // AddStop.
                    _stopwatch = new Stopwatch();
                    _stopwatch.Start();
                }
                catch (Exception ex)
                {
                    RaiseFailure(5, "APP:TA005", ex, null);
                }

                // If this read throws, the failure is reported as TA006 and Starts is not written.
                Int32 ct = RegistryUtilities.RegistryReadInt32TelraRen("Stats", "Starts", 0);
                ct++;
                RegistryUtilities.RegistryWriteTelraRen("Stats", "Starts", ct);
            }
            catch (Exception ex)
            {
                RaiseFailure(6, "APP:TA006", ex, null);
            }
        }

        /// <summary>
        /// AddStarts must run first in this process; otherwise _stopwatch is null and Stop throws,
        /// which is reported as TA007.
        /// </summary>
        public void AddStop()
        {
            try
            {
                // LastStop is written before anything that can throw, so it is kept even when the
                // uptime update fails.
                RegistryUtilities.RegistryWriteTelraRen("Stats", "LastStop", DateTime.Now);
                _stopwatch.Stop();

                TimeSpan totalUptime = RegistryUtilities.RegistryReadTimeSpanTelraRen("Stats", "TotalUptime");
                // Example: a stored 10h plus a 1h30m session writes 11h30m.
                totalUptime = totalUptime.Add(_stopwatch.Elapsed);
                RegistryUtilities.RegistryWriteTelraRen("Stats", "TotalUptime", totalUptime);
            }
            catch (Exception ex)
            {
                RaiseFailure(7, "APP:TA007", ex, null);
            }
        }

        /// <summary>
        /// Loads a data source from disk
        /// </summary>
        /// <param name="fileName">the filename to load from</param>
        public DataTable LoadStatistics(string fileName)
        {
            // Check stats file exists
            if (!File.Exists(fileName)) return InitDataTable();

            // A read or parse failure is reported as TA009 and returns an empty table.
            try
            {
                // Load stats file
                XmlSerializer serializer = new XmlSerializer(typeof(DataTable));

                using (StreamReader streamReader = new StreamReader(fileName))
                {
                    DataTable dataTable = (DataTable)serializer.Deserialize(streamReader);
                    return dataTable;
                }
            }
            catch (Exception ex)
            {
                RaiseFailure(9, "APP:TA009", ex, null);
            }
            return InitDataTable();
        }

        /// <summary>
        /// Loads the data source from the statistics file in the application folder
        /// </summary>
        public static DataTable LoadDataSource()
        {
            // Fixed name in the startup folder; SaveDataSource writes to the same path.
            string file = Path.Combine(Application.StartupPath, "adminime.stats");

            // Check stats file exists
            if (!File.Exists(file)) return InitDataTable();

            try
            {
                // Load stats file
                XmlSerializer serializer = new XmlSerializer(typeof(DataTable));

                using (StreamReader streamReader = new StreamReader(file))
                {
                    DataTable dataTable = (DataTable)serializer.Deserialize(streamReader);
                    return dataTable;
                }
            }
            catch
            {
                // An unreadable file is kept aside, so that the next save does not overwrite its
                // history.
                try { File.Move(file, file + "_" + DateTime.Now.ToString("yyyyMMddHHmmss")); }
                catch { }
            }
            return InitDataTable();
        }

        /// <summary>
        /// Saves the statistics file to the application folder
        /// </summary>
        public static bool SaveDataSource(DataTable dataTable)
        {
            // Any failure, including a null table, returns false instead of throwing.
            try
            {
                string file = Path.Combine(Application.StartupPath, "adminime.stats");
            
                XmlSerializer serializer = new XmlSerializer(typeof(DataTable));

                // A DataTable without a name cannot be serialized. This renames the caller's
                // table.
                dataTable.TableName = "Statistics";

                // Overwrites any existing statistics file.
                using (StreamWriter streamWriter = new StreamWriter(file))
                {
                    serializer.Serialize(streamWriter, dataTable);
                }

                // file is now saved to disk and is useable               
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// Add statistics with the given start and stop times
        /// </summary>
        /// <param name="dataTable">The data table</param>
        /// <param name="start">Start time</param>
        /// <param name="stop">End time</param>
        /// <param name="adminimeModule">The module used for logging</param>
        public static void AddStatistic(ref DataTable dataTable, DateTime start, DateTime stop, AdminiMeModule adminimeModule)
        {
            try
            {
                // The ref parameter lets a null table be replaced by a new one that the caller
                // then holds.
                if (dataTable == null) dataTable = InitDataTable();
                DataRow dataRow = dataTable.NewRow();
                dataRow[(int)Columns.Start] = start;
                dataRow[(int)Columns.Stop] = stop;
                // If stop is before start, every part is negative.
                TimeSpan ts = stop - start;
                // Example with the pattern given here: 1 day 2:03:04 gives "01d 02h 03m 04s"; 100
                // days or more print three digits.
                dataRow[(int)Columns.Duration] = string.Format(LanguageResources.GetString("DHMSString", "{0:00}d {1:00}h {2:00}m {3:00}s"), ts.Days, ts.Hours, ts.Minutes, ts.Seconds);
                dataTable.Rows.Add(dataRow);
            }
            catch (Exception ex)
            {
                // This method is static, so failures go only to the log and never to OnFailure.
                Utilities.WriteToLog(LogIdentifier, "APP:TA008", ex, adminimeModule);
            }
        }

        #endregion
    }
}
