/*
 * Event data holding one settable inactivity duration, for port warning notifications.
 */
using System;

namespace NORRIRA.Equipment.Qualcomm.Port
{
	public class PortWarningEventArgs : EventArgs
	{
		private TimeSpan inactivityTime;

		public TimeSpan InactivityTime
		{
			get { return inactivityTime; }
			set { inactivityTime = value; }
		}
	}
}
