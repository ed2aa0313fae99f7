using System;
using NORRIRA.Common.LANSARO.Codes;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Application.Response.Status;

namespace NORRIRA.Equipment.PCTEL.Application.Response
{
	/// <summary>
	/// A response message for the timeslot scan data response.
	/// </summary>
	[Serializable()]
	public class TimeslotScanDataResponse : Message, IStatus, IOperationCode
	{
		/// <summary>
		/// Operation code.
		/// </summary>
		[CLSCompliant(false)]
		public const ushort TimeslotScanDataMessageOperationCode = 0x120C;

		private ShortField m_status;
		private ShortField m_protocolToScan;

		/// <summary>
		/// The channel or frequnecy or code channel or pilot number..
		/// </summary>
		public ChannelOrFrequencyOrCodeChannelOrPilotNumber ChannelOrFrequencyOrCodeChannelOrPilotNumber
		{
			get
			{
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
		/// Constructor.
		/// </summary>
		/// <param name="value">Byte array</param>
		/// <param name="size">Size of the message</param>
		public TimeslotScanDataResponse(byte[] value, int size) :
			base(value, size, Direction.ReceiverToServer)
		{
			// Status is read first, and then the reserved block and the protocol in that order.
			m_status = new ShortField(this);

			// The header and body sizes are checked here. Below them, m_protocolToScan stays null.
			if (size >= Message.SizeOfFields + sizeof(short) + 6 + sizeof(short))
			{
				// This field is created only to step over six reserved bytes, so that the protocol
				// field lands after them. The object itself is not kept.
				new ByteArrayField(6, this);     // Reserved

				m_protocolToScan = new ShortField(this);
			}
		}

		/// <summary>
		/// The protocol to scan.
		/// </summary>
		public ProtocolCode ProtocolToScan
		{
			// Both accessors use m_protocolToScan directly, so they need a reply long enough for
			// that field to exist. The getter casts without checking the value.
			get
			{
				return (ProtocolCode) m_protocolToScan.Value;
			}
			set
			{
				m_protocolToScan.Value = (short) value;
			}
		}

		/// <summary>
		/// Gets the norrira header protocol code.
		/// </summary>
		/// <returns></returns>
		protected override ProtocolCode OnGetNorriraHeaderProtocolCode()
		{
			// The header protocol code comes from the protocol field in the body, so it follows
			// whatever ProtocolToScan holds.
			return this.ProtocolToScan;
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

	}

}
