using System;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Business.Positioning;
using System.Text;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts
{
    /// <summary>
    /// Represent Specified Measured Result Request2 Query message with unique message identity equal to 0x961B
    /// </summary>
    [Serializable, Message((MessageIdentity)0x0000961B), ParentMessage(new byte[]{0x53, 0x4F, 0x4C, 0x43, 0x32, 0x3F}, typeof(RendalorRequest)), DisplayName("Specified Measured Result Request 2 Query")]
    public class RendalorSMeasuredResultRequest2Query : RendalorRequest
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The data</param>
        protected RendalorSMeasuredResultRequest2Query(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Method that is called when new message should be identified
        /// </summary>
        /// <param name="manager">The hierarchy manager.</param>
        /// <param name="cursor">Cursor used in algorithm.</param>
        /// <param name="data">The raw data.</param>
        /// <param name="context">The message identification context used in previous identification.</param>
        /// <returns>The identified <c>Message</c></returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // As with the other request query, the cursor and context go unused. The signature is
            // kept only because the framework requires it, and the concrete type passed in is what
            // selects this message.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorSMeasuredResultRequest2Query));
        }

        /// <summary>
        /// Method that is invoked when the message instance creation process takes place
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The raw data.</param>
        /// <returns>Instance of the <c>RendalorSMeasuredResultRequest2Query</c> created from the parameters</returns>
        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // This factory hides the base one with new. Renaming it or changing its parameters
            // would stop it matching the signature that the suppression justification says is
            // required.
            return new RendalorSMeasuredResultRequest2Query(identity, (Frame)data);
        }
    }
}
