using System;
using NORRIRA.Common.LANSARO.Codes;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Application.Response.Status;

namespace NORRIRA.Equipment.PCTEL.Application.Response
{
	/// <summary>
	/// This class represents a Pilot Scan Data Response message.
	/// </summary>
	[Serializable()]
	public class PilotScanDataResponse : Message, IStatus, IOperationCode
	{
        /// <summary>
        /// The pilot scan data response message operation code
        /// </summary>
        [CLSCompliant(false)]
        public const ushort PilotScanDataMessageOperationCode = 0x1206;
        private ShortField m_status;
		private ShortField m_protocolToScan;

		/// <summary>
		/// Gets the ChannelOrFrequency or CodeChannelOrPilotNumber
		/// </summary>
		public ChannelOrFrequencyOrCodeChannelOrPilotNumber ChannelOrFrequencyOrCodeChannelOrPilotNumber
		{
			get
			{
				return (ChannelOrFrequencyOrCodeChannelOrPilotNumber)Status;
			}
		}

		/// <summary>
		/// Gets the Layer3 message
		/// </summary>
		public Layer3Message Layer3Message
		{
			get
			{
				return (Layer3Message)Status;
			}
		}

		/// <summary>
		/// Gets the MessageStatus
		/// </summary>
		public MessageStatus MessageStatus
		{
			get
			{
				return (MessageStatus)Status;
			}
		}

		/// <summary>
		/// Gets the Container
		/// </summary>
		public Container Container
		{
			get
			{
				return new Container(Status);
			}
		}

		/// <summary>
		/// Initializes a new instance of the PilotScanDataResponse class.
		/// </summary>
		/// <param name="value">The bytes of the frame.</param>
		/// <param name="size">The size of the frame.</param>
		public PilotScanDataResponse(byte[] value, int size)
			: base(value, size, Direction.ReceiverToServer)
		{
			m_status = new ShortField(this);

			if (size >= Message.SizeOfFields + sizeof(short) + 6 + sizeof(short))
			{
				new ByteArrayField(6, this);
				m_protocolToScan = new ShortField(this);				
			}
		}

		/// <summary>
		/// Gets or sets the Protocol to scan.
		/// </summary>
		public ProtocolCode ProtocolToScan
		{
			get
			{
				return (ProtocolCode)m_protocolToScan.Value; 
			}

			set
			{
				m_protocolToScan.Value = (short)value; 
			}
		}
		
		/// <summary>
		/// Constructs the Temsheader Protocol Code.
		/// </summary>
		/// <returns>Returns the Protocol Code</returns>
		protected override ProtocolCode OnGetNorriraHeaderProtocolCode()
		{
			return ProtocolToScan; 
		}

		/// <summary>
		/// Gets the Status.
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
