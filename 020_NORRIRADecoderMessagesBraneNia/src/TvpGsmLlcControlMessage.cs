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
    /// TvpGsmLlcControlMessage class
    /// </summary>
    [Serializable]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "This is the hierarchy")]
    [MessageAttribute(MessageIdentity.TvpGsmLlcControlMessage)]
    [ParentMessageAttribute(241, typeof(TvpMessage))]
    public class TvpGsmLlcControlMessage : TvpMessage
    {
        #region Private Members

        /// <summary>
        /// Layer 3 header information
        /// </summary>
        private IeTvpNasL3Header header;
      
        #endregion

        #region Internal Properties

        /// <summary>
        /// Gets the layer 3 header
        /// </summary>
        public IeTvpNasL3Header Header
        {
            get
            {
                return this.header;
            }

            private set
            {
                this.header = value;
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
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            // Read message information
            DataFrame msgParameters = frame as DataFrame;
            if (cursor == null)
            {
                throw new System.ArgumentNullException("cursor");
            }
            
            // Get the context of the found message from the original context
            Layer3IdentificationContext msgContext = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.TvpGsmLlcControlMessage, frame));
            Message mostDerived = null;
            DecoderContext decoderContext = new DecoderContext();
            IeTvpNasL3Header channelInfo = new IeTvpNasL3Header();
            channelInfo.Decode(msgParameters, cursor, decoderContext);
            msgContext.PayloadStart = cursor.BitPosition;

            if (channelInfo.direction == 0)
            {
                msgContext.Direction = MessageDirection.Uplink;
            }
            else
            {
                msgContext.Direction = MessageDirection.Downlink;
            }

            mostDerived = Layer3Message.IdentifyMessage(msgContext.RelayedHierarchyManager, cursor, frame, msgContext, typeof(LlcControlBlock));
            return mostDerived;
        }

        /// <summary>
        /// Method for creating an instance of a message
        /// This method must match the method CreateMessage which is used to create a message instance from the factory.
        /// </summary>
        /// <param name="identity">Identity of the Message.</param>
        /// <param name="frame">The initial frame.</param>
        /// <returns>Instance of TvpGsmLlcControlMessage</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new TvpGsmLlcControlMessage(identity, frame);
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
            IeTvpNasL3Header i2l = new IeTvpNasL3Header();
            i2l.Decode(frame, cursor, context);
            this.Header = i2l;
        }

        /// <summary>
        /// Initializes a new instance of the TvpGsmLlcControlMessage class
        /// </summary>
        /// <param name="identity">MessageIdentity of decoded message</param>
        /// <param name="frame">Container of this object</param>
        protected TvpGsmLlcControlMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {           
        }
    }
}
