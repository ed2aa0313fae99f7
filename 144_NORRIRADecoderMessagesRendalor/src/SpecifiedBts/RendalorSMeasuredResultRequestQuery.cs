using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts
{
    /// <summary>
    /// Represent Specified Measured Result Request Query message with unique message identity equal to 0x9619
    /// </summary>
    [Serializable, Message((MessageIdentity)0x00009619), ParentMessage(new byte[]{0x53, 0x4F, 0x4C, 0x43, 0x3F}, typeof(RendalorRequest)), System.ComponentModel.DisplayName("Specified Measured Result Request Query")]
    public class RendalorSMeasuredResultRequestQuery : RendalorRequest
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The data</param>
        protected RendalorSMeasuredResultRequestQuery(MessageIdentity identity, Frame data)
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
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // The cursor and context are not read here. The type argument alone decides what gets
            // created, so nothing in the frame's content is checked at this point.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorSMeasuredResultRequestQuery));
        }
        /// <summary>
        /// Method that is invoked when the message instance creation process takes place
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The raw data.</param>
        /// <returns>Instance of the <c>RendalorSMeasuredResultRequestQuery</c> created from the parameters</returns>
        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // The cast changes nothing because data is already a Frame. This static hides the base
            // factory with new, so its name and signature must stay exactly as they are.
            return new RendalorSMeasuredResultRequestQuery(identity, (Frame)data);
        }
    }
}
