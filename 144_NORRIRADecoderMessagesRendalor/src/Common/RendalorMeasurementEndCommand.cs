using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Rendalor.Common
{
    /// <summary>
    /// Base class implementation of a Rendalor Measurement End Command.
    /// </summary>
    [Serializable, System.ComponentModel.DisplayName("Measurement End Command")]
    [ParentMessage(new byte[] { 77, 69 }, typeof(RendalorRequest))]
	[Message(IdentityRepository.MessageIdentity.RendalorMeasurementEndCommand)]
	public class RendalorMeasurementEndCommand : RendalorRequest
	{
		// Protected, so instances come only through CreateMessage. The end command carries no
		// arguments to decode.
		protected RendalorMeasurementEndCommand(IdentityRepository.MessageIdentity identity, Frame data)
			: base(identity, data)
        {

        }

        /// <summary>
        /// Identifies a message.
        /// </summary>
        /// <param name="manager">Hierarchy manager containing this message.</param>
        /// <param name="cursor">The cursor for the message.</param>
        /// <param name="data">Data</param>
        /// <param name="context">MessageIdentificationContext</param>
        /// <returns>Message. null if the message could not be identified.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // No check beyond routing is made, so any frame that reaches this type becomes an end
            // command. The unused parameters keep the required signature.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorMeasurementEndCommand));
        }

        /// <summary>
        /// Creates a new instance of the RendalorMeasurementEndCommand class with the specified parameters
        /// </summary>
        /// <param name="identity">MessageIndetity</param>
        /// <param name="data">Data for the frame</param>
        protected static new Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            // Only the identity and frame are stored. There is no OnDecodeMessage override.
            return new RendalorMeasurementEndCommand(identity, data);
        }
    }
}
