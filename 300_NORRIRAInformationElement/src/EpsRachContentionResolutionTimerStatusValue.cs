namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Defines the numeric values of the NumericEnum EpsRachContentionResolutionTimerStatusValue
	/// </summary>
	public enum EpsRachContentionResolutionTimerStatusValue
	{
		/// <summary>
		/// The RACH contention resolution timer has been stopped.
		/// </summary>
		Idle = 0,
		/// <summary>
		/// The RACH contention resolution timer is running.
		/// </summary>
		Running = 1,
		/// <summary>
		/// The RACH contention resolution timer expired before 
		/// a successful reception of a Contention Resolution MAC Control element.
		/// 
		/// 3GPP TS 36.300 v13.8.0
		/// 10 BACKGROUND (INFORMATIVE)//10.1.5.1 Timers
		/// /mac-ContentionResolutionTimer: 
		///		This timer is started when Msg3 is transmitted and restarted at each HARQ retransmission. 
		///		The timer is stopped when a Contention Resolution MAC Control element 
		///		is successfully received. 
		///		Upon expiry of this timer the RACH process is considered un-successful.
		/// </summary>
		Timeout = 2,
		}
}
