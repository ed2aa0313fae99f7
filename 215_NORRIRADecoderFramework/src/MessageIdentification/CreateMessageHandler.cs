using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Framework.MessageIdentification
{
	/// <summary>
	/// Delegate for handling the creation of messages. 
	/// Usually used when a decoder handles the creation of multiple
	/// identical message types with different identities.
	/// </summary>
	/// <param name="identity">Message identity.</param>
	/// <param name="data">Frame.</param>
	/// <returns>A new message instance</returns>
	public delegate Message CreateMessageHandler(MessageIdentity identity, Frame data);
}
