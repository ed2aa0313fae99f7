using System;

using NORRIRA.DataModel;

using NORRIRA.Equipment.PCTEL.Application.Response.Status;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Common.LANSARO.Codes;


namespace NORRIRA.Equipment.PCTEL.Application.Response
{
	/// <summary>
	/// CodeDomainScanDataResponse message
	/// </summary>
	[Serializable]
	public class CodeDomainScanDataReponse : CodeDomainScanDataMessage, IStatus
	{
		#region Fields

		//Success or failure status
		private ShortField m_status;
		/// <summary>
		/// Only set when the reply is long enough to hold the protocol field, so ProtocolToScan
		/// relies on a reply of that length.
		/// </summary>
		private ShortField protocolToScan;

		#endregion
		#region Properites
		/// <summary>
		/// Channel, frequency, code channel or pilot number
		/// </summary>
		public ChannelOrFrequencyOrCodeChannelOrPilotNumber ChannelOrFrequencyOrCodeChannelOrPilotNumber
		{
			get { return (ChannelOrFrequencyOrCodeChannelOrPilotNumber) this.Status; }
		}

		/// <summary>
		/// Layer 3 Information Message
		/// </summary>
		public Layer3Message Layer3Message
		{
			get { return (Layer3Message) this.Status; }
		}

		/// <summary>
		/// Message status
		/// </summary>
		public MessageStatus MessageStatus
		{
			get { return (MessageStatus) this.Status; }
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
		/// CodeDomainScanDataResponse message with specified parameters
		/// </summary>
		/// <param name="value"></param>
		/// <param name="size"></param>
		public CodeDomainScanDataReponse(
			byte[] value,
			int size
			) : base(value, size)
		{

			// Fields take their place in the message in the order they are built, so the status
			// must come first.
			m_status = new ShortField(this);
			
			if (size >= Message.SizeOfFields + sizeof(short) + 6 + sizeof(short))
			{
				// This field is never read; it only moves the next field six bytes on so the
				// protocol code lands at its offset.
				new ByteArrayField(6, this);
				protocolToScan = new ShortField(this);
			}
		}

		
		/// <summary>
		/// gets the protocol to scan for NORRIRA header
		/// </summary>
		public ProtocolCode ProtocolToScan
		{
			get 
			{ 
				return (ProtocolCode)this.protocolToScan.Value;
			}
			set
			{
				this.protocolToScan.Value=(short)value;
			}
		}

		/// <summary>
		/// The header protocol code comes from this reply's own protocol field.
		/// </summary>
		protected override ProtocolCode OnGetNorriraHeaderProtocolCode()
		{
			return ProtocolToScan;
		}
		
		#endregion
		#region Methods

		#endregion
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
