using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;

namespace NORRIRA.Decoder.Text.Pctel
{
	[DisplayName("Enhanced Top N Signal Scan Data Message Request")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [NORRIRA.Decoder.Framework.Text.Message(NORRIRA.IdentityRepository.MessageIdentity.PctelEnhancedTopNSignalScanDataMessageRequest)]
        [global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static class PctelEnhancedTopNSignalScanDataMessageRequest
	{
                
		private static void FormatMessage(NORRIRA.Decoder.Messages.Pctel.PctelEnhancedTopNSignalScanDataMessageRequest message, FormatData formatData, TextDecoderContext context)
		{
			// Invoke base type FormatMessage method
			if (message.TryDecodeMessage())
			{
				var baseInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelMessage", System.Reflection.Assembly.GetExecutingAssembly());

				if (baseInfo != null)
				{
					baseInfo.Invoke(null, new object[] { message, formatData, context });
				}

				#region Output Message Fields
				formatData.AddField("Length", message.Length);
				String contentsFormat = String.Empty;
				if (message.Contents != null)
				{
					formatData.BeginArray("Contents", String.Empty);
					foreach (var item in message.Contents)
					{
						formatData.BeginArrayItem(contentsFormat);
						IeTlvElement.FormatIE(item, formatData, context);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				#endregion
			}
		}
		#region Message Validation

		[global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool supported = false;

			var newMessage = message as NORRIRA.Decoder.Messages.Pctel.PctelEnhancedTopNSignalScanDataMessageRequest;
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
