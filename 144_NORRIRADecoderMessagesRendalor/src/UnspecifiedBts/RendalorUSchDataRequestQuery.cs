using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Framework.MessageIdentification;
using ID = NORRIRA.IdentityRepository.MessageIdentity;
using NORRIRA.DataModel;


namespace NORRIRA.Decoder.Messages.Rendalor.UnspecifiedBts
{

    /// <summary>
    /// RendalorUSchDataRequestQuery Class
    /// </summary>
    [Serializable]
    [Message(ID.RendalorUSchDataRequestQuery)]
    [ParentMessage(new byte[] { (byte)'U', (byte)'O', (byte)'L', (byte)'Y', (byte)'?' }, typeof(RendalorRequest))]
    [DisplayName("Unpecified Sch Data Request Query")]
    public class RendalorUSchDataRequestQuery : RendalorRequest
    {
      /// <summary>
      /// Initialized a new instance of RendalorUSchDataRequestQuery
      /// </summary>
      /// <param name="identity"></param>
      /// <param name="data"></param>
      protected RendalorUSchDataRequestQuery(ID identity, Frame data)
            :base(identity, data)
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
            // This query reads no arguments of its own, since there is no OnDecodeMessage
            // override. It is told apart from the Sch data request 2 query by the bytes in its
            // ParentMessage attribute, which lack the '2'.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorUSchDataRequestQuery));
        }

        /// <summary>
        /// Creates a new instance of RendalorUSchDataRequestQuery
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        protected static Message CreateMessage(ID identity, Frame data)
        {
            // The constructor is protected, so code outside derived types creates instances
            // through this method.
            return new RendalorUSchDataRequestQuery(identity, data);
        }

    }
}
