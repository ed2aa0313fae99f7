using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Filemark
{
	/// <summary>
	///  Represents a text decoder that supports decoding messages derived from the Filemark.BaseMessage (<see cref="Decoder.Messages.Filemark.BaseMessage"/>) and Filemark.OldTIMessage types.
	/// </summary>
	public class TextDecoder : Framework.Text.Decoder
	{
		/// <summary>
		/// Obtains the type of the message that is used to start decoding by default.
		/// </summary>
		/// <value>
		/// The start message type.
		/// </value>
		/// <seealso cref="NORRIRA.Decoder.Framework.Text.Decoder.StartType"/>
		protected override Type StartType
		{
			get { return typeof(BaseMessage); }
		}

		/// <summary>
		/// When overridden in a derived class, adds message producers and identities supported by the decoder to the <code>SupportedTypes</code> collection.
		/// </summary>
		/// <seealso cref="NORRIRA.Decoder.Framework.Text.Decoder.OnRegisterSupportedItems()"/>
		protected override void OnRegisterSupportedItems()
		{
			AddSupportedItem(ProducerIdentity.Filemark);
		}
	}
}
