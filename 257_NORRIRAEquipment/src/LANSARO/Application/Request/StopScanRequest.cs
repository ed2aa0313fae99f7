using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.ApiDevices;

namespace NORRIRA.Equipment.PCTEL.Application.Request
{
	[Serializable]
	public class StopScanRequest : StopScanMessage, IScanMessage
	{
		private ShortField m_scanNumber;

		// Written (it stood nowhere; the sessions stop a scan with it): the scan number to stop.
		public StopScanRequest(short scanNumber)
			: base(ShortField.SizeOf)
		{
			m_scanNumber = new ShortField(this);
			ScanNumber = scanNumber;
		}

		public short ScanNumber
		{
			get
			{
				return m_scanNumber.Value;
			}
			private set
			{
				if (value < 0 || value > 255)
				{
					throw new ArgumentOutOfRangeException(gnga8s.qfuvok("", 27163), gnga8s.qfuvok("", 8170));
				}
				m_scanNumber.Value = value;
			}
		}
	}
}
