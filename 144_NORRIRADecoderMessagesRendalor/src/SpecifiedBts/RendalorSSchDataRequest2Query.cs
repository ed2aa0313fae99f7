namespace NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Represents the Specific Sch Data Request 2 Query.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.RendalorSSchDataReq2Query)]
    [ParentMessage(new byte[] { (byte)'S', (byte)'O', (byte)'L', (byte)'Y', (byte)'2', (byte)'?' }, typeof(RendalorRequest))]
    [DisplayName("Specified Sch Data Request 2 Query")]
    public class RendalorSSchDataRequest2Query : RendalorRequest
    {
        /// <summary>
        /// Initializes a new instance of the RendalorSSchDataRequest2Query class.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">Contains the basic message data.</param>
        protected RendalorSSchDataRequest2Query(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// When overridden in a derived class, determines whether provided message data belong to certain message type.
        /// </summary>
        /// <param name="manager">Hierarchy manager to use.</param>
        /// <param name="cursor">Current position of decoding cursor.</param>
        /// <param name="data">The actual data received from the device.</param>
        /// <param name="context">Identification context.</param>
        /// <returns>
        /// Message that was identified. Null if the message did not belong to the message family.
        /// </returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // This query has no fields beyond those of its base and does not override decoding.
            // The cursor and context are ignored, and data routed here always becomes this type.
            return DecodedMessage.InternalCreateMessage(
                manager,
                data,
                typeof(RendalorSSchDataRequest2Query));
        }

        /// <summary>
        /// Creates message.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">Assigns a data frame to the message.</param>
        /// <returns>
        /// Created message.
        /// </returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // Factory paired with IdentifyMessage; the constructor is protected, so instances come
            // from here or from derived types.
            return new RendalorSSchDataRequest2Query(identity, data);
        }
    }
}
