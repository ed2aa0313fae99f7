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
    /// Decoded representation of OPTIONS request
    /// </summary>
    [Serializable]
    [Framework.MessageIdentification.MessageAttribute(SipMessageIdentities.OptionsRequest)]
    [DisplayName("SIP OPTIONS Request")]
    [ParentMessage(new byte[] { 1, 8 }, typeof(SipBaseMessage))]
    public class SipOptionsRequestMessage : SipRequestMessage
    {
        #region create and identify

        /// <summary>
        /// Creates SipOptionsRequestMessage instance from the given frame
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
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(SipOptionsRequestMessage));
        }

        /// <summary>
        /// Creates SipOptionsRequestMessage instance from the given message identity
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        /// <returns>
        /// A message instance
        /// </returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new SipOptionsRequestMessage(identity, frame);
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
        /// Initializes a new instance of the SipOptionsRequestMessage class
        /// </summary>
        /// <param name="identity">The unique identity of the message.</param>
        /// <param name="frame">The frame where the message exists.</param>
        protected SipOptionsRequestMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        #endregion
    }
}
