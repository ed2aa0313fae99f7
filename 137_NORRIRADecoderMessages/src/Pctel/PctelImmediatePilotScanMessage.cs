#region Using Directives

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.IdentityRepository;

#endregion Using Directives

namespace NORRIRA.Decoder.Messages.Pctel
{
	[Serializable]
	[ParentMessage( new ushort[] { 519, 0 }, typeof( PctelMessage ) )]
	[Message( MessageIdentity.Immediate_Pilot_Scan )]
	[DisplayName( "Immediate Pilot Scan Message" )]
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
	public class PctelImmediatePilotScanMessage : PctelMessage
	{
		/// <summary>
		/// <para>Identify this message.</para>
		/// </summary>
		/// <param name="manager"><para>The current manager.</para></param>
		/// <param name="cursor"><para>The current cursor.</para></param>
		/// <param name="data"><para>The current data.</para></param>
		/// <param name="context"><para>The current identification context.</para></param>
		/// <remarks>
		/// <para>For internal use only. Part of the identification process.</para>
		/// </remarks>
		protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
		{
			return ( DecodedMessage.InternalCreateMessage( manager, data, typeof( PctelImmediatePilotScanMessage ) ) );
		}

		/// <summary>
		/// <para>Create an instance of this message.</para>
		/// </summary>
		/// <param name="identity"><para>The identity of this message.</para></param>
		/// <param name="data"><para>The current data.</para></param>
		/// <remarks>
		/// <para>For internal use only. Part of the identification process.</para>
		/// </remarks>
		protected static Message CreateMessage( MessageIdentity identity, Frame data )
		{
			return ( new PctelImmediatePilotScanMessage( identity, data ) );
		}

		/// <summary>
		/// <para>Construct a new instance of PctelImmediatePilotScanMessage.</para>
		/// </summary>
		/// <param name="identity"><para>The identity of this message.</para></param>
		/// <param name="data"><para>The current data.</para></param>
		protected PctelImmediatePilotScanMessage( MessageIdentity identity, Frame data )
			: base( identity, data )
		{
		}

		/// <summary>
		/// <para>Message element "Status".</para>
		/// </summary>
		/// <remarks>
		/// <para>256 means the band, channel selected for scanning is not valid. Values within the range of 128 to 255 and 0 are reserved.</para>
		/// <para>Allowed range: 0 .. 512</para>
		/// </remarks>
		public ushort Status
		{
			get
			{
				return ( this.status );
			}
			internal set
			{
				this.status = value;
			}
		}
		private ushort status;

		/// <summary>
		/// <para>Message element "OptionalCORRECT".</para>
		/// </summary>
		/// <remarks>
		/// <para>This element is present only when Status is 0 or within the range of 128 to 255.</para>
		/// </remarks>
		public TagCORRECT OptionalCORRECT
		{
			get
			{
				return ( this.optionalCORRECT );
			}
			internal set
			{
				this.optionalCORRECT = value;
			}
		}
		private TagCORRECT optionalCORRECT;


		/// <summary>
		/// <para>A method to decode a message.</para>
		/// </summary>
		/// <param name="frame"><para>The message frame that is being decoded.</para></param>
		/// <param name="cursor"><para>The cursor into the data buffer for this frame.</para></param>
		/// <param name="context"><para>The current decoding context.</para></param>
		/// <remarks>
		/// <para>For internal use only. This method MUST not be overloaded by parent message classes.</para>
		/// </remarks>
		protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
		{
			base.DecodeMessage( frame, cursor, context );

			this.Status = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
			if ( ( this.Status == 0 ) || ( ( this.Status >= 128 ) && ( this.Status <= 255 ) ) ) {
				TagCORRECT optionalCORRECT = new TagCORRECT();
				optionalCORRECT.Decode( frame, cursor, context );
				this.OptionalCORRECT = optionalCORRECT;
			}
		}

