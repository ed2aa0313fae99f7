using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Sip
{
    /// <summary>
    /// Decoded representation of REFER request
    /// </summary>
    [Serializable]
    [DisplayName("SIP REFER Request")]
    [ParentMessage(new byte[] { 1, 11 }, typeof(SipBaseMessage))]
    [Framework.MessageIdentification.MessageAttribute(SipMessageIdentities.ReferRequest)]
    public class SipReferRequestMessage : SipRequestMessage
    {
        #region create and identify

        /// <summary>
        /// Creates SipReferRequestMessage instance from the given frame
        /// </summary>
        /// <param name="manager">The manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="frame">The frame.</param>
        /// <param name="context">Identification context.</param>
        /// <returns>
        /// Decoded message or null if the message could not be identified
        /// </returns>
        [SuppressMessage(
            "Microsoft.Usage",
            "CA1801",
            Justification = "Parameters not needed but signature must be this way")]
        protected static Message IdentifyMessage(
            HierarchyManager manager,
            Cursor cursor,
            Frame frame,
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(SipReferRequestMessage));
        }

        /// <summary>
        /// Creates SipReferRequestMessage instance from the given message identity
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        /// <returns>
        /// A message instance
        /// </returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new SipReferRequestMessage(identity, frame);
        }

        #endregion

        #region decode

        /// <summary>
        /// Decodes message from the decode buffer.
        /// </summary>
        /// <param name="frame">The frame containing the message data.</param>
        /// <param name="cursor">The cursor indicating the next byte where the decoding should continue.</param>
        /// <param name="context">Decoding context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

        #endregion

        #region constructors

        /// <summary>
        /// Initializes a new instance of the SipReferRequestMessage class
        /// </summary>
        /// <param name="identity">The unique identity of the message.</param>
        /// <param name="frame">The frame where the message exists.</param>
        protected SipReferRequestMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        #endregion
    }
}
