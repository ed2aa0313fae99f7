using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Business.Positioning;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Rendalor.Common
{
    /// <summary>
    /// Base class implementation of a Rendalor Current Location Request Query.
    /// </summary>
    [Serializable, System.ComponentModel.DisplayName("Current Location Request Query")]
    [ParentMessage(new byte[] { 80, 80, 63 }, typeof(RendalorRequest))]
	[Message(IdentityRepository.MessageIdentity.RendalorCurrentLocationRequestQuery)]
	public class RendalorCurrentLocationRequestQuery : RendalorRequest
    {
        /// <summary>
        /// Initializes a new instance of the RendalorCurrentLocationRequestQuery class
        /// with the supplied data as content.
        /// </summary>
        /// <param name="identity">Message Identity</param>
        /// <param name="data">Data</param>
        protected RendalorCurrentLocationRequestQuery(IdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data)
        {
			// Intentionally left blank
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
            // Identification always succeeds for this type: it makes no check of its own, so every
            // frame routed here becomes this message. The unused parameters stay because the
            // signature must match, as the suppression notes.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorCurrentLocationRequestQuery));
        }

        /// <summary>
        /// Creates a new instance of the RendalorCurrentLocationRequestQuery class with the specified parameters
        /// </summary>
        /// <param name="identity">MessageIndetity</param>
        /// <param name="data">Data for the frame</param>
        protected static new Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            // No fields are decoded for this query. The class does not override OnDecodeMessage,
            // so only its identity is carried.
            return new RendalorCurrentLocationRequestQuery(identity, data);
        }
    }
}
