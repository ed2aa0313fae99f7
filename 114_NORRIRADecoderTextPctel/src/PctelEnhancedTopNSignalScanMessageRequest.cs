using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;

namespace NORRIRA.Decoder.Text.Pctel
{
	[DisplayName("Enhanced Top N Signal Scan Message Request")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [NORRIRA.Decoder.Framework.Text.Message(NORRIRA.IdentityRepository.MessageIdentity.PctelEnhancedTopNSignalScanMessageRequest)]
        [global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static class PctelEnhancedTopNSignalScanMessageRequest
	{
                
		private static void FormatMessage(NORRIRA.Decoder.Messages.Pctel.PctelEnhancedTopNSignalScanMessageRequest message, FormatData formatData, TextDecoderContext context)
		{
			// Invoke base type FormatMessage method
			if (message.TryDecodeMessage())
			{
				var baseInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelMessage", System.Reflection.Assembly.GetExecutingAssembly());

				if (baseInfo != null)
				{
					baseInfo.Invoke(null, new object[] { message, formatData, context });
				}

				formatData.AddField("Length", message.Length);
				Pctel.IeTlvElement.FormatIE(message.element, formatData, context);
			}
		}
		#region Message Validation

		[global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool supported = false;

			var newMessage = message as NORRIRA.Decoder.Messages.Pctel.PctelEnhancedTopNSignalScanMessageRequest;
			if (newMessage != null)
			{
				FormatMessage(newMessage, formatData, context);

				supported = true;
			}

			return supported;
		}

		#endregion
	}
}
