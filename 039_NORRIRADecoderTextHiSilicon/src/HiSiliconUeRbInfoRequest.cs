namespace NORRIRA.Decoder.Text.HiSilicon
{
	using System;
	using System.Text;
	using System.CodeDom.Compiler;
	using System.Reflection;

	using System.ComponentModel;

	using NORRIRA.IdentityRepository;

	using NORRIRA.Decoder.Messages.HiSilicon;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text.HiSilicon.Tables;

	/// <summary>
	/// Formats a HiSilicon UE RBInfoRequest message for end-user presentation.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity)MessageId)]
	[DisplayName("UE RB Info Request")]
	public static class HiSiliconUeRbInfoRequest
	{
		private const int MessageId = 65328;

		/// <summary>
		/// Formats a HiSiliconUeRbInfoRequest decoded message for end-user presentation.
		/// </summary>
		/// <param name="message">The message to format.</param>
		/// <param name="formatData">The FormatData to format message values into.</param>
		/// <param name="context">The context of the textual decoder performing the formatting.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeRbInfoRequest message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage() == true)
			{
				MethodInfo OverridenFormatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.HiSilicon.HiSiliconUeRbInfoRequest", Assembly.GetExecutingAssembly());

				if (OverridenFormatMessageMethod != null)
				{
					OverridenFormatMessageMethod.Invoke(null, new object[] {message, formatData, context});
				}

				string startSwitch = String.Empty;
				startSwitch = String.Format("{0}", StartSwitch32Table.Lookup(message.StartSwitch));
				formatData.AddField("Start Switch", startSwitch);
			}
		}

		/// <summary>
		/// Formats a HiSilicon UeRbInfoRequest decoded message for end-user presentation.
		/// The type of the message will be determined via the message casting via the message casting operator. 
		/// If the type of the message is not compatible for the target message casting then the function will return *False*.
		/// </summary>
		/// <param name="message">The message to format.</param>
		/// <param name="formatData">The FormatData to format message values into.</param>
		/// <param name="context">The context of the textual decoder performing the formatting.</param>
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool retVal = false;
			NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeRbInfoRequest castMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeRbInfoRequest;
			if(castMessage != null)
			{
				FormatMessage(castMessage, formatData, context);
				retVal = true;	// Lets indicate that the this function did handle the formatting
			}
			return retVal;
		}
	}
}
