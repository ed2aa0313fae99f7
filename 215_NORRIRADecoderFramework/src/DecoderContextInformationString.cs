using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Framework
{
	/// <summary>
	/// Describes a string-item which can be saved for a TextDecoderContext or the DecoderContext.
	/// </summary>
	public enum DecoderContextInformationString
	{
		/// <summary>
		/// SIP Call ID
		/// </summary>
		SipCallId
	}
}
