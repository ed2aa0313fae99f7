using System;
using System.Linq;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;

namespace NORRIRA.Decoder.Text.Pctel
{
	[DisplayName("Enhanced Top N Signal Scan Message Response")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [NORRIRA.Decoder.Framework.Text.Message(NORRIRA.IdentityRepository.MessageIdentity.PctelEnhancedTopNSignalScanMessageResponse)]
        [global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static class PctelEnhancedTopNSignalScanMessageResponse
	{
                
		private static void FormatMessage(NORRIRA.Decoder.Messages.Pctel.PctelEnhancedTopNSignalScanMessageResponse message, FormatData formatData, TextDecoderContext context)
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
				formatData.AddField("Status", String.Format("({0}) {1}", message.Status, Tables.DTI_STATUSTable.Lookup(message.Status)));
				formatData.AddField("Length", message.Length);

				if (message.OptionalCORRECT != null)
				{
					IeTlvElement.FormatIE(message.OptionalCORRECT.element, formatData, context);
				}
				#endregion
			}
		}
		#region Message Validation

		[global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool supported = false;

			var newMessage = message as NORRIRA.Decoder.Messages.Pctel.PctelEnhancedTopNSignalScanMessageResponse;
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
