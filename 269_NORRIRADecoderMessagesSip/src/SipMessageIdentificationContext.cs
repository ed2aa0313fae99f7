using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Sip
{
    /// <summary>
    /// Sip message identification context
    /// </summary>
    public class SipMessageIdentificationContext : MessageIdentificationContext
    {
        /// <summary>
        /// Holds the original context
        /// </summary>
        private MessageIdentificationContext m_originalContext;

        /// <summary>
        /// Initializes a new instance of the <see cref="NORRIRA.Decoder.Messages.Sip.SipMessageIdentificationContext"/> class.
        /// </summary>
        /// <param name="msgIdContext">The original message identification context</param>
        /// <param name="headerMessage">The header file as a message</param>
        public SipMessageIdentificationContext(MessageIdentificationContext msgIdContext, Message headerMessage)
        {
            m_originalContext = msgIdContext;
            RelayedHierarchyManager = m_originalContext.RelayedHierarchyManager;
            HeaderMessage = headerMessage;
        }

        /// <summary>
        /// Gets or sets the message direction
        /// </summary>
        public override MessageDirection Direction
        {
            get
            {
                return m_originalContext.Direction;
            }

            set
            {
                m_originalContext.Direction = value;
            }
        }

        /// <summary>
        /// Gets or sets the payload start offset
        /// </summary>
        public override int PayloadStart
        {
            get
            {
                return m_originalContext.PayloadStart;
            }

            set
            {
                m_originalContext.PayloadStart = value;
            }
        }

        /// <summary>
        /// Gets the header message
        /// </summary>
        public NORRIRA.DataModel.Message HeaderMessage { get; private set; }

        /// <summary>
        /// Gets or sets the request method
        /// </summary>
        public NORRIRA.Decoder.Messages.Sip.RequestMethod? RequestMethod { get; set; }
    }
}
