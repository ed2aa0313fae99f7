/*
 * Parses a color-code scan response. The status short is attached first, and the scan number,
 * output mode, channel count and remaining count are attached only when the size reaches the
 * header size plus SizeOf. Each public getter checks its field for null and falls back to a
 * default, so a status-only message still yields values.
 */
using System;
using NORRIRA.Common.LANSARO.Codes;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Application.Response.Status;

namespace NORRIRA.Equipment.PCTEL.Application.Response
{
	[Serializable]
	public class ColorCodeScanResponse : ColorCodeScanMessage, IStatus, IOperationCode, IMeasurementPoints
	{
		private ShortField m_status;

		private ByteField m_scanNumber;

		private ByteField m_outputMode;

		private ShortField m_numberOfChannels;

		private ShortField m_numberOfChannelsRemaining;

		public ChannelOrFrequencyOrCodeChannelOrPilotNumber ChannelOrFrequencyOrCodeChannelOrPilotNumber
		{
			get
			{
				return (ChannelOrFrequencyOrCodeChannelOrPilotNumber)Status;
			}
		}

		public Layer3Message Layer3Message
		{
			get
			{
				return (Layer3Message)Status;
			}
		}

		public MessageStatus MessageStatus
		{
			get
			{
				return (MessageStatus)Status;
			}
		}

		public Container Container
		{
			get
			{
				return new Container(Status);
			}
		}

		public ColorCodeScanResponse(byte[] value, int size)
			: base(value, size)
		{
			m_status = new ShortField(this);
			if (size >= Message.SizeOfFields + SizeOf)
			{
				m_scanNumber = new ByteField(this);
				m_outputMode = new ByteField(this);
				m_numberOfChannels = new ShortField(this);
				m_numberOfChannelsRemaining = new ShortField(this);
			}
		}

		public byte ScanNumber
		{
			get
			{
				byte result = 0;
				if (m_scanNumber != null)
				{
					result = m_scanNumber.Value;
				}
				return result;
			}
		}

		public OutputMode OutputMode
		{
			get
			{
				OutputMode result = OutputMode.Normal;
				if (m_outputMode != null)
				{
					result = (OutputMode)m_outputMode.Value;
				}
				return result;
			}
		}

		public short NumberOfChannels
		{
			get
			{
				// The -1 default marks a missing count. For a status-only message,
				// NumberOfChannels and NumbersRemaining both return -1, while ScanNumber gives 0
				// and OutputMode gives Normal.
				short result = -1;
				if (m_numberOfChannels != null)
				{
					result = m_numberOfChannels.Value;
				}
				return result;
			}
		}

		public short NumbersRemaining
		{
			get
			{
				short result = -1;
				if (m_numberOfChannelsRemaining != null)
				{
					result = m_numberOfChannelsRemaining.Value;
				}
				return result;
			}
		}

		private short Status
		{
			get
			{
				return m_status.Value;
			}
		}

		private static int SizeOf
		{
			get
			{
				// The size matches the status short plus the four optional fields: two bytes and
				// three shorts.
				return 2 * ByteField.SizeOf + 3 * ShortField.SizeOf;
			}
		}
	}
}
