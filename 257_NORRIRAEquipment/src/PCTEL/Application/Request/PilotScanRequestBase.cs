using System;
using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Common.LANSARO.Enums;
using NORRIRA.Services.Scan.Enums;

namespace NORRIRA.Equipment.PCTEL.Application.Request
{
	/// <summary>
	/// Implements a Scan PN Request message.<br/>
	///
	/// Class that encapsulates members needed for internal Scanner use.<br/>
	///
	/// The Scanner is not really part of the RPC interface but is simulated through the use of the 'Pilot Scan Request' message.<br/>
	///
	/// The Pilot Scan Request message will support multiple types of hardware (i.e. RFIC, PN scanner, classic scanner.
	///
	/// Each hardware interface has its own restrictions but the message maps to all three interfaces.
	///
	/// The major difference between them is the pilot list.
	///
	/// The RFIC and PN scanner are measuring Evdo and 1x pilots, and the
	/// classical scanner is only measuring 1x pilot.
	///
	/// The pilot list has to be made specific for each technology.
	/// </summary>
	[Serializable]
	public abstract partial class PilotScanRequestBase : PilotScanMessage, IScanMessage
	{
		#region Static Fields

		private ByteField m_returnBlock;
		private ShortField m_scanNumber;
		private ShortField m_numberOfPilots;
		private ShortField m_bandToUse;
		private ShortField m_protocolToScan;
		private ShortField m_dataMode;
		private ShortField m_channel;
		private ByteField m_channelStyle;
		private ByteField m_timeOffset;
		private ByteField m_correlationTaps;
		private ByteField m_timingMode;
		private ShortField m_chipWindowSize;
		private ShortField m_pnThreshold;
		private List<PilotBlock> m_channels;

		// Written (it stood nowhere; the pilot requests call it): the request's fields in the order declared, the
		// reserved short and byte SizeOf counts, then one pilot block per pilot (the layout is a guess).
		protected PilotScanRequestBase(short scanNumber, IEnumerable<int> pilotList)
			: base(SizeOf(System.Linq.Enumerable.Count(pilotList)))
		{
			m_returnBlock = new ByteField(this);
			m_scanNumber = new ShortField(this);
			m_numberOfPilots = new ShortField(this);
			m_bandToUse = new ShortField(this);
			m_protocolToScan = new ShortField(this);
			m_dataMode = new ShortField(this);
			m_channel = new ShortField(this);
			m_channelStyle = new ByteField(this);
			m_timeOffset = new ByteField(this);
			m_correlationTaps = new ByteField(this);
			m_timingMode = new ByteField(this);
			m_chipWindowSize = new ShortField(this);
			m_pnThreshold = new ShortField(this);
			new ShortField(this);
			new ByteField(this);

			m_channels = new List<PilotBlock>();
			foreach (int pilot in pilotList)
			{
				m_channels.Add(new PilotBlock(this, (short)pilot));
			}

			ScanNumber = scanNumber;
			NumberOfPilots = (short)m_channels.Count;
		}

		#endregion - Static Fields -

		#region Static Properties

		/// <summary>
		/// This value is assigned a value of ReturnBlock. 
		/// </summary>
		public ReturnBlock ReturnBlock
		{
			get
			{
				return (ReturnBlock)m_returnBlock.Value;
			}
			private set
			{
				m_returnBlock.Value = (byte)value;
			}
		}

		/// <summary>
		/// This value specifies the Scanner-assigned sequence number. 
		/// </summary>
		public short ScanNumber
		{
			get { return m_scanNumber.Value; }
			private set
			{
				if ((value < 0) || (value > 254))
				{
					throw new ArgumentOutOfRangeException("value", Properties.Resources.ScanNumberValidation);
				}

				m_scanNumber.Value = value;
			}
		}

		/// <summary>
		/// This value specifies the number of pilots included in the pilot data list.
		/// </summary>
		public short NumberOfPilots
		{
			get { return m_numberOfPilots.Value; }
			set
			{
				if (value < 1)
				{
					throw new ArgumentOutOfRangeException("value", Properties.Resources.InvalidNumberOfPilots);
				}
				else if (value > 512)
				{
					throw new ArgumentOutOfRangeException("value", Properties.Resources.InvalidNumberOfPilots);
				}
				else
				{
					m_numberOfPilots.Value = value;
				}
			}
		}

		/// <summary>
		/// This member specifies band to be used in the scan. 
		/// </summary>
		public RFDeviceBandCode BandToUse
		{
			get { return (RFDeviceBandCode)m_bandToUse.Value; }
			set { m_bandToUse.Value = (short)value; }
		}

		/// <summary>
		/// This member specifies the protocol to scan for in the pilot list.
		/// </summary>
		public ProtocolCode ProtocolToScan
		{
			get { return (ProtocolCode)m_protocolToScan.Value; }
			set { m_protocolToScan.Value = (short)value; }
		}

		/// <summary>
		/// This value specifies the 1x data mode to be used. 
		/// </summary>
		public DataModes DataMode
		{
			get
			{
				return (DataModes)m_dataMode.Value;
			}
			set
			{
				m_dataMode.Value = (short)value;
			}
		}

