namespace NORRIRA.Decoder.Text.HiSilicon
{
	using System.Text;
	using System.CodeDom.Compiler;
	using System.Reflection;

	using System.ComponentModel;

	using NORRIRA.IdentityRepository;

	using NORRIRA.Decoder.Messages.HiSilicon;
	using NORRIRA.Decoder.Framework.Text;

	/// <summary>
	/// Formats a HiSilicon L2 PDCP Active Cipher decoded message for end-user presentation.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity)MessageId)]
	[DisplayName("L2 PDCP Active Cipher")]
	public static class HiSiliconL2PdcpActiveCipher
	{
		private const int MessageId = 64149;

		/// <summary>
		/// Formats a HiSilicon L2 PDCP Active Cipher decoded message for end-user presentation.
		/// </summary>
		/// <param name="message">The message to format.</param>
		/// <param name="formatData">The FormatData to format message values into.</param>
		/// <param name="context">The context of the textual decoder performing the formatting.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconL2PdcpActiveCipher message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage() == true)
			{
				MethodInfo OverridenFormatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.HiSilicon.HiSiliconL2PdcpActiveCipher", Assembly.GetExecutingAssembly());

				if (OverridenFormatMessageMethod != null)
				{
					OverridenFormatMessageMethod.Invoke(null, new object[] {message, formatData, context});
					return;
				}
			}
		}

		/// <summary>
		/// Formats a HiSiliconL2PdcpActiveCipher decoded message for end-user presentation.
		/// The type of the message will be determined via the message casting via the message casting operator. 
		/// If the type of the message is not compatible for the target message casting then the function will return *False*.
		/// </summary>
		/// <param name="message">The message to format.</param>
		/// <param name="formatData">The FormatData to format message values into.</param>
		/// <param name="context">The context of the textual decoder performing the formatting.</param>
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool retVal = false;
			NORRIRA.Decoder.Messages.HiSilicon.HiSiliconL2PdcpActiveCipher castMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconL2PdcpActiveCipher;
			if(castMessage != null)
			{
				FormatMessage(castMessage, formatData, context);
				retVal = true;	// Lets indicate that the this function did handle the formatting
			}
			return retVal;
		}

	}
}
