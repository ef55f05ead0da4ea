using System;
using System.Collections.Generic;
using System.Timers;
using TelraRen;

namespace TelraRen.Statistics
{
	internal class MachineMonitor
	{
		private const string _CLASS = @"Machine Monitor";

		#region events and structures

		public delegate void MachineNotificationEventDelegate( Object sender, MachineEventArgs error );
		public event MachineNotificationEventDelegate OnOnline;
		public event MachineNotificationEventDelegate OnOffline;

		public class MachineEventArgs : EventArgs
		{
			public String Name;
			public String IPAddress;
			public DateTime CurrentTime;
			public MachineEventArgs()
			{
			}
		}

		#endregion

		private TelraRenTimer m_Timer;
		private WHSInfoIF.WHSInfoClass m_WHSInfo;
		private bool m_InvalidToQuery;
		private Dictionary<String, WHSInfoIF.IComputerInfo> m_LastQuery;
		private Int32 m_Interval;

		public MachineMonitor()
		{
			_ctor();
		}

		public Int32 Interval
		{
			get
			{
				return m_Interval;
			}
			set
			{
				m_Interval = value;
			}
		}

		public Boolean Enabled
		{
			get
			{
				return m_Timer.Enabled;
			}
		}

		private void _ctor()
		{
			// Blocks ticks while the fields below are still being set up.
			m_InvalidToQuery = true;
			// The period is fixed at 10000 ms. Setting Interval only stores the value and does not
			// change the timer.
			m_Timer = new TelraRenTimer( 10000 );
			m_Timer.Elapsed += new ElapsedEventHandler( _OnTimerEvent );
			m_WHSInfo = new WHSInfoIF.WHSInfoClass();
			m_LastQuery = new Dictionary<String, WHSInfoIF.IComputerInfo>();
			m_InvalidToQuery = false;
		}

		private void CallMachineEvent( WHSInfoIF.IComputerInfo computer )
		{
			MachineEventArgs args = new MachineEventArgs();
			args.Name = computer.ComputerName;
			args.IPAddress = computer.IPAddress;
			args.CurrentTime = DateTime.Now;
			// IsOnline is compared with 1 and 0 only. Any other value raises neither event, and a
			// state with no subscriber is silently dropped.
			if ( OnOnline != null && computer.IsOnline == 1 )
				OnOnline( this, args );
			else
				if ( OnOffline != null && computer.IsOnline == 0 )
					OnOffline( this, args );
		}

		private void _OnTimerEvent( Object sender, ElapsedEventArgs e )
		{
			// Set while a poll runs so that a timer tick arriving before this one finishes is
			// skipped rather than overlapping it. It is checked and set under one lock.
			lock ( m_Timer )
			{
				if ( m_InvalidToQuery )
					return;
				m_InvalidToQuery = true;
			}
			try
			{
				_Query();
			}
			finally
			{
				// Cleared even when the poll throws, so the next tick polls again.
				m_InvalidToQuery = false;
			}
		}

		private void _Query()
		{
			// Only names not seen before, or whose IsOnline value differs from the stored entry,
			// raise an event. The first poll therefore reports every named computer once.
			WHSInfoIF.IComputerInfo[] computers = m_WHSInfo.GetClientComputerInfo();
			foreach ( WHSInfoIF.IComputerInfo computer in computers )
			{
				// Computers without a name are ignored, because the name is the dictionary key.
				if ( computer.ComputerName != null && computer.ComputerName.Length > 0 )
				{
					if ( !m_LastQuery.ContainsKey( computer.ComputerName ) )
					{
						m_LastQuery.Add( computer.ComputerName, computer );
						CallMachineEvent( computer );
					}
					else
					{
						if ( m_LastQuery[ computer.ComputerName ].IsOnline != computer.IsOnline )
						{
							// The entry is replaced only on a state change, so the stored object
							// always holds the last reported state.
							m_LastQuery[ computer.ComputerName ] = computer;
							CallMachineEvent( computer );
						}
					}
				}
			}
		}

		public void ActivateTimeLimit( String computerName, Boolean active )
		{
		}

		public void AddTimeLimit( TimeLimit timeLimit )
		{
		}

		public void RemoveTimeLimit( String computerName )
		{
		}

		/// <summary>
		/// Starts the timer
		/// </summary>
		/// <returns>If everthing is okay the method returns true</returns>
		public Boolean Start()
		{
			// Init runs only on a real transition from stopped to started, and Flush runs only on
			// the reverse.
			if ( !m_Timer.Enabled )
			{
				Init();
				m_Timer.Start();
			}
			return m_Timer.Enabled;
		}

		/// <summary>
		/// Stops the timer
		/// </summary>
		/// <returns>Whether the timer is still running</returns>
		public Boolean Stop()
		{
			if ( m_Timer.Enabled )
			{
				Flush();
				m_Timer.Stop();
			}
			return m_Timer.Enabled;
		}

		/// <summary>
		/// Restarts the current timer by calling en subsequently
		/// Stop and Start
		/// </summary>
		/// <returns>If everthing is okay the method returns true</returns>
		public Boolean Restart()
		{
			// Restart always stops first, so Flush runs before Init.
			Stop();
			Start();
			return m_Timer.Enabled;
		}

		private void Init()
		{
		}

		private void Flush()
		{
		}

		public class TimeLimit
		{
			public String ComputerName;
			public DateTime From;
			public DateTime Till;
			public Boolean Active;
			public TimeLimit( String computerName, DateTime from, DateTime till, Boolean active )
			{
				ComputerName = computerName;
				From = from;
				Till = till;
				Active = active;
			}

			public void CheckForViolation()
			{
				throw new Exception("");
			}
		}
	}
}
