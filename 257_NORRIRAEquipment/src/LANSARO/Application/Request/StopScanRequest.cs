using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.LANSARO.ApiDevices;

namespace NORRIRA.Equipment.LANSARO.Application.Request
{
	[Serializable]
	public class StopScanRequest : StopScanMessage, IScanMessage
	{
		private ShortField m_scanNumber;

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
