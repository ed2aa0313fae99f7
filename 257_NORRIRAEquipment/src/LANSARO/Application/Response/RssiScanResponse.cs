using System;
using NORRIRA.Common.LANSARO.Codes;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Application.Response.Status;

namespace NORRIRA.Equipment.PCTEL.Application.Response
{
	/// <summary>
	/// A response message for the RSSI scan infomation.
	/// </summary>
	[Serializable()]
	public class RssiScanResponse : RssiScanMessage, IStatus, IOperationCode, IMeasurementPoints
	{
		private ShortField m_status;
		private ByteField m_scanNumber;
		private ByteField m_outputMode;
		private ShortField m_numberOfChannels;
		private ShortField m_numberOfChannelsRemaining;

		/// <summary>
		/// The channel or frequnecy or code channel or pilot number..
		/// </summary>
		public ChannelOrFrequencyOrCodeChannelOrPilotNumber ChannelOrFrequencyOrCodeChannelOrPilotNumber
		{
			get
			{
				// All four views cast the same raw status short to a different enum, and a cast to
				// an enum does not check that the value is defined.
				return (ChannelOrFrequencyOrCodeChannelOrPilotNumber) Status;
			}
		}

		/// <summary>
		/// The status value (success/method status/invalid request)
		/// </summary>
		public Layer3Message Layer3Message
		{
			get
			{
				return (Layer3Message) Status;
			}
		}

		/// <summary>
		/// The messaging layer status message.
		/// </summary>
		public MessageStatus MessageStatus
		{
			get
			{
				return (MessageStatus) Status;
			}
		}

		/// <summary>
		/// The container.
		/// </summary>
		public Container Container
		{
			get
			{
				return new Container(Status);
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="value">Byte array</param>
		/// <param name="size">Size of the message</param>
		public RssiScanResponse(byte[] value, int size) :
			base(value, size)
		{
			// Status is always created first. The other fields follow in reply order, so
			// reordering these lines changes which bytes each one reads.
			m_status = new ShortField(this);

			// SizeOf counts the status too: two byte fields and three short fields. With one-byte
			// and two-byte fields that is 2 + 6 = 8 bytes past the header. A shorter reply keeps
			// only the status.
			if (size >= (Message.SizeOfFields + SizeOf))
			{
				m_scanNumber = new ByteField(this);
				m_outputMode = new ByteField(this);
				m_numberOfChannels = new ShortField(this);
				m_numberOfChannelsRemaining = new ShortField(this);
			}
		}

		/// <summary>
		/// The scan number.
		/// </summary>
		public byte ScanNumber
		{
			get
			{
				// A byte cannot hold -1, so a missing scan number reads as 0, unlike in the other
				// responses.
				byte scanNumber = 0;

				if (m_scanNumber != null)
					scanNumber = m_scanNumber.Value;

				return scanNumber;
			}
		}

		/// <summary>
		/// The output mode.
		/// </summary>
		public OutputMode OutputMode
		{
			get
			{
				// A reply too short for the output mode reports Normal.
				OutputMode om = OutputMode.Normal;

				if(m_outputMode != null)
				{
					om = (OutputMode) m_outputMode.Value;
				}
			
				return om;
			}
		}

		/// <summary>
		/// The number of channels.
		/// </summary>
		public short NumberOfChannels
		{
			get
			{
				// -1 marks a reply too short to carry the count. NumbersRemaining uses the same
				// marker.
				short num = -1;

				if (m_numberOfChannels != null)
					num = m_numberOfChannels.Value;

				return num;
			}
		}

		/// <summary>
		/// The number of channels remaining.
		/// </summary>
		public short NumbersRemaining
		{
			get
			{
				short num = -1;

				if (m_numberOfChannelsRemaining != null)
					num = m_numberOfChannelsRemaining.Value;

				return num;
			}
		}

		/// <summary>
		/// The status value (success/method status/invalid request)
		/// </summary>
		private short Status
		{
			get
			{
				return m_status.Value;
			}
		}

		/// <summary>
		/// Size of message.
		/// </summary>
		private static int SizeOf
		{
			get
			{
				return (2 * ByteField.SizeOf) + (3 * ShortField.SizeOf);
			}
		}
	}

}
