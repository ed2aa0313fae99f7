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
    /// Decoded representation of an PUBLISH response
    /// </summary>
    [Serializable]
    [Framework.MessageIdentification.MessageAttribute(SipMessageIdentities.PublishResponse)]
    [ParentMessage(new byte[] { 2, 10 }, typeof(SipBaseMessage))]
    [DisplayName("SIP PUBLISH Response")]
    public class SipPublishResponseMessage : SipResponseMessage
    {
        #region create and identify

        /// <summary>
        /// Creates SipPublishResponseMessage instance from the given frame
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
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(SipPublishResponseMessage));
        }

        /// <summary>
        /// Creates SipPublishResponseMessage instance from the given message id
        /// </summary>
        /// <param name="identity">The id.</param>
        /// <param name="frame">The frame.</param>
        /// <returns>
        /// A message instance
        /// </returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new SipPublishResponseMessage(identity, frame);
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
        /// Initializes a new instance of the SipPublishResponseMessage class
        /// </summary>
        /// <param name="identity">The unique identity of the message.</param>
        /// <param name="frame">The frame where the message exists.</param>
        protected SipPublishResponseMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        #endregion
    }
}
