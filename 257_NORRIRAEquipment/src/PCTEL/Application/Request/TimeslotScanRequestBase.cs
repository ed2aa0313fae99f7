using System;

using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Common.LANSARO.Enums;
using NORRIRA.Services.Scan.Enums;

namespace NORRIRA.Equipment.PCTEL.Application.Request
{
    using NORRIRA.Equipment.PCTEL.Properties;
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
	///	The RFIC and PN scanner are measuring Evdo and 1x pilots, and the classical scanner is only measuring 1x pilot.
	/// </summary>
	[Serializable]
	public abstract partial class TimeslotScanRequestBase : TimeslotScanMessage, IScanMessage
	{
		#region Static Fields

		private ByteField m_returnBlock;
		private ByteField m_timeOffset;
		private ShortField m_scanNumber;
		private ShortField m_compressionRate;
		private ShortField m_bandToUse;
		private ShortField m_protocolToScan;
		private ShortField m_dataMode;
		private ShortField m_channel;
		private ByteField m_channelStyle;
		private ByteField m_correlationTaps;

		// Written (it stood nowhere; the timeslot requests call it): the request's fields in the order declared, then
		// the eight reserved bytes SizeOf counts (the layout is a guess).
		protected TimeslotScanRequestBase(short scanNumber)
			: base(SizeOf)
		{
			m_returnBlock = new ByteField(this);
			m_timeOffset = new ByteField(this);
			m_scanNumber = new ShortField(this);
			m_compressionRate = new ShortField(this);
			m_bandToUse = new ShortField(this);
			m_protocolToScan = new ShortField(this);
			m_dataMode = new ShortField(this);
			m_channel = new ShortField(this);
			m_channelStyle = new ByteField(this);
			m_correlationTaps = new ByteField(this);
			for (int i = 0; i < 8; i++)
			{
				new ByteField(this);
			}

			ScanNumber = scanNumber;
		}

		#endregion - Static Fields -

		#region Static Properties

		/// <summary>
		/// This value is assigned a value of ReturnBlock. 
		/// </summary>
		public ReturnBlock ReturnBlock
		{
			get { return (ReturnBlock)m_returnBlock.Value; }
			private set { m_returnBlock.Value = (byte)value; }
		}

		/// <summary>
		/// This member specifies the Scanner assigned sequence number. 
		/// </summary>
		public short ScanNumber
		{
			get { return m_scanNumber.Value; }
			private set
			{
				if ((value < 0) || (value > 254))
				{
					throw new ArgumentOutOfRangeException("value", Resources.ScanNumberValidation);
				}

				m_scanNumber.Value = value;
			}
		}

		/// <summary>
		/// This value specifies the compression rate to be applied to the slot data.
		/// </summary>
		public CompressionRate CompressionRate
		{
			get { return (CompressionRate)m_compressionRate.Value; }
			set { m_compressionRate.Value = (short)value; }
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
			get { return (DataModes)m_dataMode.Value; }
			set { m_dataMode.Value = (short)value; }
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
		/// This value specifies the 1x Channel Style.
		/// </summary>
		public ChannelStyle ChannelStyle
		{
			get { return (ChannelStyle)m_channelStyle.Value; }
			set { m_channelStyle.Value = (byte)value; }
		}

		/// <summary>
		/// This value specifies the time offset.
		/// </summary>
		protected byte ProtectedTimeOffset
		{
			get { return m_timeOffset.Value; }
			set { m_timeOffset.Value = value; }
		}

		/// <summary>
		/// This value specifies the correlation taps.
		/// </summary>
		protected byte CorrelationTaps
		{
			get { return m_correlationTaps.Value; }
			set { m_correlationTaps.Value = value;}
		}

		#endregion - Static Properties -

		#region Implementation

		#region Protected Members

		/// <summary>
		/// This returns the protocol code.
		/// </summary>
		/// <returns></returns>
		protected override ProtocolCode OnGetNorriraHeaderProtocolCode()
		{
			return ProtocolToScan;
		}

		#endregion - Protected Members -

		#region Static Properties

		/// <summary>
		/// This is the size.
		/// </summary>
		private static int SizeOf
		{
			get
			{
				int ans = 0;

				// Total fields ShortFields (6)
				ans = 6 * ShortField.SizeOf;

				// Total fields ByteFields (4)
				ans += 4 * ByteField.SizeOf;
				ans += 8 * ByteField.SizeOf;

				return ans;
			}
		}

		#endregion - Static Properties -

		#endregion - Implementation -
	}
}
