using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Rendalor.Common
{
    /// <summary>
    /// Base class implementation of a Rendalor Measurement Start Command.
    /// </summary>
    [Serializable, System.ComponentModel.DisplayName("Measurement Start Command")]
    [ParentMessage(new byte[] { 77, 83 }, typeof(RendalorRequest))]
	[Message(IdentityRepository.MessageIdentity.RendalorMeasurementStartCommand)]
	public class RendalorMeasurementStartCommand : RendalorRequest
	{
		// Protected, so instances come only through CreateMessage. The start command has no
		// arguments to decode.
		protected RendalorMeasurementStartCommand(IdentityRepository.MessageIdentity identity, Frame data)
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
            // Every frame routed here is accepted without further inspection. The unused
            // parameters keep the signature the framework expects.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorMeasurementStartCommand));
        }

        /// <summary>
        /// Creates a new instance of the RendalorMeasurementStartCommand class with the specified parameters
        /// </summary>
        /// <param name="identity">MessageIndetity</param>
        /// <param name="data">Data for the frame</param>
        protected static new Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            // Builds the command from identity and frame alone. No argument parsing takes place.
            return new RendalorMeasurementStartCommand(identity, data);
        }
    }
}
