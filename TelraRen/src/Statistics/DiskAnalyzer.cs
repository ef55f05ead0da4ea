/*
 * Watches the server's physical disks. _RefreshData rebuilds one PhysicalDisk per disk that QSMMgr
 * reports, stopping the old ones, and sums the capacity and free space of active disks. Each
 * analysis tick rebuilds the disks, then checks every volume against its fill quota and every disk
 * against its temperature limit. Findings reach OnError handlers and exceptions reach OnFailure
 * handlers as AMError values, and each falls back to the log when nobody has subscribed. The timer
 * runs only in service mode; otherwise Start, Stop and Restart return false and do nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Management;
using System.ServiceProcess;
using System.Text;
using System.Timers;
using Microsoft.HomeServer.Controls.QSM;
using qsmif;
using TelraRen.AdminiMe;

namespace TelraRen.Statistics
{
	class DiskAnalyzer : IAnalyzer
	{
		private const string MODULE_NAME = "Disk Analyzer";

		#region Members

		/// <summary>
		/// While set, _RefreshData returns at once without rebuilding.
		/// </summary>
		private bool _busy = false;
		private bool _serviceMode = false;
		private event ErrorEventDelegate OnProblem;
		private event ErrorEventDelegate OnExceptionDetected;
		private TelraRenTimer _analysisTimer;
		private AdminiMeModule _adminimeModule;
		private PhysicalDisk[] _physicalDisks;
		private long _totalDiskCapacity = 0;
		private long _totalFreeSpace = 0;
		private int[] _diskIndices;
		private string[] _diskVolumes;

		#endregion

		#region Life & Death

		public DiskAnalyzer(int analysisInterval, bool serviceMode, AdminiMeModule adminimeModule)
		{
			try
			{
				_adminimeModule=adminimeModule;
				Utilities.WriteToLog(MODULE_NAME, String.Format(" DiskAnalyzer constructor enter, servicemode:{0}", serviceMode), _adminimeModule);

				_serviceMode = serviceMode;

				// Created but not started; Start does that.
				_analysisTimer = new TelraRenTimer(analysisInterval);
				_analysisTimer.Elapsed += new ElapsedEventHandler(AnalysisTimer_Elapsed);

				_RefreshVolumeArrays();

				Utilities.WriteToLog(MODULE_NAME, " DiskAnalyzer constructor exit", _adminimeModule);
			}
			catch (Exception ex)
			{
				// No handler can be attached during construction, so failures here only reach the
				// log.
				this._RaiseExceptionEvent(0, "APP:DA000", ex, null);
			}
		}

		#endregion

		#region Events

		///<summary>
		/// This event is raised when problems are detected
		///</summary>
		public event ErrorEventDelegate OnError
		{
			add
			{
				ErrorEventDelegate oldEventHandler;
				ErrorEventDelegate comparand;
				do
				{
					oldEventHandler = this.OnProblem;
					ErrorEventDelegate newEventHandler = (ErrorEventDelegate)Delegate.Combine(oldEventHandler, value);
					// Lock-free subscribe: the combined delegate is stored only if the field still
					// holds the value read; if another thread changed it, CompareExchange returns
					// that value and the loop retries.
					comparand = System.Threading.Interlocked.CompareExchange<ErrorEventDelegate>(ref this.OnProblem, newEventHandler, oldEventHandler);
				} while (comparand != oldEventHandler);
			}

			remove
			{
				ErrorEventDelegate oldEventHandler;
				ErrorEventDelegate comparand;
				do
				{
					oldEventHandler = this.OnProblem;
					// Same retry loop with Delegate.Remove; removing a handler that was never
					// added leaves the list unchanged.
					ErrorEventDelegate newEventHandler = (ErrorEventDelegate)Delegate.Remove(oldEventHandler, value);
					comparand = System.Threading.Interlocked.CompareExchange<ErrorEventDelegate>(ref this.OnProblem, newEventHandler, oldEventHandler);
				} while (comparand != oldEventHandler);
			}
		}

		///<summary>
		/// This event is raised when exceptions occur
		///</summary>
		public event ErrorEventDelegate OnFailure
		{
			add
			{
				ErrorEventDelegate oldEventHandler;
				ErrorEventDelegate comparand;
				do
				{
					oldEventHandler = this.OnExceptionDetected;
					ErrorEventDelegate newEventHandler = (ErrorEventDelegate)Delegate.Combine(oldEventHandler, value);
					comparand = System.Threading.Interlocked.CompareExchange<ErrorEventDelegate>(ref this.OnExceptionDetected, newEventHandler, oldEventHandler);
				} while (comparand != oldEventHandler);
			}

			remove
			{
				ErrorEventDelegate oldEventHandler;
				ErrorEventDelegate comparand;
				do
				{
					oldEventHandler = this.OnExceptionDetected;
					ErrorEventDelegate newEventHandler = (ErrorEventDelegate)Delegate.Remove(oldEventHandler, value);
					comparand = System.Threading.Interlocked.CompareExchange<ErrorEventDelegate>(ref this.OnExceptionDetected, newEventHandler, oldEventHandler);
				} while (comparand != oldEventHandler);
			}
		}

		#endregion

		#region Properties

		public PhysicalDisk[] PhysicalDisks
		{
			get
			{
				Utilities.WriteToTracer("Disk Analyzer>.PhysicalDisks ENTER");
				// Each read rebuilds the array and stops the PhysicalDisk objects handed out by
				// the previous read.
				_RefreshData();
				Utilities.WriteToTracer("Disk Analyzer>.PhysicalDisks EXIT");
				return _physicalDisks;
			}
		}

		public long TotalCapacity
		{
			get
			{
				// Zero is taken as not yet computed, so when no disk is active every read rebuilds
				// the disks.
				if (_totalDiskCapacity == 0)
					_RefreshData();

				return _totalDiskCapacity;
			}
		}

		public long TotalFree
		{
			get
			{
				_RefreshData();

				return _totalFreeSpace;
			}
		}

		#endregion

		#region Methods

		private void _RaiseProblemEvent(int id, string errorId, string message, ErrorType etype, object data)
		{
			AMError err = new AMError(AnalyzerType.Disk, id, errorId, message, MODULE_NAME, etype, data);

			if (OnProblem != null)
			{
				OnProblem(err);
			}
			else
			{
				Utilities.WriteToLog(MODULE_NAME, err.ToString(), _adminimeModule);
			}
		}

		private void _RaiseExceptionEvent(int id, string errorId, Exception ex, object data)
		{
			// Exceptions are always reported as Fatal, carrying the exception's message.
			AMError err = new AMError(AnalyzerType.Disk, id, errorId, ex.Message, MODULE_NAME, ErrorType.Fatal, data);

			if (OnExceptionDetected != null)
			{
				OnExceptionDetected(err);
			}
			else
			{
				Utilities.WriteToLog(MODULE_NAME, String.Format("ERROR:{0}, ErrorId:{1}, ErrorCode:{2}, Analyzer:{3}, Source:{4}",
					err.Message, err.Id, err.Code, err.Analyzer, err.Source), _adminimeModule);
			}
		}

		/// <summary>
		/// Handles the analysis timer tick.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.Timers.ElapsedEventArgs"/> instance containing the event data.</param>
		private void AnalysisTimer_Elapsed(object sender, ElapsedEventArgs e)
		{
			try
			{
				Utilities.WriteToTracer("Disk Analyzer>.AnalysisTimer_Elapsed ENTER");

				// The volumes' sizes are read when the disks are made, so each analysis remakes them.
				_RefreshData();
				_CheckDisks();
				_CheckTemps();

				Utilities.WriteToTracer("Disk Analyzer>.AnalysisTimer_Elapsed EXIT");

			}
			catch (Exception ex)
			{
				this._RaiseExceptionEvent(8, "APP:DA008", ex, null);
			}
		}

		///<summary>
		/// The disk indeces (physical drive numbers)
		///</summary>
		public int[] DiskIndices
		{
			get { return _diskIndices; }
			set { _diskIndices = value; }
		}

		///<summary>
		/// The volume paths of all disks
		///</summary>
		public string[] DiskVolumes
		{
			get { return _diskVolumes; }
			set { _diskVolumes = value; }
		}

		///<summary>
		/// Refreshes disk list and stores physical drive numbers
		/// and volume strings
		///</summary>
		///<returns></returns>
		private Boolean _RefreshVolumeArrays()
		{
			try
			{
				// ix and ixV hold each array's next length; every item grows its array by one.
				int ix = 1;
				int ixV = 1;
				Array.Resize(ref _diskIndices, 0);
				// Volumes of all disks share one flat array, so positions in DiskVolumes do not
				// line up with DiskIndices. Without a disk list both arrays stay empty and false
				// is returned.
				Array.Resize(ref _diskVolumes, 0);

				Disk[] disks = QSMMgr.GetDisks();
				if (disks != null)
				{
					foreach (Disk d in disks)
					{
						string path = d.QsmDisk.GetAttributeString("DevicePath");
						// 13 is the length of "PhysicalDrive", so the rest of the path is parsed
						// as the drive number: a path ending in PhysicalDrive2 gives 2. A parse
						// failure goes to the catch, leaving the arrays with the entries gathered
						// so far.
						int begin = path.IndexOf("PhysicalDrive", StringComparison.OrdinalIgnoreCase) + 13;
						int pdIndex = int.Parse(path.Substring(begin));

						// Save Physical Drive Index
						Array.Resize(ref _diskIndices, ix);
						_diskIndices[ix - 1] = pdIndex;
						ix = ix + 1;

						// Save Volumes
						foreach (IQSMVolume vol in d.QsmDisk.QueryObjects(QSM_OBJECT_TYPE.QSM_VOLUME))
						{
							Array.Resize(ref _diskVolumes, ixV);
							_diskVolumes[ixV - 1] = vol.Path;
							ixV = ixV + 1;
						}
					}
					return true;
				}
				else
					return false;
			}
			catch (Exception ex)
			{
				this._RaiseExceptionEvent(9, "APP:DA009", ex, null);
				return false;
			}
		}

		///<summary>
		/// Refreshes physical disk array and calculates
		/// total capacity and free space
		///</summary>
		///<returns></returns>
		private Boolean _RefreshData()
		{
			Utilities.WriteToTracer("Disk Analyzer>._RefreshData ENTER");

			// A call during a rebuild returns true and leaves the current, possibly half-built,
			// array as it is.
			if (_busy)
			{
				return true;
			}
			else
			{
				_busy=true;
			}

			try
			{
				bool timerRunning = false;
				try
				{
					// In service mode a running timer is paused while the disk array is rebuilt, so
					// a tick does not check a half-built list.
					timerRunning = _serviceMode && _analysisTimer.Enabled;
					if (timerRunning)
						_analysisTimer.Stop();

					// If the loop below fails part way, the totals cover only the disks added
					// before the failure.
					_totalDiskCapacity = 0;
					_totalFreeSpace = 0;

					int ix = 1;

					// Stop all existing physical disk objects
					if (_physicalDisks != null)
					{
						// Each replaced object is stopped before it is dropped.
						foreach (PhysicalDisk pdiskExs in _physicalDisks)
						{
							pdiskExs.Stop();
						}
					}
					Array.Resize(ref _physicalDisks, 0);

					Disk[] disks = QSMMgr.GetDisks();
					if (disks != null)
					{
						foreach (Disk d in disks)
						{
							PhysicalDisk pdisk = new PhysicalDisk(d, _serviceMode, _adminimeModule);
							Array.Resize(ref _physicalDisks, ix);
							_physicalDisks[ix - 1] = pdisk;
							ix = ix + 1;
							// Inactive disks stay in the array but add nothing to the totals:
							// active disks of 500 GB and 1 TB plus one inactive disk give 1.5 TB
							// capacity.
							if (pdisk.Status == QSM_OBJECT_STATUS.QSM_OBJ_STATUS_ACTIVE)
							{
								_totalDiskCapacity += (long)pdisk.TotalSize;
								_totalFreeSpace += (long)pdisk.FreeSpace;
							}
						}
					}
				}
				catch (Exception ex)
				{
					this._RaiseExceptionEvent(1, "APP:DA001", ex, null);
				}

				// Only a timer that was running is started again, also after a failed rebuild.
				if (timerRunning)
					_analysisTimer.Start();

				_busy = false;
				Utilities.WriteToTracer("Disk Analyzer>._RefreshData EXIT");
				return true;
			}
			catch (Exception ex)
			{
				// Reached when restarting the timer or tracing throws; clearing _busy here keeps
				// later refreshes from being skipped.
				this._RaiseExceptionEvent(2, "APP:DA002", ex, null);
				_busy = false;
				return false;
			}
		}

		///<summary>
		/// Checks physical disk array
		///</summary>
		///<returns></returns>
		private Boolean _CheckDisks()
		{
			try
			{
				if (_physicalDisks == null)
					return false;

				foreach (PhysicalDisk pdisk in _physicalDisks)
				{
					if (pdisk != null)
					{
						if (pdisk.DiskVolumes != null)
						{
							for (int volume = 0; volume < pdisk.DiskVolumes.Length; volume++)
							{
								if (pdisk.DiskVolumes[volume] != null)
								{
									// A quota of 0 or less turns the check off for that drive;
									// otherwise only usage strictly above it warns, e.g. quota 90
									// warns at 91 but not at 90.
									int quota = (int)GlobalSettings.GetDriveQuota(pdisk.DiskVolumes[volume].DriveLetter);

									if (quota > 0)
									{
										if (pdisk.DiskVolumes[volume].UsedPercentage > quota)
										{
											_RaiseProblemEvent(2,
												"HDD02",
												String.Format(LanguageResources.GetString("Warning_HDD02", "Disk '{0}' is over {1:##}% full! Free space {2} of {3}"),
												pdisk.DiskVolumes[volume].DriveLetter,
												pdisk.DiskVolumes[volume].UsedPercentage,
												Utilities.ByteToGigaByteString(pdisk.DiskVolumes[volume].Free),
												Utilities.ByteToGigaByteString(pdisk.DiskVolumes[volume].TotalSize)),
												ErrorType.Warning, pdisk.DiskVolumes[volume].DriveLetter);
										}
									}
								}
							}
						}
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				this._RaiseExceptionEvent(3, "APP:DA003", ex, null);
				return false;
			}
		}

		///<summary>
		/// Checks disk temperature
		///</summary>
		///<returns></returns>
		private Boolean _CheckTemps()
		{
			try
			{
				if (_physicalDisks == null)
					return false;

				foreach (PhysicalDisk pdisk in _physicalDisks)
				{
					// The reading goes through FormatTemperature, whose out text is put into the
					// message.
					int tempLimit = (int)GlobalSettings.GetDiskTemperature(pdisk.DeviceIndex);
					string gradation;
					int temperature = (int)GlobalSettings.FormatTemperature(pdisk.GetTemperature(), out gradation);

					// Inclusive, unlike the fill quota: a limit of 50 warns at 50. An exception on
					// one disk ends the loop, so later disks go unchecked on that tick.
					if (temperature >= tempLimit)
					{
						_RaiseProblemEvent(3,
							"HDD03",
							String.Format(LanguageResources.GetString("Warning_HDD03", "Disk '{0}' temperature {1} has reached {2}!"),
							pdisk.DeviceIndex, gradation, tempLimit),
							ErrorType.Warning, pdisk.DeviceIndex);
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				this._RaiseExceptionEvent(4, "APP:DA004", ex, null);
				return false;
			}
		}

		///<summary>
		/// Starts up Disk analyzer
		///</summary>
		///<returns></returns>
		public Boolean Start()
		{
			try
			{
				if (!_serviceMode)
					return false;

				// Builds the disk list before the first tick; a timer already running is paused
				// and resumed around the rebuild.
				_RefreshData();
				if (!_analysisTimer.Enabled)
					_analysisTimer.Start();

				return _analysisTimer.Enabled;
			}
			catch (Exception ex)
			{
				this._RaiseExceptionEvent(5, "APP:DA005", ex, null);
				return false;
			}
		}

		///<summary>
		/// Stops Disk analyzer
		///</summary>
		///<returns></returns>
		public Boolean Stop()
		{
			try
			{
				if (!_serviceMode)
					return false;

				if (_analysisTimer.Enabled)
					_analysisTimer.Stop();

				// The array is kept, holding stopped objects, until the next rebuild.
				if (_physicalDisks != null)
				{
					foreach (PhysicalDisk pdisk in _physicalDisks)
					{
						if (pdisk != null)
						{
							pdisk.Stop();
						}
					}
				}

				return _analysisTimer.Enabled;
			}
			catch (Exception ex)
			{
				this._RaiseExceptionEvent(6, "APP:DA006", ex, null);
				return false;
			}
		}

		///<summary>
		/// Restarts Disk analyzer
		///</summary>
		///<returns></returns>
		public Boolean Restart()
		{
			try
			{
				if (!_serviceMode)
					return false;

				// Stop stops the disk objects and Start rebuilds them, so a restart yields a fresh
				// set of PhysicalDisk objects.
				Stop();
				Start();

				return _analysisTimer.Enabled;
			}
			catch (Exception ex)
			{
				this._RaiseExceptionEvent(7, "APP:DA007", ex, null);
				return false;
			}
		}

		#endregion
	}
}
