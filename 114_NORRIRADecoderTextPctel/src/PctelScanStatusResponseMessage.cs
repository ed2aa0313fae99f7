/*
 * Renders a decoded GET_STATUS response into FormatData. The public FormatMessage type-checks the
 * message and delegates to the private overload. That overload decodes the message, runs the
 * shared response formatter found by name, and then adds a single status field.
 */
namespace NORRIRA.Decoder.Text.Pctel
{
	using System.Reflection;
    using System.Diagnostics.CodeAnalysis;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Pctel;
    using NORRIRA.Equipment.Frames.PCTEL.Enums;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

	/// <summary>
	/// GET_STATUS Response
	/// </summary>
	[MessageAttribute(IdentityRepository.MessageIdentity.PctelGetStatusResponse)]
	[System.ComponentModel.DisplayName("Scan Status")]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	public static class PctelScanStatusResponseMessage
	{
		/// <summary>
		/// Returns false for null or other message types. Otherwise it returns true even when
		/// decoding fails.
		/// </summary>
		[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool decoded = false;
			NORRIRA.Decoder.Messages.Pctel.PctelScanStatusResponseMessage responseMessage = message as NORRIRA.Decoder.Messages.Pctel.PctelScanStatusResponseMessage;
			if (responseMessage != null)
			{
				FormatMessage(responseMessage, formatData, context);
				decoded = true;
			}

			return decoded;
		}

        [SuppressMessage(
			"Microsoft.Usage",
			"CA1801",
			Justification = "context is never used, but signature must look this way")]
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pctel.PctelScanStatusResponseMessage message, FormatData formatData, TextDecoderContext context)
        {
            // When decoding fails, neither the shared fields nor the status are written.
            if (message.TryDecodeMessage())
            {
                // If the shared formatter is not found by name, only the status field is written.
                MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelObjectResponseMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                // The label itself includes a trailing colon and space. The text comes from the
                // short description of ApiStatus.
                formatData.AddField(
                    "Status: ",
                    ExtendsApiStatus.ShortDescription(message.ApiStatus));
            }
        }
	}
}
