namespace TelraRen.Statistics
{
	/// <summary>
	/// A timer whose interval is given in milliseconds.
	/// </summary>
	public class TelraRenTimer : System.Timers.Timer
	{
		public TelraRenTimer(double interval) : base(interval)
		{
		}
	}
}
