/*
 * Decodes the RF board logic element (identifier 0x11). It reads a device count, a short that is
 * not kept, then one LogicDevice per counted device. The count is read right after its field is
 * created and bounds the loop, so a negative value throws from the List capacity.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.PCTEL.Application.Elements
{
	[Serializable]
	[CLSCompliant(false)]
	public class RFBoardLogic : Element
	{
		public const ushort RFBoardLogicIdentifier = 0x11;

		public short NumberOfLogicDevices
		{
			get
			{
				return m_numberOfLogicDevices.Value;
			}
		}

		public IEnumerable<LogicDevice> LogicDevices
		{
			get
			{
				return m_logicDevices;
			}
		}

		internal RFBoardLogic(UShortField identifier, EnhancedMessage parent)
			: base(identifier, parent)
		{
			m_numberOfLogicDevices = new ShortField(parent);

			new ShortField(parent);

			m_logicDevices = new List<LogicDevice>(NumberOfLogicDevices);

			for (int count = 0; count < NumberOfLogicDevices; ++count)
			{
				LogicDevice logicDevice = new LogicDevice(parent);

				m_logicDevices.Add(logicDevice);
			}
		}

		private ShortField m_numberOfLogicDevices;
		private List<LogicDevice> m_logicDevices;
	}
}
