namespace NORRIRA.Decoder.Messages.Cdma
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;

    /// <summary>
    /// The cdma layer 3 identification context.
    /// </summary>
    public class CdmaLayer3IdentificationContext : MessageIdentificationContext
    {
        // directions and channels are the same from the parent message

        /// <summary>
        ///     The the context.
        /// </summary>
        private MessageIdentificationContext m_originalContext;

        /// <summary>
        ///     The cdma header.
        /// </summary>
        private Message m_headerMessage;
        /// <summary>
        /// Initializes a new instance of the <see cref="CdmaLayer3IdentificationContext"/> class
        /// Creates a new context based on another context and cdma header information.
        /// </summary>
        /// <param name="msgIdContext">
        /// The context to use for information.
        /// </param>
        /// <param name="headerMessage">
        /// The header message.
        /// </param>
        public CdmaLayer3IdentificationContext(MessageIdentificationContext msgIdContext, Message headerMessage)
        {
            m_originalContext = msgIdContext;
            this.RelayedHierarchyManager = m_originalContext.RelayedHierarchyManager;

            this.HeaderMessage = headerMessage;
        }

        #region Public Properties

        /// <summary>
        ///     Gets or sets Direction.
        /// </summary>
        public override MessageDirection Direction
        {
            get
            {
                return this.m_originalContext.Direction;
            }

            set
            {
                this.m_originalContext.Direction = value;
            }
        }

        /// <summary>
        ///     Gets or sets PayloadStart.
        /// </summary>
        public override int PayloadStart
        {
            get
            {
                return this.m_originalContext.PayloadStart;
            }

            set
            {
                this.m_originalContext.PayloadStart = value;
            }
        }

        /// <summary>
        ///     Gets HeaderMessage.
        /// </summary>
        public Message HeaderMessage
        {
            get
            {
                return this.m_headerMessage;
            }

            private set
            {
                this.m_headerMessage = value;
            }
        }
        #endregion
    }
}
