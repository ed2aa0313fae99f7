using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;

using NORRIRA.Decoder.Framework.MessageIdentification;
using ID = NORRIRA.IdentityRepository.MessageIdentity;
using NORRIRA.DataModel;


namespace NORRIRA.Decoder.Messages.Rendalor.UnspecifiedBts
{
    /// <summary>
    /// RendalorUSchDataRequest2Query Class
    /// </summary>
    [Serializable]
    [Message(ID.RendalorUSchDataRequest2Query)]
    [ParentMessage(new byte[] { (byte)'U', (byte)'O', (byte)'L', (byte)'Y', (byte)'2', (byte)'?' }, typeof(RendalorRequest))]
    [DisplayName("Unspecified Sch Data Request 2 Query")]
    public class RendalorUSchDataRequest2Query : RendalorRequest
    {
        /// <summary>
        /// Initialized a new instance of RendalorUSchDataRequest2Query
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        protected RendalorUSchDataRequest2Query(ID identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Identifies the message
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="cursor"></param>
        /// <param name="data"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // This query has no OnDecodeMessage override and reads no arguments of its own, so
            // only the base decoding applies. Its ParentMessage bytes end in '?', which is what
            // separates it from the response type.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorUSchDataRequest2Query));
        }

        /// <summary>
        /// Creates a new instance of RendalorUSchDataRequest2Query
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        protected static Message CreateMessage(ID identity, Frame data)
        {
            // The constructor is protected, so code outside derived types creates instances
            // through this method.
            return new RendalorUSchDataRequest2Query(identity, data);
        }

    }
}
