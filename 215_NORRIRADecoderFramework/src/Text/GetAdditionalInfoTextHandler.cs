using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Framework.Text
{
	/// <summary>
	/// Delegate for getting the additional information of a message. This is normally used
	/// for messages which are internally created and are not decoded from an external source. 
	/// Such methods will typically return a string containing internal information not 
	/// avaible in the actual message.
	/// </summary>
	/// <param name="message">Message.</param>
	/// <returns>Additional message info</returns>
	public delegate string GetAdditionalInfoTextHandler(Message message);
}
