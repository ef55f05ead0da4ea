using System;
using System.Collections.Generic;

namespace TelraRen.Statistics
{
	/// <summary>
	/// The base analyzer class. This class implements the default properties
	/// for all analyzers used in AdminiMe.
	/// </summary>
	public abstract class BaseAnalyzer : IAnalyzer
	{
		/// <summary>
		/// Defaults start at the fallback minimums, so a fresh analyzer already holds values the
		/// setters would accept.
		/// </summary>
		private int marginMisses = MarginMissesMinValue;
		private int marginPercentage = MarginPercentageMinValue;
		/// <summary>
		/// One minute is both the default and the lowest value TimeThreshold accepts.
		/// </summary>
		private TimeSpan timeThreshold = new TimeSpan(0, 1, 0);
		private decimal threshold = 1;
		private ErrorEventDelegate errorEvents;
		private ErrorEventDelegate failureEvents;
		private bool enabled = false;
		
		/// <summary>
		/// The default minimum value for the <see cref="MarginMisses"/> property.
		/// </summary>
		private const int MarginMissesMinValue = 5;
		/// <summary>
		/// The default minimum value for the <see cref="MarginPercentage"/> property.
		/// </summary>
		private const int MarginPercentageMinValue = 5;

		/// <summary>
		/// Occurs when this analysis object receives an error value. 
		/// <para>This event is raised when a major error has been found. Warn users that
		/// a device is overloaded etc.</para>
		/// </summary>
		/// <example>
		/// Disk drive 0 (273GB 7200 rpm HDD) on this host is overloaded. Please take action.
		/// </example>
		public event ErrorEventDelegate OnError
		{
			add
			{
				// Lock-free subscribe: a new delegate list is built from the snapshot and
				// published only if no other thread changed the field in the meantime; otherwise
				// it retries with the newer value.
				ErrorEventDelegate comparand;
				ErrorEventDelegate current = this.errorEvents;
				do
				{
					comparand = current;
					ErrorEventDelegate updated = (ErrorEventDelegate)Delegate.Combine(comparand, value);
					// CompareExchange returns the value it found. If that differs from the
					// snapshot, another thread won, and the loop repeats.
					current = System.Threading.Interlocked.CompareExchange(ref this.errorEvents, updated, comparand);
				}
				while ((object)current != (object)comparand);
			}
			remove
			{
				ErrorEventDelegate comparand;
				ErrorEventDelegate current = this.errorEvents;
				do
				{
					comparand = current;
					// Removal uses the same retry loop, so concurrent add and remove calls never
					// lose an update.
					ErrorEventDelegate updated = (ErrorEventDelegate)Delegate.Remove(comparand, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.errorEvents, updated, comparand);
				}
				while ((object)current != (object)comparand);
			}
		}

		/// <summary>
		/// Occurs when this analysis object failes to provide data. This event is raised when an error occurs that
		/// can impede the work of AdminiMe.
		/// </summary>
		/// <example>
		/// The <see cref="DiskAnalyzer"/> cannot access a network share and will not be able to issue proper notications.
		/// </example>
		public event ErrorEventDelegate OnFailure
		{
			add
			{
				// Same compare-and-swap pattern as OnError, applied to the failure handler list.
				ErrorEventDelegate comparand;
				ErrorEventDelegate current = this.failureEvents;
				do
				{
					comparand = current;
					ErrorEventDelegate updated = (ErrorEventDelegate)Delegate.Combine(comparand, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.failureEvents, updated, comparand);
				}
				while ((object)current != (object)comparand);
			}
			remove
			{
				ErrorEventDelegate comparand;
				ErrorEventDelegate current = this.failureEvents;
				do
				{
					comparand = current;
					ErrorEventDelegate updated = (ErrorEventDelegate)Delegate.Remove(comparand, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.failureEvents, updated, comparand);
				}
				while ((object)current != (object)comparand);
			}
		}
		
