#define CODE_ANALYSIS

using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Rendalor
{
    /// <summary>
    /// Represents the message RendalorWcdmaDemodulationFunctionQuery in the Decoder.
    /// </summary>
    [Serializable]
    [DisplayName("WCDMA Demodulation Function Query")]
    [Message(MessageIdentity.RendalorWcdmaDemodulationFunctionQuery)]
    [ParentMessage(new byte[] { 0x44, 0x4D, 0x46, 0x4E, 0x43, 0x3F }, typeof(RendalorRequest))]
    public class RendalorWcdmaDemodulationFunctionQuery : RendalorRequest
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="RendalorWcdmaDemodulationFunctionQuery"/> class.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The frame that holds the all the message data.</param>
        protected RendalorWcdmaDemodulationFunctionQuery(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region IDecoderParserMethods Members

        /// <summary>
        /// Identifies this message.
        /// </summary>
        /// <param name="manager">The hierarchy manager.</param>
        /// <param name="cursor">The cursor that tells where the message to identify starts.</param>
        /// <param name="data">The frame that holds the data.</param>
        /// <param name="context">Message Identification Context.</param>
        /// <returns>
        /// The created Message.
        /// </returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // This query carries no fields of its own. There is no OnDecodeMessage override, so
            // decoding reads only what the base request reads.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorWcdmaDemodulationFunctionQuery));
        }

        /// <summary>
        /// Creates a message of this type.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        /// <returns>
        /// A message of this type.
        /// </returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // Identity and frame go straight to the base request. This type parses nothing, so a
            // malformed frame is not detected at creation.
            return new RendalorWcdmaDemodulationFunctionQuery(identity, data);
        }
        #endregion
    }
}
