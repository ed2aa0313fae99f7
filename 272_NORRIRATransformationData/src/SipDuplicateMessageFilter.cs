/*
 * Suppresses repeated SIP messages in the transformation stream before they are passed on. For
 * each message identity it remembers the last TCP sequence number, and the last message text with
 * its time, in two dictionaries shared across calls to OnTransform. A decoded SIP message is
 * dropped when its sequence number matches the stored one, or when its text equals the stored text
 * within 1.1 seconds. Everything else is forwarded unchanged through SendOriginal. Entries are
 * only added or overwritten, one per identity.
 */
using System;
using System.Collections.Generic;
using System.Text;

using NORRIRA.Domain.Decoder;
using NORRIRA.DataModel;
using NORRIRA.DataReduction.Filter;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Transformation.Data
{
    /// <summary>
    /// A transformation message filter that handles the SIP message
    /// </summary>
    internal class SipDuplicateMessageFilter : TransformationMessageFilter
    {
        #region Fields

        /// <summary>
        /// Last used message text cached per message identity
        /// </summary>
        private readonly Dictionary<MessageIdentity, Tuple<UtcTime, String>> lastUsedMessageTextPerMessageIdentity;

        /// <summary>
        /// Last used tcp sequence number per message identity 
        /// </summary>
        private readonly Dictionary<MessageIdentity, UInt32> lastUsedTcpSequenceNumberPerMessageIdentity;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor for the SipIdentityFilter
        /// </summary>
        /// <param name="manager">The stream identification provider</param>
        public SipDuplicateMessageFilter(IMessageIdentificationManager manager)
            : base(manager)
        {
            // Keyed by message identity, so each SIP message kind is compared only with earlier
            // messages of the same kind.
            this.lastUsedMessageTextPerMessageIdentity
                = new Dictionary<MessageIdentity, Tuple<UtcTime, String>>();
            this.lastUsedTcpSequenceNumberPerMessageIdentity
                = new Dictionary<MessageIdentity, UInt32>();
        }

        #endregion

        #region TransformationMessageFilter overrides

        /// <summary>
        /// Non-message objects, non-SIP messages and SIP messages that fail to decode skip every
        /// check and are always forwarded.
        /// </summary>
        protected override void OnTransform(IIdentifiable iid)
        {
            base.OnTransform(iid);

            Boolean sendMessage = true;

            if (iid.IsMessage())
            {
                MessageIdentity identity = (MessageIdentity)iid.IdentityValue;
                if (iid is SipBaseMessage sipMessage
                    && sipMessage.TryDecodeMessage())
                {
                    UInt32 currentTcpSequenceNumber;
                    if (sipMessage.Context.TryGetInformationElementUInt32(
                            NORRIRA.Decoder.Framework.DecoderContextInformationUInt32.TcpSequenceNumber,
                            out currentTcpSequenceNumber))
                    {
                        // Compared before the store below overwrites the entry; only an exact
                        // match with the previous number for this identity counts as a duplicate.
                        if (this.lastUsedTcpSequenceNumberPerMessageIdentity.TryGetValue(
                                identity,
                                out UInt32 lastUsedTcpSequenceNumber)
                            && currentTcpSequenceNumber == lastUsedTcpSequenceNumber)
                        {
                            // Duplicate of packet already handled
                            sendMessage = false;
                        }

                        // Stored even for a duplicate; a message without a sequence number leaves
                        // the entry untouched.
                        this.lastUsedTcpSequenceNumberPerMessageIdentity[identity]
                            = currentTcpSequenceNumber;
                    }

                    // A TCP duplicate skips the text check, so the text cache keeps its earlier
                    // time and text.
                    if (sendMessage)
                    {
                        String messageText = GetSipMessageText(sipMessage);

                        // An empty text, which happens when all three SIP parts are empty, is
                        // neither compared nor cached.
                        if (!String.IsNullOrEmpty(messageText))
                        {
                            if (this.lastUsedMessageTextPerMessageIdentity.TryGetValue(
                                    identity,
                                    out Tuple<UtcTime, String> lastUsedMessage))
                            {
                                // The text comparison is case-sensitive, and the window is
                                // measured from the last stored copy. An earlier timestamp gives a
                                // negative difference, which also counts as inside the window.
                                if (iid.UtcTime - lastUsedMessage.Item1 < TimeSpan.FromSeconds(1.1)
                                    && lastUsedMessage.Item2.Equals(messageText))
                                {
                                    sendMessage = false;
                                }
                            }
                            // Overwritten even when the message was dropped, so the window slides:
                            // text at 0 s is sent, while the same text at 1.0 s and at 2.0 s are
                            // both dropped, each being 1.0 s after the previous copy.
                            this.lastUsedMessageTextPerMessageIdentity[identity]
                                = new Tuple<UtcTime, String>(iid.UtcTime, messageText);
                        }
                    }
                }
            }

            if (sendMessage)
            {
                base.SendOriginal(iid);
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Get the sip message text
        /// </summary>
        /// <param name="sipMessage">The sip message</param>
        /// <returns>The sip message text</returns>
        private static String GetSipMessageText(SipBaseMessage sipMessage)
        {
            // Builds the start line followed by a line break, then appends the headers and the SDP
            // payload with no separator. Missing parts are skipped, and a null message yields an
            // empty string.
            StringBuilder messageText = new StringBuilder();
            if (sipMessage != null)
            {
                if (!String.IsNullOrEmpty(sipMessage.RequestOrResponseText))
                {
                    messageText.AppendLine(sipMessage.RequestOrResponseText);
                }

                if (!String.IsNullOrEmpty(sipMessage.SipHeadersText))
                {
                    messageText.Append(sipMessage.SipHeadersText);
                }

                if (!String.IsNullOrEmpty(sipMessage.SdpPayloadText))
                {
                    messageText.Append(sipMessage.SdpPayloadText);
                }
            }
            return messageText.ToString();
        }

        #endregion
    }
}
