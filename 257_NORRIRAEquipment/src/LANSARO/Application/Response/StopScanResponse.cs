using System;
using NORRIRA.Common.LANSARO.Codes;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Response.Status;

namespace NORRIRA.Equipment.PCTEL.Application.Response
{
	/// <summary>
	/// A response message for the stop scan operation.
	/// </summary>
	[Serializable()]
	public class StopScanResponse : StopScanMessage, IStatus, IOperationCode, IMeasurementPoints, IScanMessage
	{
		private ShortField m_status;
		private ShortField m_scanNumber;
		private ShortField m_numberRemaining;

		/// <summary>
		/// The channel or frequnecy or code channel or pilot number..
		/// </summary>
		public ChannelOrFrequencyOrCodeChannelOrPilotNumber ChannelOrFrequencyOrCodeChannelOrPilotNumber
		{
			get
			{
				// All four views cast the same raw status short to a different enum. None of them
				// checks that the value is defined.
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
		public StopScanResponse(byte[] value, int size) :
			base(value, size)
		{
			// Status is always created. The scan number and the number remaining follow it in
			// reply order.
			m_status = new ShortField(this);

			// SizeOf is three shorts: status, scan number and number remaining. With two-byte
			// shorts that is 6 bytes past the header. If the reply is shorter, ScanNumber and
			// NumbersRemaining both report -1.
			if (size >= (Message.SizeOfFields + SizeOf))
			{
				m_scanNumber = new ShortField(this);
				m_numberRemaining = new ShortField(this);
			}

		}

		/// <summary>
		/// The scan number.
		/// </summary>
		public short ScanNumber
		{
			get
			{
				short scanNumber = -1;

				if (m_scanNumber != null)
					scanNumber = m_scanNumber.Value;

				return scanNumber;
			}
		}

		/// <summary>
		/// Number remaining.
		/// </summary>
		public short NumbersRemaining
		{
			get
			{
				short numberRemaining = -1;

				if (m_numberRemaining != null)
					numberRemaining = m_numberRemaining.Value;

				return numberRemaining;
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
				return (3 * ShortField.SizeOf);
			}
		}
	}

}
