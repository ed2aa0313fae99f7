namespace NORRIRA.Decoder.Text.Pctel
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Reflection;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.IdentityRepository;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	using NORRIRAMessage = NORRIRA.Decoder.Messages.Pctel.PctelTopNPilotScanDataMessageRequest;

	/// <summary>
	/// PctelTopNPilotScanDataMessageRequest Text Decoder
	/// </summary>
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[MessageAttribute(MessageIdentity.TOPN_PILOTSCANDATA_MESSAGEREQUEST)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Top N Pilot Scan Data Message Request")]
	public static class PctelTopNPilotScanDataMessageRequest
	{
		private static void FormatMessage(NORRIRAMessage message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				// Label the text output based on the Message Identity attribute.
				MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[] { message, formatData, context });
				}

				formatData.AddField("ScanNumber", message.ScanNumber);
			}
		}

		/// <summary>
		/// FormatMessage
		/// </summary>
		/// <param name="message">message instance</param>
		/// <param name="formatData">FormatData instance</param>
		/// <param name="context">TextDecoderContext instance</param>
		/// <returns>Return true if instance of NORRIRAMessage.</returns>
		[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;

			NORRIRAMessage message12080 = message as NORRIRAMessage;
			if (message12080 != null)
			{
				FormatMessage(message12080, formatData, context);
				result = true;
			}

			return result;
		}
	}
}
