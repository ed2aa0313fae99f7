namespace NORRIRA.Decoder.Messages.Pctel
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// This request provides parameters for an RSSI Scan (Radio Scan). An RSSI scan is an automated, user-defined collection of RSSI measurements across a list of channels at a pre-defined rate. At a minimum, this list will include the names or the center frequencies of each channel in a group of scanned channels, a start frequency, a stop frequency, a frequency step size, and one or more update rates per frequency range. The list may change during the Scan.     The number of blocks transmitted in each message will vary from message to message, but is normally equal to the number that will fit in a 50-octet message (8 blocks in ODA mode or 9 blocks in CAI mode). The actual number of blocks sent in each message can vary, by design, in order to cover a user-defined band or arbitrary set of discrete channels. The actual number of blocks sent in each message will depend on the number of elements in each block. Since the overall message length is limited to 50 or fewer octets, and each block varies, it may be of any size consistent with the number of fields contained within. Therefore no reliable absolute time per band and channel number can be referenced in a captured log file. Only times on messages for start new scans and RSSI data can be resolved to a resolution of one second without undue effort, primarily due to the message delay used by the INTERRUPT request/inquiry commands. This delay can vary during each scan, but is adjusted accordingly to meet message-to-message and message latency timing.
    /// </summary>
    [Message((MessageIdentity) 12068)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage((ushort) 0x0201, (ushort) 0x0001, typeof(PctelMessage))]
    [DisplayName("RSSI Scan Message Request")]
    [MessagePath("Mode Reports;PCTEL")]
    [System.Serializable]
    public class PctelRssiScanMessageRequest : PctelMessage
    {
        #region Identification Helpers

        /// <summary>
        /// Called to identify the true message type based on data available in the message data.
        /// </summary>
        /// <param name="manager">The hierarchy manager that is creating the message.</param>
        /// <param name="cursor">The data cursor for the message data.</param>
        /// <param name="data">The data to attempt to identify the message with.</param>
        /// <param name="context">The context of the message identification that has been started.</param>
        /// <returns>
        /// <see cref="DecodedMessage"/> if the message was successfully identified; otherwise <see langword="null"/>.
        /// </returns>
        protected static new Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof(PctelRssiScanMessageRequest) );
        }

        /// <summary>
        /// Called to create a new <see cref="PctelRssiScanMessageRequest"/>.
        /// </summary>
        /// <param name="identity">The unique message identification.</param>
        /// <param name="data">The <see cref="Message"/> data that contains the message.</param>
        /// <returns>The newly created <see cref="PctelRssiScanMessageRequest"/>.</returns>
        protected static new Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new PctelRssiScanMessageRequest( identity, data );
        }

        /// <summary>
        /// Called to create a new <see cref="PctelRssiScanMessageRequest"/>.
        /// </summary>
        /// <param name="identity">The unique message identification.</param>
        /// <param name="data">The <see cref="Message"/> data that contains the message.</param>
        protected PctelRssiScanMessageRequest( MessageIdentity identity, Frame data )
			: base( identity, data )
        {
        }

        #endregion
        #region Subtypes

        /// <summary>
        /// Single data block info.
        /// </summary>
        [System.Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ChannelsElement 
        {
            #region Member Variables

            private ushort m_ChannelNumber;
            private byte m_ChannelStyle;

            #endregion
            #region Public Properties

            /// <summary>
            /// Channel number to be used in the scan.
            /// </summary>
            public ushort ChannelNumber
            {
                get
				{
					return m_ChannelNumber;
				}
                
				internal set
				{
					m_ChannelNumber = value;
                }
            }

            /// <summary>
            /// The style of channel. This dictates which fields in this data block are valid and which fields are "spare". In the case of an indeterminate channel style, the -110 RSSI channel style may be selected, a new PCTel firmware update may be needed, or the specific technology may not yet be supported. This implementation of PCTel firmware will provide RSSI reference values if the channel style is indeterminate and the difference between the nominal reference value and the product of the RSSI level and RSSI resolution exceeds an indeterminate detection threshold. It will also provide RSSI reference values for channel styles other than -110 RSSI only if the frequency for a channel style is invalid and an NTIA span of -3 MHz to +3 MHz is calculated. The NTIA frequency span method may be enabled or disabled using the [Enable NTIA PCT Frequency Span Method] flag 0f the Module Configuration flags parameter. See RSSI RESOLUTION (part 1 of 2).
            /// </summary>
            public byte ChannelStyle
            {
                get
				{
					return m_ChannelStyle;
				}
                
				internal set
				{
					m_ChannelStyle = value;
                }
            }
            #endregion
            #region Public Methods

            /// <summary>
            /// Decodes the element from the data frame.
            /// </summary>
            /// <param name="frame">The data frame containing the element to decode.</param>
            /// <param name="cursor">The cursor for the data in the frame.</param>
            /// <param name="context">The context of the message being decoded.</param>
            public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
            {
                // ChannelNumber
				this.ChannelNumber = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );

                // ChannelStyle
				this.ChannelStyle = DataBitConverter.ToByteLittleEndian( frame.Data, cursor );

                // Spare
                cursor.Move( 8 );
            }

            #endregion
        }

        #endregion
        #region Public Properties

        /// <summary>
        /// Number of data blocks that follow in this message. Up to 9 blocks may be specified and all of the fields in the "APPLY MODULE CONFIGURATION WITH RESET REQUEST for ODA mode or the MODULE CONFIGURATION WITH OPTIONAL RESET REQUEST for CAI mode must be valid.
        /// </summary>
        public byte NumberOfDataBlocks
        {
            get
			{
				return m_NumberOfDataBlocks;
			}
                
			internal set
			{
				m_NumberOfDataBlocks = value;
            }
        }
        private byte m_NumberOfDataBlocks;

        /// <summary>
        /// Selects protocol or test parameters
        /// </summary>
        public byte OutputMode
        {
            get
			{
				return m_OutputMode;
			}
                
			internal set
			{
				m_OutputMode = value;
            }
        }
        private byte m_OutputMode;

        /// <summary>
        /// Sequentially assigned scan number. Note that this may roll over.
        /// </summary>
        public ushort ScanNumber
        {
            get
			{
				return m_ScanNumber;
			}
                
			internal set
			{
				m_ScanNumber = value;
            }
        }
        private ushort m_ScanNumber;

        /// <summary>
        /// Number of elements in the aTestChannelInfo list of channels to be swept or selected rf bands. The maximum value is 2560 for a frequency step size of 1 kHz since the upcoming band with that granularity is 2.560 MHz. There are 2561 possible unique channel numbers in this band, but the NTIA PCT method uses the "+/- 3 MHz delta value" as absolute reference in the "optional 2 octets if span is to be determined using NTIA method" field if the "Ref Frequency" bit in the "SWEEP DATA BLOCK.CHANNEL STYLE" is reset. Therefore some channel numbers in this sense are "sacrificed" in order to allow for the NTIA method. This number also varies greatly depending upon the data block size on various features supported, even when using the same module configuration values. Therefore this field must be used in concert with the length of the message to determine an actual required range of data values for each message. See SWEEP DATA BLOCK.CHANNEL STYLE.
        /// </summary>
        public ushort NumberOfChannels
        {
            get
			{
				return m_NumberOfChannels;
			}
                
			internal set
			{
				m_NumberOfChannels = value;
            }
        }
        private ushort m_NumberOfChannels;

        /// <summary>
        /// A non-zero value will provide additional information to the user, depending upon the technology being swept. Only 1x supports the BandToUse field at this time and only the Korean bands combined cellular/PCS band will have extra functionality. See RSSI RESOLUTION (part 1 of 2).
        /// </summary>
        public PctelBandCodes BandToUse
        {
            get
			{
				return m_BandToUse;
			}
                
			internal set
			{
				m_BandToUse = value;
            }
        }
        private PctelBandCodes m_BandToUse;

        /// <summary>
        /// Reserved for future system usage mapping to ACTIVE PROTOCOL value in the MODULE CONFIGURATION WITH RESET REQUEST for more information.
        /// </summary>
        public ushort ProtocolToScan
        {
            get
			{
				return m_ProtocolToScan;
			}
                
			internal set
			{
				m_ProtocolToScan = value;
            }
        }
        private ushort m_ProtocolToScan;

        /// <summary>
        /// Mapping to PN INFO or FREQUENCY EXPONENT value in the MODULE CONFIGURATION WITH RESET REQUEST for more information.
        /// </summary>
        public ushort DataMode
        {
            get
			{
				return m_DataMode;
			}
                
			internal set
			{
				m_DataMode = value;
            }
        }
        private ushort m_DataMode;

        private System.Collections.ObjectModel.ReadOnlyCollection<ChannelsElement> m_channels;
        public ReadOnlyCollection<ChannelsElement> Channels
        {
            get
			{
				if (m_channels == null)
				{
					m_channels = new ReadOnlyCollection<ChannelsElement>( new List<ChannelsElement>() );
				}

				return m_channels;
			}
                
			internal set
			{
				m_channels = value;
            }
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// Performs the actual message decode.
        /// </summary>
        /// <param name="frame">The <see cref="DataFrame"/> containing the message data to decode.</param>
        /// <param name="cursor">The <see cref="Cursor"/> to use for decoding the data frame.</param>
        /// <param name="context">The <see cref="DecoderContext"/> for the message to decode.</param>
        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            base.DecodeMessage( frame, cursor, context );

            // NumberOfDataBlocks
			this.NumberOfDataBlocks = DataBitConverter.ToByteLittleEndian( frame.Data, cursor );

            // OutputMode
			this.OutputMode = DataBitConverter.ToByteLittleEndian( frame.Data, cursor );

            if (OutputMode > 1)
            {
                context.AddRangeFaultWarning(Extensions.RS.SR("MsgFields_Value_Discarded"), OutputMode, Extensions.RS.SR("MsgFields_IgnoredDueToValue"), cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            // ScanNumber
			this.ScanNumber = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );

            if (ScanNumber > 254) 
            {
                context.AddRangeFaultWarning(Extensions.RS.SR("MsgFields_Value_Discarded"), ScanNumber, Extensions.RS.SR("MsgFields_IgnoredDueToValue"), cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            // NumberOfChannels
			this.NumberOfChannels = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );

            if (NumberOfChannels > 2560) 
            {
                context.AddRangeFaultWarning(Extensions.RS.SR("MsgFields_Value_Discarded"), NumberOfChannels, Extensions.RS.SR("MsgFields_IgnoredDueToValue"), cursor.BitPosition - 16, cursor.BitPosition - 1);
            }

            // BandToUse
			this.BandToUse = (PctelBandCodes) DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor, 16 );

            // ProtocolToScan
			this.ProtocolToScan = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );

            // DataMode
			this.DataMode = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );

            // Spare
            cursor.Move( 32 );

            // Spare
            cursor.Move( 16 );

            List<ChannelsElement> channelsList= new List<ChannelsElement>(2560 < this.NumberOfChannels ? 2560 : this.NumberOfChannels);
            for (int i = 0; i < 2560 && i < this.NumberOfChannels;i++)
            {
                ChannelsElement channelsElement = new ChannelsElement();
                channelsElement.Decode(frame, cursor, context);
                channelsList.Add(channelsElement);
            }
            this.Channels = new ReadOnlyCollection<ChannelsElement>(channelsList);
        }
        #endregion
    }
}
