/*
 * Lets the decoder recognise the plain finger query by tying its ParentMessage prefix to
 * RendalorRequest. It carries no payload and has no OnDecodeMessage override, so only the two
 * static factory members are added here.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Rendalor.UnspecifiedBts
{
    /// <summary>
    /// Query sent as "UOLFL?". It has no arguments of its own. The reply is decoded by
    /// RendalorUDataRequestFingerResponse.
    /// </summary>
    [global::System.Serializable]
    [ParentMessage(new byte[] { (byte)'U', (byte)'O', (byte)'L', (byte)'F', (byte)'L', (byte)'?' }, typeof(RendalorRequest))] 
    [Message(MessageIdentities.UDataRequestFingerQuery)]
    [DisplayName("Unspecified Data Reguest Finger Query")]
    public class RendalorUDataRequestFingerQuery : RendalorRequest
    {
        /// <summary>
        /// Constructor 
        /// </summary>
        protected RendalorUDataRequestFingerQuery(MessageIdentity identity, Frame data) : base(identity, data)
        { }

        #region IMessageFactory Implementaion

        // Leaves cursor and context unused and creates the instance from the frame through
        // InternalCreateMessage, passing this exact type.
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorUDataRequestFingerQuery));
        }

        // Only wraps the protected constructor, which code outside this class and its subclasses
        // cannot call directly.
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new RendalorUDataRequestFingerQuery(identity, data);
        }
        #endregion
    }
}
