namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
 
    /// <summary>
    /// TvpGsmCbCbsMessage class
    /// </summary>
    [Serializable]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1706:ShortAcronymsShouldBeUppercase", Justification = "Can't use all upper case")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", Justification = "Can't use all upper case")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501", Justification = "This is the hierarchy")]
    [MessageAttribute(MessageIdentity.TvpGsmCbCbsMessage)]
    [ParentMessageAttribute(1193, typeof(TvpMessage))]
    public class TvpGsmCbCbsMessage : TvpMessage
    {
        #region Private Members

        /// <summary>
        /// Layer 3 header information
        /// </summary>
        private IeTvpNasL3Header l3Header;
      
        #endregion

        #region Internal Properties

        /// <summary>
        /// Gets the layer 3 header
        /// </summary>
        public IeTvpNasL3Header L3Header
        {
            get
            {
                return this.l3Header;
            }

            private set
            {
                this.l3Header = value;
            }
        }

        #endregion

        /// <summary>
        /// Identifies a message already present in the data frame
        /// </summary>
        /// <param name="manager">Registered hierarchy managers</param>
        /// <param name="cursor">Cursor over a bit structure for reading and writing bits</param>
        /// <param name="frame">Contains a list of data messages. This provides an interface to query for the messages in the data frame</param>
        /// <param name="originalContext">context containing information to be passed on to the message creation methods</param>
        /// <returns>The most derived message identified</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter not needed but signature must be this way")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            // Read message information
            DataFrame msgParameters = frame as DataFrame;
            if (cursor == null)
            {
                throw new System.ArgumentNullException("cursor");
            }
            
            // Get the context of the found message from the original context
            Layer3IdentificationContext msgContext = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.TvpGsmCbCbsMessage, frame));
            Message mostDerived = null;
            DecoderContext decoderContext = new DecoderContext();
            IeTvpNasL3Header channelInfo;
            
            channelInfo = new IeTvpNasL3Header();
            channelInfo.Decode(msgParameters, cursor, decoderContext);
            msgContext.PayloadStart = cursor.BitPosition;
            msgContext.Direction = MessageDirection.Downlink;

            mostDerived = Layer3Message.IdentifyMessage(msgContext.RelayedHierarchyManager, cursor, frame, msgContext, typeof(CellBroadcastLayer3Page));

            CheckLayer3Operation(mostDerived, channelInfo);
            return mostDerived;
        }

        /// <summary>
        /// Method for creating an instance of a message
        /// This method must match the method CreateMessage which is used to create a message instance from the factory.
        /// </summary>
        /// <param name="identity">Identity of the Message.</param>
        /// <param name="frame">The initial frame.</param>
        /// <returns>Instance of TvpGsmCbCbsMessage</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new TvpGsmCbCbsMessage(identity, frame);
        }

        /// <summary>
        /// Performs decoding of the message
        /// </summary>
        /// <param name="frame">Contains a list of data messages. This provides an interface to query for the messages in the data frame</param>
        /// <param name="cursor">Cursor over a bit structure for reading and writing bits.</param>
        /// <param name="context">Context used for passing data between decoder methods.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode the base class
            base.DecodeMessage(frame, cursor, context);

            // Decode message            
            IeTvpNasL3Header curTr = new IeTvpNasL3Header();
            curTr.Decode(frame, cursor, context);
            this.L3Header = curTr;
        }

        /// <summary>
        /// Initializes a new instance of the TvpGsmCbCbsMessage class
        /// </summary>
        /// <param name="identity">MessageIdentity of decoded message</param>
        /// <param name="frame">Container of this object</param>
        protected TvpGsmCbCbsMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }
}
