using System;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages.Sip.Utility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.Diagnostics.CodeAnalysis;
namespace NORRIRA.Decoder.Messages.Sip
{
    /// <summary>
    /// Definition of a generic SIP response message.
    /// </summary>
    [Serializable()]
    [Framework.MessageIdentification.MessageAttribute(MessageIdentity.Unknown)]
    [ParentMessage(new byte[] { (byte)RelaySequence.Response, 0 }, typeof(SipBaseMessage))]
    public class SipResponseMessage : SipBaseMessage
    {
        #region Properties

        /// <summary>
        /// The status line from the response message.
        /// </summary>
        public StatusLine StatusLine
        {
            get
            {
                return this.statusLine;
            }
            internal set
            {
                this.statusLine = value;
            }
        }
        #endregion

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(SipResponseMessage));
        }

        #region Factory Methods

        /// <summary>
        /// Create message is a static function (required by framework) that is called to 
        /// create the object when an identity is found
        /// </summary>
        /// <param name="identity">identity of the message</param>
        /// <param name="frame">frame</param>
        /// <returns>instance of the message type requested by identity</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new SipResponseMessage(identity, frame);
        }

        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame">The data frame it is contained in.</param>
        /// <param name="cursor">Optional cursor used for parsing if this is not the first message in a frame.</param>
        /// <param name="context">The context to use when decoding the message.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="identity">Identity of the message</param>
        /// <param name="frame">Frame this message was decoded from</param>
        protected SipResponseMessage(MessageIdentity identity, Frame frame)
                : base(identity, frame)
        {
        }
        #endregion

        #region Private Fields
        private StatusLine statusLine;
        #endregion
    }
}
