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
    /// Request message for forwarding an RSSI scan based on the scan request criteria previously received. Note that since the PCTel equipment may support PCTs from multiple technologies, and the same channel numbers may be applicable to more than one technology in a group of data blocks, the Channel Scan Request Results Table will be used to indicate which technology the groups of data blocks are intended for.
    /// </summary>
    [System.Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RSSI Scan Data Message Request")]
	[Message((MessageIdentity) 12073)]
    [ParentMessage((ushort) 0x1201, (ushort) 0x0001, typeof(PctelMessage))]
    public class PctelRssiScanDataMessageRequest : PctelMessage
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
            return DecodedMessage.InternalCreateMessage( manager, data, typeof(PctelRssiScanDataMessageRequest) );
        }

        /// <summary>
        /// Called to create a new <see cref="PctelRssiScanDataMessageRequest"/>.
        /// </summary>
        /// <param name="identity">The unique message identification.</param>
        /// <param name="data">The <see cref="Message"/> data that contains the message.</param>
        /// <returns>The newly created <see cref="PctelRssiScanDataMessageRequest"/>.</returns>
        protected static new Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new PctelRssiScanDataMessageRequest( identity, data );
        }

        /// <summary>
        /// Called to create a new <see cref="PctelRssiScanDataMessageRequest"/>.
        /// </summary>
        /// <param name="identity">The unique message identification.</param>
        /// <param name="data">The <see cref="Message"/> data that contains the message.</param>
        protected PctelRssiScanDataMessageRequest( MessageIdentity identity, Frame data )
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

            private ushort m_channel;
            private byte m_style;

            #endregion
            #region Public Properties

            /// <summary>
            /// Channel number.
            /// </summary>
            public ushort Channel
            {
                get
				{
					return m_channel;
				}
                
				internal set
				{
					m_channel = value;
                }
            }
            /// <summary>
            /// The style of the channel.
            /// </summary>
            public byte Style
            {
                get
				{
					return m_style;
				}
                
				internal set
				{
					m_style = value;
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
                // Channel
				this.Channel = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );

                // Style
				this.Style = DataBitConverter.ToByteLittleEndian( frame.Data, cursor );

                // Spare
                cursor.Move( 8 );
            }

            #endregion
        }

        #endregion
        #region Public Properties

        private System.Collections.ObjectModel.ReadOnlyCollection<ChannelsElement> m_channels;
        /// <summary>
        /// Scan Number associated with the channels that follow. This number is the same as that used during the request for the RSSI Scan. If there are no channels in this data message, this is the Scan Number for the channels to be removed.
        /// </summary>
        public byte ScanNumber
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
        private byte m_ScanNumber;

        /// <summary>
        /// Number of data blocks that follow in this message. When zero, the rest of the message may be omitted.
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
        /// The channel data blocks that follow in this message.
        /// </summary>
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

            // ScanNumber
			this.ScanNumber = DataBitConverter.ToByteLittleEndian( frame.Data, cursor );

            // Spare
            cursor.Move( 8 );

            // NumberOfChannels
			this.NumberOfChannels = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );

            List<ChannelsElement> channelsList= new List<ChannelsElement>(65536 < this.NumberOfChannels ? 65536 : this.NumberOfChannels);
            for (int i = 0; i < 65536 && i < this.NumberOfChannels;i++)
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
