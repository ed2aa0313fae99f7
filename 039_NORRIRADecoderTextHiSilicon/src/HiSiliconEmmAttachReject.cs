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
	/// Formats a HiSilicon EMM Attach Reject decoded message for presentation.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity)MessageId)]
	[DisplayName("EMM Attach Reject")]
	public static class HiSiliconEmmAttachReject
	{
		private const int MessageId = 64082;

		/// <summary>
		/// Formats a HiSiliconEmmAttachReject decoded message for presentation.
		/// </summary>
		/// <param name="message">The message to format.</param>
		/// <param name="formatData">The FormatData to format message values into.</param>
		/// <param name="context">The context of the textual decoder performing the formatting.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEmmAttachReject message, FormatData formatData, TextDecoderContext context)
		{
			// We need to make sure that the message have been decoded. If that is not the case we can't call on the data in the message (since that is not yet present)
			if(message.TryDecodeMessage() == true)
			{
				// Get the MethodInfo for the override of this function if any is available. Use the TextUtility function for it. 
				// If there is no such function. This code will fall to the normal formatting code.
				MethodInfo OverridenFormatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.HiSilicon.HiSiliconEmmAttachReject", Assembly.GetExecutingAssembly());
				if(OverridenFormatMessageMethod != null)
				{
					OverridenFormatMessageMethod.Invoke(null, new object[] {message, formatData, context});
				}
			}
		}

		/// <summary>
		/// Formats a HiSiliconEmmAttachReject decoded message for end-user presentation.
		/// The type of the message will be determined via the message casting via the message casting operator. 
		/// If the type of the message is not compatible for the target message casting then the function will return *False*.
		/// </summary>
		/// <param name="message">The message to format.</param>
		/// <param name="formatData">The FormatData to format message values into.</param>
		/// <param name="context">The context of the textual decoder performing the formatting.</param>
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool retVal = false;
			NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEmmAttachReject castMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEmmAttachReject;
			if(castMessage != null)
			{
				FormatMessage(castMessage, formatData, context);
				retVal = true;	// Lets indicate that the this function did handle the formatting
			}
			return retVal;
		}

	}
}