		/// <summary>
		/// Starts this instance.
		/// </summary>
		/// <returns></returns>
		public bool Start()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// Stops this instance.
		/// </summary>
		/// <returns></returns>
		public bool Stop()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// Restarts this instance.
		/// </summary>
		/// <returns></returns>
		public bool Restart()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="BaseAnalyzer"/> is enabled.
		/// <para>After being enabled the <see cref="Threshold"/>, <see cref="MarginPercentage"/>, <see cref="MarginMisses"/> and <see cref="TimeThreshold"/>
		/// cannot be changed during runtime, and will remain as they where when this <see cref="BaseAnalyzer"/> was activated.</para>
		/// </summary>
		/// <value><c>true</c> if enabled; otherwise, <c>false</c>.</value>
		public bool Enabled
		{
			get
			{
				return enabled;
			}
			set
			{
				enabled = value;
			}
		}

		/// <summary>
		/// Gets or sets the margin misses. This property specifies how many samples it can miss below
		/// the <see cref="Threshold"/> before raising the <see cref="OnError"/> event.
		/// </summary>
		/// <value>The margin misses.</value>
		/// <remarks>If the value is not set within 0 and 100, this property will be set to 
		/// the value defined in <see cref="MarginMissesMinValue"/>.</remarks>
		public int MarginMisses
		{
			get
			{
				return marginMisses;
			}
			set
			{
				// Every setter is silently ignored while enabled, so settings must be assigned
				// before enabling; they take effect after disabling again.
				if (enabled) return;
				// The accepted range is 0 to 100, and out-of-range input falls back to 5.
				if (value < 0 || value > 100) marginMisses = MarginMissesMinValue;
				else marginMisses = value;
			}
		}

		/// <summary>
		/// Gets or sets the margin percentage. The percentage indicates what is the lowest
		/// percentage the analyzed value can have before <see cref="OnFailure"/> is raised. For
		/// instance, we do not want the <see cref="UpTimeAnalyzer"/> threshold to be reached until after 
		/// the server has been monitored for a week. When it hits this mark we want to raise a failure
		/// to infrom users they never lost data from AdminiMe when the server crached or lost power.
		/// </summary>
		/// <value>The margin percentage.</value>
		/// <remarks>If the value is not set within 5% and 90%, this property will 
		/// be set to the value defined in <see cref="MarginPercentageMinValue"/>.</remarks>
		/// <example>
		/// UpTimeThreshold = 30 days
		/// MarginPercentage = 50
		/// In less than 15 days OnFailure will be raised.
		/// </example>
		public int MarginPercentage
		{
			get
			{
				return marginPercentage;
			}
			set
			{
				if (enabled) return;
				// Out-of-range input falls back to 5, not to the nearest bound, so 95 becomes 5.
				if (value < 5 || value > 90) marginPercentage = MarginPercentageMinValue;
				else marginPercentage = value;
			}
		}

		/// <summary>
		/// Gets or sets the time threshold. This indacates how long the minimum threshold must have been 
		/// hit before the <see cref="OnError"/> event is raised.
		/// </summary>
		/// <value>The time threshold.</value>
		/// <remarks>The minimun value which can be accepted for this property is 1 minute, and the maximum value is 60 minutes.
		/// If the value is not set within these limits, the property will be set to 1 minute.</remarks>
		public TimeSpan TimeThreshold
		{
			get
			{
				return timeThreshold;
			}
			set
			{
				if (enabled) return;
				// Bounds are inclusive: exactly 1 minute and exactly 60 minutes are kept.
				if (value < new TimeSpan(0, 1, 0) || value > new TimeSpan(1, 0, 0)) timeThreshold = new TimeSpan(0, 1, 0);
				else timeThreshold = value;
			}
		}

		/// <summary>
		/// Gets or sets the threshold. The threshold is used to calculate when <see cref="OnError"/>
		/// is raised. The minimum value which can be given to this property depends on the actual
		/// analyzer. The <see cref="UpTimeAnalyzer"/> for instance calculates the uptime in minutes so
		/// the threshold will be measured in minutes.
		/// </summary>
		/// <value>The threshold.</value>
		public decimal Threshold
		{
			get
			{
				return threshold;
			}
			set
			{
				if (enabled) return;
				// Not range-checked here; the valid range depends on the analyzer that uses it.
				threshold = value;
			}
		}
	}
}
