/*
 * Lets the decoder recognise the finger-2 query by tying the prefix in its ParentMessage attribute
 * to RendalorRequest. The query has no payload of its own, and there is no OnDecodeMessage
 * override here, so decoding is whatever RendalorRequest does.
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
    /// Query sent as "UOLFL2?". It has no arguments of its own, so only the factory members are
    /// needed. The matching reply is decoded by RendalorUDataRequestFinger2Response.
    /// </summary>
    [DisplayName("Unspecified Data Reguest Finger 2 Query")]
    [ParentMessage(new byte[] { (byte)'U', (byte)'O', (byte)'L', (byte)'F', (byte)'L', (byte)'2', (byte)'?' }, typeof(RendalorRequest))]
    [Message(MessageIdentities.UDataRequestFinger2Query)]
    [global::System.Serializable]
    public class RendalorUDataRequestFinger2Query : RendalorRequest
    {
        /// <summary>
        /// Constructor 
        /// </summary>
        protected RendalorUDataRequestFinger2Query(MessageIdentity identity, Frame data) : base(identity, data)
        { }

        #region IMessageFactory Implementaion

        // Leaves cursor and context unused and creates the instance from the frame through
        // InternalCreateMessage, passing this exact type so the matching class is built.
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorUDataRequestFinger2Query));
        }

        // Only wraps the protected constructor, which code outside this class and its subclasses
        // cannot call directly.
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new RendalorUDataRequestFinger2Query(identity, data);
        }
        #endregion
    }
}
