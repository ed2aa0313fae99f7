namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// WCDMA RRC BCCH Message Description
    /// </summary>
    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "This is the hierarchy")]
    [ParentMessage(405, typeof(TvpMessage))]
    [Message(MessageIdentity.TvpWcdmaRrcBcchMessage)]
    public class TvpWcdmaRrcBcchMessage : TvpMessage
    {
        /// <summary>
        /// Gets the Header   
        /// </summary>
        /// <value>The Header</value>
        public IeTvpNasL3Header Header
        {
            get { return this.header; }
            private set { this.header = value; }
        }
        
        /// <summary>
        /// Gets the UarfcnDl   
        /// </summary>
        /// <value>The UarfcnDl</value>
        public ushort UarfcnDl
        {
            get { return this.uarfcnDl; }
            private set { this.uarfcnDl = value; }
        }
        
        /// <summary>
        /// Gets the PrimaryScramblingCode   
        /// </summary>
        /// <value>The PrimaryScramblingCode</value>
        public ushort PrimaryScramblingCode
        {
            get { return this.primaryScramblingCode; }
            private set { this.primaryScramblingCode = value; }
        }
        
        /// <summary>
        /// Gets the TransportChannelType   
        /// </summary>
        /// <value>The TransportChannelType</value>
        public byte TransportChannelType
        {
            get { return this.transportChannelType; }
            private set { this.transportChannelType = value; }
        }
        
        #region Protocol Elements
        #region Header
        /// <summary>
        /// The header of the TvpWcdmaRrcBcchMessage message
        /// <para>Default Value: <c>not assigned</c></para>
        /// </summary>
        private IeTvpNasL3Header header;
        #endregion // Header
        #region UarfcnDl
        /// <summary>
        /// The backing store of the message element  UarfcnDl
        /// </summary>
        private ushort uarfcnDl;
        #endregion  // UarfcnDl
        
        #region PrimaryScramblingCode
        /// <summary>
        /// The backing store of the message element  PrimaryScramblingCode
        /// </summary>
        private ushort primaryScramblingCode;
        #endregion  // PrimaryScramblingCode
        #region TransportChannelType
        /// <summary>
        /// The backing store of the message element  TransportChannelType
        /// </summary>
        private byte transportChannelType;
        #endregion  // TransportChannelType
        #endregion  // Protocol Elements
        #region IdentifyMessage

        /// <summary>
        /// An overridable factory method that identifies an instance of 
        /// TvpWcdmaRrcBcchMessage and creates the correct
        /// transport type message.
        /// </summary>
        /// <param name="manager">The IHierarchyManager this message is in</param>
        /// <param name="cursor">The cursor to the bit position in which to create 
        /// the message; the cursor should not be changed by this method call</param>
        /// <param name="frame">The data frame from which the cursor originates</param>
        /// <returns>
        /// A message of type TvpWcdmaRrcBcchMessage or null if the message
        /// could not be identified
        /// </returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            #region Generated Code (DLP)
            DataFrame df = frame as DataFrame;
            
            if (cursor == null)
            {
                throw new ArgumentNullException("cursor");
            }
            
            byte msgType = 0;
            
            Layer3IdentificationContext context = 
              new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.TvpWcdmaRrcBcchMessage, frame));

            // L3
            IeTvpNasL3Header header = new IeTvpNasL3Header();
            
            {
                DecoderContext lx = new DecoderContext();
                header.Decode(df, cursor, lx);
                cursor.BitPosition += 32;
            }
            
            Message message = null;
            
            // Get L3 message Type
            msgType = DataBitConverter.ToByteBigEndian(df.Data, cursor);
            
            context.Direction = MessageDirection.FromNetwork;
            context.PayloadStart = cursor.BitPosition;

            if (header.ieLength.Length > 7)
            {
                if (msgType == 0)
                {
                    // Default message
                    message = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(WcdmaRrcBcchBchDownlinkMessage));
                }
                else if (msgType == 1)
                {
                    // FACH message
                    message = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(WcdmaRrcBcchFachDownlinkMessage));
                }
                else 
                {
                    message = null;
                }
            }
            else
            {
                // SFN-Prime extension message
                message = DecodedMessage.InternalCreateMessage(manager, df, typeof(TvpBcchBchSfnPrime));
            }
            
            TvpBaseMessage.CheckLayer3Operation(message, header);
        
            if (message == null)
            {
                message = DecodedMessage.InternalCreateMessage(manager, df, typeof(TvpWcdmaRrcBcchMessage));
            }
        
            return message;
            #endregion // Generated Code (DLP)
        }

        #endregion
        #region CreateMessage

        /// <summary>
        /// Create a new instance of <see cref="TvpWcdmaRrcBcchMessage"/> to decode
        /// messages of type TvpWcdmaRrcBcchMessage.
        /// </summary>
        /// <param name="identity">The value to be used for 
        /// <see cref="DecodedMessage.Identity">DecodedMessage.Identity</see>.</param>
        /// <param name="frame">The value to be used for 
        /// <see cref="Message.DataFrame">Message.DataFrame</see>.</param>
        /// <returns>A new instance of this class.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            #region Generated Code (DLP)
            return new TvpWcdmaRrcBcchMessage(identity, frame);
            #endregion // Generated Code (DLP)
        }

        #endregion
        #region DecodeMessage

        /// <summary>
        /// Decode data representing an object of type <see cref="TvpWcdmaRrcBcchMessage"/>
        /// based on the given arguments.
        /// </summary>
        /// <param name="frame">The source of the data.</param>
        /// <param name="cursor">The position at which to start decoding.</param>
        /// <param name="context">The context in which to decode.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region Generated Code (DLP)
            base.DecodeMessage(frame, cursor, context);
            
            // L3
            IeTvpNasL3Header header = new IeTvpNasL3Header();
            header.Decode(frame, cursor, context);
            
            this.Header = header; 
            
            UarfcnDl = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            
            
            PrimaryScramblingCode = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            
            
            context.SetInformationElementUInt32(DecoderContextInformationUInt32.UmtsLayer3UarfcnDl, this.UarfcnDl);
            context.SetInformationElementUInt32(DecoderContextInformationUInt32.UmtsPrimaryScramblingCode, this.PrimaryScramblingCode);
            
            TransportChannelType = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            #endregion // Generated Code (DLP)
        }

        #endregion
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpWcdmaRrcBcchMessage"/> class.
        /// </summary>
        /// <param name="identity">the <see cref="MessageIdentity"/> of the message.</param>
        /// <param name="frame">the <see cref="Frame"/> of the message.</param>
        protected TvpWcdmaRrcBcchMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        #endregion
    }
}
