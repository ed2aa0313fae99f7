using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Rendalor.Common
{
	/// <summary>
	/// Base class implementation of a Rendalor Option Information Query.
	/// </summary>
	[Serializable, System.ComponentModel.DisplayName("Option Information Query")]
	[ParentMessage(new byte[] { 42, 79, 80, 84, 63 }, typeof(RendalorRequest))]
	[Message(IdentityRepository.MessageIdentity.RendalorOptionInformationQuery)]
	public class RendalorOptionInformationQuery : RendalorRequest
	{
		// Protected, so instances come only through CreateMessage. This query carries no fields.
		protected RendalorOptionInformationQuery(IdentityRepository.MessageIdentity identity, Frame data)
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
			// Any frame routed to this type is accepted unchanged. The unused parameters are
			// required by the signature.
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorOptionInformationQuery));
		}

		/// <summary>
		/// Creates a new instance of the RendalorOptionInformationQuery class with the specified parameters
		/// </summary>
		/// <param name="identity">MessageIndetity</param>
		/// <param name="data">Data for the frame</param>
		protected static new Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
		{
			// Only identity and frame are kept. Nothing is decoded for this query.
			return new RendalorOptionInformationQuery(identity, data);
		}
	}
}
