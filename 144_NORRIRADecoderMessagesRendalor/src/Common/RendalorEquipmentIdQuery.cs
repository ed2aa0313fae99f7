using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Rendalor.Common
{
    /// <summary>
    /// Base class implementation of a Rendalor Equipment ID Query.
    /// </summary>
    [Serializable, System.ComponentModel.DisplayName("Equipment ID Query")]
    [ParentMessage(new byte[] { 42, 73, 68, 78, 63 }, typeof(RendalorRequest))]
	[Message(IdentityRepository.MessageIdentity.RendalorEquipmentIdQuery)]
	public class RendalorEquipmentIdQuery : RendalorRequest
	{
		// Protected, so instances are built only through CreateMessage. This query has no fields
		// to decode.
		protected RendalorEquipmentIdQuery(IdentityRepository.MessageIdentity identity, Frame data)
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
			// Any frame routed to this type is accepted as-is. The unused parameters are required
			// by the signature.
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorEquipmentIdQuery));
        }

        /// <summary>
        /// Creates a new instance of the RendalorEquipmentIdQuery class with the specified parameters
        /// </summary>
        /// <param name="identity">MessageIndetity</param>
        /// <param name="data">Data for the frame</param>
        protected static new Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            // Builds the message from its identity and frame only. Nothing is parsed here.
            return new RendalorEquipmentIdQuery(identity, data);
        }
    }
}
