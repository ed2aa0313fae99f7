namespace NORRIRA.Decoder.Text.LG {
	using System.Text;
	using System.ComponentModel;
	using System.CodeDom.Compiler;
	using System.Reflection;
	using System.Workflow.ComponentModel;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Framework.Text;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Text.SharedUtility;
	using NORRIRA.Decoder.Text.LG;
	
	/* The class contains the text formatting logic for ${LGLteL1DlGrantUlAckNackStatusImproved}. */
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity)43851)]
	[DisplayName("LTE L1 DL Grant & UL ACK/NACK Status (Improved)")]
	public static class LGLteL1DlGrantUlAckNackStatusImproved {
		private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteL1DlGrantUlAckNackStatusImproved message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
			while (message.TryDecodeMessage()) {
				MethodInfo messageFormatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (messageFormatMethod != null) {
					messageFormatMethod.Invoke(null, new object[] {message, formatData, context});
				}
				formatData.AddField("Sfn", message.Sfn);
				formatData.AddField("Tti", message.Tti);
				string itemListDescriptions = string.Empty;
				if (message.DlGrant != null) {
					formatData.BeginArray("Dl Grant", string.Empty);
					foreach (NORRIRA.Decoder.Messages.LG.IeDlGrantItem itemContent in message.DlGrant) {
						formatData.BeginArrayItem(itemListDescriptions);
						NORRIRA.Decoder.Text.LG.IeDlGrantItem.FormatIE(itemContent, formatData, context);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				NORRIRA.Decoder.Text.SharedUtility.IeShowRemainingBits.FormatIE(message.RemainingData, formatData, context);
				return;
			}
		}
		
		
		
		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
			bool formatted = false;
			NORRIRA.Decoder.Messages.LG.LGLteL1DlGrantUlAckNackStatusImproved decodedMessage = message as NORRIRA.Decoder.Messages.LG.LGLteL1DlGrantUlAckNackStatusImproved;
			if (decodedMessage != null) {
				LGLteL1DlGrantUlAckNackStatusImproved.FormatMessage(decodedMessage, formatData, context);
				formatted = true;
			}
			return formatted;
		}
	}
}
