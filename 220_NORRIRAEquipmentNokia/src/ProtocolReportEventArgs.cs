using System;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.Equipment.Nokia;

namespace NORRIRA.Equipment.Nokia
{
    /// <summary>
    /// EventArgs class for protocol reports
    /// </summary>
	public class ProtocolReportEventArgs : EventArgs
	{
        #region Properties

        /// <summary>
        /// Gets or sets the internal report.
        /// </summary>
		public InternalReport InternalReport
		{
			get
			{
				return m_internalReport;
			}
			set
			{
				m_internalReport = value;
			}
		}
		private InternalReport m_internalReport;

        #endregion
	}
}
