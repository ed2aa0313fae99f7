using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Framework
{
	/// <summary>
	/// Delegate for handling the creation of messages. 
	/// Usually used when a decoder handles the creation of multiple
	/// identical message types with different identities.
	/// </summary>
	/// <param name="data">Frame.</param>
	/// <returns>A new message instance</returns>
	public delegate Message CreateMessageHandler(Frame data);
}
