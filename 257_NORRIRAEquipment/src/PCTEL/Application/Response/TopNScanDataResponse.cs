using System;

using NORRIRA.DataModel;

using NORRIRA.Equipment.PCTEL.Application.Response.Status;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Common.LANSARO.Codes;


namespace NORRIRA.Equipment.PCTEL.Application.Response
{
	/// <summary>
	/// TopNScanDataResponse message
	/// </summary>
	[Serializable]
	public class TopNScanDataResponse : Message, IStatus
	{
		#region Fields

		/// <summary>
		/// TopN Scan Data message id
		/// </summary>
		[CLSCompliant(false)]
		public const ushort TopNScanDataMessageOperationCode = 0x120D;

		//Success or failure status
		private ShortField m_status;
		/// <summary>
		/// Null when the reply is too short to hold the protocol field.
		/// </summary>
		private ShortField m_protocolToScan;

		#endregion
		#region Properites
		/// <summary>
		/// Channel, frequency, code channel or pilot number
		/// </summary>
		public ChannelOrFrequencyOrCodeChannelOrPilotNumber ChannelOrFrequencyOrCodeChannelOrPilotNumber
		{
			get { return (ChannelOrFrequencyOrCodeChannelOrPilotNumber) Status; }
		}

		/// <summary>
		/// Layer 3 Information Message
		/// </summary>
		public Layer3Message Layer3Message
		{
			get { return (Layer3Message) Status; }
		}

		/// <summary>
		/// Message status
		/// </summary>
		public MessageStatus MessageStatus
		{
			get { return (MessageStatus) Status; }
		}

		/// <summary>
		/// Container information
		/// </summary>
		public Container Container
		{
			get { return new Container(this.Status); }
		}

		#endregion
		#region Contructors

		/// <summary>
		/// TopNScanDataResponse message with specified parameters
		/// </summary>
		/// <param name="value"></param>
		/// <param name="size"></param>
		public TopNScanDataResponse(
			byte[] value,
			int size
			) : base(value, size, Direction.ReceiverToServer)
		{

			// Built first so the status takes the first offset.
			m_status = new ShortField(this);
			
			if (size >= Message.SizeOfFields + sizeof(short) + 6 + sizeof(short))
			{
				// Skips six bytes unread, the same layout as the code-domain scan data reply, so
				// the protocol code lands at its offset.
				new ByteArrayField(6, this);
				m_protocolToScan = new ShortField(this);
			}
		}
		#endregion

		/// <summary>
		/// gets the protocol to scan for NORRIRA header
		/// </summary>
		public ProtocolCode ProtocolToScan
		{
			get 
			{ 
				// The cast does not check the value; an unknown code comes back as an undefined
				// ProtocolCode.
				return (ProtocolCode)this.m_protocolToScan.Value;
			}
			set
			{
				// Writes back into the message bytes as a short.
				this.m_protocolToScan.Value=(short)value;
			}
		}

		/// <summary>
		/// The header protocol code comes from the reply's own protocol field.
		/// </summary>
		protected override ProtocolCode OnGetNorriraHeaderProtocolCode()
		{
			return ProtocolToScan;
		}


		#region Internal Properties

		/// <summary>
		/// Success or failure status
		/// </summary>
		private short Status
		{
			get { return m_status.Value; }
		}

		#endregion


	}
}
