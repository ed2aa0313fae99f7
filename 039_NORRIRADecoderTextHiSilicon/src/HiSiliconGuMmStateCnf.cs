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
	/// Formats a HiSilicon GU MM State Confirmation message for end-user presentation.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity)MessageId)]
	[DisplayName("MM State Response")]
	public static class HiSiliconGuMmStateCnf
	{
		private const int MessageId = 64775;

		/// <summary>
		/// Formats a HiSilicon GuMmStateCnf decoded message for end-user presentation.
		/// </summary>
		/// <param name="message">The message to format.</param>
		/// <param name="formatData">The FormatData to format message values into.</param>
		/// <param name="context">The context of the textual decoder performing the formatting.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuMmStateCnf message, FormatData formatData, TextDecoderContext context)
		{
			MethodInfo OverridenFormatMessageMethod;

			// We need to make sure that the message have been decoded. If that is not the case we can't call on the data in the message (since that is not yet present)
			if(message.TryDecodeMessage() == true)
			{
				// Get the MethodInfo for the override of this function if any is available. Use the TextUtility function for it. 
				// If there is no such function. This code will fall to the normal formatting code.
				OverridenFormatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.HiSilicon.HiSiliconGuMmStateCnf", Assembly.GetExecutingAssembly());

				if(OverridenFormatMessageMethod != null)
				{
					OverridenFormatMessageMethod.Invoke(null, new object[] {message, formatData, context});
				}

				string errorCode = String.Empty;

				errorCode = String.Format("{0}", ErrorCodeTable.Lookup(message.ErrorCode));
				
					formatData.AddField("Error Code", errorCode);
			}
		}

		/// <summary>
		/// Formats a HiSilicon GuMmStateCnf decoded message for end-user presentation.
		/// The type of the message will be determined via the message casting via the message casting operator. 
		/// If the type of the message is not compatible for the target message casting then the function will return *False*.
		/// </summary>
		/// <param name="message">The message to format.</param>
		/// <param name="formatData">The FormatData to format message values into.</param>
		/// <param name="context">The context of the textual decoder performing the formatting.</param>
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool retVal = false;
			NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuMmStateCnf castMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuMmStateCnf;
			if(castMessage != null)
			{
				FormatMessage(castMessage, formatData, context);
				retVal = true;	// Lets indicate that the this function did handle the formatting
			}
			return retVal;
		}

}
}