		/// <summary>
		/// <para>A message tag.</para>
		/// </summary>
		[Serializable]
		[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
		public class TagCORRECT
		{
			/// <summary>
			/// <para>Message element "OptionalEVDO_SCAN".</para>
			/// </summary>
			/// <remarks>
			/// <para>This element is present only when ProtocolScanned is IS-856_EVDO.</para>
			/// </remarks>
			public TagEVDO_SCAN OptionalEVDO_SCAN
			{
				get
				{
					return ( this.optionalEVDO_SCAN );
				}
				internal set
				{
					this.optionalEVDO_SCAN = value;
				}
			}
			private TagEVDO_SCAN optionalEVDO_SCAN;
			/// <summary>
			/// <para>Message element "OptionalNOT_EVDO_SCAN".</para>
			/// </summary>
			/// <remarks>
			/// <para>This event is present only when ProtocolScanned is not IS-856_EVDO.</para>
			/// </remarks>
			public TagNOT_EVDO_SCAN OptionalNOT_EVDO_SCAN
			{
				get
				{
					return ( this.optionalNOT_EVDO_SCAN );
				}
				internal set
				{
					this.optionalNOT_EVDO_SCAN = value;
				}
			}
			private TagNOT_EVDO_SCAN optionalNOT_EVDO_SCAN;

			/// <summary>
			/// <para>Message element "BandUsed".</para>
			/// </summary>
			/// <remarks>
			/// <para>For internal use only.</para>
			/// </remarks>
			public PctelBandCodes BandUsed
			{
				get
				{
					return ( this.bandUsed );
				}
				internal set
				{
					this.bandUsed = value;
				}
			}
			private PctelBandCodes bandUsed;
			/// <summary>
			/// <para>Message element "ProtocolScanned".</para>
			/// </summary>
			/// <remarks>
			/// <para>For internal use only.</para>
			/// </remarks>
			public PctelProtocolCodes ProtocolScanned
			{
				get
				{
					return ( this.protocolScanned );
				}
				internal set
				{
					this.protocolScanned = value;
				}
			}
			private PctelProtocolCodes protocolScanned;
			/// <summary>
			/// <para>Message element "DataMode".</para>
			/// </summary>
			public IeDataMode dataMode
			{
				get
				{
					return ( this.DataMode );
				}
				internal set
				{
					this.DataMode = value;
				}
			}
			private IeDataMode DataMode;
			/// <summary>
			/// <para>Message element "Channel".</para>
			/// </summary>
			public ushort Channel
			{
				get
				{
					return ( this.channel );
				}
				internal set
				{
					this.channel = value;
				}
			}
			private ushort channel;
			/// <summary>
			/// <para>Message element "ChannelStyle".</para>
			/// </summary>
			public byte ChannelStyle
			{
				get
				{
					return ( this.channelStyle );
				}
				internal set
				{
					this.channelStyle = value;
				}
			}
			private byte channelStyle;
			/// <summary>
			/// <para>Message element "TimeOffset".</para>
			/// </summary>
			/// <remarks>
			/// <para>Allowed range: 0 .. 255</para>
			/// </remarks>
			public byte TimeOffset
			{
				get
				{
					return ( this.timeOffset );
				}
				internal set
				{
					this.timeOffset = value;
				}
			}
			private byte timeOffset;
			/// <summary>
			/// <para>Message element "TimingMode".</para>
			/// </summary>
			/// <remarks>
			/// <para>Not present for IS-856_EVDO</para>
			/// </remarks>
			public byte TimingMode
			{
				get
				{
					return ( this.timingMode );
				}
				internal set
				{
					this.timingMode = value;
				}
			}
			private byte timingMode;
			/// <summary>
			/// <para>Message element "chipWindowSize".</para>
			/// </summary>
			public IePctelChipWindowSize chipWindowSize
			{
				get
				{
					return ( this.ChipWindowSize );
				}
				internal set
				{
					this.ChipWindowSize = value;
				}
			}
			private IePctelChipWindowSize ChipWindowSize;

			/// <summary>
			/// <para>Message element "PN_Threshold_x100".</para>
			/// </summary>
			public short PN_Threshold_x100
			{
				get
				{
					return ( this.pn_Threshold_x100 );
				}
				internal set
				{
					this.pn_Threshold_x100 = value;
				}
			}
			private short pn_Threshold_x100;
			/// <summary>
			/// <para>Message element "Io_x100".</para>
			/// </summary>
			/// <remarks>
			/// <para>Only for PCTEL 22457 chains in CDMA mode</para>
			/// </remarks>
			public short Io_x100
			{
				get
				{
					return ( this.io_x100 );
				}
				internal set
				{
					this.io_x100 = value;
				}
			}
			private short io_x100;
			/// <summary>
			/// <para>Message element "NofDataBlocksReturned".</para>
			/// </summary>
			public ushort NofDataBlocksReturned
			{
				get
				{
					return ( this.nofDataBlocksReturned );
				}
				internal set
				{
					this.nofDataBlocksReturned = value;
				}
			}
			private ushort nofDataBlocksReturned;
			/// <summary>
			/// <para>Message element "DataBlockLength".</para>
			/// </summary>
			/// <remarks>
			/// <para>SHOULD be 16. For future proofing only.</para>
			/// </remarks>
			public ushort DataBlockLength
			{
				get
				{
					return ( this.dataBlockLength );
				}
				internal set
				{
					this.dataBlockLength = value;
				}
			}
			private ushort dataBlockLength;

			/// <summary>
			/// <para>Message element "OptionalScanData".</para>
			/// </summary>
			/// <remarks>
			/// <para>Only present for non-supplemental 2G/3G multi-pilot scans</para>
			/// </remarks>
			public IeDtiPilotScanDataArray OptionalScanData
			{
				get
				{
					return ( this.optionalScanData );
				}
				internal set
				{
					this.optionalScanData = value;
				}
			}
			private IeDtiPilotScanDataArray optionalScanData;

			/// <summary>
			/// <para>A method to decode a tag.</para>
			/// </summary>
			/// <param name="frame"><para>The message frame that is being decoded.</para></param>
			/// <param name="cursor"><para>The cursor into the data buffer for this frame.</para></param>
			/// <param name="context"><para>The current decoding context.</para></param>
			/// <remarks>
			/// <para>For internal use only. This method MUST not be overloaded by subclasses.</para>
			/// </remarks>
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				UInt32 bandUsed = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor, 16 );
				this.BandUsed = ( PctelBandCodes ) bandUsed;
				UInt32 protocolScanned = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor, 16 );
				this.ProtocolScanned = ( PctelProtocolCodes ) protocolScanned;
				IeDataMode dataMode = new IeDataMode();
				dataMode.Decode( frame, cursor, context, this.ProtocolScanned );
				this.dataMode = dataMode;
				this.Channel = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
				this.ChannelStyle = DataBitConverter.ToByteLittleEndian( frame.Data, cursor );
				this.TimeOffset = DataBitConverter.ToByteLittleEndian( frame.Data, cursor );
				if ( this.ProtocolScanned == PctelProtocolCodes.Is856Evdo ) {
					TagEVDO_SCAN optionalEVDO_SCAN = new TagEVDO_SCAN();
					optionalEVDO_SCAN.Decode( frame, cursor, context );
					this.OptionalEVDO_SCAN = optionalEVDO_SCAN;
				}
				else {
					TagNOT_EVDO_SCAN optionalNOT_EVDO_SCAN = new TagNOT_EVDO_SCAN();
					optionalNOT_EVDO_SCAN.Decode( frame, cursor, context );
					this.OptionalNOT_EVDO_SCAN = optionalNOT_EVDO_SCAN;
				}
				this.TimingMode = DataBitConverter.ToByteLittleEndian( frame.Data, cursor );
				if ( this.TimingMode > 2 ) {
					context.AddRangeFaultWarning( "TimingMode", this.TimingMode, "[0..2]", cursor.BitPosition - 8, cursor.BitPosition - 1 );
				}
				IePctelChipWindowSize chipWindowSize = new IePctelChipWindowSize();
				chipWindowSize.Decode( frame, cursor, context, this.ProtocolScanned );
				this.chipWindowSize = chipWindowSize;
				this.PN_Threshold_x100 = DataBitConverter.ToInt16LittleEndian( frame.Data, cursor );
				this.Io_x100 = DataBitConverter.ToInt16LittleEndian( frame.Data, cursor );
				this.NofDataBlocksReturned = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
				if ( this.NofDataBlocksReturned > 512 ) {
					context.AddRangeFaultWarning( "NofDataBlocksReturned", this.NofDataBlocksReturned, "[0..512]", cursor.BitPosition - 16, cursor.BitPosition - 1 );
				}
				this.DataBlockLength = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
				if ( ( ( ( this.dataMode.rawDataMode & 0xfc00 ) == 0 ) && ( this.DataBlockLength <= 16 ) ) ) {
					IeDtiPilotScanDataArray optionalScanData = new IeDtiPilotScanDataArray();
					optionalScanData.Decode( frame, cursor, context, this.NofDataBlocksReturned, this.dataMode.rawDataMode, this.ProtocolScanned );
					this.OptionalScanData = optionalScanData;
				}
			}
			/// <summary>
			/// <para>Construct a new instance of TagCORRECT.</para>
			/// </summary>
			public TagCORRECT()
			{
			}


