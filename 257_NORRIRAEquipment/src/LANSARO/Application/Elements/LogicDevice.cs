/*
 * Holds one logic-device entry of four 16-bit values: board index, device index, identity and
 * version, created in that order against the parent message. RFBoardLogic creates one of these per
 * counted device. It is not an Element and carries no identifier of its own, so the order of the
 * four constructor lines sets its layout.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.PCTEL.Application.Elements
{
	[Serializable]
	public class LogicDevice
	{
		public short BoardIndex
		{
			get
			{
                return m_boardIndex.Value;
            }
		}

		public short LogicDeviceIndex
		{
			get
			{
                return m_logicDeviceIndex.Value;
            }
		}

		public short LogicDeviceIdentity
		{
			get
			{
                return m_logicDeviceIdentity.Value;
            }
		}

		public short LogicDeviceVersion
		{
			get
			{
                return m_logicDeviceVersion.Value;
            }
		}

		internal LogicDevice(EnhancedMessage parent)
		{
			m_boardIndex = new ShortField(parent);
			m_logicDeviceIndex = new ShortField(parent);
			m_logicDeviceIdentity = new ShortField(parent);
			m_logicDeviceVersion = new ShortField(parent);
		}

		private ShortField m_boardIndex;
		private ShortField m_logicDeviceIndex;
		private ShortField m_logicDeviceIdentity;
		private ShortField m_logicDeviceVersion;
	}
}