		/// <summary>
		/// Specifies a hardware-specific channel index that indexes previously transmitted parameters.
		/// </summary>
		public short Channel
		{
			get { return m_channel.Value; }
			set { m_channel.Value = value; }
		}

		/// <summary>
		/// Specifies the channel style to be used for 1x scans.
		/// </summary>
		public ChannelStyle ChannelStyle
		{
			get { return (ChannelStyle)m_channelStyle.Value; }
			set { m_channelStyle.Value = (byte)value; }
		}

		/// <summary>
		/// This value specifies the Pilot Window Size.
		/// </summary>
		protected short ChipWindowSize
		{
			get { return m_chipWindowSize.Value; }
			set { m_chipWindowSize.Value = value; }
		}

		/// <summary>
		/// This value specifies the Pilot Window Size.
		/// </summary>
		public PilotWindowMode PilotWindowMode
		{
			get { return NORRIRA.Equipment.PCTEL.Application.ChipWindowSize.GetPilotWindowMode(ChipWindowSize); }
			set { ChipWindowSize = NORRIRA.Equipment.PCTEL.Application.ChipWindowSize.SetPilotWindowMode(value, ChipWindowSize); }
		}

		/// <summary>
		/// This field specifies the Pilot Window Size specified as number of chips.
		/// It is only valid to set this value to 64 chips when operating in CDMA Half Chip resolution mode.
		/// </summary>
		protected byte ReservedPilotWindowLength
		{
			get { return NORRIRA.Equipment.PCTEL.Application.ChipWindowSize.GetPilotWindowLength(ChipWindowSize); }
			set { ChipWindowSize = NORRIRA.Equipment.PCTEL.Application.ChipWindowSize.SetPilotWindowLength(value, ChipWindowSize); }
		}

		/// <summary>
		/// This value specifies the window search mode to use.
		/// </summary>
		public virtual WindowSearch WindowSearch
		{
			get { return NORRIRA.Equipment.PCTEL.Application.ChipWindowSize.GetWindowSearch(ChipWindowSize); }
			set { ChipWindowSize = NORRIRA.Equipment.PCTEL.Application.ChipWindowSize.SetWindowSearch(value, ChipWindowSize); }
		}

		/// <summary>
		/// This value specifies the CDMA Chip Resolution.
		/// </summary>
		public HalfChipResolution HalfChipResolution
		{
			get { return NORRIRA.Equipment.PCTEL.Application.ChipWindowSize.GetHalfChipResolution(ChipWindowSize); }
			set { ChipWindowSize = NORRIRA.Equipment.PCTEL.Application.ChipWindowSize.SetHalfChipResolution(value, ChipWindowSize); }
		}

		/// <summary>
		/// This member specifies the 1x Correlation Taps value.
		/// </summary>
		public byte CorrelationTaps
		{
			get { return m_correlationTaps.Value; }
			set { m_correlationTaps.Value = value; }
		}

		/// <summary>
		///  This member specifies the ToA algorithm to use.
		/// </summary>	
		public TimingMode TimingMode
		{
			get { return (TimingMode)m_timingMode.Value; }
			set { m_timingMode.Value = (byte)value; }
		}

		/// <summary>
		/// Set PN Threshold
		/// This parameter is used to turn on and off the capability of the phone to compare
		/// the RSSI value of the PN to the programmable threshold value.
		/// </summary>
		public short PNThreshold
		{
			get { return m_pnThreshold.Value; }
			set { m_pnThreshold.Value = value; }
		}

		/// <summary>
		/// This field specifies the Time Offset specified as number of half chips.
		/// It is optionally used when scanning for UMTS-FDD primary CPICH pilots,
		/// and indicates the half-chip offset of the first pilot in the pilot list from the trigger boundary.
		/// It Will have the value of 0-149.
		/// </summary>
		protected byte ReservedTimeOffset 
		{
			get { return m_timeOffset.Value; }
			set
			{
				if (value < 0)
				{
					throw new ArgumentOutOfRangeException("value", Properties.Resources.ReservedTimeOffsetValidation);
				}
				else if (value > 149)
				{
					throw new ArgumentOutOfRangeException("value", Properties.Resources.ReservedTimeOffsetValidation);
				}
				else
				{
					m_timeOffset.Value = value;
				}
			}
		}
		#endregion - Static Properties -

		#region Implementation

		#region Protected Methods

		/// <summary>
		/// This is used to get what the protocol is from the pilot block.
		/// </summary>
		/// <returns></returns>
		protected override ProtocolCode OnGetNorriraHeaderProtocolCode()
		{
			return this.ProtocolToScan;
		}

		#endregion - Protected Methods -

		#region Static Methods

		private static int SizeOf(int pilotListSize)
		{
			int ans = 0;

			ans = (9 * ShortField.SizeOf); //Total ShortFields (9)

			//Total fields (6 ByteFields)
			ans += (6 * ByteField.SizeOf); //Total ByteFields (6)

			//Total fields (array of PilotBlocks)
			ans += (pilotListSize * PilotBlock.SizeOfPilotBlock);


			//Total PilotScanRequest
			return ans;
		}

		#endregion - Static Methods -

		#endregion - Implementation -
	}
}