			/// <summary>
			/// <para>A message tag.</para>
			/// </summary>
			[Serializable]
			[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
			public class TagEVDO_SCAN
			{
				/// <summary>
				/// <para>Message element "CorrelationTaps_EVDO".</para>
				/// </summary>
				/// <remarks>
				/// <para>Only valid for 1xEV-DO</para>
				/// <para>Allowed range: 3 .. 67</para>
				/// </remarks>
				public byte CorrelationTaps_EVDO
				{
					get
					{
						return ( this.correlationTaps_EVDO );
					}
					internal set
					{
						this.correlationTaps_EVDO = value;
					}
				}
				private byte correlationTaps_EVDO;


				/// <summary>
				/// <para>A method to decode a tag.</para>
				/// </summary>
				/// <param name="frame"><para>The message frame that is being decoded.</para></param>
				/// <param name="cursor"><para>The cursor into the data buffer for this frame.</para></param>
				/// <param name="context"><para>The current decoding context.</para></param>
				/// <remarks>
				/// <para>For internal use only. This method MUST not be overloaded by subclasses.</para>
				/// </remarks>
				public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
				{
					this.CorrelationTaps_EVDO = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
				}
				/// <summary>
				/// <para>Construct a new instance of TagEVDO_SCAN.</para>
				/// </summary>
				public TagEVDO_SCAN()
				{
				}


			}

			/// <summary>
			/// <para>A message tag.</para>
			/// </summary>
			[Serializable]
			[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
			public class TagNOT_EVDO_SCAN
			{
				/// <summary>
				/// <para>Message element "TimeOffsetMode".</para>
				/// </summary>
				/// <remarks>
				/// <para>Not valid for 1xEV-DO or 1xRTT</para>
				/// </remarks>
				public byte TimeOffsetMode
				{
					get
					{
						return ( this.timeOffsetMode );
					}
					internal set
					{
						this.timeOffsetMode = value;
					}
				}
				private byte timeOffsetMode;
				/// <summary>
				/// <para>Message element "PrioMode".</para>
				/// </summary>
				/// <remarks>
				/// <para>Not valid for 1xEV-DO or 1xRTT</para>
				/// </remarks>
				public byte PrioMode
				{
					get
					{
						return ( this.prioMode );
					}
					internal set
					{
						this.prioMode = value;
					}
				}
				private byte prioMode;
				/// <summary>
				/// <para>Message element "HSMode".</para>
				/// </summary>
				/// <remarks>
				/// <para>Not valid for 1xEV-DO or 1xRTT</para>
				/// </remarks>
				public byte HSMode
				{
					get
					{
						return ( this.hsMode );
					}
					internal set
					{
						this.hsMode = value;
					}
				}
				private byte hsMode;
				/// <summary>
				/// <para>Message element "CorrelationTaps".</para>
				/// </summary>
				/// <remarks>
				/// <para>Not valid for 1xEV-DO or 1xRTT</para>
				/// <para>Allowed range: 3 .. 5</para>
				/// </remarks>
				public byte CorrelationTaps
				{
					get
					{
						return ( this.correlationTaps );
					}
					internal set
					{
						this.correlationTaps = value;
					}
				}
				private byte correlationTaps;


				/// <summary>
				/// <para>A method to decode a tag.</para>
				/// </summary>
				/// <param name="frame"><para>The message frame that is being decoded.</para></param>
				/// <param name="cursor"><para>The cursor into the data buffer for this frame.</para></param>
				/// <param name="context"><para>The current decoding context.</para></param>
				/// <remarks>
				/// <para>For internal use only. This method MUST not be overloaded by subclasses.</para>
				/// </remarks>
				public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
				{
					cursor.Move( 2 );
					this.TimeOffsetMode = ( byte ) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );
					this.PrioMode = ( byte ) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );
					this.HSMode = ( byte ) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );
					this.CorrelationTaps = ( byte ) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 3 );
				}
				/// <summary>
				/// <para>Construct a new instance of TagNOT_EVDO_SCAN.</para>
				/// </summary>
				public TagNOT_EVDO_SCAN()
				{
				}


			}
		}
	}
}
