using System;
using NORRIRA.Common.LANSARO.Codes;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Application.Response.Status;
using NORRIRA.Services.Scan;

namespace NORRIRA.Equipment.PCTEL.Application.EX.Response
{
	/// <summary>
	/// This class represents a Immediate Color Code Scan response - PCTEL
	/// </summary>	
	[Serializable()]
	public class ImmediateColorCodeScanResponse : ImmediateColorCodeScanMessage, 
		IStatus, IOperationCode
	{
		private ShortField m_status;		
		private ByteField m_outputMode;
		private ShortField m_bandToUse;
		private ShortField m_protocolToScan;
		private ShortField m_dataMode;
		private UShortField m_rssiThresHold;		
		private ShortField m_controlChannelMessages;
		private ByteField m_multipleColorCode;
		private ByteField m_collectionMode;
		private ByteField m_nrOfUniqueChannelsReturned;
		private ByteField m_nrOfChannelsReturned;				
		private ShortField m_channelNumber;
		private ByteField m_channelStatus;
		private ShortField m_channelRssi;
		private ByteField m_nrOfColorCodes;

		/// <summary>
		/// Gets the Channel or Frequency or Scan Type: Code Channel or Pilot (CP) Number	
		/// </summary>
		public ChannelOrFrequencyOrCodeChannelOrPilotNumber ChannelOrFrequencyOrCodeChannelOrPilotNumber
		{
			get
			{
				return (ChannelOrFrequencyOrCodeChannelOrPilotNumber)Status;
			}
		}

		/// <summary>
		/// Gets the Status of Layer3 message. 
		/// </summary>
		public Layer3Message Layer3Message
		{
			get
			{
				return (Layer3Message)Status;
			}
		}

		/// <summary>
		/// Gets the message status constructed using the ImmediateColorCodeScan status
		/// </summary>
		public MessageStatus MessageStatus
		{
			get
			{
				return (MessageStatus)Status;
			}
		}

		/// <summary>
		/// Gets the Container from which the ChannelOrFrequency, Layer3Message and MessageStatus can be derived.
		/// </summary>
		public Container Container
		{
			get
			{
				return new Container(Status);
			}
		}

		/// <summary>
		/// Initializes a new instance of the ImmediateColorCodeScanResponse class.
		/// </summary>
		/// <param name="value">The bytes of the frame.</param>
		/// <param name="size">The size of the frame.</param>
		public ImmediateColorCodeScanResponse(byte[] value, int size)
			: base(value, size)
		{			
			m_status = new ShortField(this);			

			if (size >= SizeOfFields + SizeOf)
			{
				new ByteField(this);			
				m_outputMode = new ByteField(this);			
				new ShortField(this);			
				m_bandToUse = new ShortField(this);			
				m_protocolToScan = new ShortField(this);			
				m_dataMode = new ShortField(this);			
				m_rssiThresHold = new UShortField(this); 
				m_controlChannelMessages = new ShortField(this);			
				m_multipleColorCode = new ByteField(this);			
				m_collectionMode = new ByteField(this);			
				new ByteArrayField(9, this);			
				m_nrOfUniqueChannelsReturned = new ByteField(this);			
				m_nrOfChannelsReturned = new ByteField(this);			
				new ByteField(this); 
				m_channelNumber = new ShortField(this);			
				m_channelStatus = new ByteField(this);			
				new ByteField(this); 
				m_channelRssi = new ShortField(this);			
				new ShortField(this); 
				m_nrOfColorCodes = new ByteField(this);			
				new ByteField(this); 
			}		
		}

		/// <summary>
		/// Gets the Output Mode
		/// </summary>
		public OutputMode OutputMode
		{
			get
			{
				return (OutputMode)m_outputMode.Value;
			}
		}

		/// <summary>
		/// Gets the Band To Use
		/// </summary>
		public RFDeviceBandCode BandToUse
		{
			get
			{
				return (RFDeviceBandCode)m_bandToUse.Value;
			}
		}

		/// <summary>
		/// Gets the Protocol To Scan
		/// </summary>
		public ProtocolCode ProtocolToScan
		{
			get
			{
				return (ProtocolCode)m_protocolToScan.Value;
			}
		}

		/// <summary>
		/// Gets the Data Mode
		/// </summary>
		public DataModes DataMode
		{
			get
			{
				return (DataModes)m_dataMode.Value;
			}
		}

		/// <summary>
		/// Gets the Rssi Threshold
		/// </summary>
		[CLSCompliant(false)]
		public ushort RssiThreshold
		{
			get 
			{
				return m_rssiThresHold.Value;
			}
		}

		/// <summary>
		/// Gets if Control Channel Messages are enabled or Disabled;
		/// Disable (0) or Defaults to enable (1).    
		/// </summary>
		public short ControlChannelMessages
		{
			get
			{
				return m_controlChannelMessages.Value;
			}
		}

		/// <summary>
		/// Gets the Multiple Color Code
		/// </summary>
		public byte MultipleColorCode
		{
			get
			{
				return m_multipleColorCode.Value;
			}
		}

		/// <summary>
		/// Gets the Collection Mode (No GPS collection(0) or Grouped(1) or Standard (2)	
		/// </summary>
		public byte CollectionMode
		{
			get
			{
				return m_collectionMode.Value;
			}
		}

		/// <summary>
		/// Gets the Number of Unique Channels Returned
		/// </summary>
		public byte NrOfUniqueChannelsReturned
		{
			get
			{
				return m_nrOfUniqueChannelsReturned.Value;
			}
		}

		/// <summary>
		/// Gets the Number of Channels Returned
		/// </summary>
		public byte NrOfChannelsReturned
		{
			get
			{
				return m_nrOfChannelsReturned.Value;
			}
		}

		/// <summary>
		/// Gets the Channel Number
		/// </summary>
		public short ChannelNumber
		{
			get
			{
				return m_channelNumber.Value;
			}
		}

		/// <summary>
		/// Gets the Channel Status
		/// </summary>
		public byte ChannelStatus
		{
			get
			{
				return m_channelStatus.Value;
			}
		}

		/// <summary>
		/// Gets the Channel Rssi
		/// </summary>
		public short ChannelRssi
		{
			get
			{
				return m_channelRssi.Value;
			}
		}

		/// <summary>
		/// Gets the Nr Of Color Codes
		/// </summary>
		public byte NrOfColorCodes
		{
			get
			{
				return m_nrOfColorCodes.Value;
			}
		}
		

		/// <summary>
		/// Gets the Temsheader Protocol Code.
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

		/// <summary>
		/// Gets the size of message in bytes.
		/// </summary>
		private static int SizeOf
		{
			get
			{
				// Number of fields (ShortField + UShortField + ByteField)
				return (10 * ShortField.SizeOf + UShortField.SizeOf + 18 * ByteField.SizeOf);					
			}
		}
	}
}
